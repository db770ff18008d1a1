/*
 * Stores one line of a sales contract. A line holds the article and optional kit article, prices,
 * quantity and packages, two discounts, up to five commissions, tax rates and amounts, two
 * analytic centres and a reference to an associated document. Each line has a Guid key, belongs to
 * its header through Serie and Numero, and owns its own collections of per-line tax rows and lot
 * rows. The attributes here declare no unique index over Serie, Numero and Linea.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Id_doc_asociado gets its own index, while the other associated-document columns get none. Of
/// those columns, only lookups by that Guid have an index behind them.
/// </summary>
[Index("Id_doc_asociado", Name = "IX_Contratos_venta_lineas_Id_doc_asociado")]
[Index("Serie", "Numero", Name = "IX_Contratos_venta_lineas_Serie_Numero")]
public class Contratos_venta_lineas
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(4)]
    public string Serie { get; set; }

    public long Numero { get; set; }

    /// <summary>
    /// A short, so values stop at 32767.
    /// </summary>
    public short Linea { get; set; }

    [StringLength(22)]
    public string Fk_articulo { get; set; }

    [StringLength(200)]
    public string Articulo_descripcion { get; set; }

    public bool No_inventariable { get; set; }

    /// <summary>
    /// Fk_articulo_kit and Linea_kit are both optional. Fk_articulo_kit points at Articulos through
    /// its own navigation, separate from Fk_articulo.
    /// </summary>
    [StringLength(22)]
    public string Fk_articulo_kit { get; set; }

    public short? Linea_kit { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_coste_articulo { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_bruto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_neto { get; set; }

    /// <summary>
    /// Bultos keeps two decimals while Cantidad keeps six, so a value like 2.125 fits in Cantidad
    /// but not in Bultos.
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
    /// Each discount pairs a byte type, a value and an amount. Only the second discount also has an
    /// Aplicacion byte.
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

    /// <summary>
    /// This type field sits beside the first commission, and Tipo_calculo_comision2 to 5 further
    /// down cover the rest, so commission 1 has no numbered type field.
    /// </summary>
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

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Valor_iva { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_iva { get; set; }

    [Column(TypeName = "decimal(6, 3)")]
    public decimal? Valor_recargo { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_recargo { get; set; }

    /// <summary>
    /// Here Valor_irpf is decimal(6, 3), while the ivas and impuestos rows store it as decimal(5,
    /// 2), so a third decimal set on a line cannot be carried into those rows.
    /// </summary>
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

    /// <summary>
    /// Nullable, so a line may have no IVA relationship, unlike the ivas rows, where Codigo_iva is
    /// required.
    /// </summary>
    public short? Codigo_iva { get; set; }

    public byte? Aplicacion_irpf { get; set; }

    /// <summary>
    /// The associated document's type, series, number and Id are plain columns with no ForeignKey
    /// attribute or navigation. Nothing in this class makes EF Core check that such a document
    /// exists.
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

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Grado { get; set; }

    /// <summary>
    /// The property name uses the letter ñ, which C# allows in identifiers, and by convention the
    /// mapped column takes the same name.
    /// </summary>
    public int? Añada { get; set; }

    [StringLength(20)]
    public string Fk_ficha_tecnica { get; set; }

    [StringLength(1000)]
    public string Observaciones_internas { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_entrega { get; set; }

    /// <summary>
    /// Commissions 3 to 5 follow the same value and amount pattern as commissions 1 and 2, all at
    /// decimal(15, 6).
    /// </summary>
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
    /// A non-nullable byte, so a new line holds 0 here until the application sets it.
    /// </summary>
    public byte Tipo_linea { get; set; }

    /// <summary>
    /// Two relationships to Centros_analiticos, kept apart by their InverseProperty names.
    /// </summary>
    [ForeignKey("Centro_analitico1")]
    [InverseProperty("Contratos_venta_lineasCentro_analitico1Navigation")]
    public virtual Centros_analiticos Centro_analitico1Navigation { get; set; }

    [ForeignKey("Centro_analitico2")]
    [InverseProperty("Contratos_venta_lineasCentro_analitico2Navigation")]
    public virtual Centros_analiticos Centro_analitico2Navigation { get; set; }

    [ForeignKey("Codigo_iva")]
    [InverseProperty("Contratos_venta_lineas")]
    public virtual Ivas Codigo_ivaNavigation { get; set; }

    /// <summary>
    /// Ordered composite foreign key to the header. The non-nullable Numero makes the relationship
    /// required.
    /// </summary>
    [ForeignKey("Serie, Numero")]
    [InverseProperty("Contratos_venta_lineas")]
    public virtual Contratos_venta Contratos_venta { get; set; }

    /// <summary>
    /// Child tax and lot rows point back to this line through a navigation named
    /// fk_Id_lineaNavigation on their own classes. Both lists start empty, so rows can be added to
    /// a new line directly.
    /// </summary>
    [InverseProperty("fk_Id_lineaNavigation")]
    public virtual ICollection<Contratos_venta_lineas_impuestos> Contratos_venta_lineas_impuestos { get; set; } = new List<Contratos_venta_lineas_impuestos>();

    [InverseProperty("fk_Id_lineaNavigation")]
    public virtual ICollection<Contratos_venta_lineas_lotes> Contratos_venta_lineas_lotes { get; set; } = new List<Contratos_venta_lineas_lotes>();

    /// <summary>
    /// Articulos is referenced twice, by Fk_articulo and Fk_articulo_kit, so each side needs a
    /// distinct InverseProperty collection.
    /// </summary>
    [ForeignKey("Fk_articulo")]
    [InverseProperty("Contratos_venta_lineasFk_articuloNavigation")]
    public virtual Articulos Fk_articuloNavigation { get; set; }

    [ForeignKey("Fk_articulo_kit")]
    [InverseProperty("Contratos_venta_lineasFk_articulo_kitNavigation")]
    public virtual Articulos Fk_articulo_kitNavigation { get; set; }

    /// <summary>
    /// Fk_ficha_tecnica is a string key of up to 20 characters into FT_articulos, shorter than the
    /// 22 characters allowed for article codes.
    /// </summary>
    [ForeignKey("Fk_ficha_tecnica")]
    [InverseProperty("Contratos_venta_lineas")]
    public virtual FT_articulos Fk_ficha_tecnicaNavigation { get; set; }
}
