/*
 * Maps one tax entry attached to a Ped_venta_lineas row. It links back to the line through
 * fk_Id_linea, to Impuestos through the required Codigo_impuesto, and optionally to Ivas and
 * Asientos_cuentas_contables.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Index("fk_Id_linea", Name = "IX_Ped_venta_lineas_impuestos_fk_Id_linea")]
public class Ped_venta_lineas_impuestos
{
   [Key]
   public Guid Id { get; set; }

   /// <summary>
   /// This key is nullable, so an entry can exist without a parent line. The index on it serves
   /// loading all the tax entries of one line.
   /// </summary>
   public Guid? fk_Id_linea { get; set; }

   public short Codigo_impuesto { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Cantidad { get; set; }

   public byte? Tipo_valor { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Valor_impuesto { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Importe_base { get; set; }

   public short? Codigo_iva { get; set; }

   [Column(TypeName = "decimal(5, 2)")]
   public decimal? Valor_iva { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Importe_iva { get; set; }

   [Column(TypeName = "decimal(6, 3)")]
   public decimal? Valor_recargo { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Importe_recargo { get; set; }

   [Column(TypeName = "decimal(5, 2)")]
   public decimal? Valor_irpf { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Importe_irpf { get; set; }

   public byte? Aplicacion_irpf { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Importe_total { get; set; }

   [StringLength(12)]
   public string? Fk_cuenta_contable { get; set; }

   /// <summary>
   /// Codigo_impuesto is a non-nullable short, so this relationship is required. The null!
   /// initializer only silences the nullable warning; the property stays null until EF Core loads
   /// it or the caller assigns it.
   /// </summary>
   [ForeignKey("Codigo_impuesto")]
   [InverseProperty("Ped_venta_lineas_impuestos")]
   public virtual Impuestos Codigo_impuestoNavigation { get; set; } = null!;

   [ForeignKey("Codigo_iva")]
   [InverseProperty("Ped_venta_lineas_impuestos")]
   public virtual Ivas? Codigo_ivaNavigation { get; set; }

   [ForeignKey("Fk_cuenta_contable")]
   [InverseProperty("Ped_venta_lineas_impuestos")]
   public virtual Asientos_cuentas_contables? Fk_cuenta_contableNavigation { get; set; }

   [ForeignKey("fk_Id_linea")]
   [InverseProperty("Ped_venta_lineas_impuestos")]
   public virtual Ped_venta_lineas? fk_Id_lineaNavigation { get; set; }
}
