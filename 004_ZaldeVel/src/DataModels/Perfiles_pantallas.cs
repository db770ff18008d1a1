/*
 * An Entity Framework Core entity storing a named JSON payload per Pantalla, Tipo and user. It
 * records who last modified the row and when. Rows in Perfiles_pantallas_predeterminados point to
 * one of these by Id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
namespace ZaldeVel.DataModels;

/// <summary>
/// The unique index rejects a second row with the same Pantalla, Tipo, Id_usuario and Nombre.
/// </summary>
[Index("Pantalla", "Tipo", "Id_usuario", "Nombre", Name = "UX_Perfiles_pantallas_Nombre", IsUnique = true)]
public class Perfiles_pantallas
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(100)]
    public string Pantalla { get; set; }

    [StringLength(50)]
    public string Id_usuario { get; set; }

    [StringLength(100)]
    public string Nombre { get; set; }

    /// <summary>
    /// With no StringLength, this maps to an unbounded text column.
    /// </summary>
    public string Datos_json { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime Fecha_modificacion { get; set; }

    [StringLength(50)]
    public string Usuario_modificacion { get; set; }

    [StringLength(20)]
    public string Tipo { get; set; }

    [InverseProperty("Id_perfilNavigation")]
    public virtual ICollection<Perfiles_pantallas_predeterminados> Perfiles_pantallas_predeterminados { get; set; } = new List<Perfiles_pantallas_predeterminados>();
}
