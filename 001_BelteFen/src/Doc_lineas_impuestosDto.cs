/*
 * Records one Codigo_impuesto entry attached to a document line, which it points back to through
 * fk_Id_linea. Every member is a plain auto-property, so Importe_total, Importe_iva and the other
 * amounts are only what the caller stores. Codigo_impuesto is a required short, while most other
 * values can stay null to mean unset.
 */
using System;

namespace BelteFen
{
    public class Doc_lineas_impuestosDto
    {
        public virtual System.Guid Id { get; set; }
        public virtual System.Guid fk_Id_linea { get; set; }
        public virtual short Codigo_impuesto { get; set; }
        public virtual Nullable<decimal> Cantidad { get; set; }
        public virtual Nullable<byte> Tipo_valor { get; set; }
        public virtual Nullable<decimal> Valor_impuesto { get; set; }
        public virtual Nullable<decimal> Importe_base { get; set; }
        public virtual Nullable<short> Codigo_iva { get; set; }
        public virtual Nullable<decimal> Valor_iva { get; set; }
        public virtual Nullable<decimal> Importe_iva { get; set; }
        public virtual Nullable<decimal> Valor_recargo { get; set; }
        public virtual Nullable<decimal> Importe_recargo { get; set; }
        public virtual Nullable<decimal> Valor_irpf { get; set; }
        public virtual Nullable<decimal> Importe_irpf { get; set; }
        public virtual Nullable<byte> Aplicacion_irpf { get; set; }
        public virtual Nullable<decimal> Importe_total { get; set; }
    }
}
