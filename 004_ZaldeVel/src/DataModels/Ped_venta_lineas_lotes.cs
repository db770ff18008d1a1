/*
 * Maps one split of a Ped_venta_lineas row, recording a Cantidad for one pairing of Almacen and
 * Lote. Both foreign keys are indexed for lookups from either side.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Index("fk_Id_linea", Name = "IX_Ped_venta_lineas_lotes_fk_Id_linea")]
[Index("Almacen", Name = "IX_Ped_venta_lineas_lotes_Almacen")]
public class Ped_venta_lineas_lotes
{
   [Key]
   public Guid Id { get; set; }

   public Guid? fk_Id_linea { get; set; }

   [StringLength(15)]
   public string? Almacen { get; set; }

   [StringLength(20)]
   public string? Lote { get; set; }

   [StringLength(20)]
   public string? Lote_etiqueta { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Precio_coste_lote { get; set; }

   /// <summary>
   /// This is the only non-nullable decimal here, so Cantidad is a required column and defaults to
   /// 0 on a new instance.
   /// </summary>
   [Column(TypeName = "decimal(15, 6)")]
   public decimal Cantidad { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Pmp { get; set; }

   [ForeignKey("Almacen")]
   [InverseProperty("Ped_venta_lineas_lotes")]
   public virtual Almacenes? AlmacenNavigation { get; set; }

   [ForeignKey("fk_Id_linea")]
   [InverseProperty("Ped_venta_lineas_lotes")]
   public virtual Ped_venta_lineas? fk_Id_lineaNavigation { get; set; }
}
