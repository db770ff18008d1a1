/*
 * Holds one line of a Ped_compra_previo, with an article code, quantity, price and discounts.
 * Fk_ped_compra_previo is a non-nullable Guid, so every line must reference a header.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Ped_compra_previo_lineas
{
    [Key]
    public Guid Id { get; set; }

    public Guid Fk_ped_compra_previo { get; set; }

    [StringLength(22)]
    public string Fk_articulo { get; set; }

    /// <summary>
    /// Cantidad keeps two decimals here against six on Ped_compra_lineas, so 1.125 does not fit
    /// exactly in this column.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal Cantidad { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Dto { get; set; }

    [StringLength(500)]
    public string Observaciones { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio { get; set; }

    public int? Cajas { get; set; }

    /// <summary>
    /// Promocion is a bool?, so it has three states (null, false, true), while the same field on
    /// Ped_compra_lineas is a plain bool.
    /// </summary>
    public bool? Promocion { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Dto_adic1 { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Dto_adic2 { get; set; }

    public int? Num_linea { get; set; }

    [ForeignKey("Fk_articulo")]
    [InverseProperty("Ped_compra_previo_lineas")]
    public virtual Articulos Fk_articuloNavigation { get; set; }

    [ForeignKey("Fk_ped_compra_previo")]
    [InverseProperty("Ped_compra_previo_lineas")]
    public virtual Ped_compra_previo Fk_ped_compra_previoNavigation { get; set; }
}
