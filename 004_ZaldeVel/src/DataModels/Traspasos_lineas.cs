/*
 * Maps a child row of Traspasos as an Entity Framework Core entity: scalar columns whose lengths
 * and decimal precisions are set by attributes, plus nullable foreign keys that each back an
 * optional navigation to the referenced entity. Because every foreign key is nullable, a line can
 * be saved without any of them. Fk_articulo also gets a named, non-unique index.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Traspasos_lineas
/// </summary>
[Index(nameof(Fk_articulo), Name = "IX_Traspasos_lineas_Fk_articulo")]
public class Traspasos_lineas
{
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// Links the line to its Traspasos parent, whose Traspasos_lineas collection is the inverse of
    /// Fk_traspasoNavigation.
    /// </summary>
    public Guid? Fk_traspaso { get; set; }

    [StringLength(22)]
    public string? Fk_articulo { get; set; }

    [StringLength(15)]
    public string? Fk_almacen { get; set; }

    [StringLength(20)]
    public string? Fk_lote { get; set; }

    /// <summary>
    /// decimal(16, 6) keeps six fractional digits and ten integer digits, so the largest storable
    /// quantity is 9999999999.999999.
    /// </summary>
    [Column(TypeName = "decimal(16, 6)")]
    public decimal? Cantidad { get; set; }

    [StringLength(100)]
    public string? Observaciones { get; set; }

    public short? Linea { get; set; }

    public Guid? Fk_movimiento { get; set; }

    [StringLength(15)]
    public string? Fk_almacen_destino { get; set; }

    [StringLength(20)]
    public string? Lote_etiqueta { get; set; }

    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Peso_bruto { get; set; }

    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Peso_neto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_origen { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_destino { get; set; }

    [StringLength(20)]
    public string? Lote_destino { get; set; }

    [StringLength(20)]
    public string? Lote_etiqueta_destino { get; set; }

    [StringLength(12)]
    public string? Fk_cc { get; set; }

    public short? Fk_codigo_reparto { get; set; }

    /// <summary>
    /// Fk_almacen and Fk_almacen_destino both point to Almacenes. The InverseProperty names keep
    /// the two relationships apart, each with its own collection on Almacenes.
    /// </summary>
    [ForeignKey("Fk_almacen")]
    [InverseProperty("Traspasos_lineasFk_almacenNavigation")]
    public virtual Almacenes? Fk_almacenNavigation { get; set; }

    [ForeignKey("Fk_almacen_destino")]
    [InverseProperty("Traspasos_lineasFk_almacen_destinoNavigation")]
    public virtual Almacenes? Fk_almacen_destinoNavigation { get; set; }

    [ForeignKey("Fk_articulo")]
    [InverseProperty("Traspasos_lineas")]
    public virtual Articulos? Fk_articuloNavigation { get; set; }

    [ForeignKey("Fk_cc")]
    [InverseProperty("Traspasos_lineas")]
    public virtual Asientos_cuentas_contables? Fk_ccNavigation { get; set; }

    [ForeignKey("Fk_codigo_reparto")]
    [InverseProperty("Traspasos_lineas")]
    public virtual Asientos_codigos_reparto? Fk_codigo_repartoNavigation { get; set; }

    [ForeignKey("Fk_movimiento")]
    [InverseProperty("Traspasos_lineas")]
    public virtual Movimientos? Fk_movimientoNavigation { get; set; }

    [ForeignKey("Fk_traspaso")]
    [InverseProperty("Traspasos_lineas")]
    public virtual Traspasos? Fk_traspasoNavigation { get; set; }
}
