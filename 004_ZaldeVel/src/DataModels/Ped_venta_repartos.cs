/*
 * An Entity Framework Core entity keyed by a Guid that links a Ped_venta_lineas row to an
 * Asientos_codigos_reparto code with an importe. Both foreign keys are non-nullable, so every row
 * needs both parents.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
namespace ZaldeVel.DataModels;

public class Ped_venta_repartos
{
    [Key]
    public Guid id { get; set; }

    public short fk_codigo_reparto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal importe { get; set; }

    public Guid fk_linea { get; set; }

    /// <summary>
    /// decimal(5, 2) holds values up to 999.99.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Porcentaje { get; set; }

    [ForeignKey("fk_codigo_reparto")]
    [InverseProperty("Ped_venta_repartos")]
    public virtual Asientos_codigos_reparto fk_codigo_repartoNavigation { get; set; }

    [ForeignKey("fk_linea")]
    [InverseProperty("Ped_venta_repartos")]
    public virtual Ped_venta_lineas fk_lineaNavigation { get; set; }
}
