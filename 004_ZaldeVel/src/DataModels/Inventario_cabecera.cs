/*
 * Maps an inventory document header as an EF Core entity keyed by Guid, linked to a centre, a
 * series and an optional warehouse. Fk_centro is a non-nullable int, so every header needs a
 * Centros row. Serie and Inventario_completo_almacen are nullable string keys whose navigations
 * can stay empty. Inventarios_ciclicos_generados is a single reference rather than a collection:
 * its foreign key lives on that entity, so EF Core treats the link as one-to-one.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Inventario_cabecera
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(4)]
    public string Serie { get; set; }

    public long? Numero { get; set; }

    [Column(TypeName = "date")]
    public DateTime? Fecha { get; set; }

    [StringLength(100)]
    public string Observaciones { get; set; }

    /// <summary>
    /// Non-nullable, so the relationship to Centros is required and an unset value stays 0.
    /// </summary>
    public int Fk_centro { get; set; }

    [StringLength(30)]
    public string Usuario_actualizacion_definitiva { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_actualizacion_definitiva { get; set; }

    public bool Inventario_completo { get; set; }

    public bool Inventario_completo_negativos { get; set; }

    /// <summary>
    /// No StringLength, so this text column has no length limit.
    /// </summary>
    public string Articulos_inicializar { get; set; }

    [StringLength(30)]
    public string Usuario_borre { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_borre { get; set; }

    /// <summary>
    /// decimal(16, 6) gives ten integer digits and six decimals.
    /// </summary>
    [Column(TypeName = "decimal(16, 6)")]
    public decimal? Cantidad_inventario_completo { get; set; }

    [StringLength(20)]
    public string Lote_inventario_completo { get; set; }

    [StringLength(2)]
    public string Id_filtro { get; set; }

    public bool? ValidadoWeb { get; set; }

    [StringLength(15)]
    public string Inventario_completo_almacen { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }

    [StringLength(30)]
    public string Usuario_modificacion { get; set; }

    /// <summary>
    /// Hora is a TimeSpan kept apart from the date-only Fecha, so the day and the time of day are
    /// stored in two columns.
    /// </summary>
    public TimeSpan? Hora { get; set; }

    public byte? Tipo_inventario { get; set; }

    [ForeignKey("Fk_centro")]
    [InverseProperty("Inventario_cabecera")]
    public virtual Centros Fk_centroNavigation { get; set; }

    [ForeignKey("Inventario_completo_almacen")]
    [InverseProperty("Inventario_cabecera")]
    public virtual Almacenes Inventario_completo_almacenNavigation { get; set; }

    [InverseProperty("Fk_inventarioNavigation")]
    public virtual Inventarios_ciclicos_generados Inventarios_ciclicos_generados { get; set; }

    [ForeignKey("Serie")]
    [InverseProperty("Inventario_cabecera")]
    public virtual Series_otros_documentos SerieNavigation { get; set; }
}
