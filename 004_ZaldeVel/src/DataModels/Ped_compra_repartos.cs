/*
 * Splits a line's amount over Asientos_codigos_reparto codes. Each row pairs a code with an
 * importe and an optional Porcentaje, and the non-nullable fk_linea ties it to a Ped_compra_lineas
 * row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Ped_compra_repartos
{
    [Key]
    public Guid id { get; set; }

    public short fk_codigo_reparto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal importe { get; set; }

    public Guid fk_linea { get; set; }

    /// <summary>
    /// Porcentaje is decimal(5,2), so values run up to 999.99; for example, 12.5 is stored as
    /// 12.50.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Porcentaje { get; set; }

    [ForeignKey("fk_codigo_reparto")]
    [InverseProperty("Ped_compra_repartos")]
    public virtual Asientos_codigos_reparto fk_codigo_repartoNavigation { get; set; }

    [ForeignKey("fk_linea")]
    [InverseProperty("Ped_compra_repartos")]
    public virtual Ped_compra_lineas fk_lineaNavigation { get; set; }
}
