/*
 * Holds one ContratosCompraLineas row as settable properties with no logic. Beside the line's
 * prices, discounts, taxes and associated-document columns it carries Grado_oficial and Grado,
 * five commission slots and the columns TinaAlmacenaje through Estado_asociado, which
 * ContratosCompraLineasDiarioDto lacks, while it has none of the ctd quantities that type adds.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the ContratosCompraLineas entity: its scalar columns, same names and types.</summary>
    public partial class ContratosCompraLineasDto
    {
        public DateTime? Fecha { get; set; }
        public string Codigo_persona { get; set; }
        public string NombreCompleto { get; set; }
        public Guid Id { get; set; }
        public string Serie { get; set; }
        /// <summary>
        /// Grado_oficial and Grado are separate nullable decimals; neither is derived from the
        /// other here, so either may be null while the other is set.
        /// </summary>
        public decimal? Grado_oficial { get; set; }
        public decimal? Grado { get; set; }
        public long Numero { get; set; }
        public short Linea { get; set; }
        public string Fk_articulo { get; set; }
        public string Articulo_descripcion { get; set; }
        public bool No_inventariable { get; set; }
        public string Fk_articulo_kit { get; set; }
        public short? Linea_kit { get; set; }
        public decimal? Precio_coste_articulo { get; set; }
        public decimal? Precio_bruto { get; set; }
        public decimal? Precio_neto { get; set; }
        public decimal? Bultos { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Importe_bruto { get; set; }
        public decimal? Imp_dto_pp { get; set; }
        public decimal? Imp_dto_esp { get; set; }
        public byte? Tipo_calculo_dto1 { get; set; }
        public decimal? Valor_dto1 { get; set; }
        public decimal? Importe_dto1 { get; set; }
        public byte? Tipo_calculo_dto2 { get; set; }
        public byte? Aplicacion_dto2 { get; set; }
        public decimal? Valor_dto2 { get; set; }
        public decimal? Importe_dto2 { get; set; }
        /// <summary>
        /// Commission slots two to five each have a numbered Tipo_calculo_comisionN, while slot one
        /// has no numbered code of its own beside Tipo_calculo_comisiones; every Valor_ and
        /// Importe_ commission value here is a nullable decimal.
        /// </summary>
        public byte? Tipo_calculo_comisiones { get; set; }
        public byte? Tipo_calculo_comision2 { get; set; }
        public byte? Tipo_calculo_comision3 { get; set; }
        public byte? Tipo_calculo_comision4 { get; set; }
        public byte? Tipo_calculo_comision5 { get; set; }
        public decimal? Valor_comision1 { get; set; }
        public decimal? Importe_comision1 { get; set; }
        public decimal? Valor_comision2 { get; set; }
        public decimal? Importe_comision2 { get; set; }
        public decimal? Valor_comision3 { get; set; }
        public decimal? Importe_comision3 { get; set; }
        public decimal? Valor_comision4 { get; set; }
        public decimal? Importe_comision4 { get; set; }
        public decimal? Valor_comision5 { get; set; }
        public decimal? Importe_comision5 { get; set; }
        public decimal? Importe_base { get; set; }
        public decimal? Valor_iva { get; set; }
        public decimal? Importe_iva { get; set; }
        public decimal? Valor_recargo { get; set; }
        public decimal? Importe_recargo { get; set; }
        public decimal? Valor_irpf { get; set; }
        public decimal? Importe_irpf { get; set; }
        public decimal? Importe_otros_impuestos { get; set; }
        public decimal? Importe_total_linea { get; set; }
        public int? Centro_analitico1 { get; set; }
        public int? Centro_analitico2 { get; set; }
        public short? Codigo_iva { get; set; }
        public byte? Aplicacion_irpf { get; set; }
        public string Tipo_doc_asociado { get; set; }
        public string Serie_doc_asociado { get; set; }
        public long? Numero_doc_asociado { get; set; }
        public Guid? Id_doc_asociado { get; set; }
        public decimal? Cantidad_anulada { get; set; }
        public bool Anular_restante { get; set; }
        public string Observaciones { get; set; }
        /// <summary>
        /// Observaciones_internas is a second free-text column beside Observaciones; the Diario row
        /// type has only the latter.
        /// </summary>
        public string Observaciones_internas { get; set; }
        public short? Orden { get; set; }
        public bool Promocion { get; set; }
        public decimal? PVP { get; set; }
        public decimal? Importe_impuestos_incluidos { get; set; }
        public decimal? Importe_neto { get; set; }
        public bool Tarifa_iva_incluido { get; set; }
        public decimal? Precio_tarifa { get; set; }
        public decimal? Precio_con_dtos_linea { get; set; }
        public string Aux_codigo { get; set; }
        public string Fk_articulo_agrupacion { get; set; }
        public string Desc_articulo_agrupacion { get; set; }
        public string TinaAlmacenaje { get; set; }
        public string NumCualificacion { get; set; }
        /// <summary>
        /// SistemaExtraccion and Procedencia are nullable byte codes and OtrosBaixos a nullable
        /// bool, so each has a third state, null, beside its values.
        /// </summary>
        public byte? SistemaExtraccion { get; set; }
        public byte? Procedencia { get; set; }
        public bool? OtrosBaixos { get; set; }
        /// <summary>
        /// Estado_asociado is a non-nullable int, so a row without it reads 0 rather than null; the
        /// Diario type has no such column.
        /// </summary>
        public int Estado_asociado { get; set; }
        public int? Fk_empresa { get; set; }
    }
}
