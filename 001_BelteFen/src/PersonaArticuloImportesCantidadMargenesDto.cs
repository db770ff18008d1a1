namespace BelteFen
{
    /// <summary>
    /// Sales margin of an article in a period: quantity, amount, average price, PMP and last
    /// purchase price, with the margins over sale and over cost.
    /// </summary>
    public class PersonaArticuloImportesCantidadMargenesDto
    {
        public string Articulo { get; set; }
        public string Nombre_articulo { get; set; }
        public int? Codigo_grupo_habitual { get; set; }
        public string Desc_grupo_habitual { get; set; }
        public string GruposArticulo { get; set; }
        public string NombresGruposArticulos { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Precio_medio { get; set; }
        public decimal? PMP { get; set; }
        public decimal? Importe { get; set; }
        public decimal? Ult_Precio_general { get; set; }
        public string SerietipoDoc_general { get; set; }
        public decimal? Pc_margen_sobre_venta_pmp { get; set; }
        public decimal? Pc_margen_sobre_compra_pmp { get; set; }
        public decimal? Pc_margen_sobre_venta_ult_precio { get; set; }
        public decimal? Pc_margen_sobre_compra_ult_precio { get; set; }
        public decimal? Importe_margen_pmp { get; set; }
        public decimal? Importe_margen_ult_precio { get; set; }
    }
}
