/*
 * Links a Movs_inmovilizado row to an Asientos_codigos_reparto row, carrying an importe and an
 * optional Porcentaje. Both keys are non-nullable, so both relationships are required.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Movs_inmovilizado_repartos
{
    [Key]
    public Guid id { get; set; }

    public short fk_codigo_reparto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal importe { get; set; }

    public Guid fk_mov_inmovilizado { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Porcentaje { get; set; }

    [ForeignKey("fk_codigo_reparto")]
    [InverseProperty("Movs_inmovilizado_repartos")]
    public virtual Asientos_codigos_reparto fk_codigo_repartoNavigation { get; set; } = null!;

    [ForeignKey("fk_mov_inmovilizado")]
    [InverseProperty("Movs_inmovilizado_repartos")]
    public virtual Movs_inmovilizado fk_mov_inmovilizadoNavigation { get; set; } = null!;
}
