/*
 * Entity Framework Core entity keyed by a string Id of up to 10 characters, exposing the Maquinas,
 * Operarios and Procesos_tiquets rows that reference it.
 */
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public partial class Departamentos
{
    [Key]
    [StringLength(10)]
    public string Id { get; set; }

    [StringLength(100)]
    public string Descripcion { get; set; }

    /// <summary>
    /// Both margins are nullable integers, and nothing here checks how they relate to each other.
    /// </summary>
    public int? Margen_superior_horas_extras { get; set; }

    public int? Margen_inferior_horas_extras { get; set; }

    /// <summary>
    /// Nullable bool, so the column has three states: true, false and unset.
    /// </summary>
    public bool? Enable_tiquets { get; set; }

    [InverseProperty("Fk_departamentoNavigation")]
    public virtual ICollection<Maquinas> Maquinas { get; set; } = new List<Maquinas>();

    [InverseProperty("Fk_departamentoNavigation")]
    public virtual ICollection<Operarios> Operarios { get; set; } = new List<Operarios>();

    [InverseProperty("Fk_departamentoNavigation")]
    public virtual ICollection<Procesos_tiquets> Procesos_tiquets { get; set; } = new List<Procesos_tiquets>();
}
