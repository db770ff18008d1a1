/*
 * Defines an EF Core entity for rows attached to a Fac_compra_lineas row through the indexed
 * fk_Id_linea. Each row names an Almacen and a Lote and carries its own Cantidad and cost figures.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Index("fk_Id_linea", Name = "IX_Fac_compra_lineas_lotes_fk_Id_linea")]
public class Fac_compra_lineas_lotes
{
    [Key]
    public Guid Id { get; set; }

    public Guid? fk_Id_linea { get; set; }

    [StringLength(15)]
    public string Almacen { get; set; }

    [StringLength(20)]
    public string Lote { get; set; }

    [StringLength(20)]
    public string Lote_etiqueta { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_coste_lote { get; set; }

    /// <summary>
    /// Cantidad is the only non-nullable amount in this class, so every row stores a quantity,
    /// which is 0 on a new instance.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal Cantidad { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Pmp { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Pmp_lote { get; set; }

    [ForeignKey("Almacen")]
    [InverseProperty("Fac_compra_lineas_lotes")]
    public virtual Almacenes AlmacenNavigation { get; set; }

    [ForeignKey("fk_Id_linea")]
    [InverseProperty("Fac_compra_lineas_lotes")]
    public virtual Fac_compra_lineas fk_Id_lineaNavigation { get; set; }
}
