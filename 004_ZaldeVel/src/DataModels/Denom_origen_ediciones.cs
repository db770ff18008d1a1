/*
 * Entity Framework Core entity holding named Edicion periods for one Denom_origen row, each with a
 * required start and an optional end.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public partial class Denom_origen_ediciones
{
    [Key]
    public Guid Id { get; set; }

    public short Fk_Do { get; set; }

    [StringLength(50)]
    public string Edicion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime Fecha_inicio { get; set; }

    /// <summary>
    /// A null Fecha_fin leaves the period open-ended. Fecha_inicio, by contrast, is non-nullable
    /// and is always written.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_fin { get; set; }

    [ForeignKey("Fk_Do")]
    [InverseProperty("Denom_origen_ediciones")]
    public virtual Denom_origen Fk_DoNavigation { get; set; }
}
