/*
 * Describes one flat, read-only row that Entity Framework Core builds from a query. Document-level
 * values such as company, date, party, series and number sit beside per-line values such as
 * article, quantities, prices, discounts, commissions and tax amounts. Because the type is
 * keyless, EF Core never tracks these objects and cannot insert, update or delete them through
 * SaveChanges. It also does no identity resolution, so every returned row becomes its own
 * instance. Property names double as column names by convention, so renaming a property changes
 * which column is read.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    /// <summary>
    /// Without this attribute, EF Core's convention would pick the Guid property named Id as the
    /// primary key; with it, Id is an ordinary column with no key role.
    /// </summary>
    [Keyless]
    public class PedidosCompraLineas
    {
        public int? Fk_empresa { get; set; }
        /// <summary>
        /// The date column type carries no time of day, so Fecha reads back with its time at
        /// midnight.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? Fecha { get; set; }
        [StringLength(15)]
        public string? Codigo_persona { get; set; }
        /// <summary>
        /// Declared non-nullable, unlike the neighbouring Codigo_persona, so EF Core treats the
        /// column as required when nullable reference types are enabled.
        /// </summary>
        [StringLength(403)]
        public string NombreCompleto { get; set; }
        /// <summary>
        /// Non-nullable value type, like Numero, Linea, Estado_asociado and the bool flags: a NULL
        /// in any of these columns makes materialization throw rather than yield a default.
        /// </summary>
        public Guid Id { get; set; }
        [StringLength(4)]
        public string Serie { get; set; }
        /// <summary>
        /// decimal(5, 2) keeps three integer digits and two decimals, so the largest value is
        /// 999.99; Valor_iva and Grado share this shape.
        /// </summary>
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Grado_oficial { get; set; }
        public long Numero { get; set; }
        /// <summary>
        /// A short, so line numbers range up to 32767.
        /// </summary>
        public short Linea { get; set; }
        [StringLength(22)]
        public string? Fk_articulo { get; set; }
        [StringLength(200)]
        public string? Articulo_descripcion { get; set; }
        public bool No_inventariable { get; set; }
        [StringLength(22)]
        public string? Fk_articulo_kit { get; set; }
        public short? Linea_kit { get; set; }
        /// <summary>
        /// Each decimal(15, 6) amount keeps six decimals and at most nine integer digits;
        /// 123456789.123456 is the widest value that fits.
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_coste_articulo { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_bruto { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_neto { get; set; }
        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Bultos { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Cantidad { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_bruto { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Imp_dto_pp { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Imp_dto_esp { get; set; }
        /// <summary>
        /// The byte code fields here and below hold raw values from 0 to 255 with no enum mapping,
        /// so callers compare plain numbers.
        /// </summary>
        public byte? Tipo_calculo_dto1 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Valor_dto1 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_dto1 { get; set; }
        public byte? Tipo_calculo_dto2 { get; set; }
        public byte? Aplicacion_dto2 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Valor_dto2 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_dto2 { get; set; }
        /// <summary>
        /// The first commission code is named Tipo_calculo_comisiones rather than comision1, while
        /// the five Valor and Importe pairs below are numbered 1 to 5.
        /// </summary>
        public byte? Tipo_calculo_comisiones { get; set; }
        public byte? Tipo_calculo_comision2 { get; set; }
        public byte? Tipo_calculo_comision3 { get; set; }
        public byte? Tipo_calculo_comision4 { get; set; }
        public byte? Tipo_calculo_comision5 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Valor_comision1 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_comision1 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Valor_comision2 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_comision2 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Valor_comision3 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_comision3 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Valor_comision4 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_comision4 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Valor_comision5 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_comision5 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_base { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Valor_iva { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_iva { get; set; }
        /// <summary>
        /// decimal(6, 3) allows up to 999.999, one more decimal than the decimal(5, 2) Valor_iva
        /// just above; Valor_irpf shares this shape.
        /// </summary>
        [Column(TypeName = "decimal(6, 3)")]
        public decimal? Valor_recargo { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_recargo { get; set; }
        [Column(TypeName = "decimal(6, 3)")]
        public decimal? Valor_irpf { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_irpf { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_otros_impuestos { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_total_linea { get; set; }
        public int? Centro_analitico1 { get; set; }
        public int? Centro_analitico2 { get; set; }
        public short? Codigo_iva { get; set; }
        public byte? Aplicacion_irpf { get; set; }
        [StringLength(3)]
        public string? Tipo_doc_asociado { get; set; }
        [StringLength(4)]
        public string? Serie_doc_asociado { get; set; }
        public long? Numero_doc_asociado { get; set; }
        public Guid? Id_doc_asociado { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Cantidad_anulada { get; set; }
        public bool Anular_restante { get; set; }
        [StringLength(1000)]
        public string? Observaciones { get; set; }
        [StringLength(1000)]
        public string? Observaciones_internas { get; set; }
        public short? Orden { get; set; }
        public bool Promocion { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? PVP { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_impuestos_incluidos { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_neto { get; set; }
        public bool Tarifa_iva_incluido { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_tarifa { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_con_dtos_linea { get; set; }
        [StringLength(30)]
        public string? Aux_codigo { get; set; }
        [StringLength(22)]
        public string? Fk_articulo_agrupacion { get; set; }
        [StringLength(100)]
        public string? Desc_articulo_agrupacion { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Grado { get; set; }
        /// <summary>
        /// The non-ASCII property name maps by convention to a column with the same name, so the
        /// column must be spelled exactly this way.
        /// </summary>
        public int? Añada { get; set; }
        [StringLength(1000)]
        public string? Obs_cabecera { get; set; }
        /// <summary>
        /// Unlike Fecha, this is a datetime column, and the times of delivery and confirmation are
        /// also held separately in the TimeSpan properties, which map to a time column by default.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_prevista_entrega { get; set; }
        [StringLength(22)]
        public string? Fk_articulo2 { get; set; }
        [StringLength(100)]
        public string? Desc_articulo2 { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_entrega { get; set; }
        public TimeSpan? Hora_entrega { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_confirmacion { get; set; }
        public TimeSpan? Hora_confirmacion { get; set; }
        public int Estado_asociado { get; set; }
        /// <summary>
        /// decimal(10, 2) tops out at 99999999.99, a narrower range than the other quantity
        /// columns.
        /// </summary>
        [Column(TypeName = "decimal(10, 2)")]
        public decimal? Cantidad_por_bulto { get; set; }
        [StringLength(15)]
        public string? Fk_tercero { get; set; }
        /// <summary>
        /// Nullable, although it has the same length as the required NombreCompleto.
        /// </summary>
        [StringLength(403)]
        public string? Nombre_tercero { get; set; }

    }
}
