/*
 * Group keyed by an int code that Personas rows belong to. Besides its descriptive fields, it has
 * an optional Clases_grupos_persona class and collections of the Parametros and Proyecto rows that
 * point back at it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public partial class Personas_grupos
{
    [Key]
    public int Codigo { get; set; }

    [StringLength(100)]
    public string? Descripcion { get; set; }

    [StringLength(500)]
    public string? Notas { get; set; }

    public bool? Resumen_tpv { get; set; }

    [StringLength(10)]
    public string? Fk_clase { get; set; }

    public bool? Estadistica_powerbi { get; set; }

    [StringLength(9)]
    public string? Color_codigo_persona { get; set; }

    [ForeignKey("Fk_clase")]
    [InverseProperty("Personas_grupos")]
    public virtual Clases_grupos_persona? Fk_claseNavigation { get; set; }

    /// <summary>
    /// Collections start as empty lists, so callers can add to them without null checks. Entity
    /// Framework Core fills them only when the related rows are loaded.
    /// </summary>
    [InverseProperty("Vd_grupo_per_venta_domicilioNavigation")]
    public virtual ICollection<Parametros> Parametros { get; set; } = new List<Parametros>();

    [InverseProperty("Fk_grupo_personaNavigation")]
    public virtual ICollection<Proyecto> Proyecto { get; set; } = new List<Proyecto>();

    [ForeignKey("Codigo_grupo")]
    [InverseProperty("Codigo_grupo")]
    public virtual ICollection<Personas> Codigo_persona { get; set; } = new List<Personas>();
}
