/*
 * Defines an article group with an int code and a required description. A group can belong to a
 * Clases_grupos_articulos class through Fk_clase. Its collections list the rows that point back at
 * it: article links, translated names, Documentos_raee_lineas and Personas_grupos_articulos.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Articulos_grupos
{
    [Key]
    public int Codigo { get; set; }

    /// <summary>
    /// The null! initializer only silences the nullable warning. The column is required, so a
    /// description must be set before saving.
    /// </summary>
    [StringLength(100)]
    public string Descripcion { get; set; } = null!;

    public bool No_mostrar_en_abc { get; set; }

    [StringLength(500)]
    public string? Notas { get; set; }

    [StringLength(10)]
    public string? Fk_clase { get; set; }

    public bool? Estadistica_powerbi { get; set; }

    public byte? Num_clase_agrup { get; set; }

    /// <summary>
    /// Both percentages use decimal(5, 2), so they top out at 999.99.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Pc_incremento_pell { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Pc_subproducto_generado { get; set; }

    [ForeignKey("Fk_clase")]
    [InverseProperty("Articulos_grupos")]
    public virtual Clases_grupos_articulos? Fk_claseNavigation { get; set; }

    /// <summary>
    /// Each InverseProperty names the navigation on the other class. The collections start as empty
    /// lists, so rows can be added to a new group before it is saved.
    /// </summary>
    [InverseProperty("Codigo_grupoNavigation")]
    public virtual ICollection<Articulos_agrupaciones> Articulos_agrupaciones { get; set; } = new List<Articulos_agrupaciones>();

    [InverseProperty("Fk_articulos_gruposNavigation")]
    public virtual ICollection<Articulos_grupos_desc_idioma> Articulos_grupos_desc_idioma { get; set; } = new List<Articulos_grupos_desc_idioma>();

    [InverseProperty("Fk_grupo_articuloNavigation")]
    public virtual ICollection<Documentos_raee_lineas> Documentos_raee_lineas { get; set; } = new List<Documentos_raee_lineas>();

    [InverseProperty("Fk_grupo_articuloNavigation")]
    public virtual ICollection<Personas_grupos_articulos> Personas_grupos_articulos { get; set; } = new List<Personas_grupos_articulos>();
}
