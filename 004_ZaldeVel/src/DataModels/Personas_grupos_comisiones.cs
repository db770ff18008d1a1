/*
 * Group keyed by a short code and referenced in two roles by each of
 * Comisiones_grupos_articulo_persona and Personas. The four collections are the inverse sides of
 * those references.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

public partial class Personas_grupos_comisiones
{
    [Key]
    public short Codigo { get; set; }

    [StringLength(100)]
    public string? Descripcion { get; set; }

    /// <summary>
    /// Comisiones_grupos_articulo_persona points here both as a person group and as a
    /// representative group. Each role therefore gets its own collection, named after the
    /// navigation it mirrors.
    /// </summary>
    [InverseProperty("Fk_grupo_comision_personaNavigation")]
    public virtual ICollection<Comisiones_grupos_articulo_persona> Comisiones_grupos_articulo_personaFk_grupo_comision_personaNavigation { get; set; } = new List<Comisiones_grupos_articulo_persona>();

    [InverseProperty("Fk_grupo_comision_representanteNavigation")]
    public virtual ICollection<Comisiones_grupos_articulo_persona> Comisiones_grupos_articulo_personaFk_grupo_comision_representanteNavigation { get; set; } = new List<Comisiones_grupos_articulo_persona>();

    /// <summary>
    /// In the same way, a person can reach one group as its customer group and another as its
    /// supplier group.
    /// </summary>
    [InverseProperty("Fk_grupo_comision_clienteNavigation")]
    public virtual ICollection<Personas> PersonasFk_grupo_comision_clienteNavigation { get; set; } = new List<Personas>();

    [InverseProperty("Fk_grupo_comision_proveedorNavigation")]
    public virtual ICollection<Personas> PersonasFk_grupo_comision_proveedorNavigation { get; set; } = new List<Personas>();
}
