/*
 * An Entity Framework Core entity keyed by Pantalla, Tipo and Id_usuario, so each combination has
 * exactly one row. That row selects one Perfiles_pantallas entry through Id_perfil.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
namespace ZaldeVel.DataModels;

[PrimaryKey("Pantalla", "Tipo", "Id_usuario")]
public class Perfiles_pantallas_predeterminados
{
    /// <summary>
    /// Key lengths 100, 20 and 50 match the same-named columns in Perfiles_pantallas.
    /// </summary>
    [Key]
    [StringLength(100)]
    public string Pantalla { get; set; }

    [Key]
    [StringLength(20)]
    public string Tipo { get; set; }

    [Key]
    [StringLength(50)]
    public string Id_usuario { get; set; }

    public Guid Id_perfil { get; set; }

    [ForeignKey("Id_perfil")]
    [InverseProperty("Perfiles_pantallas_predeterminados")]
    public virtual Perfiles_pantallas Id_perfilNavigation { get; set; }
}
