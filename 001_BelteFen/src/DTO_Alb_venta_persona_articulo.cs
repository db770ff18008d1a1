namespace BelteFen
{
    /// <summary>
    /// Sales of an article to a customer in a period with the stock, pending orders and the days of
    /// stock left.
    /// </summary>
    public class DTO_Alb_venta_persona_articulo
    {
        public string Codigo_cliente { get; set; }
        public string NombreCompleto { get; set; }
        public string Fk_articulo { get; set; }
        public string Desc_articulo { get; set; }
        public decimal? Estoc { get; set; }
        public decimal? C_pend_ped_venta { get; set; }
        public decimal? Cantidad_salidas { get; set; }
        public string Desc_unidad_breve { get; set; }
        public decimal? Capacidad_unitaria { get; set; }
        public decimal? Peso_neto_unitario { get; set; }
        public decimal? Dias_estoc { get; set; }
        public decimal? Cantidad_salidas_kg { get; set; }
        public decimal? Cantidad_salidas_litros { get; set; }
        public string Formulado { get; set; }
    }
}
