/*
 * Links an address to a Denom_origen row through two optional foreign keys. The key is the row's
 * own Guid, so the same address and Denom_origen pair can be stored more than once, and a row may
 * have neither link set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Personas_direcciones_DOs
{
    [Key]
    public Guid Id { get; set; }

    public Guid? Fk_personas_direcciones { get; set; }

    public short? Fk_DO { get; set; }

    [ForeignKey("Fk_DO")]
    [InverseProperty("Personas_direcciones_DOs")]
    public virtual Denom_origen Fk_DONavigation { get; set; }

    [ForeignKey("Fk_personas_direcciones")]
    [InverseProperty("Personas_direcciones_DOs")]
    public virtual Personas_direcciones Fk_personas_direccionesNavigation { get; set; }
}
