namespace BelteFen
{
    /// <summary>A document named by its type (SerieTipoDoc), series and number.</summary>
    public class Dto_SerieTipoDocSerieNumero
    {
        public string SerieTipoDoc { get; set; }
        public string Serie { get; set; }
        public long? Numero { get; set; }
    }
}
