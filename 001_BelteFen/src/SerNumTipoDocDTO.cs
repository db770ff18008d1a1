namespace BelteFen
{
    /// <summary>A document named by its kind code (SerieTipoDoc: "AV", "FV", "LIQ"…), series and number.</summary>
    public class SerNumTipoDocDTO
    {
        public string SerieTipoDoc { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
    }
}
