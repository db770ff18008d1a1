/*
 * Maps one line of a Pres_venta document to a database row for Entity Framework Core. Its own key
 * is the Guid Id, and it reaches its header through the composite Serie and Numero foreign key.
 * Scalar columns hold article, price, discount, commission, tax and total amounts, with precision
 * and length fixed by attributes. Navigations link the line to Articulos, Ivas,
 * Centros_analiticos, Asientos_cuentas_contables, Expediente and FT_articulos. Child rows in
 * Pres_venta_lineas_impuestos and Pres_venta_repartos point back through their own foreign keys.
 * Because nullable annotations are disabled, every string property maps to an optional column
 * unless something else marks it required.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// This non-unique index covers the two columns of the composite foreign key to Pres_venta, so
/// finding all lines of one header can use an index lookup.
/// </summary>
[Index("Serie", "Numero", Name = "IX_Pres_venta_lineas_Serie_Numero")]
public class Pres_venta_lineas
{
    /// <summary>
    /// The key is this Guid alone: Serie, Numero and Linea carry no uniqueness constraint in this
    /// model.
    /// </summary>
    [Key]
    public Guid Id { get; set; }

    [StringLength(4)]
    public string Serie { get; set; }

    public long Numero { get; set; }

    /// <summary>
    /// Linea is a short, so line numbers range up to 32767.
    /// </summary>
    public short Linea { get; set; }

    [StringLength(22)]
    public string Fk_articulo { get; set; }

    [StringLength(200)]
    public string Articulo_descripcion { get; set; }

    /// <summary>
    /// Non-nullable bools such as this one are required columns and are false on a new instance.
    /// </summary>
    public bool No_inventariable { get; set; }

    /// <summary>
    /// This is a second string foreign key to Articulos besides Fk_articulo. Both are optional
    /// because nullable annotations are disabled.
    /// </summary>
    [StringLength(22)]
    public string Fk_articulo_kit { get; set; }

    public short? Linea_kit { get; set; }

    /// <summary>
    /// decimal(15, 6) keeps 9 integer digits and 6 decimals, so the largest value it can store is
    /// 999,999,999.999999; the other decimal(15, 6) columns share this range.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_coste_articulo { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_bruto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_neto { get; set; }

    /// <summary>
    /// decimal(15, 2) trades scale for size: it keeps only two decimals but allows up to
    /// 9,999,999,999,999.99.
    /// </summary>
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
    /// decimal(5, 2) holds up to 999.99, for example 21.00.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Valor_iva { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_iva { get; set; }

    /// <summary>
    /// decimal(6, 3) holds up to 999.999, for example 5.200; Valor_irpf uses the same shape.
    /// </summary>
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

    /// <summary>
    /// Both analytic centre columns are nullable ints, so a line may reference zero, one or two
    /// Centros_analiticos rows.
    /// </summary>
    public int? Centro_analitico1 { get; set; }

    public int? Centro_analitico2 { get; set; }

    public short? Codigo_iva { get; set; }

    public byte? Aplicacion_irpf { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad_anulada { get; set; }

    [StringLength(1000)]
    public string Observaciones { get; set; }

    public short? Orden { get; set; }

    [StringLength(150)]
    public string Descripcion_dto1 { get; set; }

    [StringLength(150)]
    public string Descripcion_dto2 { get; set; }

    public bool Promocion { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? PVP { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_impuestos_incluidos { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_neto { get; set; }

    public Guid? Fk_expediente { get; set; }

    [StringLength(4)]
    public string Serie_expediente { get; set; }

    public long? Numero_expediente { get; set; }

    public bool Tarifa_iva_incluido { get; set; }

    /// <summary>
    /// decimal(15, 3) keeps three decimals, up to 999,999,999,999.999.
    /// </summary>
    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Peso_bruto { get; set; }

    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Peso_neto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_tarifa { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_con_dtos_linea { get; set; }

    [StringLength(20)]
    public string Fk_ficha_tecnica { get; set; }

    /// <summary>
    /// decimal(10, 2) is narrower than the other quantity columns, topping out at 99,999,999.99.
    /// </summary>
    [Column(TypeName = "decimal(10, 2)")]
    public decimal? Cantidad_por_bulto { get; set; }

    [StringLength(1000)]
    public string Observaciones_internas { get; set; }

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

    [StringLength(12)]
    public string Fk_cuenta_contable { get; set; }

    /// <summary>
    /// Tipo_linea is a non-nullable byte, so every row stores a value, and a new instance starts at
    /// 0.
    /// </summary>
    public byte Tipo_linea { get; set; }

    /// <summary>
    /// Two navigations target Centros_analiticos, and InverseProperty pairs each one with its own
    /// collection on that type. Without it, EF Core could not tell which foreign key belongs to
    /// which relationship. The same applies to the two Articulos navigations.
    /// </summary>
    [ForeignKey("Centro_analitico1")]
    [InverseProperty("Pres_venta_lineasCentro_analitico1Navigation")]
    public virtual Centros_analiticos Centro_analitico1Navigation { get; set; }

    [ForeignKey("Centro_analitico2")]
    [InverseProperty("Pres_venta_lineasCentro_analitico2Navigation")]
    public virtual Centros_analiticos Centro_analitico2Navigation { get; set; }

    [ForeignKey("Codigo_iva")]
    [InverseProperty("Pres_venta_lineas")]
    public virtual Ivas Codigo_ivaNavigation { get; set; }

    [ForeignKey("Fk_articulo")]
    [InverseProperty("Pres_venta_lineasFk_articuloNavigation")]
    public virtual Articulos Fk_articuloNavigation { get; set; }

    [ForeignKey("Fk_articulo_kit")]
    [InverseProperty("Pres_venta_lineasFk_articulo_kitNavigation")]
    public virtual Articulos Fk_articulo_kitNavigation { get; set; }

    [ForeignKey("Fk_cuenta_contable")]
    [InverseProperty("Pres_venta_lineas")]
    public virtual Asientos_cuentas_contables Fk_cuenta_contableNavigation { get; set; }

    [ForeignKey("Fk_expediente")]
    [InverseProperty("Pres_venta_lineas")]
    public virtual Expediente Fk_expedienteNavigation { get; set; }

    [ForeignKey("Fk_ficha_tecnica")]
    [InverseProperty("Pres_venta_lineas")]
    public virtual FT_articulos Fk_ficha_tecnicaNavigation { get; set; }

    /// <summary>
    /// The composite foreign key lists Serie then Numero, matching the header's key order. Both
    /// values must be set for the line to attach to a Pres_venta.
    /// </summary>
    [ForeignKey("Serie, Numero")]
    [InverseProperty("Pres_venta_lineas")]
    public virtual Pres_venta Pres_venta { get; set; }

    /// <summary>
    /// The collections start as empty lists, so children can be added to a new line without a null
    /// check. EF Core fills them when related data is loaded.
    /// </summary>
    [InverseProperty("fk_Id_lineaNavigation")]
    public virtual ICollection<Pres_venta_lineas_impuestos> Pres_venta_lineas_impuestos { get; set; } = new List<Pres_venta_lineas_impuestos>();

    [InverseProperty("fk_lineaNavigation")]
    public virtual ICollection<Pres_venta_repartos> Pres_venta_repartos { get; set; } = new List<Pres_venta_repartos>();
}
