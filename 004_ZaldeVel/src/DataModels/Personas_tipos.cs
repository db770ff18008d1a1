/*
 * Catalogue of person types keyed by an int code, with a required description of up to 150
 * characters. Personas rows point to it through Fk_tipo_personaNavigation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

public partial class Personas_tipos
{
    [Key]
    public int Codigo { get; set; }

    [StringLength(150)]
    public string Descripcion { get; set; } = null!;

    [InverseProperty("Fk_tipo_personaNavigation")]
    public virtual ICollection<Personas> Personas { get; set; } = new List<Personas>();
}
