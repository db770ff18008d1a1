/*
 * Maps a group table keyed by a code of up to 10 characters, with the templates and analysis
 * parameters that point at it through their Fk_grupoNavigation.
 */
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Param_analisis_grupos
{
    [Key]
    [StringLength(10)]
    public string Codigo { get; set; }

    [StringLength(200)]
    public string Descripcion { get; set; }

    /// <summary>
    /// Starting as empty lists lets callers add children without a null check.
    /// </summary>
    [InverseProperty("Fk_grupoNavigation")]
    public virtual ICollection<Boletines_plantillas> Boletines_plantillas { get; set; } = new List<Boletines_plantillas>();

    [InverseProperty("Fk_grupoNavigation")]
    public virtual ICollection<Parametros_analisis> Parametros_analisis { get; set; } = new List<Parametros_analisis>();
}
