namespace BelteFen
{
    /// <summary>A tax other than VAT that an article carries, with its units and the tax itself.</summary>
    public class ArticuloImpuestoDocDto
    {
        public string Codigo_articulo { get; set; }
        public short Codigo_impuesto { get; set; }
        public decimal? Unidades { get; set; }
        public ImpuestoDocDto ImpuestoEty { get; set; }
    }
}
