/*
 * Stores text with an optional start date, scoped by Fk_DO. The entity declares no navigation
 * property, so Fk_DO is not tied to Denom_origen in this model.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Expedientes_pliegos_condiciones
{
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// Si es nulo es general
    /// </summary>
    public short? Fk_DO { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_inicio { get; set; }

    public string? Texto { get; set; }
}
