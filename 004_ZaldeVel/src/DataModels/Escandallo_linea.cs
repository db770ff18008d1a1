/*
 * EF Core entity for one line of an Escandallo_cabecera, keyed by its own Guid. Each line must
 * belong to exactly one header. It can point at two Articulos rows through 22-character string
 * keys. It can also point at two Unidades rows through short keys. Quantities and prices are
 * stored as decimals with fixed precision, so values with more integer digits than a column allows
 * cannot be saved.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// The index is not unique, so many lines may share one header, and fetching all the lines of a
/// header can use it. EF creates it under the fixed name given here.
/// </summary>
[Index("Fk_escandallo_cabecera", Name = "IX_Escandallo_linea_Fk_cabecera")]
public class Escandallo_linea
{
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// Non-nullable Guid, so EF treats the header relationship as required and a line cannot be
    /// saved without a header.
    /// </summary>
    public Guid Fk_escandallo_cabecera { get; set; }

    [StringLength(22)]
    public string? Fk_articulo_inferior { get; set; }

    /// <summary>
    /// decimal(16, 6) leaves 10 integer digits and 6 decimals; for example 1234.5678912 is stored
    /// rounded to six places.
    /// </summary>
    [Column(TypeName = "decimal(16, 6)")]
    public decimal? Cantidad { get; set; }

    public short? Orden { get; set; }

    [StringLength(500)]
    public string? Observaciones_linea { get; set; }

    /// <summary>
    /// Non-nullable byte, so a line created without setting it stores 0.
    /// </summary>
    public byte Redondeo { get; set; }

    /// <summary>
    /// The datetime column type has a narrower range and coarser precision than .NET DateTime, so
    /// stored times can differ slightly from what was set.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? fecha_modificacion { get; set; }

    [StringLength(30)]
    public string? usuario_modificacion { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_optimo { get; set; }

    public bool No_usar_en_ops_si_ficha_tecnica { get; set; }

    public byte Tipo_valor { get; set; }

    /// <summary>
    /// decimal(5, 2) caps the value at 999.99.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Grado { get; set; }

    /// <summary>
    /// E: entrada S: Salida
    /// </summary>
    [StringLength(1)]
    public string? E_S { get; set; }

    /// <summary>
    /// Same 22-character length as Fk_articulo_inferior, since both point at the Articulos key.
    /// </summary>
    [StringLength(22)]
    public string? Fk_articulo_cambio { get; set; }

    [Column(TypeName = "decimal(16, 6)")]
    public decimal? Cantidad_base { get; set; }

    public short? Fk_unidad_cantidad { get; set; }

    public short? Fk_unidad_cantidad_base { get; set; }

    /// <summary>
    /// Two foreign keys lead to Articulos. Each InverseProperty pairs a navigation with its own
    /// collection on Articulos; without these, EF could not tell the two relationships apart.
    /// </summary>
    [ForeignKey("Fk_articulo_cambio")]
    [InverseProperty("Escandallo_lineaFk_articulo_cambioNavigation")]
    public virtual Articulos? Fk_articulo_cambioNavigation { get; set; }

    [ForeignKey("Fk_articulo_inferior")]
    [InverseProperty("Escandallo_lineaFk_articulo_inferiorNavigation")]
    public virtual Articulos? Fk_articulo_inferiorNavigation { get; set; }

    [ForeignKey("Fk_escandallo_cabecera")]
    [InverseProperty("Escandallo_linea")]
    public virtual Escandallo_cabecera Fk_escandallo_cabeceraNavigation { get; set; }

    /// <summary>
    /// As with Articulos, the two Unidades links each name a distinct inverse collection, so both
    /// keys map to separate relationships.
    /// </summary>
    [ForeignKey("Fk_unidad_cantidad")]
    [InverseProperty("Escandallo_lineaFk_unidad_cantidadNavigation")]
    public virtual Unidades? Fk_unidad_cantidadNavigation { get; set; }

    [ForeignKey("Fk_unidad_cantidad_base")]
    [InverseProperty("Escandallo_lineaFk_unidad_cantidad_baseNavigation")]
    public virtual Unidades? Fk_unidad_cantidad_baseNavigation { get; set; }
}
