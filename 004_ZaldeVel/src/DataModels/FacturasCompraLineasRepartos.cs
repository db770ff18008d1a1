/*
 * Maps each row of a keyless result set to one flat object that EF Core can query but never track,
 * insert or update. A row carries header fields (company, date, person), one numbered line with
 * article, quantities, prices, discounts, commission and tax amounts, a reference to an associated
 * document, third-party contact fields, and a group of reparto fields. The data annotations fix
 * the SQL column types and maximum string lengths, so the model follows the existing schema
 * instead of EF's defaults. The class has no methods or shared state and only carries data.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// With no key, EF does not resolve identity, so two rows with equal values become two separate
/// objects, and changes made to them cannot be saved through SaveChanges.
/// </summary>
[Keyless]
public class FacturasCompraLineasRepartos
{
    public Guid? Id_auto { get; set; }

    public int? Fk_empresa { get; set; }

    /// <summary>
    /// The date type keeps no time of day, unlike Fecha_recepcion and Fecha_doc_asociado, which are
    /// mapped as datetime.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? Fecha { get; set; }

    [StringLength(15)]
    public string Codigo_persona { get; set; }

    [StringLength(403)]
    public string NombreCompleto { get; set; }

    /// <summary>
    /// Id is a non-nullable Guid but not a key, so nothing in this mapping makes it unique across
    /// rows, and a NULL in this column fails when the row is read.
    /// </summary>
    public Guid Id { get; set; }

    [StringLength(4)]
    public string Serie { get; set; }

    public long Numero { get; set; }

    /// <summary>
    /// A short caps the line number at 32767.
    /// </summary>
    public short Linea { get; set; }

    [StringLength(22)]
    public string Fk_articulo { get; set; }

    [StringLength(200)]
    public string Articulo_descripcion { get; set; }

    public bool No_inventariable { get; set; }

    [StringLength(22)]
    public string Fk_articulo_kit { get; set; }

    public short? Linea_kit { get; set; }

    /// <summary>
    /// decimal(15, 6) allows 15 digits, 6 of them after the point, so the largest value is
    /// 999999999.999999. Most price, amount and quantity columns below use the same precision.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_coste_articulo { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_bruto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_neto { get; set; }

    /// <summary>
    /// Bultos keeps only two fractional digits, so 3.125 packages cannot be held exactly, while
    /// Cantidad keeps six.
    /// </summary>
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
    /// The calculation-type columns are nullable bytes, limited to 0 through 255.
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

    /// <summary>
    /// decimal(5, 2) tops out at 999.99, which is enough for a percentage rate. The recargo and
    /// irpf rates below use decimal(6, 3), which allows up to 999.999 with three fractional digits.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Valor_iva { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_iva { get; set; }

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
    public string Tipo_doc_asociado { get; set; }

    [StringLength(4)]
    public string Serie_doc_asociado { get; set; }

    public long? Numero_doc_asociado { get; set; }

    public Guid? Id_doc_asociado { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad_anulada { get; set; }

    /// <summary>
    /// This bool and the others declared without a question mark are non-nullable, so the source
    /// must never return NULL for them.
    /// </summary>
    public bool Anular_restante { get; set; }

    [StringLength(1000)]
    public string Observaciones { get; set; }

    [StringLength(1000)]
    public string Observaciones_internas { get; set; }

    public short? Orden { get; set; }

    public short? Fk_do { get; set; }

    public long? Num_eti_desde { get; set; }

    public long? Num_eti_hasta { get; set; }

    [StringLength(12)]
    public string Fk_cuenta_contable { get; set; }

    [StringLength(100)]
    public string Desc_cuenta_contable { get; set; }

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
    public string Aux_codigo { get; set; }

    /// <summary>
    /// decimal(10, 2) leaves eight integer digits, so the largest value is 99999999.99.
    /// </summary>
    [Column(TypeName = "decimal(10, 2)")]
    public decimal? Cantidad_por_bulto { get; set; }

    [StringLength(22)]
    public string Fk_articulo_agrupacion { get; set; }

    [StringLength(100)]
    public string Desc_articulo_agrupacion { get; set; }

    [StringLength(100)]
    public string Desc_articulo_original { get; set; }

    public bool? No_incluir_pesos_listados { get; set; }

    /// <summary>
    /// decimal(12, 4) leaves eight integer digits with four fractional ones, while the weight and
    /// volume columns below use three fractional digits.
    /// </summary>
    [Column(TypeName = "decimal(12, 4)")]
    public decimal? Capacidad { get; set; }

    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Peso_neto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad2 { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio2 { get; set; }

    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Cantidad_litros { get; set; }

    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Cantidad_Kg { get; set; }

    /// <summary>
    /// datetime keeps the time of day, unlike the date-only Fecha column.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_recepcion { get; set; }

    public byte? Clasificacion_ECO { get; set; }

    /// <summary>
    /// Unicode(false) maps this column as non-Unicode text, unlike every other string here, so
    /// characters outside the column's code page may not survive.
    /// </summary>
    [StringLength(12)]
    [Unicode(false)]
    public string Desc_clasificacion_Eco { get; set; }

    [StringLength(22)]
    public string Fk_articulo2 { get; set; }

    [StringLength(100)]
    public string Desc_articulo2 { get; set; }

    [StringLength(15)]
    public string Representante1 { get; set; }

    [StringLength(15)]
    public string Representante2 { get; set; }

    [StringLength(15)]
    public string Representante3 { get; set; }

    [StringLength(15)]
    public string Representante4 { get; set; }

    [StringLength(15)]
    public string Representante5 { get; set; }

    /// <summary>
    /// Like Id, this Guid is non-nullable, so every row needs a value in this column.
    /// </summary>
    public Guid Id_cabecera { get; set; }

    [StringLength(50)]
    public string Su_referencia { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_doc_asociado { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_fac_venta { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Margen_fac_venta { get; set; }

    [StringLength(20)]
    public string Persona_telefono1 { get; set; }

    [StringLength(100)]
    public string Persona_email1 { get; set; }

    [StringLength(15)]
    public string Fk_persona_tercero { get; set; }

    [StringLength(403)]
    public string Nombre_tercero { get; set; }

    /// <summary>
    /// decimal(16, 6) gives one more integer digit than the price columns, so the largest value is
    /// 9999999999.999999.
    /// </summary>
    [Column(TypeName = "decimal(16, 6)")]
    public decimal? Dif_precio_tarifa { get; set; }

    /// <summary>
    /// The reparto columns are all nullable, so a row reads without error when they hold no values.
    /// </summary>
    public Guid? Id_reparto { get; set; }

    public short? Fk_codigo_reparto { get; set; }

    /// <summary>
    /// ImporteReparto uses the same six-fractional-digit precision as the line amounts.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? ImporteReparto { get; set; }

    [StringLength(100)]
    public string Desc_reparto { get; set; }

    public short? Fk_tipo_reparto { get; set; }

    [StringLength(50)]
    public string Desc_tipo_reparto { get; set; }

    [StringLength(15)]
    public string Codigo_alralia { get; set; }

    public int? Fk_seccion { get; set; }

    [StringLength(50)]
    public string Desc_seccion { get; set; }

    /// <summary>
    /// By convention the column name matches the property name, including the ñ, so the source
    /// column must carry that exact name.
    /// </summary>
    public int? Fk_campaña { get; set; }

    [StringLength(50)]
    public string Desc_campaña { get; set; }
}
