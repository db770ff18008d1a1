/*
 * Splits a Pres_venta_lineas row across Asientos_codigos_reparto codes. Each row stores one code,
 * its importe and an optional Porcentaje.
 */
#nullable disable
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

public class Pres_venta_repartos
{
    [Key]
    public Guid id { get; set; }

    public short fk_codigo_reparto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal importe { get; set; }

    /// <summary>
    /// fk_linea is a non-nullable Guid, so every row must reference an existing line.
    /// </summary>
    public Guid fk_linea { get; set; }

    /// <summary>
    /// decimal(5, 2) holds up to 999.99, for example 25.50.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Porcentaje { get; set; }

    [ForeignKey("fk_codigo_reparto")]
    [InverseProperty("Pres_venta_repartos")]
    public virtual Asientos_codigos_reparto fk_codigo_repartoNavigation { get; set; }

    [ForeignKey("fk_linea")]
    [InverseProperty("Pres_venta_repartos")]
    public virtual Pres_venta_lineas fk_lineaNavigation { get; set; }
}
