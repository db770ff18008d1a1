/*
 * Defines an EF Core entity that links a Fac_compra_lineas row to an Asientos_codigos_reparto row,
 * carrying a required importe and an optional Porcentaje of at most 999.99.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

public class Fac_compra_repartos
{
    [Key]
    public Guid id { get; set; }

    public short fk_codigo_reparto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal importe { get; set; }

    /// <summary>
    /// fk_linea is a non-nullable Guid, unlike fk_Id_linea on the other child entities, so every
    /// row must point at a line; no Index attribute covers it here.
    /// </summary>
    public Guid fk_linea { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Porcentaje { get; set; }

    [ForeignKey("fk_codigo_reparto")]
    [InverseProperty("Fac_compra_repartos")]
    public virtual Asientos_codigos_reparto fk_codigo_repartoNavigation { get; set; }

    [ForeignKey("fk_linea")]
    [InverseProperty("Fac_compra_repartos")]
    public virtual Fac_compra_lineas fk_lineaNavigation { get; set; }
}
