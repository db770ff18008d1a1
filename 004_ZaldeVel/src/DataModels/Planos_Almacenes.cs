/*
 * Places one Almacenes row on a plan as a shape with a position, a size, a rotation and a label,
 * optionally inside one of that plan's groups.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Index("Fk_almacen", Name = "IX_Planos_Almacenes_Fk_almacen")]
[Index("Fk_grupo", Name = "IX_Planos_Almacenes_Fk_grupo")]
[Index("Fk_plano", Name = "IX_Planos_Almacenes_Fk_plano")]
public partial class Planos_Almacenes
{
    [Key]
    public Guid Id { get; set; }

    public int Fk_plano { get; set; }

    [StringLength(15)]
    public string Fk_almacen { get; set; } = null!;

    public Guid? Fk_grupo { get; set; }

    public byte? Forma { get; set; }

    /// <summary>
    /// X, Y, Ancho and Alto keep two decimal places, up to 99999999.99.
    /// </summary>
    [Column(TypeName = "decimal(10, 2)")]
    public decimal X { get; set; }

    [Column(TypeName = "decimal(10, 2)")]
    public decimal Y { get; set; }

    [Column(TypeName = "decimal(10, 2)")]
    public decimal Ancho { get; set; }

    [Column(TypeName = "decimal(10, 2)")]
    public decimal Alto { get; set; }

    public short Rotacion { get; set; }

    [StringLength(50)]
    public string? Etiqueta { get; set; }

    [StringLength(500)]
    public string? Extra { get; set; }

    [ForeignKey("Fk_almacen")]
    [InverseProperty("Planos_Almacenes")]
    public virtual Almacenes Fk_almacenNavigation { get; set; } = null!;

    [ForeignKey("Fk_plano")]
    [InverseProperty("Planos_Almacenes")]
    public virtual Planos Fk_planoNavigation { get; set; } = null!;

    /// <summary>
    /// The group reference is composite: (Fk_grupo, Fk_plano) matches the Planos_Grupos key (Id,
    /// Fk_plano). Because Fk_plano is shared with the plan reference, a placement can only join a
    /// group of its own plan. A null Fk_grupo means the placement has no group.
    /// </summary>
    [ForeignKey("Fk_grupo, Fk_plano")]
    [InverseProperty("Planos_Almacenes")]
    public virtual Planos_Grupos? Planos_Grupos { get; set; }
}
