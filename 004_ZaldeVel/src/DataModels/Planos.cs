/*
 * Plan entity that belongs to one Centros row and is indexed by centre and by name. It owns two
 * child sets, Planos_Grupos and Planos_Almacenes. It also keeps Lienzo_config and Decorativos as
 * strings, a schema version, an active flag and audit fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Index("Fk_centro", Name = "IX_Planos_Fk_centro")]
[Index("Nombre", Name = "IX_Planos_Nombre")]
public partial class Planos
{
    [Key]
    public int Id { get; set; }

    [StringLength(200)]
    public string Nombre { get; set; } = null!;

    public int Fk_centro { get; set; }

    [StringLength(500)]
    public string? Descripcion { get; set; }

    [StringLength(2000)]
    public string? Lienzo_config { get; set; }

    /// <summary>
    /// Lienzo_config is capped at 2000 characters, but Decorativos has no length limit in the
    /// model.
    /// </summary>
    public string? Decorativos { get; set; }

    public int Schema_version { get; set; }

    public bool Activo { get; set; }

    [StringLength(30)]
    public string? Usuario_creacion { get; set; }

    /// <summary>
    /// Fecha_creacion is not nullable, so a new instance saves DateTime's default value unless it
    /// is set. Fecha_modificacion may stay null.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime Fecha_creacion { get; set; }

    [StringLength(30)]
    public string? Usuario_modificacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }

    [ForeignKey("Fk_centro")]
    [InverseProperty("Planos")]
    public virtual Centros Fk_centroNavigation { get; set; } = null!;

    [InverseProperty("Fk_planoNavigation")]
    public virtual ICollection<Planos_Almacenes> Planos_Almacenes { get; set; } = new List<Planos_Almacenes>();

    [InverseProperty("Fk_planoNavigation")]
    public virtual ICollection<Planos_Grupos> Planos_Grupos { get; set; } = new List<Planos_Grupos>();
}
