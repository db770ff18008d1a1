/*
 * Maps Alb_compra_lineas_lotes rows for Entity Framework Core. Each row attaches an Almacen, Lote,
 * Cantidad, costs, dates and grade values to one Alb_compra_lineas row through fk_Id_linea, and
 * both foreign keys carry named indexes.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

[Index("Almacen", Name = "IX_Alb_compra_lineas_lotes_Almacen")]
[Index("fk_Id_linea", Name = "IX_Alb_compra_lineas_lotes_fk_Id_linea")]
public class Alb_compra_lineas_lotes
{
    [Key]
    public Guid Id { get; set; }

    public Guid fk_Id_linea { get; set; }

    [StringLength(15)]
    public string Almacen { get; set; }

    [StringLength(20)]
    public string Lote { get; set; }

    [StringLength(20)]
    public string Lote_etiqueta { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_coste_lote { get; set; }

    /// <summary>
    /// Cantidad is required here and reads 0 when unset, unlike the nullable Cantidad on the line.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal Cantidad { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Pmp { get; set; }

    /// <summary>
    /// The property and its column name contain the character ñ, so raw SQL and mappings must spell
    /// it exactly.
    /// </summary>
    public int? Añada { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Pmp_lote { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Grado { get; set; }

    /// <summary>
    /// Fecha_caducidad, Fecha_consumo_preferente and Fecha_lote are all mapped explicitly to the
    /// datetime column type.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_caducidad { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_consumo_preferente { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_lote { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Grado_oficial { get; set; }

    [StringLength(200)]
    public string Obs_lote { get; set; }

    /// <summary>
    /// Km0 is a nullable bool, so it has three states: true, false, or null when never set.
    /// </summary>
    public bool? Km0 { get; set; }

    [ForeignKey("Almacen")]
    [InverseProperty("Alb_compra_lineas_lotes")]
    public virtual Almacenes AlmacenNavigation { get; set; }

    [ForeignKey("fk_Id_linea")]
    [InverseProperty("Alb_compra_lineas_lotes")]
    public virtual Alb_compra_lineas fk_Id_lineaNavigation { get; set; }
}
