/*
 * Group keyed by a short code that Personas refers to through two separate foreign keys,
 * Fk_grupo_cont_gastos and Fk_grupo_cont_ingresos. InverseProperty keeps each collection tied to
 * its own navigation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

public partial class Personas_grupos_contables
{
    [Key]
    public short Codigo { get; set; }

    [StringLength(100)]
    public string? Descripcion { get; set; }

    [InverseProperty("Fk_grupo_cont_gastosNavigation")]
    public virtual ICollection<Personas> PersonasFk_grupo_cont_gastosNavigation { get; set; } = new List<Personas>();

    [InverseProperty("Fk_grupo_cont_ingresosNavigation")]
    public virtual ICollection<Personas> PersonasFk_grupo_cont_ingresosNavigation { get; set; } = new List<Personas>();
}
