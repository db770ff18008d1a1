/*
 * Records lot detail for a line of Ped_compra_lineas: warehouse, lot codes, quantity, costs and
 * dates, one row per Guid. The nullable fk_Id_linea, backed by a named index, links the row to its
 * line, and Almacen links it to Almacenes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Index("fk_Id_linea", Name = "IX_Ped_compra_lineas_lotes_fk_Id_linea")]
public class Ped_compra_lineas_lotes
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
    /// Cantidad is the only non-nullable amount in this class, so a new row starts at 0 rather than
    /// null.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal Cantidad { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Pmp { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Pmp_lote { get; set; }

    public int? Añada { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Grado { get; set; }

    /// <summary>
    /// All three lot dates are nullable datetime columns with no separate time field.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_caducidad { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_consumo_preferente { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_lote { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Grado_oficial { get; set; }



    [ForeignKey("Almacen")]
    [InverseProperty("Ped_compra_lineas_lotes")]
    public virtual Almacenes AlmacenNavigation { get; set; }

    [ForeignKey("fk_Id_linea")]
    [InverseProperty("Ped_compra_lineas_lotes")]
    public virtual Ped_compra_lineas fk_Id_lineaNavigation { get; set; }
}
