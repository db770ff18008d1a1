/*
 * Maps one row of a database query result to a keyless EF Core entity that joins document-line
 * values with a few header values. Each row carries Serie, Numero and Linea, an article code and
 * description, prices, quantities, discount, commission and tax amounts, associated-document
 * references and centre data. Three quantity columns (ctdPedido, ctdAlbaran, ctdPend) and a
 * date-only Fecha sit next to them. The class holds no logic, and every value comes from the query
 * that fills it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Keyless stops EF Core from using Id as the primary key by its usual naming convention, so rows
/// are read-only and untracked, and duplicate Id values are not rejected.
/// </summary>
[Keyless]
public class PedidosCompraDiario
{
    public int? Fk_empresa { get; set; }

    /// <summary>
    /// ctdPedido is decimal(15, 6) and nullable, while ctdAlbaran is decimal(38, 6) and
    /// non-nullable, so a NULL ctdAlbaran makes reading the row fail.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? ctdPedido { get; set; }

    [Column(TypeName = "decimal(38, 6)")]
    public decimal ctdAlbaran { get; set; }

    [Column(TypeName = "decimal(38, 6)")]
    public decimal? ctdPend { get; set; }

    /// <summary>
    /// The date column type keeps no time of day, so Fecha reads with the time at midnight, unlike
    /// the datetime Fecha_hora near the end.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? Fecha { get; set; }

    [StringLength(15)]
    public string? Codigo_persona { get; set; }

    [StringLength(403)]
    public string? NombreCompleto { get; set; }

    public Guid Id { get; set; }

    /// <summary>
    /// Serie and Fk_articulo are declared without ?, so with nullable reference types on, EF Core
    /// treats them as required.
    /// </summary>
    [StringLength(4)]
    public string Serie { get; set; }

    public long Numero { get; set; }

    /// <summary>
    /// short limits Linea to -32768 to 32767.
    /// </summary>
    public short Linea { get; set; }

    [StringLength(22)]
    public string Fk_articulo { get; set; }

    [StringLength(200)]
    public string? Articulo_descripcion { get; set; }

    /// <summary>
    /// Non-nullable bool, so a NULL in this column makes reading the row fail.
    /// </summary>
    public bool No_inventariable { get; set; }

    [StringLength(22)]
    public string? Fk_articulo_kit { get; set; }

    public short? Linea_kit { get; set; }

    /// <summary>
    /// decimal(15, 6) allows nine integer digits, up to 999999999.999999.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_coste_articulo { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_bruto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_neto { get; set; }

    /// <summary>
    /// Bultos keeps only two decimals, unlike the six of Cantidad.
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

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Valor_comision1 { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_comision1 { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Valor_comision2 { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_comision2 { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_base { get; set; }

    /// <summary>
    /// Tax rates use decimal(5, 2) for Valor_iva, up to 999.99, and decimal(6, 3) for recargo and
    /// irpf, up to 999.999.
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

    /// <summary>
    /// The associated document is identified both by type, Serie_doc_asociado and
    /// Numero_doc_asociado, and by Id_doc_asociado; all are nullable and nothing here keeps them
    /// consistent.
    /// </summary>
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

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora { get; set; }

    /// <summary>
    /// Non-nullable centre key, paired with its description Desc_centro.
    /// </summary>
    public int Fk_centro { get; set; }

    [StringLength(100)]
    public string? Desc_centro { get; set; }
}
