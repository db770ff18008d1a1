/*
 * Defines an EF Core entity for line rows: a Guid key, many mostly nullable decimal amounts stored
 * at fixed precision, and scalar key columns each paired with a navigation property. Each line
 * belongs to a Fac_compra through the pair Serie and Numero. Rows in Fac_compra_lineas_impuestos,
 * Fac_compra_lineas_lotes and Fac_compra_repartos point back to a line through its Id. The class
 * holds no logic, so every amount is stored exactly as the code that fills it sets it. The
 * attributes fix column types, lengths, keys and indexes, so changing one changes the mapping that
 * the table must match.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Rows can be looked up by Id_doc_asociado or by Serie plus Numero, which are the same columns the
/// Fac_compra foreign key uses, so finding all lines of one parent can use an index.
/// </summary>
[Index("Id_doc_asociado", Name = "IX_Fac_compra_lineas_Id_doc_asociado")]
[Index("Serie", "Numero", Name = "IX_Fac_compra_lineas_Serie_Numero")]
public class Fac_compra_lineas
{
    /// <summary>
    /// Child rows store this Guid, not Serie, Numero and Linea, in fk_Id_linea and fk_linea to
    /// point at the line.
    /// </summary>
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// Serie is capped at four characters and forms the composite foreign key to Fac_compra
    /// together with Numero, so its length and type have to stay in step with that entity's key.
    /// </summary>
    [StringLength(4)]
    public string Serie { get; set; }

    public long Numero { get; set; }

    /// <summary>
    /// Linea is a short, so line numbers go up to 32767.
    /// </summary>
    public short Linea { get; set; }

    [StringLength(22)]
    public string Fk_articulo { get; set; }

    [StringLength(200)]
    public string Articulo_descripcion { get; set; }

    public bool No_inventariable { get; set; }

    [StringLength(22)]
    public string Fk_articulo_kit { get; set; }

    public short? Linea_kit { get; set; }

    /// <summary>
    /// decimal(15, 6) keeps nine integer digits and six fractional digits, so the largest value is
    /// 999999999.999999; most amounts below use the same type.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_coste_articulo { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_bruto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_neto { get; set; }

    /// <summary>
    /// Bultos is the only quantity with decimal(15, 2), so it keeps only two fractional digits and
    /// a value such as 1.125 cannot be stored exactly.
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
    /// Tipo_calculo_dto1 is a nullable byte stored beside Valor_dto1 and Importe_dto1. Nothing in
    /// this class derives Importe_dto1 from the other two, so the code that fills them must keep
    /// the three consistent. The same holds for the dto2 and comision groups.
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
    /// Valor_iva is decimal(5, 2), so its maximum is 999.99, while Valor_recargo and Valor_irpf
    /// below use decimal(6, 3), with a maximum of 999.999; the matching Importe_ fields use the
    /// wider decimal(15, 6).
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
    /// These four doc_asociado columns have no navigation in this class, and only Id_doc_asociado
    /// is indexed.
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

    public short? Fk_do { get; set; }

    public long? Num_eti_desde { get; set; }

    public long? Num_eti_hasta { get; set; }

    [StringLength(12)]
    public string Fk_cuenta_contable { get; set; }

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

    [StringLength(15)]
    public string Fk_persona_tercero { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad2 { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio2 { get; set; }

    [StringLength(1000)]
    public string Observaciones_internas { get; set; }

    [StringLength(22)]
    public string Fk_articulo2 { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_fac_venta { get; set; }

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
    /// Tipo_linea is a non-nullable byte, so the column is required and a new instance starts at 0
    /// unless it is set.
    /// </summary>
    public byte Tipo_linea { get; set; }

    /// <summary>
    /// Two relationships here target Centros_analiticos, and EF cannot pair their navigations by
    /// convention alone, so InverseProperty names the exact collection on the other side for each
    /// one.
    /// </summary>
    [ForeignKey("Centro_analitico1")]
    [InverseProperty("Fac_compra_lineasCentro_analitico1Navigation")]
    public virtual Centros_analiticos Centro_analitico1Navigation { get; set; }

    [ForeignKey("Centro_analitico2")]
    [InverseProperty("Fac_compra_lineasCentro_analitico2Navigation")]
    public virtual Centros_analiticos Centro_analitico2Navigation { get; set; }

    [ForeignKey("Codigo_iva")]
    [InverseProperty("Fac_compra_lineas")]
    public virtual Ivas Codigo_ivaNavigation { get; set; }

    /// <summary>
    /// The child collections start as empty lists, so code can add children to a new line without a
    /// null check.
    /// </summary>
    [InverseProperty("fk_Id_lineaNavigation")]
    public virtual ICollection<Fac_compra_lineas_impuestos> Fac_compra_lineas_impuestos { get; set; } = new List<Fac_compra_lineas_impuestos>();

    [InverseProperty("fk_Id_lineaNavigation")]
    public virtual ICollection<Fac_compra_lineas_lotes> Fac_compra_lineas_lotes { get; set; } = new List<Fac_compra_lineas_lotes>();

    /// <summary>
    /// The string "Serie, Numero" lists the two dependent properties, which must match Fac_compra's
    /// key in count, order and type.
    /// </summary>
    [ForeignKey("Serie, Numero")]
    [InverseProperty("Fac_compra_lineas")]
    public virtual Fac_compra Fac_compra { get; set; }

    [InverseProperty("fk_lineaNavigation")]
    public virtual ICollection<Fac_compra_repartos> Fac_compra_repartos { get; set; } = new List<Fac_compra_repartos>();

    /// <summary>
    /// Fk_articulo2, Fk_articulo and Fk_articulo_kit all point to Articulos, and each has its own
    /// InverseProperty collection name so the three relationships stay separate.
    /// </summary>
    [ForeignKey("Fk_articulo2")]
    [InverseProperty("Fac_compra_lineasFk_articulo2Navigation")]
    public virtual Articulos Fk_articulo2Navigation { get; set; }

    [ForeignKey("Fk_articulo")]
    [InverseProperty("Fac_compra_lineasFk_articuloNavigation")]
    public virtual Articulos Fk_articuloNavigation { get; set; }

    [ForeignKey("Fk_articulo_kit")]
    [InverseProperty("Fac_compra_lineasFk_articulo_kitNavigation")]
    public virtual Articulos Fk_articulo_kitNavigation { get; set; }

    [ForeignKey("Fk_cuenta_contable")]
    [InverseProperty("Fac_compra_lineas")]
    public virtual Asientos_cuentas_contables Fk_cuenta_contableNavigation { get; set; }

    [ForeignKey("Fk_do")]
    [InverseProperty("Fac_compra_lineas")]
    public virtual Denom_origen Fk_doNavigation { get; set; }

    [ForeignKey("Fk_persona_tercero")]
    [InverseProperty("Fac_compra_lineas")]
    public virtual Personas Fk_persona_terceroNavigation { get; set; }
}
