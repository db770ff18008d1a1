/*
 * Holds one payment-form entry of a document, keyed by series, number and payment-form id, with an
 * amount and transaction references.
 */
using System;

namespace BelteFen
{
    public class Doc_FormasPagoDto
    {
        public virtual string Serie { get; set; }
        /// <summary>
        /// Numero and Fk_forma_pago are non-nullable and read 0 when unset; Importe is nullable.
        /// </summary>
        public virtual long Numero { get; set; }
        public virtual int Fk_forma_pago { get; set; }
        public virtual Nullable<decimal> Importe { get; set; }
        public virtual string Transaccion_numero { get; set; }
        public virtual string Transaccion_id { get; set; }
    }
}
