/*
 * Lookup of sections keyed by a short code, with an optional Orden value. Accion refers to it as
 * its habitual section, and Tipo_expediente_tarea_seccion refers to it as its section; each
 * relationship has its own inverse collection here.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Expediente_seccion
{
    [Key]
    public short Codigo { get; set; }

    [StringLength(150)]
    public string? Descripcion { get; set; }

    public int? Orden { get; set; }

    [InverseProperty("Fk_expediente_seccion_habitualNavigation")]
    public virtual ICollection<Accion> Accion { get; set; } = new List<Accion>();

    [InverseProperty("Fk_expediente_seccionNavigation")]
    public virtual ICollection<Tipo_expediente_tarea_seccion> Tipo_expediente_tarea_seccion { get; set; } = new List<Tipo_expediente_tarea_seccion>();
}
