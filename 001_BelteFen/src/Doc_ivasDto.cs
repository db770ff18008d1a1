/*
 * Holds one VAT breakdown line of a document: the net amount, early-payment and special discounts,
 * the taxable base, and the rate and amount pairs for VAT, surcharge and withholding. It also
 * carries an accounting-side VAT rate and amount, a counterpart account, and local copies of the
 * base, VAT, surcharge and total. Nothing in this type computes one field from another.
 */
using System;

namespace BelteFen
{
    public class Doc_ivasDto
    {
        public virtual System.Guid Id { get; set; }
        public virtual string Serie { get; set; }
        public virtual long Numero { get; set; }
        /// <summary>
        /// Codigo_iva is a non-nullable short, so it reads 0 when unset.
        /// </summary>
        public virtual short Codigo_iva { get; set; }
        /// <summary>
        /// The net amount and the two discount amounts sit next to the base; the type does not
        /// derive the base from them.
        /// </summary>
        public virtual Nullable<decimal> Importe_neto { get; set; }
        public virtual Nullable<decimal> Imp_dto_pp { get; set; }
        public virtual Nullable<decimal> Imp_dto_esp { get; set; }
        public virtual Nullable<decimal> Importe_base { get; set; }
        public virtual Nullable<decimal> Valor_iva { get; set; }
        public virtual Nullable<decimal> Importe_iva { get; set; }
        public virtual Nullable<decimal> Valor_recargo { get; set; }
        public virtual Nullable<decimal> Importe_recargo { get; set; }
        public virtual Nullable<decimal> Valor_irpf { get; set; }
        public virtual Nullable<decimal> Importe_irpf { get; set; }
        public virtual Nullable<decimal> Importe_total { get; set; }
        /// <summary>
        /// The withholding base is held separately from Importe_base, so the two may differ.
        /// </summary>
        public virtual Nullable<decimal> Importe_base_irpf { get; set; }
        /// <summary>
        /// These are a second rate and amount for accounting, stored alongside Valor_iva and
        /// Importe_iva.
        /// </summary>
        public virtual Nullable<decimal> Valor_iva_contable { get; set; }
        public virtual Nullable<decimal> Importe_iva_contable { get; set; }
        public virtual string Fk_cc_contrapartida { get; set; }
        /// <summary>
        /// The _local fields repeat base, VAT, surcharge and total as separate values.
        /// </summary>
        public virtual Nullable<decimal> Importe_iva_local { get; set; }
        public virtual Nullable<decimal> Importe_base_local { get; set; }
        public virtual Nullable<decimal> Importe_recargo_local { get; set; }
        public virtual Nullable<decimal> Importe_total_local { get; set; }
    }
}
