namespace BelteFen
{
    /// <summary>A quantity per person (surface in hectares, kilos of a season).</summary>
    public class PersonaCantidadDto
    {
        public string CodigoPersona { get; set; }
        public decimal Cantidad { get; set; }
    }
}
