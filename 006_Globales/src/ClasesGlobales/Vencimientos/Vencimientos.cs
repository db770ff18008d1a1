using System;
using System.Collections.Generic;

namespace Globales.ClasesGlobales.Vencimientos
{
    /// <summary>The document whose due dates are asked for.</summary>
    public class VencimientoDTO
    {
        public string SerieTipoDoc { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
    }

    public class VencimientoAgrupadoDTO
    {
        public decimal? CobroPago { get; set; }
        public int? FkFormaPago { get; set; }
        public decimal? Importe { get; set; }
    }

    public class VencimientoLiquidacionDTO
    {
        public int? Campaña { get; set; }
        public int? Centro { get; set; }
        public string Empresa { get; set; }
        public int? Seccion { get; set; }
        public short? Tipo_liquidacion { get; set; }
    }

    /// <summary>Which due dates a filter takes by their state (VencimientosCondicion.Estado).</summary>
    public enum EstadoVencimiento
    {
        Pendientes = 0,
        Ambos = 1
    }

    /// <summary>Which due dates a filter takes by kind (VencimientosCondicion.Tipo); 0 and 1 are the values of cobro_pago.</summary>
    public enum tipoVencimiento
    {
        FactCobro = 0,
        FactPago = 1,
        FactAmbos = 2
    }
}
