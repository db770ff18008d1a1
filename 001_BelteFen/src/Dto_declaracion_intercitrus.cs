/*
 * Describes one row of a declaration report, with the customer, the document and its associated
 * document, the product type, quantity, net price and taxable base. Some properties carry
 * ColumnaFormato attributes giving a label, a format type or both; the rest carry none.
 */
using System;

namespace BelteFen
{
    public class Dto_declaracion_intercitrus
    {
        /// <summary>
        /// Only a format type is set here, with no label.
        /// </summary>
        [ColumnaFormato(Tipo = TipoFormatoColumna.Fecha)]
        public Nullable<DateTime> Fecha { get; set; }
        /// <summary>
        /// Only a label is set, so the column keeps its default format.
        /// </summary>
        [ColumnaFormato(Etiqueta = "Cliente")]
        public string Codigo_cliente { get; set; }
        [ColumnaFormato(Etiqueta = "Nombre completo")]
        public string Nombre_cliente { get; set; }
        public string Serie { get; set; }
        public Nullable<long> Numero { get; set; }
        public string Tipo_doc_asociado { get; set; }
        public string Serie_doc_asociado { get; set; }
        public Nullable<long> Numero_doc_asociado { get; set; }
        /// <summary>
        /// Sets both a label and the date format.
        /// </summary>
        [ColumnaFormato(Etiqueta = "Fecha Doc.asociado", Tipo = TipoFormatoColumna.Fecha)]
        public Nullable<DateTime> Fecha_documento_asociado { get; set; }
        public string Identificacion_cliente { get; set; }
        public string Tipo_producto { get; set; }
        /// <summary>
        /// Cantidad, Precio_neto and Base_imponible each use a different format type: quantity,
        /// price and amount.
        /// </summary>
        [ColumnaFormato(Tipo = TipoFormatoColumna.Cantidad)]
        public Nullable<decimal> Cantidad { get; set; }
        [ColumnaFormato(Tipo = TipoFormatoColumna.Precio)]
        public Nullable<decimal> Precio_neto { get; set; }
        [ColumnaFormato(Etiqueta = "Base imponible", Tipo = TipoFormatoColumna.Importe)]
        public Nullable<decimal> Base_imponible { get; set; }
    }
}
