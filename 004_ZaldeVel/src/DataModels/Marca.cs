/*
 * Maps a Marca row as an EF Core entity keyed by an integer code. It holds descriptive columns and
 * optional links to a category, a colour, a Denom_origen row, a product type and two Personas
 * rows. Its collections gather the Articulos and Calidad rows that point back at a brand, plus a
 * many-to-many link to Personas.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Marca
{
    [Key]
    public int Codigo { get; set; }

    [StringLength(200)]
    public string Descripcion { get; set; }

    [StringLength(20)]
    public string Num_registro_marca { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_alta { get; set; }

    public short? Fk_do { get; set; }

    [StringLength(500)]
    public string Notas { get; set; }

    [StringLength(2)]
    public string Fk_color { get; set; }

    [StringLength(50)]
    public string Variedad { get; set; }

    [StringLength(20)]
    public string Envejecimiento { get; set; }

    /// <summary>
    /// Volumen's decimal(15, 6) leaves nine integer digits and six decimals.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Volumen { get; set; }

    [StringLength(2)]
    public string Fk_tipo_producto { get; set; }

    [StringLength(100)]
    public string Titular { get; set; }

    [StringLength(15)]
    public string Persona_envasadora { get; set; }

    [StringLength(15)]
    public string Persona_propietaria { get; set; }

    public bool? Marca_propia { get; set; }
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_baja { get; set; }

    [StringLength(2)]
    public string Fk_categoria_producto { get; set; }

    [ForeignKey("Fk_categoria_producto")]
    [InverseProperty("Marca")]
    public virtual Libros_categorias Fk_categoria_productoNavigation { get; set; }

    [ForeignKey("Fk_color")]
    [InverseProperty("Marca")]
    public virtual Libros_color Fk_colorNavigation { get; set; }

    [ForeignKey("Fk_do")]
    [InverseProperty("Marca")]
    public virtual Denom_origen Fk_doNavigation { get; set; }

    [ForeignKey("Fk_tipo_producto")]
    [InverseProperty("Marca")]
    public virtual Libros_tipo_producto Fk_tipo_productoNavigation { get; set; }

    /// <summary>
    /// Persona_envasadora and Persona_propietaria both reference Personas, so each InverseProperty
    /// names a different collection on Personas. Without them EF Core could not decide which
    /// relationship each navigation belongs to.
    /// </summary>
    [ForeignKey("Persona_envasadora")]
    [InverseProperty("MarcaPersona_envasadoraNavigation")]
    public virtual Personas Persona_envasadoraNavigation { get; set; }

    [ForeignKey("Persona_propietaria")]
    [InverseProperty("MarcaPersona_propietariaNavigation")]
    public virtual Personas Persona_propietariaNavigation { get; set; }

    [InverseProperty("Fk_marcaNavigation")]
    public virtual ICollection<Articulos> Articulos { get; set; } = new List<Articulos>();

    [InverseProperty("Fk_marcaNavigation")]
    public virtual ICollection<Calidad> Calidad { get; set; } = new List<Calidad>();

    /// <summary>
    /// Both ends of this relationship are collections. Fk_persona pairs with a collection named
    /// Fk_marca on Personas, so one brand can relate to many people and one person to many brands.
    /// </summary>
    [ForeignKey("Fk_marca")]
    [InverseProperty("Fk_marca")]
    public virtual ICollection<Personas> Fk_persona { get; set; } = new List<Personas>();
}
