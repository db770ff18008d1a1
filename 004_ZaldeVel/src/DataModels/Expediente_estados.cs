/*
 * Lookup of expediente states keyed by a short code that matches Expediente.Fk_estado. The
 * collection lists the expedientes currently pointing at each state.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Expediente_estados
{
    [Key]
    public short Codigo { get; set; }

    [StringLength(100)]
    public string? Descripcion { get; set; }

    [InverseProperty("Fk_estadoNavigation")]
    public virtual ICollection<Expediente> Expediente { get; set; } = new List<Expediente>();
}
