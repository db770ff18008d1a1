/*
 * Link row between an Expedientes_direcciones and an Actividades entry, keyed by a Guid. The
 * Actividades key is a 15-character string. Both foreign keys are nullable, so each relationship
 * is optional.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Expedientes_direcciones_actividades
{
    [Key]
    public Guid Id { get; set; }

    public Guid? Fk_Expedientes_direcciones { get; set; }

    [StringLength(15)]
    public string? Fk_actividades { get; set; }

    [ForeignKey("Fk_Expedientes_direcciones")]
    [InverseProperty("Expedientes_direcciones_actividades")]
    public virtual Expedientes_direcciones? Fk_Expedientes_direccionesNavigation { get; set; }

    [ForeignKey("Fk_actividades")]
    [InverseProperty("Expedientes_direcciones_actividades")]
    public virtual Actividades? Fk_actividadesNavigation { get; set; }
}
