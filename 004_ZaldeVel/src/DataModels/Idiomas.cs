/*
 * Maps an Idiomas row keyed by a string Codigo of up to 10 characters, with a Descripcion and a
 * two-character Aux_codigo. Its four collections, empty lists at construction, hold the
 * Articulos_desc_idioma, Articulos_grupos_desc_idioma, Personas and Traducciones rows whose
 * Fk_idiomaNavigation points back here.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Idiomas
{
    [Key]
    [StringLength(10)]
    public string Codigo { get; set; }
    [StringLength(100)]
    public string Descripcion { get; set; }
    [StringLength(2)]
    public string Aux_codigo { get; set; }
    [InverseProperty("Fk_idiomaNavigation")]
    public virtual ICollection<Articulos_desc_idioma> Articulos_desc_idioma { get; set; } = new List<Articulos_desc_idioma>();
    [InverseProperty("Fk_idiomaNavigation")]
    public virtual ICollection<Articulos_grupos_desc_idioma> Articulos_grupos_desc_idioma { get; set; } = new List<Articulos_grupos_desc_idioma>();
    [InverseProperty("Fk_idiomaNavigation")]
    public virtual ICollection<Personas> Personas { get; set; } = new List<Personas>();
    [InverseProperty("Fk_idiomaNavigation")]
    public virtual ICollection<Traducciones> Traducciones { get; set; } = new List<Traducciones>();
}
