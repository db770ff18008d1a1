/*
 * Maps Tipos_contrato lookup rows keyed by a Codigo of at most four characters, and lists the
 * Operarios rows that refer to it through Fk_tipo_contratoNavigation.
 */
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace ZaldeVel.DataModels;

public class Tipos_contrato
{
    [Key]
    [StringLength(4)]
    public string Codigo { get; set; } = null!;

    [StringLength(100)]
    public string? Descripcion { get; set; }

    [InverseProperty("Fk_tipo_contratoNavigation")]
    public virtual ICollection<Operarios> Operarios { get; set; } = new List<Operarios>();
}
