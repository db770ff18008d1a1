/*
 * Defines a read-only line-level row shape for EF Core queries. Each row has document and client
 * identifiers, the article, quantity columns and amount columns running from Importe_bruto to
 * Importe_impuestos_incluidos. The class does no arithmetic, so any relation between the amounts
 * or between the quantities is whatever the source computes.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

/// <summary>
/// Keyless, so rows are not tracked and cannot be saved. Id is present, but EF Core is not told to
/// use it as a key.
/// </summary>
[Keyless]
public class V_AlbaranesVentaLineas
{
    /// <summary>
    /// Id, Numero, Linea, Cantidad_anulada, Cantidad_asociada and EstadoAsociado are non-nullable,
    /// so a NULL in any of them makes reading the row fail.
    /// </summary>
    public Guid Id { get; set; }

    public int? Fk_centro { get; set; }

    [StringLength(100)]
    public string Desc_centro { get; set; }

    public int? Fk_empresa { get; set; }

    [StringLength(100)]
    public string Desc_empresa { get; set; }

    [StringLength(50)]
    public string Su_referencia { get; set; }

    [Column(TypeName = "date")]
    public DateTime? Fecha { get; set; }

    [StringLength(4)]
    public string Serie { get; set; }

    public long Numero { get; set; }

    public short Linea { get; set; }

    [StringLength(15)]
    public string Codigo_cliente { get; set; }

    [StringLength(403)]
    public string NombreCompleto { get; set; }

    [StringLength(22)]
    public string Fk_articulo { get; set; }

    [StringLength(100)]
    public string Desc_articulo { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Bultos { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal Cantidad_anulada { get; set; }

    /// <summary>
    /// Cantidad_asociada and Cantidad_pendiente use decimal(38, 6), up to 32 integer digits.
    /// Cantidad and Cantidad_anulada use decimal(15, 6), up to 999999999.999999.
    /// </summary>
    [Column(TypeName = "decimal(38, 6)")]
    public decimal Cantidad_asociada { get; set; }

    [Column(TypeName = "decimal(38, 6)")]
    public decimal? Cantidad_pendiente { get; set; }

    /// <summary>
    /// EstadoAsociado is a non-nullable int here but int? in V_AlbaranesVenta, so code handling
    /// both types must allow for null on the header side.
    /// </summary>
    public int EstadoAsociado { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_bruto { get; set; }

    [StringLength(4)]
    public string Id_filtro { get; set; }

    [StringLength(1000)]
    public string Observaciones { get; set; }

    [StringLength(1000)]
    public string Observaciones_internas { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_bruto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_dto1 { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_dto2 { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_base { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_base_incrementado { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_iva { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_impuestos_incluidos { get; set; }

    [StringLength(15)]
    public string Representante1 { get; set; }

    [StringLength(20)]
    public string Alb_Identificacion_cliente { get; set; }
}
