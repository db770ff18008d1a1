/*
 * Maps one line of a Ped_venta document to a database row for Entity Framework Core, with the
 * mapping declared through attributes. The line points to its header through the composite Serie
 * and Numero columns, and to other tables through single-column keys that are each exposed as a
 * navigation property. Rows in Ped_venta_lineas_impuestos, Ped_venta_lineas_lotes,
 * Ped_venta_repartos, Hoja_carga_linea and Cargas_descargas point back to the line through
 * collections on this class. Most amount columns are nullable decimals, so code that reads them
 * must handle null before doing arithmetic.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// This index covers the same pair of columns as the Ped_venta foreign key, so fetching every line
/// of one header by Serie and Numero can seek instead of scanning. The other two indexes serve
/// lookups by article and by the associated document Guid.
/// </summary>
[Index("Serie", "Numero", Name = "IX_Ped_venta_lineas_Serie_Numero")]
[Index("Fk_articulo", Name = "IX_Ped_venta_lineas_Fk_articulo")]
[Index("Id_doc_asociado", Name = "IX_Ped_venta_lineas_Id_doc_asociado")]
public class Ped_venta_lineas
{
   [Key]
   public Guid Id { get; set; }

   /// <summary>
   /// Serie is capped at 4 characters and forms half of the foreign key to Ped_venta. Because Serie
   /// is nullable while Numero is not, a null Serie leaves the line without a header: under EF
   /// Core's rule, a composite key with any null part refers to no row.
   /// </summary>
   [StringLength(4)]
   public string? Serie { get; set; }

   public long Numero { get; set; }

   public short Linea { get; set; }

   [StringLength(22)]
   public string? Fk_articulo { get; set; }

   [StringLength(200)]
   public string? Articulo_descripcion { get; set; }

   public bool No_inventariable { get; set; }

   [StringLength(22)]
   public string? Fk_articulo_kit { get; set; }

   public short? Linea_kit { get; set; }

   /// <summary>
   /// A decimal(15, 6) column keeps 6 digits after the point and 9 before it, so the largest value
   /// it can store is 999999999.999999. Extra fractional digits do not survive a save and reload.
   /// </summary>
   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Precio_coste_articulo { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Precio_bruto { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Precio_neto { get; set; }

   [Column(TypeName = "decimal(15, 2)")]
   public decimal? Bultos { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Cantidad { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Importe_bruto { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Imp_dto_pp { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Imp_dto_esp { get; set; }

   public byte? Tipo_calculo_dto1 { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Valor_dto1 { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Importe_dto1 { get; set; }

   public byte? Tipo_calculo_dto2 { get; set; }

   public byte? Aplicacion_dto2 { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Valor_dto2 { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Importe_dto2 { get; set; }

   public byte? Tipo_calculo_comisiones { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Valor_comision1 { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Importe_comision1 { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Valor_comision2 { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Importe_comision2 { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Importe_base { get; set; }

   /// <summary>
   /// A decimal(5, 2) column allows at most 999.99, so a value of 21 is stored as 21.00.
   /// Valor_recargo and Valor_irpf below use decimal(6, 3), which goes up to 999.999.
   /// </summary>
   [Column(TypeName = "decimal(5, 2)")]
   public decimal? Valor_iva { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Importe_iva { get; set; }

   [Column(TypeName = "decimal(6, 3)")]
   public decimal? Valor_recargo { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Importe_recargo { get; set; }

   [Column(TypeName = "decimal(6, 3)")]
   public decimal? Valor_irpf { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Importe_irpf { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Importe_otros_impuestos { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Importe_total_linea { get; set; }

   public int? Centro_analitico1 { get; set; }

   public int? Centro_analitico2 { get; set; }

   public short? Codigo_iva { get; set; }

   public byte? Aplicacion_irpf { get; set; }

   /// <summary>
   /// These four columns name an associated document by type, series, number and Guid. No
   /// navigation on this class uses them, so nothing here loads that document or checks that it
   /// exists.
   /// </summary>
   [StringLength(3)]
   public string? Tipo_doc_asociado { get; set; }

   [StringLength(4)]
   public string? Serie_doc_asociado { get; set; }

   public long? Numero_doc_asociado { get; set; }

   public Guid? Id_doc_asociado { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Cantidad_anulada { get; set; }

   public bool Anular_restante { get; set; }

   [StringLength(1000)]
   public string? Observaciones { get; set; }

   public short? Orden { get; set; }

   [Column(TypeName = "decimal(15, 3)")]
   public decimal? Peso_bruto { get; set; }

   [Column(TypeName = "decimal(15, 3)")]
   public decimal? Peso_neto { get; set; }

   [StringLength(150)]
   public string? Descripcion_dto1 { get; set; }

   [StringLength(150)]
   public string? Descripcion_dto2 { get; set; }

   public bool Promocion { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? PVP { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Importe_impuestos_incluidos { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Importe_neto { get; set; }

   /// <summary>
   /// Only Fk_expediente feeds Fk_expedienteNavigation. Serie_expediente and Numero_expediente are
   /// plain columns, and nothing on this class keeps them in step with it.
   /// </summary>
   public Guid? Fk_expediente { get; set; }

   [StringLength(4)]
   public string? Serie_expediente { get; set; }

   public long? Numero_expediente { get; set; }

   public bool Tarifa_iva_incluido { get; set; }

   /// <summary>
   /// A decimal(5, 1) column tops out at 9999.9, and Num_pisos_pale, as decimal(3, 1), tops out at
   /// 99.9.
   /// </summary>
   [Column(TypeName = "decimal(5, 1)")]
   public decimal? Num_pales { get; set; }

   [Column(TypeName = "decimal(3, 1)")]
   public decimal? Num_pisos_pale { get; set; }

   [StringLength(20)]
   public string? Fk_ficha_tecnica { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Precio_tarifa { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Precio_con_dtos_linea { get; set; }

   [Column(TypeName = "decimal(10, 2)")]
   public decimal? Cantidad_por_bulto { get; set; }

   [StringLength(150)]
   public string? Referencia { get; set; }

   [StringLength(1000)]
   public string? Observaciones_internas { get; set; }

   /// <summary>
   /// Unlike Promocion and Anular_restante, this bool is nullable, so the column admits null as a
   /// third state beside true and false.
   /// </summary>
   public bool? Automatica { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Importe_base_incrementado { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Valor_comision3 { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Importe_comision3 { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Valor_comision4 { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Importe_comision4 { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Valor_comision5 { get; set; }

   [Column(TypeName = "decimal(15, 6)")]
   public decimal? Importe_comision5 { get; set; }

   public byte? Tipo_calculo_comision2 { get; set; }

   public byte? Tipo_calculo_comision3 { get; set; }

   public byte? Tipo_calculo_comision4 { get; set; }

   public byte? Tipo_calculo_comision5 { get; set; }

   public bool Comisiones_manual { get; set; }

   [StringLength(15)]
   public string? Fk_tercero { get; set; }

   [StringLength(12)]
   public string? Fk_cuenta_contable { get; set; }

   /// <summary>
   /// A non-nullable byte maps to a required column that holds 0 to 255, and a new instance starts
   /// at 0.
   /// </summary>
   public byte Tipo_linea { get; set; }

   /// <summary>
   /// Centros_analiticos is reached through two foreign keys, Centro_analitico1 and
   /// Centro_analitico2. Each navigation therefore names its inverse collection; without
   /// InverseProperty, EF Core could not tell which collection pairs with which navigation.
   /// </summary>
   [ForeignKey("Centro_analitico1")]
   [InverseProperty("Ped_venta_lineasCentro_analitico1Navigation")]
   public virtual Centros_analiticos? Centro_analitico1Navigation { get; set; }

   /// <summary>
   /// Collections start as empty lists, so children can be added to a newly constructed line
   /// without a null check. EF Core fills them only when the related rows are loaded.
   /// </summary>
   [InverseProperty("Fk_ped_venta_lineasNavigation")]
   public virtual ICollection<Cargas_descargas> Cargas_descargas { get; set; } = new List<Cargas_descargas>();

   [ForeignKey("Centro_analitico2")]
   [InverseProperty("Ped_venta_lineasCentro_analitico2Navigation")]
   public virtual Centros_analiticos? Centro_analitico2Navigation { get; set; }

   [ForeignKey("Codigo_iva")]
   [InverseProperty("Ped_venta_lineas")]
   public virtual Ivas? Codigo_ivaNavigation { get; set; }

   /// <summary>
   /// Fk_articulo and Fk_articulo_kit both target Articulos, which is why each one carries its own
   /// inverse name.
   /// </summary>
   [ForeignKey("Fk_articulo")]
   [InverseProperty("Ped_venta_lineasFk_articuloNavigation")]
   public virtual Articulos? Fk_articuloNavigation { get; set; }

   [ForeignKey("Fk_articulo_kit")]
   [InverseProperty("Ped_venta_lineasFk_articulo_kitNavigation")]
   public virtual Articulos? Fk_articulo_kitNavigation { get; set; }

   [ForeignKey("Fk_cuenta_contable")]
   [InverseProperty("Ped_venta_lineas")]
   public virtual Asientos_cuentas_contables? Fk_cuenta_contableNavigation { get; set; }

   [ForeignKey("Fk_expediente")]
   [InverseProperty("Ped_venta_lineas")]
   public virtual Expediente? Fk_expedienteNavigation { get; set; }

   [ForeignKey("Fk_ficha_tecnica")]
   [InverseProperty("Ped_venta_lineas")]
   public virtual FT_articulos? Fk_ficha_tecnicaNavigation { get; set; }

   [ForeignKey("Fk_tercero")]
   [InverseProperty("Ped_venta_lineas")]
   public virtual Personas? Fk_terceroNavigation { get; set; }

   [InverseProperty("Fk_linea_ped_asociadoNavigation")]
   public virtual ICollection<Hoja_carga_linea> Hoja_carga_linea { get; set; } = new List<Hoja_carga_linea>();

   [InverseProperty("fk_Id_lineaNavigation")]
   public virtual ICollection<Ped_venta_lineas_impuestos> Ped_venta_lineas_impuestos { get; set; } = new List<Ped_venta_lineas_impuestos>();

   [InverseProperty("fk_Id_lineaNavigation")]
   public virtual ICollection<Ped_venta_lineas_lotes> Ped_venta_lineas_lotes { get; set; } = new List<Ped_venta_lineas_lotes>();

   [InverseProperty("fk_lineaNavigation")]
   public virtual ICollection<Ped_venta_repartos> Ped_venta_repartos { get; set; } = new List<Ped_venta_repartos>();

   /// <summary>
   /// The string lists the composite foreign key columns in order. EF Core matches them by position
   /// against the key of Ped_venta, so swapping Serie and Numero would pair the wrong columns.
   /// </summary>
   [ForeignKey("Serie, Numero")]
   [InverseProperty("Ped_venta_lineas")]
   public virtual Ped_venta? Ped_venta { get; set; }
}
