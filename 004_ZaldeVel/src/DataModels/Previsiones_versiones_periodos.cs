/*
 * Holds one month of a Previsiones_versiones_lineas row: year, month, Cantidad, Importe and a
 * Manual flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Unique on line, year and month, so a line has at most one row per month. For example, a second
/// row with Año 2024 and Mes 3 for the same line fails on save.
/// </summary>
[Index("Fk_linea", "Año", "Mes", Name = "UQ_Previsiones_versiones_periodos", IsUnique = true)]
public class Previsiones_versiones_periodos
{
    [Key]
    public Guid Id { get; set; }

    public Guid Fk_linea { get; set; }

    public short Año { get; set; }

    public byte Mes { get; set; }

    [Column(TypeName = "decimal(20, 6)")]
    public decimal Cantidad { get; set; }

    [Column(TypeName = "decimal(20, 6)")]
    public decimal Importe { get; set; }

    public bool Manual { get; set; }

    [ForeignKey("Fk_linea")]
    [InverseProperty("Previsiones_versiones_periodos")]
    public virtual Previsiones_versiones_lineas Fk_lineaNavigation { get; set; } = null!;
}
