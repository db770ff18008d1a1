/*
 * Entity whose view, GetView540, is generated from a column array rather than a literal string.
 * The properties below appear in the same order as that array.
 */
#pragma warning disable 1591
namespace SolrelorModel
{
    using System;
    
    public partial class Patron_lineas
    {
        /// <summary>
        /// GetView540 hands values to the constructor positionally, following the columnas array. A
        /// property added, removed or moved here needs the same change at the same index in that
        /// array.
        /// </summary>
        public int Id { get; set; }
        public Nullable<int> Fk_patron { get; set; }
        public string Serie { get; set; }
        public Nullable<int> Numero { get; set; }
        public Nullable<int> Linea { get; set; }
        public string Articulo { get; set; }
        public string Articulo_descripcion { get; set; }
        /// <summary>
        /// Nullable&lt;bool&gt; allows three states: true, false, or null when the column holds no
        /// value.
        /// </summary>
        public Nullable<bool> No_inventariable { get; set; }
        public Nullable<bool> Articulo_kit { get; set; }
        public Nullable<int> Linea_kit { get; set; }
        public Nullable<decimal> Precio_coste_articulo { get; set; }
        public Nullable<decimal> Precio_bruto { get; set; }
        public Nullable<decimal> Precio_neto { get; set; }
        public Nullable<int> Bultos { get; set; }
        public Nullable<decimal> Cantidad { get; set; }
        public Nullable<decimal> Importe_bruto { get; set; }
        public Nullable<decimal> Imp_dto_pp { get; set; }
        public Nullable<decimal> Imp_dto_esp { get; set; }
        public Nullable<int> Tipo_calculo_dto1 { get; set; }
        public Nullable<decimal> Valor_dto1 { get; set; }
        public Nullable<decimal> Importe_dto1 { get; set; }
        public Nullable<int> Tipo_calculo_dto2 { get; set; }
        public Nullable<int> Aplicacion_dto2 { get; set; }
        public Nullable<decimal> Valor_dto2 { get; set; }
        public Nullable<decimal> Importe_dto2 { get; set; }
        /// <summary>
        /// Tipo_calculo_comisiones sits beside the first two commission pairs.
        /// Tipo_calculo_comision2 to Tipo_calculo_comision5 come later, at the end of the class.
        /// </summary>
        public Nullable<int> Tipo_calculo_comisiones { get; set; }
        public Nullable<decimal> Valor_comision1 { get; set; }
        public Nullable<decimal> Importe_comision1 { get; set; }
        public Nullable<decimal> Valor_comision2 { get; set; }
        public Nullable<decimal> Importe_comision2 { get; set; }
        public Nullable<decimal> Importe_base { get; set; }
        public Nullable<decimal> Valor_iva { get; set; }
        public Nullable<decimal> Importe_iva { get; set; }
        public Nullable<decimal> Valor_recar { get; set; }
        public Nullable<decimal> Importe_recar { get; set; }
        public Nullable<decimal> Valor_irpf { get; set; }
        public Nullable<decimal> Importe_irpf { get; set; }
        public Nullable<decimal> Importe_otros_impuestos { get; set; }
        public Nullable<decimal> Importe_total_linea { get; set; }
        public string Centro_analitico1 { get; set; }
        public string Centro_analitico2 { get; set; }
        public string Codigo_iva { get; set; }
        public Nullable<decimal> Aplicacion_irpf { get; set; }
        /// <summary>
        /// These four members, through Id_doc_asociado, come in the same sequence as the
        /// "_doc_asociado" names in columnas.
        /// </summary>
        public Nullable<int> Tipo_doc_asociado { get; set; }
        public string Serie_doc_asociado { get; set; }
        public Nullable<int> Numero_doc_asociado { get; set; }
        public Nullable<int> Id_doc_asociado { get; set; }
        public Nullable<decimal> Cantidad_anulada { get; set; }
        public Nullable<bool> Anular_restante { get; set; }
        public string Observaciones { get; set; }
        public string Fk_cuenta_contable { get; set; }
        /// <summary>
        /// decimal? is C# shorthand for Nullable&lt;decimal&gt;, so Orden has the same type as its
        /// neighbours despite the different spelling.
        /// </summary>
        public decimal? Orden { get; set; }
        /// <summary>
        /// The members from here to the end follow Orden, matching the tail of columnas. Appending
        /// a column there means appending both here and in the array.
        /// </summary>
        public Nullable<decimal> Valor_comision3 { get; set; }
        public Nullable<decimal> Importe_comision3 { get; set; }
        public Nullable<decimal> Valor_comision4 { get; set; }
        public Nullable<decimal> Importe_comision4 { get; set; }
        public Nullable<decimal> Valor_comision5 { get; set; }
        public Nullable<decimal> Importe_comision5 { get; set; }
        public Nullable<int> Tipo_calculo_comision2 { get; set; }
        public Nullable<int> Tipo_calculo_comision3 { get; set; }
        public Nullable<int> Tipo_calculo_comision4 { get; set; }
        public Nullable<int> Tipo_calculo_comision5 { get; set; }
    }
}
