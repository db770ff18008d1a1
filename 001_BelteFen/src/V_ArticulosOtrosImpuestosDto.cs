namespace BelteFen
{
    /// <summary>
    /// Row of the view V_ArticulosOtrosImpuestos: another tax (besides VAT) an article carries,
    /// with its units and the tax's description.
    /// </summary>
    public class V_ArticulosOtrosImpuestosDto
    {
        public string Codigo_articulo { get; set; }
        public short Codigo_impuesto { get; set; }
        public decimal? Unidades { get; set; }
        public string Descripcion { get; set; }
    }
}
