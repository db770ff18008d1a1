/*
 * Maps Alb_compra_repartos rows for Entity Framework Core. Each row attaches an importe and an
 * optional Porcentaje of one Alb_compra_lineas row to an Asientos_codigos_reparto code.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Alb_compra_repartos
{
    [Key]
    public Guid id { get; set; }

    public short fk_codigo_reparto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal importe { get; set; }

    /// <summary>
    /// fk_linea and fk_codigo_reparto are non-nullable, so both links are required. Porcentaje as
    /// decimal(5, 2) tops out at 999.99.
    /// </summary>
    public Guid fk_linea { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Porcentaje { get; set; }

    [ForeignKey("fk_codigo_reparto")]
    [InverseProperty("Alb_compra_repartos")]
    public virtual Asientos_codigos_reparto fk_codigo_repartoNavigation { get; set; }

    [ForeignKey("fk_linea")]
    [InverseProperty("Alb_compra_repartos")]
    public virtual Alb_compra_lineas fk_lineaNavigation { get; set; }
}
