/*
 * An Entity Framework Core entity whose attributes map one row of a line table. Each row has a
 * Guid key and hangs off one Ped_venta_previo header through Fk_ped_venta_previo, with optional
 * links to Articulos and Unidades. Column types fix decimal precision, and string lengths match
 * the database schema. The virtual navigation properties let EF Core lazy-load related rows when
 * proxies are enabled.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
namespace ZaldeVel.DataModels;

/// <summary>
/// A non-unique index on the header key speeds up loading all lines of one header. The explicit
/// name keeps migrations in step with the existing index.
/// </summary>
[Index("Fk_ped_venta_previo", Name = "IX_Ped_venta_previo_lineas_Fk_cabecera")]
public class Ped_venta_previo_lineas
{
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// This is a non-nullable Guid, so every line must belong to a header and the relationship is
    /// required.
    /// </summary>
    public Guid Fk_ped_venta_previo { get; set; }

    [StringLength(22)]
    public string Fk_articulo { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal Cantidad { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Dto { get; set; }

    [StringLength(500)]
    public string Observaciones { get; set; }

    /// <summary>
    /// decimal(15, 6) keeps six decimal places (for example 1.234567), while quantity and discount
    /// columns round to two.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio { get; set; }

    public int? Cajas { get; set; }

    public bool? Promocion { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Dto_adic1 { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Dto_adic2 { get; set; }

    public int? Num_linea { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_neto { get; set; }

    public int? Fk_finca1 { get; set; }

    public int? Fk_finca2 { get; set; }

    public int? Fk_finca3 { get; set; }

    public int? Fk_finca4 { get; set; }

    [StringLength(200)]
    public string Pol_parcela { get; set; }

    [StringLength(10)]
    public string C_postal { get; set; }

    public int? Fk_envase { get; set; }

    /// <summary>
    /// A nullable short means a line may have no unit. Its type must match the key type of Unidades
    /// for EF Core to map the relationship.
    /// </summary>
    public short? Fk_unidad { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad_original { get; set; }

    /// <summary>
    /// InverseProperty pairs this reference with the Ped_venta_previo_lineas collection on the
    /// other entity, so EF Core builds one relationship, not two.
    /// </summary>
    [ForeignKey("Fk_articulo")]
    [InverseProperty("Ped_venta_previo_lineas")]
    public virtual Articulos Fk_articuloNavigation { get; set; }

    [ForeignKey("Fk_ped_venta_previo")]
    [InverseProperty("Ped_venta_previo_lineas")]
    public virtual Ped_venta_previo Fk_ped_venta_previoNavigation { get; set; }

    [ForeignKey("Fk_unidad")]
    [InverseProperty("Ped_venta_previo_lineas")]
    public virtual Unidades Fk_unidadNavigation { get; set; }
}
