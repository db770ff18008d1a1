/*
 * Ties a Guid-keyed action row to an Incidencia and a Tipo_incidencia. Both foreign keys are
 * nullable, so either link may be missing, and each side lists these rows in its own
 * Incidencia_acciones collection.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Incidencia_acciones
{
    [Key]
    public Guid Id { get; set; }

    public long? Fk_incidencia { get; set; }

    [StringLength(4)]
    public string Fk_tipo_incidencia { get; set; }

    [ForeignKey("Fk_incidencia")]
    [InverseProperty("Incidencia_acciones")]
    public virtual Incidencia Fk_incidenciaNavigation { get; set; }

    [ForeignKey("Fk_tipo_incidencia")]
    [InverseProperty("Incidencia_acciones")]
    public virtual Tipo_incidencia Fk_tipo_incidenciaNavigation { get; set; }
}
