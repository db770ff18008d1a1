/*
 * Holds one tax line of a document, keyed by series and number and tax code, with a base, rate and
 * amount for VAT, surcharge and withholding, plus a total.
 */
using System;

namespace BelteFen
{
    public class Doc_impuestosDto
    {
        public virtual System.Guid Id { get; set; }
        public virtual string Serie { get; set; }
        public virtual long Numero { get; set; }
        public virtual short Codigo_impuesto { get; set; }
        /// <summary>
        /// Each Valor_ field is a rate and the Importe_ field after it is its amount; all of them
        /// are nullable decimals that are set independently of one another.
        /// </summary>
        public virtual Nullable<decimal> Importe_base { get; set; }
        public virtual Nullable<decimal> Valor_iva { get; set; }
        public virtual Nullable<decimal> Importe_iva { get; set; }
        public virtual Nullable<decimal> Valor_recargo { get; set; }
        public virtual Nullable<decimal> Importe_recargo { get; set; }
        public virtual Nullable<decimal> Valor_irpf { get; set; }
        public virtual Nullable<decimal> Importe_irpf { get; set; }
        public virtual Nullable<decimal> Importe_total { get; set; }
        /// <summary>
        /// A plain bool, so it reads false when unset.
        /// </summary>
        public virtual bool Repercutir_total_documento { get; set; }
    }
}
