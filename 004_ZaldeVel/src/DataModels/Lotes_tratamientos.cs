/*
 * Maps one row of the Lotes_tratamientos table as an Entity Framework Core entity, configured
 * entirely through data annotations and keyed by a Guid. Most columns are nullable. Every Fk_
 * property except Fk_centro backs a navigation declared at the bottom of the class. Articles and
 * warehouses each appear twice, once with the _tra suffix and once without, so each pair needs its
 * own InverseProperty name for EF Core to tell the two relationships apart.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Lotes_tratamientos
{
    [Key]
    public Guid Id { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora { get; set; }

    public int? Fk_usuario { get; set; }

    /// <summary>
    /// decimal(15, 2) leaves 13 digits before the point and 2 after, so the largest quantity that
    /// fits is 9999999999999.99.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad_lote { get; set; }

    [StringLength(15)]
    public string Fk_almacen_tra { get; set; }

    [StringLength(22)]
    public string Fk_articulo_tra { get; set; }

    [StringLength(20)]
    public string Lote_tra { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Dosis { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad { get; set; }

    public short? Fk_unidad_dosis { get; set; }

    public short? Fk_unidad_cantidad { get; set; }

    /// <summary>
    /// Precio keeps six decimals while Importe, Dosis and Cantidad keep two. With decimal(15, 6)
    /// only nine integer digits remain, so a price above 999999999.999999 cannot be stored.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Importe { get; set; }

    [StringLength(22)]
    public string Fk_articulo { get; set; }

    [StringLength(20)]
    public string Lote { get; set; }

    public Guid? Fk_movimiento { get; set; }

    [StringLength(100)]
    public string Observaciones { get; set; }

    [StringLength(15)]
    public string Fk_almacen { get; set; }

    /// <summary>
    /// Fk_centro is the only non-nullable Fk_ column here and has no navigation in this class. A
    /// new entity that never sets it saves 0.
    /// </summary>
    public int Fk_centro { get; set; }

    public long? Numero { get; set; }

    [StringLength(4)]
    public string Fk_serie { get; set; }
    /// <summary>
    /// Fecha_hora and Fecha_hora_real are separate nullable timestamps, and nothing in this class
    /// keeps them in step.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora_real { get; set; }

    /// <summary>
    /// Fk_almacen and Fk_almacen_tra both point at Almacenes. Each InverseProperty names a distinct
    /// collection on Almacenes; without them EF Core could not match the two relationships, and the
    /// same holds for the two Articulos and two Unidades links below.
    /// </summary>
    [ForeignKey("Fk_almacen")]
    [InverseProperty("Lotes_tratamientosFk_almacenNavigation")]
    public virtual Almacenes Fk_almacenNavigation { get; set; }

    [ForeignKey("Fk_almacen_tra")]
    [InverseProperty("Lotes_tratamientosFk_almacen_traNavigation")]
    public virtual Almacenes Fk_almacen_traNavigation { get; set; }

    [ForeignKey("Fk_articulo")]
    [InverseProperty("Lotes_tratamientosFk_articuloNavigation")]
    public virtual Articulos Fk_articuloNavigation { get; set; }

    [ForeignKey("Fk_articulo_tra")]
    [InverseProperty("Lotes_tratamientosFk_articulo_traNavigation")]
    public virtual Articulos Fk_articulo_traNavigation { get; set; }

    [ForeignKey("Fk_movimiento")]
    [InverseProperty("Lotes_tratamientos")]
    public virtual Movimientos Fk_movimientoNavigation { get; set; }

    [ForeignKey("Fk_serie")]
    [InverseProperty("Lotes_tratamientos")]
    public virtual Series_otros_documentos Fk_serieNavigation { get; set; }

    [ForeignKey("Fk_unidad_cantidad")]
    [InverseProperty("Lotes_tratamientosFk_unidad_cantidadNavigation")]
    public virtual Unidades Fk_unidad_cantidadNavigation { get; set; }

    [ForeignKey("Fk_unidad_dosis")]
    [InverseProperty("Lotes_tratamientosFk_unidad_dosisNavigation")]
    public virtual Unidades Fk_unidad_dosisNavigation { get; set; }

    [ForeignKey("Fk_usuario")]
    [InverseProperty("Lotes_tratamientos")]
    public virtual Users Fk_usuarioNavigation { get; set; }
}
