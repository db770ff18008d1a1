/*
 * Maps rows returned by a query onto plain objects that Entity Framework Core can read. The class
 * has no methods. Only attributes shape the mapping: they fix the SQL store type and decimal
 * precision of each column and the maximum length of each string. The type has no key, so EF Core
 * can only query it. Instances are never tracked, and changes made to them are not written back by
 * SaveChanges.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Keyless lets EF Core map the type without a primary key. Queries return untracked objects, and
/// two rows with identical values become two separate instances rather than one shared object.
/// </summary>
[Keyless]
public class FacturasVentaLineas
{
    /// <summary>
    /// Nullable value types such as this one accept NULL from the database. The non-nullable ones
    /// are Id, Numero, Linea, the plain bool properties, EsFitosanitario and Expediente_numero.
    /// Every row must supply a value for each of them, or EF Core throws while materializing the
    /// row.
    /// </summary>
    public int? Fk_empresa { get; set; }

    /// <summary>
    /// The date store type keeps only the calendar day, so any time part is dropped.
    /// Fecha_doc_asociado differs because it maps to datetime.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? Fecha { get; set; }

    [StringLength(15)]
    public string Codigo_cliente { get; set; }

    /// <summary>
    /// StringLength sets the column's maximum length in the model and is also enforced by
    /// data-annotation validation. It does not cut off longer values when they are read from the
    /// database.
    /// </summary>
    [StringLength(403)]
    public string NombreCompleto { get; set; }

    /// <summary>
    /// Id is an ordinary column, not a key, so EF Core never uses it to match or merge rows.
    /// </summary>
    public Guid Id { get; set; }

    [StringLength(4)]
    public string Serie { get; set; }

    [StringLength(100)]
    public string Desc_serie { get; set; }

    public int? Fk_centro { get; set; }

    [StringLength(100)]
    public string Desc_centro { get; set; }

    public long Numero { get; set; }

    public short Linea { get; set; }

    [StringLength(22)]
    public string Articulo { get; set; }

    [StringLength(200)]
    public string Articulo_descripcion { get; set; }

    public bool No_inventariable { get; set; }

    [StringLength(22)]
    public string Articulo_kit { get; set; }

    public short? Linea_kit { get; set; }

    /// <summary>
    /// decimal(15, 6) allows nine digits before the point and six after, so the largest value is
    /// 999999999.999999. Most price and amount columns in this class share this shape.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_tarifa { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_con_dtos_linea { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_coste_articulo { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_bruto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_neto { get; set; }

    /// <summary>
    /// Only two decimal places are mapped here, against six for Cantidad, so a value such as 2.125
    /// cannot be held exactly in this column.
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
    /// Byte-sized codes like this are mapped as raw numbers. No enum is attached, so callers must
    /// interpret the values themselves.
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

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_base_incrementado { get; set; }

    /// <summary>
    /// decimal(5, 2) caps this column at 999.99, while Valor_recargo and Valor_irpf use decimal(6,
    /// 3) and reach 999.999.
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

    [StringLength(6)]
    public string Serie_doc_asociado { get; set; }

    public long? Numero_doc_asociado { get; set; }

    /// <summary>
    /// No navigation or foreign key is declared. This is a plain nullable Guid, so reading the
    /// referenced data needs a separate query.
    /// </summary>
    public Guid? Id_doc_asociado { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad_anulada { get; set; }

    public bool Anular_restante { get; set; }

    [StringLength(1000)]
    public string Observaciones { get; set; }

    [StringLength(1000)]
    public string Observaciones_internas { get; set; }

    [StringLength(12)]
    public string Fk_cuenta_contable { get; set; }

    [StringLength(100)]
    public string Desc_cuenta_contable { get; set; }

    public short? Orden { get; set; }

    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Peso_bruto { get; set; }

    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Peso_neto { get; set; }

    [StringLength(150)]
    public string Descripcion_dto1 { get; set; }

    [StringLength(150)]
    public string Descripcion_dto2 { get; set; }

    public bool Promocion { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? PVP { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_impuestos_incluidos { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_neto { get; set; }

    /// <summary>
    /// Numero_expediente is nullable, unlike Expediente_numero further down, which is a
    /// non-nullable long and must be present in every row.
    /// </summary>
    public Guid? Fk_expediente { get; set; }

    [StringLength(4)]
    public string Serie_expediente { get; set; }

    public long? Numero_expediente { get; set; }

    public bool Tarifa_iva_incluido { get; set; }

    /// <summary>
    /// decimal(5, 1) reaches 9999.9, whereas Num_pisos_pale below, at decimal(3, 1), stops at 99.9.
    /// </summary>
    [Column(TypeName = "decimal(5, 1)")]
    public decimal? Num_pales { get; set; }

    [Column(TypeName = "decimal(3, 1)")]
    public decimal? Num_pisos_pale { get; set; }

    [StringLength(10)]
    public string Fk_codigo_arancelario { get; set; }

    [StringLength(200)]
    public string Desc_codigo_arancelario { get; set; }

    [StringLength(2)]
    public string Fk_color { get; set; }

    [StringLength(100)]
    public string Desc_color { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Grado_alcoholico { get; set; }

    [StringLength(30)]
    public string Aux_codigo { get; set; }

    public short? Fk_articulo_tipo { get; set; }

    /// <summary>
    /// decimal(10, 2) leaves eight integer digits, so the largest value is 99999999.99.
    /// </summary>
    [Column(TypeName = "decimal(10, 2)")]
    public decimal? Cantidad_por_bulto { get; set; }

    [StringLength(22)]
    public string Fk_articulo_agrupacion { get; set; }

    [StringLength(100)]
    public string Desc_articulo_agrupacion { get; set; }

    [StringLength(50)]
    public string Su_referencia_doc_asociado { get; set; }

    /// <summary>
    /// decimal(12, 4) allows values up to 99999999.9999.
    /// </summary>
    [Column(TypeName = "decimal(12, 4)")]
    public decimal? Capacidad { get; set; }

    /// <summary>
    /// The datetime store type keeps the time of day, unlike the date-only Fecha.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_doc_asociado { get; set; }

    [StringLength(40)]
    public string Codigo_secundario { get; set; }

    public short? Fito_categoria { get; set; }

    [StringLength(15)]
    public string Fito_registro { get; set; }

    [StringLength(100)]
    public string Desc_articulo_traduccion { get; set; }

    [StringLength(30)]
    public string Ref_articulo_persona { get; set; }

    [StringLength(100)]
    public string Desc_ref_articulo_persona { get; set; }

    [StringLength(10)]
    public string Desc_unidad_breve { get; set; }

    /// <summary>
    /// EsFitosanitario is a non-nullable int rather than a bool, so each row must return a number
    /// for it. Any value, not just 0 or 1, is accepted.
    /// </summary>
    public int EsFitosanitario { get; set; }

    public bool? Reparto_completo { get; set; }

    [StringLength(50)]
    public string Desc_do { get; set; }

    public short? Fk_do { get; set; }

    [StringLength(4)]
    public string Expediente_serie { get; set; }

    public long Expediente_numero { get; set; }

    public bool No_imprimir_caducidad_docs { get; set; }

    /// <summary>
    /// By convention the column name matches the property name, including the ñ, so the query must
    /// return a column spelled exactly this way.
    /// </summary>
    public bool? No_mostrar_añada_en_docs { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad2 { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio2 { get; set; }

    [StringLength(15)]
    public string Representante1 { get; set; }

    [StringLength(15)]
    public string Representante2 { get; set; }

    [StringLength(100)]
    public string Desc_articulo_original { get; set; }

    public int? Forma_pago { get; set; }

    public bool No_incluir_pesos_listados { get; set; }

    /// <summary>
    /// 4000 is the longest explicit length in this class, shared by Notas and Notas_internas.
    /// </summary>
    [StringLength(4000)]
    public string Notas { get; set; }

    [StringLength(4000)]
    public string Notas_internas { get; set; }

    public bool? Autoconsumo0_excedido1 { get; set; }

    [StringLength(22)]
    public string Fk_art_agrup_autoconsumo { get; set; }

    [StringLength(100)]
    public string Desc_art_agrup_autoconsumo { get; set; }

    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Cantidad_litros { get; set; }

    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Cantidad_Kg { get; set; }

    public Guid? Id_cabecera { get; set; }

    [StringLength(15)]
    public string Id_validacion1 { get; set; }

    [StringLength(15)]
    public string Id_validacion2 { get; set; }

    public int? Fk_campana { get; set; }

    public byte? Clasificacion_ECO { get; set; }

    /// <summary>
    /// Unicode(false) makes this the only non-Unicode column here, for example varchar rather than
    /// nvarchar on SQL Server. Characters outside the database code page cannot be stored in it.
    /// </summary>
    [StringLength(12)]
    [Unicode(false)]
    public string Desc_clasificacion_Eco { get; set; }

    [StringLength(50)]
    public string Su_referencia { get; set; }

    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Articulo_peso_neto { get; set; }

    public bool? No_imprimir_cant_precios_componentes { get; set; }

    public bool? No_imprimir_componentes { get; set; }

    [StringLength(100)]
    public string Pais { get; set; }

    [StringLength(100)]
    public string Fis_municipio { get; set; }

    [StringLength(100)]
    public string Fis_provincia { get; set; }

    [StringLength(100)]
    public string PaisEnv { get; set; }

    [StringLength(20)]
    public string Persona_telefono1 { get; set; }

    [StringLength(100)]
    public string Persona_email1 { get; set; }

    [StringLength(20)]
    public string Tipo_identificacion_cliente { get; set; }

    [StringLength(20)]
    public string Identificacion_cliente { get; set; }

    /// <summary>
    /// decimal(16, 6) is one digit wider than the other amount columns, giving ten integer digits,
    /// up to 9999999999.999999.
    /// </summary>
    [Column(TypeName = "decimal(16, 6)")]
    public decimal? Dif_precio_tarifa { get; set; }

    /// <summary>
    /// No StringLength is set here, so this string maps to the provider's unbounded text type.
    /// </summary>
    public string Texto_alb_fac { get; set; }

    [StringLength(20)]
    public string Id_finca { get; set; }

    /// <summary>
    /// Both readings keep three decimals. No constraint ties Lectura_actual to Lectura_anterior, so
    /// callers must compute and check any difference between them.
    /// </summary>
    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Lectura_anterior { get; set; }

    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Lectura_actual { get; set; }
}
