namespace BelteFen
{
    /// <summary>One tax breakdown of a VeriFactu registration: rates and the base and quotas summed for them.</summary>
    public class RegistrarVerifactuDto_Detalle
    {
        public decimal TipoImpositivo { get; set; }
        public decimal BaseImponibleOimporteNoSujeto { get; set; }
        public decimal CuotaRepercutida { get; set; }
        public decimal TipoImpositivoRecargo { get; set; }
        public decimal CuotaRepercutidaRecargo { get; set; }
    }
}
