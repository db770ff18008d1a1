/*
 * Entity that GetView539 fills from Patron_ivas, adding a collection of Patron_impuestos items.
 * Each of those items in turn exposes a Patron_ivas reference.
 */
#pragma warning disable 1591
namespace SolrelorModel
{
    using System;
    using System.Collections.Generic;
    
    public partial class Patron_ivas
    {
        /// <summary>
        /// The constructor starts the collection as an empty HashSet, so a new instance can take
        /// items at once without a null check. A HashSet also ignores a second Add of the same
        /// object.
        /// </summary>
        public Patron_ivas()
        {
            this.Patron_impuestos = new HashSet<Patron_impuestos>();
        }
        
        public int Id { get; set; }
        public Nullable<int> Fk_patron { get; set; }
        public string Serie { get; set; }
        public Nullable<int> Numero { get; set; }
        public string Codigo_iva { get; set; }
        public Nullable<decimal> Importe_bruto { get; set; }
        public Nullable<decimal> Imp_dto_pp { get; set; }
        public Nullable<decimal> Imp_dto_esp { get; set; }
        public Nullable<decimal> Importe_base { get; set; }
        public Nullable<decimal> Valor_iva { get; set; }
        public Nullable<decimal> Importe_iva { get; set; }
        public Nullable<decimal> Valor_recar { get; set; }
        public Nullable<decimal> Importe_recar { get; set; }
        public Nullable<decimal> Valor_irpf { get; set; }
        public Nullable<decimal> Importe_irpf { get; set; }
        public Nullable<decimal> Importe_total { get; set; }
    
        /// <summary>
        /// This collection is left outside GetView539's projection. Being virtual, it can be
        /// overridden by an Entity Framework proxy type.
        /// </summary>
        public virtual ICollection<Patron_impuestos> Patron_impuestos { get; set; }
    }
}
