namespace BelteFen
{
    /// <summary>
    /// Row of the view V_Necesidades: stock and reserved, pending and available quantities of an
    /// article in a centre.
    /// </summary>
    public class V_NecesidadesDto
    {
        public int Fk_centro { get; set; }
        public string Articulo { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? C_reservada_venta { get; set; }
        public decimal? C_pedida_a_prov { get; set; }
        public decimal? C_reservada_produccion { get; set; }
        public decimal? C_prevista_prod { get; set; }
        public decimal? Cantidad_disponible { get; set; }
        public decimal? Estoc_maximo { get; set; }
        public decimal? Estoc_minimo { get; set; }
    }
}
