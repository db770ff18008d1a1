/*
 * Maps one line row to a database table through EF Core attributes, holding the article, prices,
 * quantities, discount, commission and tax amounts of that line. Each row has its own Guid key.
 * The composite foreign key Serie plus Numero ties the row to a Ped_compra parent, and rows in
 * Ped_compra_lineas_impuestos, Ped_compra_lineas_lotes, Ped_compra_repartos and two other tables
 * point back at this Guid. Most amounts are nullable decimals, so a stored null and a stored zero
 * are different states. Every non-nullable bool, byte or number starts at its default (false or 0)
 * on a new instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// The index on Id_doc_asociado serves lookups of lines by the linked document's Guid. The index on
/// Serie and Numero follows the same column order as the composite foreign key to Ped_compra, so
/// fetching one header's lines can use it. Neither index is unique.
/// </summary>
[Index("Id_doc_asociado", Name = "IX_Ped_compra_lineas_Id_doc_asociado")]
[Index("Serie", "Numero", Name = "IX_Ped_compra_lineas_Serie_Numero")]
public class Ped_compra_lineas
{
    /// <summary>
    /// The Guid alone identifies a line. Serie, Numero and Linea are not declared unique here, so
    /// two lines of one header may share a Linea value.
    /// </summary>
    [Key]
    public Guid Id { get; set; }

    [StringLength(4)]
    public string Serie { get; set; }

    public long Numero { get; set; }

    /// <summary>
    /// Linea is a short, so line numbers above 32767 do not fit.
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
    /// Prices use decimal(15,6): nine integer digits and six decimals, so the largest value is
    /// 999999999.999999, and 1.2345678 is kept to six decimals.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_coste_articulo { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_bruto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_neto { get; set; }

    /// <summary>
    /// Bultos keeps two decimals while Cantidad keeps six, so a Bultos of 2.5 fits exactly but
    /// 2.555 does not.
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
    /// The byte code fields accept 0 to 255, and null is a separate state from 0.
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
    /// Valor_iva is decimal(5,2), so rates up to 999.99 fit; for example, 21 is stored as 21.00.
    /// The recargo and irpf values use decimal(6,3) and keep three decimals, so 5.2 is stored as
    /// 5.200.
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
    /// These four columns describe a linked document both by type, serie and number and by Guid.
    /// Only Id_doc_asociado is indexed, and none of the four has a navigation in this class.
    /// </summary>
    [StringLength(3)]
    public string Tipo_doc_asociado { get; set; }

    [StringLength(4)]
    public string Serie_doc_asociado { get; set; }

    public long? Numero_doc_asociado { get; set; }

    public Guid? Id_doc_asociado { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad_anulada { get; set; }

    /// <summary>
    /// A non-nullable bool, so a new line starts with false.
    /// </summary>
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

    public int? Añada { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Grado_oficial { get; set; }

    [StringLength(1000)]
    public string Observaciones_internas { get; set; }

    [StringLength(22)]
    public string Fk_articulo2 { get; set; }

    /// <summary>
    /// Date and time are held apart: Fecha_entrega is a datetime column and Hora_entrega is a
    /// separate TimeSpan, so code that needs the full moment must combine both. The confirmation
    /// pair works the same way.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_entrega { get; set; }

    public TimeSpan? Hora_entrega { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_confirmacion { get; set; }

    public TimeSpan? Hora_confirmacion { get; set; }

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
    public string Fk_tercero { get; set; }

    [StringLength(12)]
    public string Fk_cuenta_contable { get; set; }

    /// <summary>
    /// Tipo_linea is a non-nullable byte, so a new line gets 0 unless it is set.
    /// </summary>
    public byte Tipo_linea { get; set; }



    /// <summary>
    /// With two navigations to Centros_analiticos here, and three to Articulos below, EF Core needs
    /// InverseProperty to know which collection on the other type each one pairs with. Renaming
    /// either end means updating these strings.
    /// </summary>
    [ForeignKey("Centro_analitico1")]
    [InverseProperty("Ped_compra_lineasCentro_analitico1Navigation")]
    public virtual Centros_analiticos Centro_analitico1Navigation { get; set; }

    [ForeignKey("Centro_analitico2")]
    [InverseProperty("Ped_compra_lineasCentro_analitico2Navigation")]
    public virtual Centros_analiticos Centro_analitico2Navigation { get; set; }

    [ForeignKey("Codigo_iva")]
    [InverseProperty("Ped_compra_lineas")]
    public virtual Ivas Codigo_ivaNavigation { get; set; }

    [ForeignKey("Fk_articulo2")]
    [InverseProperty("Ped_compra_lineasFk_articulo2Navigation")]
    public virtual Articulos Fk_articulo2Navigation { get; set; }

    [ForeignKey("Fk_articulo")]
    [InverseProperty("Ped_compra_lineasFk_articuloNavigation")]
    public virtual Articulos Fk_articuloNavigation { get; set; }

    [ForeignKey("Fk_articulo_kit")]
    [InverseProperty("Ped_compra_lineasFk_articulo_kitNavigation")]
    public virtual Articulos Fk_articulo_kitNavigation { get; set; }

    [ForeignKey("Fk_cuenta_contable")]
    [InverseProperty("Ped_compra_lineas")]
    public virtual Asientos_cuentas_contables Fk_cuenta_contableNavigation { get; set; }

    [ForeignKey("Fk_tercero")]
    [InverseProperty("Ped_compra_lineas")]
    public virtual Personas Fk_terceroNavigation { get; set; }

    /// <summary>
    /// The order Serie, Numero in the attribute must match the order of Ped_compra's key columns.
    /// </summary>
    [ForeignKey("Serie, Numero")]
    [InverseProperty("Ped_compra_lineas")]
    public virtual Ped_compra Ped_compra { get; set; }

    /// <summary>
    /// Each collection starts as an empty list, so a new line can take children without a null
    /// check. EF Core fills these collections when they are loaded.
    /// </summary>
    [InverseProperty("Fk_ped_compra_lineaNavigation")]
    public virtual ICollection<Alb_compra_previo_lineas> Alb_compra_previo_lineas { get; set; } = new List<Alb_compra_previo_lineas>();

    [InverseProperty("Fk_ped_compra_lineasNavigation")]
    public virtual ICollection<Cargas_descargas> Cargas_descargas { get; set; } = new List<Cargas_descargas>();

    [InverseProperty("fk_Id_lineaNavigation")]
    public virtual ICollection<Ped_compra_lineas_impuestos> Ped_compra_lineas_impuestos { get; set; } = new List<Ped_compra_lineas_impuestos>();

    [InverseProperty("fk_Id_lineaNavigation")]
    public virtual ICollection<Ped_compra_lineas_lotes> Ped_compra_lineas_lotes { get; set; } = new List<Ped_compra_lineas_lotes>();

    [InverseProperty("fk_lineaNavigation")]
    public virtual ICollection<Ped_compra_repartos> Ped_compra_repartos { get; set; } = new List<Ped_compra_repartos>();
}
