/*
 * Maps one row of the Facturas_simpl_lineas table for Entity Framework Core. The attributes set
 * the key, text lengths, decimal precisions, named indexes and every relationship, so both the
 * schema and query translation come from this class. A line is tied to its Facturas_simpl_cabecera
 * header through the composite pair Serie and Numero. It links to Articulos, Almacenes,
 * Centros_analiticos, Ivas, Asientos_cuentas_contables and Envases rows through its Fk_
 * properties. It owns the Facturas_simpl_lineas_repartos rows that point back to it through their
 * fk_linea key.
 */
using System;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

/// <summary>
/// The index names are given explicitly so the generated schema keeps exactly these names. The
/// Serie plus Numero index covers the same column pair, in the same order, as the composite foreign
/// key to the header.
/// </summary>
[Index("Fk_almacen", Name = "IX_Facturas_simpl_lineas_Fk_almacen")]
[Index("Fk_articulo", Name = "IX_Facturas_simpl_lineas_Fk_articulo")]
[Index("Serie", "Numero", Name = "IX_Facturas_simpl_lineas_Serie_Numero")]
public class Facturas_simpl_lineas
{
    /// <summary>
    /// Guid primary key. Under EF Core's default conventions, a Guid key left at Guid.Empty on
    /// insert gets a client-generated value, so new lines need not set it.
    /// </summary>
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// Holds at most 4 characters and is the first half of the composite foreign key to the header.
    /// Because it is nullable, a null here makes the whole (Serie, Numero) key null, and EF Core
    /// then treats the line as having no header.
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
    public string? Fk_Articulo_kit { get; set; }

    public short? Linea_kit { get; set; }

    /// <summary>
    /// decimal(15, 6) keeps 15 digits with 6 after the point, so the largest storable value is
    /// 999999999.999999. Most price and amount columns below use the same type, so none of them can
    /// hold more than 9 integer digits.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_coste_articulo { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_bruto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_neto { get; set; }

    public int? Bultos { get; set; }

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
    /// decimal(5, 2) allows values up to 999.99 with two decimals. Valor_dto_esp further down uses
    /// the same type.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Valor_iva { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_iva { get; set; }

    /// <summary>
    /// decimal(6, 3) allows values up to 999.999 with three decimals. Valor_irpf uses the same
    /// type.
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

    public int? Fk_centro_analitico1 { get; set; }

    public int? Fk_centro_analitico2 { get; set; }

    public short? Fk_codigo_iva { get; set; }

    public byte? Aplicacion_irpf { get; set; }

    [StringLength(3)]
    public string? Tipo_doc_asociado { get; set; }

    [StringLength(4)]
    public string? Serie_doc_asociado { get; set; }

    public long? Numero_doc_asociado { get; set; }

    public Guid? Id_doc_asociado { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad_anulada { get; set; }

    /// <summary>
    /// This and No_inventariable are non-nullable bools, so their columns take no null and a new
    /// instance starts at false. The bool? fields further down may be stored as null.
    /// </summary>
    public bool Anular_restante { get; set; }

    [StringLength(1000)]
    public string? Observaciones { get; set; }

    [StringLength(12)]
    public string? Fk_cuenta_contable { get; set; }

    public short? Orden { get; set; }

    [StringLength(15)]
    public string? Fk_almacen { get; set; }

    [StringLength(20)]
    public string? Lote { get; set; }

    [StringLength(20)]
    public string? Lote_etiqueta { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_coste_lote { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Pmp { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? PVP { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Valor_dto_esp { get; set; }

    public bool? Tarifa_iva_incluido { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_impuestos_incluidos { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Pmp_lote { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_neto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_tarifa { get; set; }

    public bool? Promocion { get; set; }

    public bool? Lote_manual { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Valor_dto_monedero { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_dto_monedero { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad_con_tara { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad_tara { get; set; }

    public int? Fk_envase { get; set; }

    public int? Numero_envases { get; set; }

    public bool? Automatica { get; set; }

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

    /// <summary>
    /// The two-column ForeignKey string lists Serie and then Numero. EF Core pairs these in order
    /// with the header's key columns, so the order here must match that key.
    /// </summary>
    [ForeignKey("Serie, Numero")]
    [InverseProperty("Facturas_simpl_lineas")]
    public virtual Facturas_simpl_cabecera? Facturas_simpl_cabecera { get; set; }

    /// <summary>
    /// Articulos is reached through two navigations, this one and Fk_articuloNavigation. Each
    /// therefore names its own inverse collection on Articulos; without InverseProperty, EF Core
    /// could not tell the two relationships apart.
    /// </summary>
    [ForeignKey("Fk_Articulo_kit")]
    [InverseProperty("Facturas_simpl_lineasFk_Articulo_kitNavigation")]
    public virtual Articulos? Fk_Articulo_kitNavigation { get; set; }

    [ForeignKey("Fk_almacen")]
    [InverseProperty("Facturas_simpl_lineas")]
    public virtual Almacenes? Fk_almacenNavigation { get; set; }

    [ForeignKey("Fk_articulo")]
    [InverseProperty("Facturas_simpl_lineasFk_articuloNavigation")]
    public virtual Articulos? Fk_articuloNavigation { get; set; }

    /// <summary>
    /// Centros_analiticos is also the target of two navigations, through Fk_centro_analitico1 and
    /// Fk_centro_analitico2. Each is paired with a distinct inverse collection so the relationships
    /// stay separate.
    /// </summary>
    [ForeignKey("Fk_centro_analitico1")]
    [InverseProperty("Facturas_simpl_lineasFk_centro_analitico1Navigation")]
    public virtual Centros_analiticos? Fk_centro_analitico1Navigation { get; set; }

    [ForeignKey("Fk_centro_analitico2")]
    [InverseProperty("Facturas_simpl_lineasFk_centro_analitico2Navigation")]
    public virtual Centros_analiticos? Fk_centro_analitico2Navigation { get; set; }

    [ForeignKey("Fk_codigo_iva")]
    [InverseProperty("Facturas_simpl_lineas")]
    public virtual Ivas? Fk_codigo_ivaNavigation { get; set; }

    [ForeignKey("Fk_cuenta_contable")]
    [InverseProperty("Facturas_simpl_lineas")]
    public virtual Asientos_cuentas_contables? Fk_cuenta_contableNavigation { get; set; }

    [ForeignKey("Fk_envase")]
    [InverseProperty("Facturas_simpl_lineas")]
    public virtual Envases? Fk_envaseNavigation { get; set; }

    /// <summary>
    /// Starts as an empty list, so a new line can take reparto rows through Add without a null
    /// check. EF Core fills it from rows whose fk_linea equals this line's Id.
    /// </summary>
    [InverseProperty("fk_lineaNavigation")]
    public virtual ICollection<Facturas_simpl_lineas_repartos> Facturas_simpl_lineas_repartos { get; set; } = new List<Facturas_simpl_lineas_repartos>();
}
