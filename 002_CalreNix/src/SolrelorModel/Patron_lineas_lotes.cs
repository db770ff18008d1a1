/*
 * Entity that GetView542 fills from Patron_lineas_lotes. The properties run from Id to Pmp in the
 * view's argument order.
 */
#pragma warning disable 1591
namespace SolrelorModel
{
    using System;
    
    public partial class Patron_lineas_lotes
    {
        public int Id { get; set; }
        public Nullable<int> fk_Id_linea { get; set; }
        public string Almacen { get; set; }
        public string Lote { get; set; }
        public string Lote_etiqueta { get; set; }
        public Nullable<decimal> Precio_coste_lote { get; set; }
        public Nullable<decimal> Cantidad { get; set; }
        public Nullable<decimal> Pmp { get; set; }
    }
}
