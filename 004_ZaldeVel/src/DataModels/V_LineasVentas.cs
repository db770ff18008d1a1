/*
 * Represents one keyless row read by EF Core queries without change tracking and not saved back.
 * Most numeric columns are decimals whose precision comes from the Column attributes, with
 * integers of several widths, Guids and flags alongside. The C# types must cover each declared SQL
 * range; the notes below give those ranges.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Keyless]
public partial class V_LineasVentas
{
    /// <summary>
    /// Unicode(false) makes this varchar rather than nvarchar, and StringLength allows at most two
    /// characters.
    /// </summary>
    [StringLength(2)]
    [Unicode(false)]
    public string? SerieTipoDoc { get; set; }

    [StringLength(4)]
    public string Serie { get; set; } = null!;

    /// <summary>
    /// Numero is a 64-bit long while Linea below is a 16-bit short, limited to -32,768 through
    /// 32,767.
    /// </summary>
    public long Numero { get; set; }

    public short Linea { get; set; }

    [StringLength(22)]
    public string? Fk_articulo { get; set; }

    [StringLength(200)]
    public string Articulo_descripcion { get; set; } = null!;

    /// <summary>
    /// decimal(15, 6) leaves nine digits before the point, so values reach 999,999,999.999999; most
    /// amount columns in this class share this type.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_bruto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_neto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_bruto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Imp_dto_pp { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Imp_dto_esp { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_dto1 { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_dto2 { get; set; }

    /// <summary>
    /// decimal(5, 2) caps this at 999.99, far narrower than the decimal(15, 6) columns around it.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Valor_iva { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_neto { get; set; }

    /// <summary>
    /// Although non-nullable and named Id, the Keyless attribute means EF Core does not use this
    /// Guid as a key.
    /// </summary>
    public Guid Id { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_coste_articulo { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora { get; set; }

    [StringLength(20)]
    public string? Fk_persona_tpv { get; set; }

    public Guid? Fk_cierre_caja { get; set; }

    public int Fk_centro { get; set; }

    public short? Terminal { get; set; }

    [StringLength(30)]
    public string Usuario { get; set; } = null!;

    [StringLength(15)]
    public string? Fk_cliente { get; set; }

    [StringLength(403)]
    public string? NombreCompleto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? PVP { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_total_linea { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Valor_dto1 { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Valor_dto2 { get; set; }

    /// <summary>
    /// A byte, so values range 0 to 255, with null for an empty column; Aplicacion_dto2 and
    /// Tipo_calculo_dto1 use the same type.
    /// </summary>
    public byte? Tipo_calculo_dto2 { get; set; }

    public byte? Aplicacion_dto2 { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Bultos { get; set; }

    public byte? Tipo_calculo_dto1 { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_base { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_iva { get; set; }

    /// <summary>
    /// decimal(6, 3) allows up to 999.999, three decimals against the two of Valor_iva.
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

    public short? Fk_codigo_iva { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad_anulada { get; set; }

    [StringLength(20)]
    public string? Lote { get; set; }

    [StringLength(20)]
    public string? Lote_etiqueta { get; set; }

    /// <summary>
    /// decimal(38, 6) leaves 32 digits before the point, more than the roughly 28 to 29 significant
    /// digits System.Decimal holds, so only values within that smaller range can be read into this
    /// property.
    /// </summary>
    [Column(TypeName = "decimal(38, 6)")]
    public decimal? Pmp { get; set; }

    [Column(TypeName = "decimal(38, 6)")]
    public decimal? Pmp_lote { get; set; }

    [StringLength(1000)]
    public string? Observaciones { get; set; }

    [StringLength(3)]
    public string? Tipo_doc_asociado { get; set; }

    [StringLength(6)]
    public string? Serie_doc_asociado { get; set; }

    public long? Numero_doc_asociado { get; set; }

    [StringLength(15)]
    public string? Fito_registro { get; set; }

    public short? Fito_categoria { get; set; }

    /// <summary>
    /// No StringLength, so no maximum length is declared.
    /// </summary>
    public string? Tags_articulo { get; set; }

    /// <summary>
    /// A non-nullable bool cannot be null in C# and defaults to false, unlike the bool? columns
    /// such as Promocion.
    /// </summary>
    public bool Cliente_interno { get; set; }

    public byte? Tipo_articulo_libros { get; set; }

    public byte? Tipo_formato { get; set; }

    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Articulo_peso_neto { get; set; }

    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Cantidad_Kg { get; set; }

    [StringLength(15)]
    public string? Fk_almacen { get; set; }

    [StringLength(100)]
    public string Desc_centro { get; set; } = null!;

    [StringLength(22)]
    public string? Fk_articulo_agrupacion { get; set; }

    [StringLength(100)]
    public string? Desc_articulo_agrupacion { get; set; }

    public bool? Imprimir_lote_fac_simpl { get; set; }

    public int? Primera_forma_pago { get; set; }

    [StringLength(15)]
    public string? Fk_representante1 { get; set; }

    [StringLength(15)]
    public string? Fk_representante2 { get; set; }

    [StringLength(12)]
    public string? Fk_cuenta_contable { get; set; }

    public bool No_incluir_pesos_listados { get; set; }

    /// <summary>
    /// decimal(12, 4) keeps four decimals and eight integer digits, up to 99,999,999.9999.
    /// </summary>
    [Column(TypeName = "decimal(12, 4)")]
    public decimal? Capacidad { get; set; }

    public short? Linea_kit { get; set; }

    [StringLength(22)]
    public string? Fk_Articulo_kit { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_tarifa { get; set; }

    public bool? Promocion { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad_con_tara { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad_tara { get; set; }

    public bool? Km0 { get; set; }

    /// <summary>
    /// Same decimal(38, 6) width as Pmp, with the same limit on values System.Decimal can hold.
    /// </summary>
    [Column(TypeName = "decimal(38, 6)")]
    public decimal? Porcent_margen_venta { get; set; }

    [Column(TypeName = "decimal(38, 6)")]
    public decimal? Margen_absoluto { get; set; }

    public bool? Tpv { get; set; }

    public int? Fk_empresa { get; set; }

    [StringLength(100)]
    public string? Desc_serie { get; set; }

    [StringLength(100)]
    public string? Desc_empresa { get; set; }

    public short? Ejercicio_contable { get; set; }

    public int? Mes_ejercicio { get; set; }
}
