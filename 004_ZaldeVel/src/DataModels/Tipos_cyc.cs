/*
 * Maps Tipos_cyc lookup rows keyed by an int Codigo, with a Descripcion of up to 100 characters
 * and the Personas rows linked through Fk_tipo_cycNavigation.
 */
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace ZaldeVel.DataModels;

public class Tipos_cyc
{
    [Key]
    public int Codigo { get; set; }

    [StringLength(100)]
    public string? Descripcion { get; set; }

    [InverseProperty("Fk_tipo_cycNavigation")]
    public virtual ICollection<Personas> Personas { get; set; } = new List<Personas>();
}
