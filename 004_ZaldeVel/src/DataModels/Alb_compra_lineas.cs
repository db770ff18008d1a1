/*
 * Maps one row of the Alb_compra_lineas table for Entity Framework Core, using data annotations to
 * fix its primary key, named indexes, string lengths and SQL decimal precisions. Each row belongs
 * to an Alb_compra through the composite Serie and Numero pair. It can own
 * Alb_compra_lineas_impuestos, Alb_compra_lineas_lotes and Alb_compra_repartos rows, each of which
 * points back at this Id through its own Guid column. The other navigations are lookups to
 * Articulos, Centros_analiticos, Ivas, Asientos_cuentas_contables, Denom_origen and Personas, each
 * keyed by a matching scalar property. The class holds no logic, so amounts and totals are stored
 * exactly as the caller sets them and nothing here derives or checks them.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

/// <summary>
/// None of these named indexes is unique, so many lines can share one Serie and Numero, which the
/// one-to-many link to Alb_compra needs.
/// </summary>
[Index("Fk_articulo", Name = "IX_Alb_compra_lineas_Fk_articulo")]
[Index("Id_doc_asociado", Name = "IX_Alb_compra_lineas_Id_doc_asociado")]
[Index("Serie", "Numero", Name = "IX_Alb_compra_lineas_Serie_Numero")]
public class Alb_compra_lineas
{
    /// <summary>
    /// The child tables reference a line by this Guid, not by Serie, Numero and Linea.
    /// </summary>
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// Serie and Numero together form the foreign key to Alb_compra. Serie allows four characters,
    /// the same length as Serie_doc_asociado.
    /// </summary>
    [StringLength(4)]
    public string Serie { get; set; }

    public long Numero { get; set; }

    /// <summary>
    /// Stored as a short, so the largest value is 32767. No attribute here makes Linea unique
    /// within a Serie and Numero.
    /// </summary>
    public short Linea { get; set; }

    /// <summary>
    /// Fk_articulo_kit and Fk_articulo2 use the same 22-character length and point at the same
    /// Articulos table, so any article key fits in all three.
    /// </summary>
    [StringLength(22)]
    public string Fk_articulo { get; set; }

    [StringLength(200)]
    public string Articulo_descripcion { get; set; }

    public bool No_inventariable { get; set; }

    [StringLength(22)]
    public string Fk_articulo_kit { get; set; }

    public short? Linea_kit { get; set; }

    /// <summary>
    /// decimal(15, 6) keeps six decimals and nine integer digits, so the largest storable value is
    /// 999999999.999999. Most price and amount columns below share this type.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_coste_articulo { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_bruto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_neto { get; set; }

    /// <summary>
    /// Bultos keeps only two decimals, so a value such as 3.125 does not fit exactly, whereas
    /// Cantidad below keeps six.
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

    /// <summary>
    /// Tipo_calculo_dto1 and the other Tipo_calculo and Aplicacion bytes are plain numbers from 0
    /// to 255, or null. No enum or check in this class limits them.
    /// </summary>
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
    /// decimal(5, 2) caps Valor_iva at 999.99. Valor_recargo and Valor_irpf below allow a third
    /// decimal, up to 999.999.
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

    /// <summary>
    /// Each nullable Centro_analitico column backs its own optional navigation to
    /// Centros_analiticos below, so a line can reference none, one or two such rows.
    /// </summary>
    public int? Centro_analitico1 { get; set; }

    public int? Centro_analitico2 { get; set; }

    public short? Codigo_iva { get; set; }

    public byte? Aplicacion_irpf { get; set; }

    /// <summary>
    /// The four _doc_asociado columns are plain values. No navigation in this class uses them,
    /// though Id_doc_asociado is indexed for lookups.
    /// </summary>
    [StringLength(3)]
    public string Tipo_doc_asociado { get; set; }

    [StringLength(4)]
    public string Serie_doc_asociado { get; set; }

    public long? Numero_doc_asociado { get; set; }

    public Guid? Id_doc_asociado { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad_anulada { get; set; }

    public bool Anular_restante { get; set; }

    [StringLength(1000)]
    public string Observaciones { get; set; }

    public short? Orden { get; set; }

    /// <summary>
    /// The 12-character length matches Fk_cuenta_contable on Alb_compra_lineas_impuestos, and both
    /// point at Asientos_cuentas_contables.
    /// </summary>
    [StringLength(12)]
    public string Fk_cuenta_contable { get; set; }

    public short? Fk_do { get; set; }

    public long? Num_eti_desde { get; set; }

    public long? Num_eti_hasta { get; set; }

    public bool Promocion { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? PVP { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_impuestos_incluidos { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_neto { get; set; }

    public bool Tarifa_iva_incluido { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_tarifa { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_con_dtos_linea { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad2 { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio2 { get; set; }

    /// <summary>
    /// Uses the same 15-character length as Fk_proveedor and Fk_persona on Alb_compra_previo, which
    /// are also keys of Personas.
    /// </summary>
    [StringLength(15)]
    public string Fk_persona_tercero { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad_con_Tara { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad_tara { get; set; }

    [StringLength(1000)]
    public string Observaciones_internas { get; set; }

    [StringLength(22)]
    public string Fk_articulo2 { get; set; }

    /// <summary>
    /// The datetime column type is set explicitly instead of being left to the provider's default
    /// date-time type.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Anexo_x_listado { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_fac_venta { get; set; }

    /// <summary>
    /// Margen_fac_venta as decimal(5, 2) holds from -999.99 to 999.99.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Margen_fac_venta { get; set; }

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

    /// <summary>
    /// Tipo_linea is a non-nullable byte, so it reads 0 when never set, unlike the nullable
    /// Tipo_calculo bytes.
    /// </summary>
    public byte Tipo_linea { get; set; }

    /// <summary>
    /// The order Serie, Numero must match the order of the key on Alb_compra this pair refers to.
    /// The Serie_Numero index covers the same columns in that order.
    /// </summary>
    [ForeignKey("Serie, Numero")]
    [InverseProperty("Alb_compra_lineas")]
    public virtual Alb_compra Alb_compra { get; set; }

    /// <summary>
    /// The collections start as empty lists so children can be added to a new line before it is
    /// saved. They link back through fk_Id_linea, fk_Id_linea and fk_linea respectively.
    /// </summary>
    [InverseProperty("fk_Id_lineaNavigation")]
    public virtual ICollection<Alb_compra_lineas_impuestos> Alb_compra_lineas_impuestos { get; set; } = new List<Alb_compra_lineas_impuestos>();

    [InverseProperty("fk_Id_lineaNavigation")]
    public virtual ICollection<Alb_compra_lineas_lotes> Alb_compra_lineas_lotes { get; set; } = new List<Alb_compra_lineas_lotes>();

    [InverseProperty("fk_lineaNavigation")]
    public virtual ICollection<Alb_compra_repartos> Alb_compra_repartos { get; set; } = new List<Alb_compra_repartos>();

    /// <summary>
    /// Alb_compra_lineas refers to Centros_analiticos twice. Naming the matching collection tells
    /// EF Core which relationship each navigation belongs to, which it could not infer by
    /// convention.
    /// </summary>
    [ForeignKey("Centro_analitico1")]
    [InverseProperty("Alb_compra_lineasCentro_analitico1Navigation")]
    public virtual Centros_analiticos Centro_analitico1Navigation { get; set; }

    [ForeignKey("Centro_analitico2")]
    [InverseProperty("Alb_compra_lineasCentro_analitico2Navigation")]
    public virtual Centros_analiticos Centro_analitico2Navigation { get; set; }

    [ForeignKey("Codigo_iva")]
    [InverseProperty("Alb_compra_lineas")]
    public virtual Ivas Codigo_ivaNavigation { get; set; }

    /// <summary>
    /// Three navigations reach Articulos, through Fk_articulo2, Fk_articulo and Fk_articulo_kit.
    /// Each names a distinct collection on Articulos so the three relationships stay separate.
    /// </summary>
    [ForeignKey("Fk_articulo2")]
    [InverseProperty("Alb_compra_lineasFk_articulo2Navigation")]
    public virtual Articulos Fk_articulo2Navigation { get; set; }

    [ForeignKey("Fk_articulo")]
    [InverseProperty("Alb_compra_lineasFk_articuloNavigation")]
    public virtual Articulos Fk_articuloNavigation { get; set; }

    [ForeignKey("Fk_articulo_kit")]
    [InverseProperty("Alb_compra_lineasFk_articulo_kitNavigation")]
    public virtual Articulos Fk_articulo_kitNavigation { get; set; }

    [ForeignKey("Fk_cuenta_contable")]
    [InverseProperty("Alb_compra_lineas")]
    public virtual Asientos_cuentas_contables Fk_cuenta_contableNavigation { get; set; }

    [ForeignKey("Fk_do")]
    [InverseProperty("Alb_compra_lineas")]
    public virtual Denom_origen Fk_doNavigation { get; set; }

    [ForeignKey("Fk_persona_tercero")]
    [InverseProperty("Alb_compra_lineas")]
    public virtual Personas Fk_persona_terceroNavigation { get; set; }
}
