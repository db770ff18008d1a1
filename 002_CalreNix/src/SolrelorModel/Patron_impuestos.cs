/*
 * Entity that GetView538 fills from the Patron_impuestos table, adding a reference to a
 * Patron_ivas instance.
 */
#pragma warning disable 1591
namespace SolrelorModel
{
    using System;
    
    public partial class Patron_impuestos
    {
        public int Id { get; set; }
        public Nullable<int> Fk_patron { get; set; }
        public string Serie { get; set; }
        public Nullable<int> Numero { get; set; }
        public string Codigo_impuesto { get; set; }
        public Nullable<decimal> Importe_base { get; set; }
        public Nullable<decimal> Valor_iva { get; set; }
        public Nullable<decimal> Importe_iva { get; set; }
        public Nullable<decimal> Valor_recargo { get; set; }
        public Nullable<decimal> Importe_recargo { get; set; }
        public Nullable<decimal> Valor_irpf { get; set; }
        public Nullable<decimal> Importe_irpf { get; set; }
        public Nullable<decimal> Importe_total { get; set; }
        /// <summary>
        /// This property is not filled by the view, which supplies only the thirteen scalars above
        /// it. Being virtual, it can be overridden by an Entity Framework proxy type.
        /// </summary>
        public virtual Patron_ivas Patron_ivas { get; set; }
    }
}
