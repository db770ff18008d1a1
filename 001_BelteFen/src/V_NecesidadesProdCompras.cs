namespace BelteFen
{
    /// <summary>
    /// Row of the production needs query over V_Necesidades: quantities of an article in a centre,
    /// with the stock and future quantities of the transfer centres (TC).
    /// </summary>
    public class V_NecesidadesProdCompras
    {
        public int Fk_centro { get; set; }
        public string Articulo { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Cantidad_estoc_TC { get; set; }
        public decimal? C_reservada_venta { get; set; }
        public decimal? C_pedida_a_prov { get; set; }
        public decimal? C_reservada_produccion { get; set; }
        public decimal? C_prevista_prod { get; set; }
        public decimal? Cantidad_disponible { get; set; }
        public decimal? Cantidad_virtual_futura { get; set; }
        public decimal? Cantidad_virtual_futura_TC { get; set; }
        public decimal? Estoc_maximo { get; set; }
        public decimal? Estoc_minimo { get; set; }
    }
}
