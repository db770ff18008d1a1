/*
 * Carries rows read back from the database: an article code and description, several dated prices,
 * and series or document codes. It declares no key and no navigations, so it holds values only and
 * links to no other entity.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class fn_UltimosPreciosEntradaCompraAFechaResult
{
    [StringLength(22)]
    public string? Articulo { get; set; }

    [StringLength(100)]
    public string? Descripcion { get; set; }

    /// <summary>
    /// Column repeats the property name and fixes decimal(15,6), so values keep six decimal places
    /// and up to nine integer digits.
    /// </summary>
    [Column("Precio_ultima_compra", TypeName = "decimal(15,6)")]
    public decimal? Precio_ultima_compra { get; set; }

    /// <summary>
    /// StringLength(1) caps this code at a single character.
    /// </summary>
    [StringLength(1)]
    public string? UltPrecioAlbaranOFactura { get; set; }

    public DateTime? Fecha_ultima_compra { get; set; }

    public DateTime? Fecha_mov { get; set; }

    [Column("Precio_mov", TypeName = "decimal(15,6)")]
    public decimal? Precio_mov { get; set; }

    /// <summary>
    /// The _mov, _fac and _alb groups each pair a date with a price and a series code; every member
    /// is nullable, so any group can be empty in a given row.
    /// </summary>
    [StringLength(4)]
    public string? SerieTipoDoc_mov { get; set; }

    public DateTime? Fecha_fac { get; set; }

    [Column("Precio_fac", TypeName = "decimal(15,6)")]
    public decimal? Precio_fac { get; set; }

    [StringLength(2)]
    public string? SerieTipoDoc_fac { get; set; }

    public DateTime? Fecha_alb { get; set; }

    [Column("Precio_alb", TypeName = "decimal(15,6)")]
    public decimal? Precio_alb { get; set; }

    [StringLength(2)]
    public string? SerieTipoDoc_alb { get; set; }

    [Column("Ult_Precio_general", TypeName = "decimal(15,6)")]
    public decimal? Ult_Precio_general { get; set; }

    [StringLength(4)]
    public string? SerietipoDoc_general { get; set; }
}
