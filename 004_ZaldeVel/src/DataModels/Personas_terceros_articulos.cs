/*
 * Article line under a Personas_terceros relation that records an Articulos reference, a quantity
 * and start and end dates.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

public partial class Personas_terceros_articulos
{
    [Key]
    public Guid Id { get; set; }

    public Guid? Fk_personas_terceros { get; set; }

    [StringLength(22)]
    public string? Fk_articulo { get; set; }

    /// <summary>
    /// decimal(10, 2) keeps two decimal places and at most eight digits before the point, so the
    /// largest quantity it can store is 99999999.99.
    /// </summary>
    [Column(TypeName = "decimal(10, 2)")]
    public decimal? Cantidad { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_alta { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_baja { get; set; }

    [ForeignKey("Fk_articulo")]
    [InverseProperty("Personas_terceros_articulos")]
    public virtual Articulos? Fk_articuloNavigation { get; set; }

    [ForeignKey("Fk_personas_terceros")]
    [InverseProperty("Personas_terceros_articulos")]
    public virtual Personas_terceros? Fk_personas_tercerosNavigation { get; set; }
}
