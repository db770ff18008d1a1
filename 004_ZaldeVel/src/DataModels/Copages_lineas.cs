using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Line of a stock process: an entry or exit (E_S) of an article and lot in a store, with its quantity, price and the stock movement it produced.
/// </summary>
public partial class Copages_lineas
{
    [Key]
    public Guid Id { get; set; }

    public int? Añada { get; set; }

    public int? Bultos { get; set; }

    [Column(TypeName = "decimal(16, 2)")]
    public decimal? Cantidad { get; set; }

    /// <summary>
    /// E_S holds at most one character, and nothing here limits which characters are accepted.
    /// </summary>
    [StringLength(1)]
    public string E_S { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora { get; set; }

    /// <summary>
    /// Fk_alb_liq_lin has no navigation property in this class, so reaching that line needs an
    /// explicit query on its Id.
    /// </summary>
    public Guid? Fk_alb_liq_lin { get; set; }

    [StringLength(15)]
    public string Fk_almacen { get; set; }

    [StringLength(22)]
    public string Fk_articulo { get; set; }

    public Guid? Fk_cabecera { get; set; }

    [StringLength(12)]
    public string Fk_cc { get; set; }

    public short? Fk_motivo { get; set; }

    public Guid? Fk_movimiento { get; set; }

    /// <summary>
    /// Forzar_precio is nullable, so null is a third state distinct from false.
    /// </summary>
    public bool? Forzar_precio { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Grado { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Grado_oficial { get; set; }

    [StringLength(20)]
    public string Lote { get; set; }

    [StringLength(20)]
    public string Lote_etiqueta { get; set; }

    [StringLength(20)]
    public string Lote_ref_salida { get; set; }

    /// <summary>
    /// Nothing here checks that Num_eti_desde is not above Num_eti_hasta.
    /// </summary>
    public long? Num_eti_desde { get; set; }

    public long? Num_eti_hasta { get; set; }

    /// <summary>
    /// Numero_linea is a short, so it reaches at most 32767, and nothing here makes it unique
    /// within a header.
    /// </summary>
    public short? Numero_linea { get; set; }

    [StringLength(500)]
    public string Observaciones { get; set; }

    [StringLength(500)]
    public string Observaciones_mov { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Pmp { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Pmp_lote { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Rendimiento { get; set; }

    [ForeignKey(nameof(Fk_almacen))]
    [InverseProperty("Copages_lineas")]
    public virtual Almacenes Fk_almacenNavigation { get; set; }

    [ForeignKey(nameof(Fk_articulo))]
    [InverseProperty("Copages_lineas")]
    public virtual Articulos Fk_articuloNavigation { get; set; }

    [ForeignKey(nameof(Fk_cabecera))]
    [InverseProperty("Copages_lineas")]
    public virtual Copages Fk_cabeceraNavigation { get; set; }

    [ForeignKey(nameof(Fk_cc))]
    [InverseProperty("Copages_lineas")]
    public virtual Asientos_cuentas_contables Fk_ccNavigation { get; set; }

    [ForeignKey(nameof(Fk_motivo))]
    [InverseProperty("Copages_lineas")]
    public virtual Motivos_devolucion Fk_motivoNavigation { get; set; }

    [ForeignKey(nameof(Fk_movimiento))]
    [InverseProperty("Copages_lineas")]
    public virtual Movimientos Fk_movimientoNavigation { get; set; }

    /// <summary>
    /// The inverse name must match the navigation on Copages_lineas_repartos exactly, including its
    /// lower-case start.
    /// </summary>
    [InverseProperty("fk_lineaNavigation")]
    public virtual ICollection<Copages_lineas_repartos> Copages_lineas_repartos { get; set; } = new List<Copages_lineas_repartos>();
}
