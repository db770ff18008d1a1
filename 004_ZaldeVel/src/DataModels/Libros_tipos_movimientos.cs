/*
 * Maps a lookup row keyed by a code of up to four characters, with a required byte and inverse
 * collections for Parametros, Series_copages and Series_op. Parametros points here through six
 * separate navigations, so there are six Parametros lists. Each is filled only by the relationship
 * its InverseProperty string names.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Libros_tipos_movimientos
{
    [Key]
    [StringLength(4)]
    public string Codigo { get; set; } = null!;

    [StringLength(200)]
    public string? Descripcion { get; set; }

    /// <summary>
    /// Not nullable, unlike the optional bytes in the other lookup classes, so each row has a
    /// value; a new instance starts at 0.
    /// </summary>
    public byte Tipo_entradas_salidas { get; set; }

    /// <summary>
    /// A single Parametros row can appear in several of these six lists when more than one of its
    /// keys names the same code.
    /// </summary>
    [InverseProperty("Fk_libros_tipo_mov_compraNavigation")]
    public virtual ICollection<Parametros> ParametrosFk_libros_tipo_mov_compraNavigation { get; set; } = new List<Parametros>();

    [InverseProperty("Fk_libros_tipo_mov_copageNavigation")]
    public virtual ICollection<Parametros> ParametrosFk_libros_tipo_mov_copageNavigation { get; set; } = new List<Parametros>();

    [InverseProperty("Fk_libros_tipo_mov_cosechaNavigation")]
    public virtual ICollection<Parametros> ParametrosFk_libros_tipo_mov_cosechaNavigation { get; set; } = new List<Parametros>();

    [InverseProperty("Fk_libros_tipo_mov_opNavigation")]
    public virtual ICollection<Parametros> ParametrosFk_libros_tipo_mov_opNavigation { get; set; } = new List<Parametros>();

    [InverseProperty("Fk_libros_tipo_mov_traspasosNavigation")]
    public virtual ICollection<Parametros> ParametrosFk_libros_tipo_mov_traspasosNavigation { get; set; } = new List<Parametros>();

    [InverseProperty("Fk_libros_tipo_mov_ventaNavigation")]
    public virtual ICollection<Parametros> ParametrosFk_libros_tipo_mov_ventaNavigation { get; set; } = new List<Parametros>();

    /// <summary>
    /// Both series classes link here through a navigation with the same name,
    /// Fk_libro_tipo_grupo_movimientoNavigation.
    /// </summary>
    [InverseProperty("Fk_libro_tipo_grupo_movimientoNavigation")]
    public virtual ICollection<Series_copages> Series_copages { get; set; } = new List<Series_copages>();

    [InverseProperty("Fk_libro_tipo_grupo_movimientoNavigation")]
    public virtual ICollection<Series_op> Series_op { get; set; } = new List<Series_op>();
}
