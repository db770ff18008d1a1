/*
 * Card record for a person, with a required byte Tipo, a number of up to 50 characters, start and
 * end dates and a four-character Caducidad_MMAA string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

public partial class Personas_tarjetas
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(15)]
    public string? Fk_persona { get; set; }

    /// <summary>
    /// Tipo is not nullable, so a new instance saves it as 0 unless it is set.
    /// </summary>
    public byte Tipo { get; set; }

    [StringLength(50)]
    public string? Numero_tarjeta { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_alta { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_baja { get; set; }

    [StringLength(4)]
    public string? Caducidad_MMAA { get; set; }

    [ForeignKey("Fk_persona")]
    [InverseProperty("Personas_tarjetas")]
    public virtual Personas? Fk_personaNavigation { get; set; }
}
