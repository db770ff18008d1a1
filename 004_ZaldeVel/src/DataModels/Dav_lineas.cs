using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Líneas del DAV (Documento de Acompañamiento de Vehículos).
/// </summary>
public class Dav_lineas
{
    /// <summary>
    /// Establece la relación con la tabla pcktemporales
    /// </summary>
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// Línea en el documento DAV (Documento de Acompañamiento de Vehículos)
    /// </summary>
    public int? Numero_linea { get; set; }

    /// <summary>
    /// Producto amparado por este DAV (Documento de Acompañamiento de Vehículos).
    /// </summary>
    [StringLength(22)]
    public string Fk_articulo { get; set; }

    /// <summary>
    /// Descripción del artículo.
    /// </summary>
    [StringLength(100)]
    public string Articulo_descripcion { get; set; }

    /// <summary>
    /// Lote del producto.
    /// </summary>
    [StringLength(20)]
    public string Lote { get; set; }

    /// <summary>
    /// Cantidad de producto para esta línea del DAV (Documento de Acompañamiento de Vehículos)
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad { get; set; }

    /// <summary>
    /// Cosecha asociada a la línea del DAV (Documento de Acompañamiento de Vehículos)
    /// </summary>
    [StringLength(50)]
    public string Cosecha { get; set; }

    /// <summary>
    /// Grado del producto
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Grado { get; set; }

    /// <summary>
    /// Densidad del producto
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Densidad { get; set; }

    /// <summary>
    /// Residuos asociados al DAV (Documento de Acompañamiento de Vehículos)
    /// </summary>
    [StringLength(50)]
    public string Residuos { get; set; }

    /// <summary>
    /// Establece la relación con la cabecera del DAV (Documento de Acompañamiento de Vehículos).
    /// </summary>
    public Guid? Fk_cabecera { get; set; }

    /// <summary>
    /// Manipulación asociada al DAV (Documento de Acompañamiento de Vehículos).
    /// </summary>
    [StringLength(50)]
    public string Manipulacion { get; set; }

    /// <summary>
    /// Fk_cabecera is nullable Guid, so a line can exist without a header. Only lines whose
    /// Fk_cabecera matches this Dav.Id appear in Dav_lineas.
    /// </summary>
    [ForeignKey("Fk_articulo")]
    [InverseProperty("Dav_lineas")]
    public virtual Articulos Fk_articuloNavigation { get; set; }

    /// <summary>
    /// The Guid key of the line is independent of the header. Numero_linea, which is also nullable,
    /// is what orders the lines within a DAV.
    /// </summary>
    [ForeignKey("Fk_cabecera")]
    [InverseProperty("Dav_lineas")]
    public virtual Dav Fk_cabeceraNavigation { get; set; }
}
