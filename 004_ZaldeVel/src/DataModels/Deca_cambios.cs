/*
 * Entity Framework Core entity for a table of change rows. Each row is tied by Fk_deca to one Deca
 * row and holds a field name, its old and new text values, a user, a timestamp and a reason.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

[Index("Fk_deca", "Version", Name = "IX_Deca_cambios_Deca")]
public partial class Deca_cambios
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// With Version this forms the class's index, which is not unique, so several rows may share
    /// one (Fk_deca, Version) pair.
    /// </summary>
    public Guid Fk_deca { get; set; }

    public int Version { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime Fecha_hora { get; set; }

    [StringLength(50)]
    public string Usuario { get; set; }

    [StringLength(50)]
    public string Campo { get; set; }

    [StringLength(1000)]
    public string Valor_anterior { get; set; }

    [StringLength(1000)]
    public string Valor_nuevo { get; set; }

    [StringLength(500)]
    public string Motivo { get; set; }

    [ForeignKey("Fk_deca")]
    [InverseProperty("Deca_cambios")]
    public virtual Deca Fk_decaNavigation { get; set; }
}
