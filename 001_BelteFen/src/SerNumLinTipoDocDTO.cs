namespace BelteFen
{
    /// <summary>One line of a document named by its kind, series, number and line number.</summary>
    public class SerNumLinTipoDocDTO
    {
        public TipoDoc Tipo { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public short Linea { get; set; }
    }
}
