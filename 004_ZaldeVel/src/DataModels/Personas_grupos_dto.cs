/*
 * Group keyed by a short code with a description and notes. It is referenced by
 * Dtos_grupos_articulo_persona rows and by Personas in two roles.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

public partial class Personas_grupos_dto
{
    [Key]
    public short Codigo { get; set; }

    [StringLength(100)]
    public string? Descripcion { get; set; }

    [StringLength(500)]
    public string? Notas { get; set; }

    [InverseProperty("Fk_grupo_dto_personaNavigation")]
    public virtual ICollection<Dtos_grupos_articulo_persona> Dtos_grupos_articulo_persona { get; set; } = new List<Dtos_grupos_articulo_persona>();

    /// <summary>
    /// Personas points here through both a customer-side and a supplier-side navigation, so each
    /// has its own collection, and one person may appear in both.
    /// </summary>
    [InverseProperty("Fk_grupo_dto_clienteNavigation")]
    public virtual ICollection<Personas> PersonasFk_grupo_dto_clienteNavigation { get; set; } = new List<Personas>();

    [InverseProperty("Fk_grupo_dto_proveedorNavigation")]
    public virtual ICollection<Personas> PersonasFk_grupo_dto_proveedorNavigation { get; set; } = new List<Personas>();
}
