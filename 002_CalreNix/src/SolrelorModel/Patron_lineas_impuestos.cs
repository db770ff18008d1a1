/*
 * Entity that GetView541 fills from Patron_lineas_impuestos, one property per column in view
 * order.
 */
#pragma warning disable 1591
namespace SolrelorModel
{
    using System;
    
    public partial class Patron_lineas_impuestos
    {
        /// <summary>
        /// Id is declared int? here, so a constructed instance may carry a null Id.
        /// </summary>
        public int? Id { get; set; }
        /// <summary>
        /// The lower-case prefix matches the column name that GetView541 selects, T.fk_Id_linea.
        /// </summary>
        public Nullable<int> fk_Id_linea { get; set; }
        public string Codigo_impuesto { get; set; }
        public Nullable<decimal> Cantidad { get; set; }
        public Nullable<int> Tipo_valor { get; set; }
        public Nullable<decimal> Valor_impuesto { get; set; }
        public Nullable<decimal> Importe_base { get; set; }
        public string Codigo_iva { get; set; }
        public Nullable<decimal> Valor_iva { get; set; }
        public Nullable<decimal> Importe_iva { get; set; }
        public Nullable<decimal> Valor_recar { get; set; }
        public Nullable<decimal> Importe_recar { get; set; }
        public Nullable<decimal> Valor_irpf { get; set; }
        public Nullable<decimal> Importe_irpf { get; set; }
        public Nullable<decimal> Aplicacion_irpf { get; set; }
        public Nullable<decimal> Importe_total { get; set; }
    
    }
}
