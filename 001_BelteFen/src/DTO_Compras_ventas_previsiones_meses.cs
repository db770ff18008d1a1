namespace BelteFen
{
    /// <summary>
    /// Real result of an accounting account over twelve months: the total and the amount of each
    /// month.
    /// </summary>
    public class DTO_Compras_ventas_previsiones_meses
    {
        public string Fk_cuenta_contable { get; set; }
        public string Desc_cuenta_contable { get; set; }
        public decimal? Importe_real { get; set; }
        public decimal? Importe_real1 { get; set; }
        public decimal? Importe_real2 { get; set; }
        public decimal? Importe_real3 { get; set; }
        public decimal? Importe_real4 { get; set; }
        public decimal? Importe_real5 { get; set; }
        public decimal? Importe_real6 { get; set; }
        public decimal? Importe_real7 { get; set; }
        public decimal? Importe_real8 { get; set; }
        public decimal? Importe_real9 { get; set; }
        public decimal? Importe_real10 { get; set; }
        public decimal? Importe_real11 { get; set; }
        public decimal? Importe_real12 { get; set; }
    }
}
