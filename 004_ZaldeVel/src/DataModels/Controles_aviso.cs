using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Warning limits of a named control: whether it warns or is obligatory, its value range and the days before and after.
/// </summary>
public partial class Controles_aviso
{
    [Key]
    [StringLength(50)]
    public string Nombre { get; set; }

    public bool Aviso { get; set; }

    public short? Dias_anterior { get; set; }

    public short? Dias_posterior { get; set; }

    public bool Obligado { get; set; }

    [Column(TypeName = "decimal(18, 4)")]
    public decimal? Valor_max { get; set; }

    [Column(TypeName = "decimal(18, 4)")]
    public decimal? Valor_min { get; set; }
}
