/*
 * Named group within a plan, with an optional expected article and lot and an Orden value.
 * Planos_Almacenes placements may join it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[PrimaryKey("Id", "Fk_plano")]
[Index("Fk_plano", Name = "IX_Planos_Grupos_Fk_plano")]
public partial class Planos_Grupos
{
    /// <summary>
    /// Because Fk_plano is part of this key, Planos_Almacenes can reference a group by its Id
    /// together with the placement's own Fk_plano column.
    /// </summary>
    [Key]
    public Guid Id { get; set; }

    [Key]
    public int Fk_plano { get; set; }

    [StringLength(100)]
    public string Nombre { get; set; } = null!;

    [StringLength(22)]
    public string? Articulo_esperado { get; set; }

    [StringLength(50)]
    public string? Lote_esperado { get; set; }

    public int Orden { get; set; }

    [ForeignKey("Fk_plano")]
    [InverseProperty("Planos_Grupos")]
    public virtual Planos Fk_planoNavigation { get; set; } = null!;

    [InverseProperty("Planos_Grupos")]
    public virtual ICollection<Planos_Almacenes> Planos_Almacenes { get; set; } = new List<Planos_Almacenes>();
}
