/*
 * Maps a unit record keyed by a short code and exposes, as collections, the entities that
 * reference it through a foreign key. Each collection is paired by InverseProperty with one
 * navigation on the referencing type. Each starts as an empty List, so code can add to it on a new
 * instance without a null check.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

/// <summary>
/// Unidades
/// </summary>
public class Unidades
{
    /// <summary>
    /// The key is a short, so codes range from -32768 to 32767.
    /// </summary>
    [Key]
    public short Codigo { get; set; }

    [StringLength(50)]
    public string? Descripcion { get; set; }

    [StringLength(10)]
    public string? Descripcion_breve { get; set; }

    [StringLength(2)]
    public string? Aux_codigo { get; set; }

    [StringLength(3)]
    public string? Codigo_silicie { get; set; }

    [StringLength(1)]
    public string? Codigo_unidad_reto { get; set; }

    [InverseProperty("Fk_unidad_taraNavigation")]
    public virtual ICollection<Almacenes> Almacenes { get; set; } = new List<Almacenes>();

    /// <summary>
    /// Articulos refers to a unit through four separate navigations. Each of these four collections
    /// is tied by InverseProperty to exactly one of them; without these attributes EF Core could
    /// not tell which Articulos foreign key each collection follows.
    /// </summary>
    [InverseProperty("Fk_unidad_c_neta_corregidaNavigation")]
    public virtual ICollection<Articulos> ArticulosFk_unidad_c_neta_corregidaNavigation { get; set; } = new List<Articulos>();

    [InverseProperty("Fk_unidad_dosisNavigation")]
    public virtual ICollection<Articulos> ArticulosFk_unidad_dosisNavigation { get; set; } = new List<Articulos>();

    [InverseProperty("Fk_unidad_entradaNavigation")]
    public virtual ICollection<Articulos> ArticulosFk_unidad_entradaNavigation { get; set; } = new List<Articulos>();

    [InverseProperty("Fk_unidad_salidaNavigation")]
    public virtual ICollection<Articulos> ArticulosFk_unidad_salidaNavigation { get; set; } = new List<Articulos>();

    /// <summary>
    /// Escandallo_linea and Lotes_tratamientos each reference a unit twice, so their collections
    /// are likewise split per navigation.
    /// </summary>
    [InverseProperty("Fk_unidad_cantidadNavigation")]
    public virtual ICollection<Escandallo_linea> Escandallo_lineaFk_unidad_cantidadNavigation { get; set; } = new List<Escandallo_linea>();

    [InverseProperty("Fk_unidad_cantidad_baseNavigation")]
    public virtual ICollection<Escandallo_linea> Escandallo_lineaFk_unidad_cantidad_baseNavigation { get; set; } = new List<Escandallo_linea>();

    [InverseProperty("Fk_unidad_cantidadNavigation")]
    public virtual ICollection<Lotes_tratamientos> Lotes_tratamientosFk_unidad_cantidadNavigation { get; set; } = new List<Lotes_tratamientos>();

    [InverseProperty("Fk_unidad_dosisNavigation")]
    public virtual ICollection<Lotes_tratamientos> Lotes_tratamientosFk_unidad_dosisNavigation { get; set; } = new List<Lotes_tratamientos>();

    [InverseProperty("Fk_unidadNavigation")]
    public virtual ICollection<Parametros_analisis> Parametros_analisis { get; set; } = new List<Parametros_analisis>();

    [InverseProperty("Fk_unidadNavigation")]
    public virtual ICollection<Ped_venta_previo_lineas> Ped_venta_previo_lineas { get; set; } = new List<Ped_venta_previo_lineas>();
}
