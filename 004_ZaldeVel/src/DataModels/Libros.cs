/*
 * Maps a row keyed by an int Codigo with a description of up to 200 characters. Articulos refers
 * to it through three navigations, and Series_copages and Series_op through two each. Each
 * referencing navigation gets its own collection, and the InverseProperty strings must match those
 * navigation names exactly for EF Core to pair them.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Libros
{
    /// <summary>
    /// An int key, unlike the short and two-character string keys used by the neighbouring lookup
    /// classes.
    /// </summary>
    [Key]
    public int Codigo { get; set; }

    [StringLength(200)]
    public string? Descripcion { get; set; }

    /// <summary>
    /// These three lists are filled by three different keys on Articulos, so one article can appear
    /// in several of them when its keys share a value.
    /// </summary>
    [InverseProperty("Fk_libro_entrada_comprasNavigation")]
    public virtual ICollection<Articulos> ArticulosFk_libro_entrada_comprasNavigation { get; set; } = new List<Articulos>();

    [InverseProperty("Fk_libro_habitualNavigation")]
    public virtual ICollection<Articulos> ArticulosFk_libro_habitualNavigation { get; set; } = new List<Articulos>();

    [InverseProperty("Fk_libro_salida_en_ventasNavigation")]
    public virtual ICollection<Articulos> ArticulosFk_libro_salida_en_ventasNavigation { get; set; } = new List<Articulos>();

    /// <summary>
    /// Series_copages and Series_op use the same pair of navigation names. A series whose entry and
    /// exit keys both point here appears in both of its class's lists.
    /// </summary>
    [InverseProperty("Fk_libro_entrada_vinoNavigation")]
    public virtual ICollection<Series_copages> Series_copagesFk_libro_entrada_vinoNavigation { get; set; } = new List<Series_copages>();

    [InverseProperty("Fk_libro_salidas_vinoNavigation")]
    public virtual ICollection<Series_copages> Series_copagesFk_libro_salidas_vinoNavigation { get; set; } = new List<Series_copages>();

    [InverseProperty("Fk_libro_entrada_vinoNavigation")]
    public virtual ICollection<Series_op> Series_opFk_libro_entrada_vinoNavigation { get; set; } = new List<Series_op>();

    [InverseProperty("Fk_libro_salidas_vinoNavigation")]
    public virtual ICollection<Series_op> Series_opFk_libro_salidas_vinoNavigation { get; set; } = new List<Series_op>();
}
