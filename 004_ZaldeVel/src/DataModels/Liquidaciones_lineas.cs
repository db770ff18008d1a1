/*
 * Maps one line of a liquidación, identified by the header's Id in Fk_liquidacion plus a Linea
 * number. A line can point at an Alb_liq_lin through the three Albaran_ columns. It carries its
 * own prices and quantities, and its own references to Articulos, Calibres, Centros, Ivas and
 * Asientos_cuentas_contables. It also owns the Liquidaciones_lineas_param,
 * Liquidaciones_lineas_repartos and Liquidaciones_parametros rows keyed back to it.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

/// <summary>
/// With this composite key, Linea only has to be unique within one Fk_liquidacion, so line numbers
/// 1, 2, 3 can repeat under every header. Fk_liquidacion is part of the key, so EF Core will not
/// let a tracked line change it. Moving a line to another liquidación means removing it and adding
/// a new one.
/// </summary>
[PrimaryKey("Fk_liquidacion", "Linea")]
public class Liquidaciones_lineas
{
    [Key]
    public long Fk_liquidacion { get; set; }

    [Key]
    public int Linea { get; set; }

    public long? Albaran_numero { get; set; }

    public short? Albaran_linea { get; set; }

    [StringLength(6)]
    public string Albaran_serie { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal Precio_final_linea { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Valor_iva { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Valor_irpf { get; set; }

    [StringLength(22)]
    public string Fk_articulo { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal Precio_base_linea { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad_bruta { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad_neta { get; set; }

    [StringLength(10)]
    public string Fk_calibre { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad_bruta_original { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad_neta_original { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_penal { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_base_penal { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_base_ret { get; set; }

    public short? Codigo_iva { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_bonif { get; set; }

    /// <summary>
    /// Fk_centro is a required int here, while the header's is nullable. Every line therefore needs
    /// a Centros row of its own.
    /// </summary>
    public int Fk_centro { get; set; }

    [StringLength(12)]
    public string Fk_cuenta_contable { get; set; }

    [StringLength(500)]
    public string Observaciones { get; set; }

    /// <summary>
    /// decimal(5, 2) limits Pc_correccion and Pc_correccion_importe to the range -999.99 to 999.99.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Pc_correccion { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Pc_correccion_importe { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Albaran_fecha { get; set; }

    public bool? Autoconsumo { get; set; }

    public byte? Tipo_precio_liq { get; set; }

    /// <summary>
    /// The three Albaran_ columns form one composite foreign key, and their order here must match
    /// the order of Alb_liq_lin's key. All three are nullable, and EF treats the key as absent when
    /// any part is null, so such a line has no Alb_liq_lin.
    /// </summary>
    [ForeignKey("Albaran_serie, Albaran_numero, Albaran_linea")]
    [InverseProperty("Liquidaciones_lineas")]
    public virtual Alb_liq_lin Alb_liq_lin { get; set; }

    [ForeignKey("Codigo_iva")]
    [InverseProperty("Liquidaciones_lineas")]
    public virtual Ivas Codigo_ivaNavigation { get; set; }

    [ForeignKey("Fk_articulo")]
    [InverseProperty("Liquidaciones_lineas")]
    public virtual Articulos Fk_articuloNavigation { get; set; }

    [ForeignKey("Fk_calibre")]
    [InverseProperty("Liquidaciones_lineas")]
    public virtual Calibres Fk_calibreNavigation { get; set; }

    [ForeignKey("Fk_centro")]
    [InverseProperty("Liquidaciones_lineas")]
    public virtual Centros Fk_centroNavigation { get; set; }

    /// <summary>
    /// Fk_cuenta_contable references Asientos_cuentas_contables with the same 12-character length
    /// as the header's Fk_c_contable_integrada, so a line can carry its own account apart from the
    /// header's.
    /// </summary>
    [ForeignKey("Fk_cuenta_contable")]
    [InverseProperty("Liquidaciones_lineas")]
    public virtual Asientos_cuentas_contables Fk_cuenta_contableNavigation { get; set; }

    [ForeignKey("Fk_liquidacion")]
    [InverseProperty("Liquidaciones_lineas")]
    public virtual Liquidaciones Fk_liquidacionNavigation { get; set; }

    /// <summary>
    /// Liquidaciones_lineas_param rows pair with this line through the composite (Fk_liquidacion,
    /// Linea) key. Adding a row here fills both of its columns from this line when saved.
    /// </summary>
    [InverseProperty("Liquidaciones_lineas")]
    public virtual ICollection<Liquidaciones_lineas_param> Liquidaciones_lineas_param { get; set; } = new List<Liquidaciones_lineas_param>();

    [InverseProperty("Liquidaciones_lineas")]
    public virtual ICollection<Liquidaciones_lineas_repartos> Liquidaciones_lineas_repartos { get; set; } = new List<Liquidaciones_lineas_repartos>();

    [InverseProperty("Liquidaciones_lineas")]
    public virtual ICollection<Liquidaciones_parametros> Liquidaciones_parametros { get; set; } = new List<Liquidaciones_parametros>();
}
