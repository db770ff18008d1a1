/*
 * Links an address to an Actividades row by its 15-character code. Both foreign keys are nullable
 * and the row has its own Guid key, so a pair can repeat and a row can exist without either link.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Personas_direcciones_actividades
{
    [Key]
    public Guid Id { get; set; }

    public Guid? Fk_personas_direcciones { get; set; }

    [StringLength(15)]
    public string Fk_actividades { get; set; }

    [ForeignKey("Fk_actividades")]
    [InverseProperty("Personas_direcciones_actividades")]
    public virtual Actividades Fk_actividadesNavigation { get; set; }

    [ForeignKey("Fk_personas_direcciones")]
    [InverseProperty("Personas_direcciones_actividades")]
    public virtual Personas_direcciones Fk_personas_direccionesNavigation { get; set; }
}
