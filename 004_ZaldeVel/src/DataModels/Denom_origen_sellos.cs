/*
 * Entity Framework Core entity for numbered series kept per Denom_origen row. Each holds a Serie,
 * a description, a date and an optional number range, plus Ultimo_numero.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public partial class Denom_origen_sellos
{
    [Key]
    public Guid Id { get; set; }

    public short Fk_Do { get; set; }

    [StringLength(10)]
    public string Serie { get; set; }

    [StringLength(50)]
    public string Descripcion { get; set; }

    /// <summary>
    /// A date column keeps no time of day.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? Fecha { get; set; }

    /// <summary>
    /// These are nullable and not checked here, so Numero_desde may exceed Numero_hasta.
    /// </summary>
    public int? Numero_desde { get; set; }

    public int? Numero_hasta { get; set; }

    public int? Ultimo_numero { get; set; }

    public int? aux_codigo { get; set; }

    [ForeignKey("Fk_Do")]
    [InverseProperty("Denom_origen_sellos")]
    public virtual Denom_origen Fk_DoNavigation { get; set; }
}
