/*
 * Links one Previsiones_versiones_lineas row to one Asientos_codigos_reparto code with an amount
 * and an optional percentage. The index on fk_linea speeds up loading a line's rows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Index("fk_linea", Name = "IX_Prev_repartos_linea")]
public class Previsiones_versiones_repartos
{
    [Key]
    public Guid id { get; set; }

    public Guid fk_linea { get; set; }

    public short fk_codigo_reparto { get; set; }

    /// <summary>
    /// decimal(15, 6) allows at most 9 integer digits, fewer than the line's decimal(20, 6)
    /// Importe. Porcentaje, at decimal(5, 2), tops out at 999.99.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal importe { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Porcentaje { get; set; }

    [ForeignKey("fk_codigo_reparto")]
    [InverseProperty("Previsiones_versiones_repartos")]
    public virtual Asientos_codigos_reparto fk_codigo_repartoNavigation { get; set; } = null!;

    [ForeignKey("fk_linea")]
    [InverseProperty("Previsiones_versiones_repartos")]
    public virtual Previsiones_versiones_lineas fk_lineaNavigation { get; set; } = null!;
}
