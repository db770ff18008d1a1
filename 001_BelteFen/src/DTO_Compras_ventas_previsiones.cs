namespace BelteFen
{
    /// <summary>
    /// Result of an accounting account in a period against its forecast: real amount (sales minus
    /// purchases and settlements), forecast, forecast to date, differences and their percentages.
    /// </summary>
    public class DTO_Compras_ventas_previsiones
    {
        public string Fk_cuenta_contable { get; set; }
        public string Desc_cuenta_contable { get; set; }
        public decimal? Importe_real { get; set; }
        public decimal? Importe_prevision { get; set; }
        public decimal? Diferencia_real { get; set; }
        public decimal? Importe_prevision_fecha { get; set; }
        public decimal? Diferencia_fecha { get; set; }
        public decimal? Pc_real { get; set; }
        public decimal? Pc_elevado { get; set; }
    }
}
