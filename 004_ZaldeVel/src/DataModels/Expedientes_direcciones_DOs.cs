/*
 * Link row between an Expedientes_direcciones and a Denom_origen, keyed by its own Guid. Both
 * foreign keys are nullable, so EF treats each relationship as optional and a row may exist with
 * either side empty.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Expedientes_direcciones_DOs
{
    [Key]
    public Guid Id { get; set; }

    public Guid? Fk_Expedientes_direcciones { get; set; }

    public short? Fk_DO { get; set; }

    [ForeignKey("Fk_DO")]
    [InverseProperty("Expedientes_direcciones_DOs")]
    public virtual Denom_origen? Fk_DONavigation { get; set; }

    [ForeignKey("Fk_Expedientes_direcciones")]
    [InverseProperty("Expedientes_direcciones_DOs")]
    public virtual Expedientes_direcciones? Fk_Expedientes_direccionesNavigation { get; set; }
}
