/*
 * Maps one row of Facturas_simpl_lineas_repartos for Entity Framework Core, attaching an importe
 * and an optional Porcentaje to a single Facturas_simpl_lineas line and a single
 * Asientos_codigos_reparto code.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

[Index("fk_linea", Name = "IX_Facturas_simpl_lineas_repartos_fk_linea")]
public class Facturas_simpl_lineas_repartos
{
    [Key]
    public Guid id { get; set; }

    public Guid fk_linea { get; set; }

    public short fk_codigo_reparto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal importe { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Porcentaje { get; set; }

    /// <summary>
    /// Both foreign keys are non-nullable, so both relationships are required. null! only silences
    /// nullable warnings; the navigation stays null until EF Core loads it or code sets it.
    /// </summary>
    [ForeignKey("fk_codigo_reparto")]
    [InverseProperty("Facturas_simpl_lineas_repartos")]
    public virtual Asientos_codigos_reparto fk_codigo_repartoNavigation { get; set; } = null!;

    [ForeignKey("fk_linea")]
    [InverseProperty("Facturas_simpl_lineas_repartos")]
    public virtual Facturas_simpl_lineas fk_lineaNavigation { get; set; } = null!;
}
