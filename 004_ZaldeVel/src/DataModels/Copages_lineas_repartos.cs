using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Cost-centre share of a stock process line.
/// </summary>
public partial class Copages_lineas_repartos
{
    [Key]
    public Guid id { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Porcentaje { get; set; }

    public short fk_codigo_reparto { get; set; }

    public Guid fk_linea { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal importe { get; set; }

    [ForeignKey(nameof(fk_codigo_reparto))]
    [InverseProperty("Copages_lineas_repartos")]
    public virtual Asientos_codigos_reparto fk_codigo_repartoNavigation { get; set; }

    [ForeignKey(nameof(fk_linea))]
    [InverseProperty("Copages_lineas_repartos")]
    public virtual Copages_lineas fk_lineaNavigation { get; set; }
}
