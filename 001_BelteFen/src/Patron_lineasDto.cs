/*
 * Carries one line of a pattern document as plain properties. The line is placed by Fk_patron,
 * Serie, Numero and Linea, and its pricing is held as separate value and amount fields. The class
 * holds these numbers without computing them, so a caller that edits a quantity, price or rate
 * must recalculate the related amounts and totals itself. Id, Fk_patron, Numero, Linea,
 * No_inventariable and Anular_restante are non-nullable and read as an empty Guid, 0 or false on a
 * new instance, while every other value type starts as null.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Patron_lineas entity: its scalar columns, same names and types.</summary>
    public partial class Patron_lineasDto
    {
        public Guid Id { get; set; }
        public long Fk_patron { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        /// <summary>
        /// A short, so line numbers range from -32768 to 32767, and a new instance reads 0 until a
        /// number is assigned.
        /// </summary>
        public short Linea { get; set; }
        public string Articulo { get; set; }
        public string Articulo_descripcion { get; set; }
        public bool No_inventariable { get; set; }
        public string Articulo_kit { get; set; }
        /// <summary>
        /// Linea_kit and Articulo_kit are both nullable or strings, so a line can carry either one
        /// without the other; nothing here requires them to be set together.
        /// </summary>
        public short? Linea_kit { get; set; }
        public decimal? Precio_coste_articulo { get; set; }
        public decimal? Precio_bruto { get; set; }
        public decimal? Precio_neto { get; set; }
        public int? Bultos { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Importe_bruto { get; set; }
        public decimal? Imp_dto_pp { get; set; }
        public decimal? Imp_dto_esp { get; set; }
        public byte? Tipo_calculo_dto1 { get; set; }
        /// <summary>
        /// Each Valor_ field and its Importe_ field are stored separately, and nothing in this
        /// class derives one from the other. Changing Valor_dto1 leaves Importe_dto1 as it was
        /// until a caller recomputes it.
        /// </summary>
        public decimal? Valor_dto1 { get; set; }
        public decimal? Importe_dto1 { get; set; }
        public byte? Tipo_calculo_dto2 { get; set; }
        public byte? Aplicacion_dto2 { get; set; }
        public decimal? Valor_dto2 { get; set; }
        public decimal? Importe_dto2 { get; set; }
        public byte? Tipo_calculo_comisiones { get; set; }
        public decimal? Valor_comision1 { get; set; }
        public decimal? Importe_comision1 { get; set; }
        public decimal? Valor_comision2 { get; set; }
        public decimal? Importe_comision2 { get; set; }
        public decimal? Importe_base { get; set; }
        public decimal? Valor_iva { get; set; }
        public decimal? Importe_iva { get; set; }
        public decimal? Valor_recar { get; set; }
        public decimal? Importe_recar { get; set; }
        public decimal? Valor_irpf { get; set; }
        public decimal? Importe_irpf { get; set; }
        public decimal? Importe_otros_impuestos { get; set; }
        /// <summary>
        /// Importe_total_linea is stored as given, not summed from the base, tax and discount
        /// fields, so it can disagree with them unless the writer keeps them in step.
        /// </summary>
        public decimal? Importe_total_linea { get; set; }
        public int? Centro_analitico1 { get; set; }
        public int? Centro_analitico2 { get; set; }
        public short? Codigo_iva { get; set; }
        public byte? Aplicacion_irpf { get; set; }
        public string Tipo_doc_asociado { get; set; }
        public string Serie_doc_asociado { get; set; }
        /// <summary>
        /// The associated document can be given both by series and number and by Id_doc_asociado.
        /// All of these are nullable, and nothing here keeps the two forms pointing at the same
        /// document.
        /// </summary>
        public long? Numero_doc_asociado { get; set; }
        public Guid? Id_doc_asociado { get; set; }
        public decimal? Cantidad_anulada { get; set; }
        /// <summary>
        /// Non-nullable, so it reads false unless it is set.
        /// </summary>
        public bool Anular_restante { get; set; }
        public string Observaciones { get; set; }
        public string Fk_cuenta_contable { get; set; }
        /// <summary>
        /// A byte?, so an order value is limited to 0 through 255. PedidosCompraDiarioDto.Orden is
        /// a short?, so copying from that class needs a narrowing conversion.
        /// </summary>
        public byte? Orden { get; set; }
        public decimal? Valor_comision3 { get; set; }
        public decimal? Importe_comision3 { get; set; }
        public decimal? Valor_comision4 { get; set; }
        public decimal? Importe_comision4 { get; set; }
        public decimal? Valor_comision5 { get; set; }
        public decimal? Importe_comision5 { get; set; }
        public byte? Tipo_calculo_comision2 { get; set; }
        public byte? Tipo_calculo_comision3 { get; set; }
        public byte? Tipo_calculo_comision4 { get; set; }
        public byte? Tipo_calculo_comision5 { get; set; }
    }
}
