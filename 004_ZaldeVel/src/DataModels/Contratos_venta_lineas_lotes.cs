/*
 * Maps one lot allocation of a sales contract line: store, quantity, lot codes and optional cost
 * values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Lots assigned to a sales contract line.
/// </summary>
public partial class Contratos_venta_lineas_lotes
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(15)]
    public string Almacen { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal Cantidad { get; set; }

    /// <summary>
    /// [Required] makes the column NOT NULL, so the database rejects a row saved without Lote,
    /// while Lote_etiqueta stays optional.
    /// </summary>
    [Required]
    [StringLength(20)]
    public string Lote { get; set; }

    [StringLength(20)]
    public string Lote_etiqueta { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Pmp { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_coste_lote { get; set; }

    /// <summary>
    /// Nullable, as in the tax rows, so a lot row can exist without being tied to any line.
    /// </summary>
    public Guid? fk_Id_linea { get; set; }

    [ForeignKey(nameof(Almacen))]
    [InverseProperty("Contratos_venta_lineas_lotes")]
    public virtual Almacenes AlmacenNavigation { get; set; }

    [ForeignKey(nameof(fk_Id_linea))]
    [InverseProperty("Contratos_venta_lineas_lotes")]
    public virtual Contratos_venta_lineas fk_Id_lineaNavigation { get; set; }
}
