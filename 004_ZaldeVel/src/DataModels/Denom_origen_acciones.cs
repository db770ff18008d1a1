/*
 * Entity Framework Core entity linking one Denom_origen row (short Fk_Do) to one Accion row (long
 * Fk_accion), with optional start, end and Fecha_baja timestamps.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public partial class Denom_origen_acciones
{
    [Key]
    public Guid Id { get; set; }

    public short Fk_Do { get; set; }

    public long Fk_accion { get; set; }

    /// <summary>
    /// All three dates are nullable, and nothing in this class checks that Fecha_inicio comes
    /// before Fecha_fin.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_baja { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_inicio { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_fin { get; set; }

    [ForeignKey("Fk_accion")]
    [InverseProperty("Denom_origen_acciones")]
    public virtual Accion Fk_accionNavigation { get; set; }

    [ForeignKey("Fk_Do")]
    [InverseProperty("Denom_origen_acciones")]
    public virtual Denom_origen Fk_DoNavigation { get; set; }
}
