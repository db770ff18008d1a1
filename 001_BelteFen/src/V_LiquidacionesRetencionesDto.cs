using System;

namespace BelteFen
{
    /// <summary>
    /// Row of the view V_LiquidacionesRetenciones: a withholding applied in a settlement, with the
    /// settlement's date and member.
    /// </summary>
    public class V_LiquidacionesRetencionesDto
    {
        public Guid Id { get; set; }
        public long Fk_liquidacion { get; set; }
        public Guid Fk_retencion { get; set; }
        public string Descripcion { get; set; }
        public byte Tipo_valor { get; set; }
        public decimal Valor { get; set; }
        public byte Tipo_aplicacion { get; set; }
        public bool Capital_social { get; set; }
        public string Fk_cuenta_contable { get; set; }
        public decimal Importe_retencion { get; set; }
        public string Codigo_retencion { get; set; }
        public DateTime? Fecha_contabilizacion { get; set; }
        public DateTime? Fecha { get; set; }
        public string Fk_persona { get; set; }
    }
}
