/*
 * Result shape for rows returned by sp_Get_EstocParaValidar, carrying Articulo, Almacen, Lote and
 * Centro plus quantity columns; it declares no key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class sp_Get_EstocParaValidarResult
{
    [StringLength(22)]
    public string Articulo { get; set; }

    [StringLength(15)]
    public string Almacen { get; set; }

    [StringLength(20)]
    public string Lote { get; set; }

    public int? Centro { get; set; }

    [Column("Cantidad", TypeName = "decimal(25,6)")]
    public decimal Cantidad { get; set; }

    public DateTime? Fecha_hora { get; set; }

    /// <summary>
    /// decimal(38,6) keeps six decimal places and allows 32 integer digits, which is wider than the
    /// decimal(25,6) Cantidad column.
    /// </summary>
    [Column("Cantidad_reservada", TypeName = "decimal(38,6)")]
    public decimal Cantidad_reservada { get; set; }

    [Column("Cantidad_disponible", TypeName = "decimal(38,6)")]
    public decimal? Cantidad_disponible { get; set; }

    [Column("Estoc_sin_fecha_fin", TypeName = "decimal(25,6)")]
    public decimal? Estoc_sin_fecha_fin { get; set; }
}
