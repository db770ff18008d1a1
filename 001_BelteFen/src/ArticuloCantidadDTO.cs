namespace BelteFen
{
    /// <summary>Quantity of an article.</summary>
    public class ArticuloCantidadDTO
    {
        public string Articulo { get; set; }
        public decimal Cantidad { get; set; }
    }
}
