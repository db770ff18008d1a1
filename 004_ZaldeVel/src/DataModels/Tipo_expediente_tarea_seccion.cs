/*
 * Maps Tipo_expediente_tarea_seccion rows keyed by a Guid. Each places one Expediente_seccion
 * under one Tipos_expediente_tareas entry with an Orden, and it holds the Tipo_expediente_accion
 * rows that point back to it.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace ZaldeVel.DataModels;

/// <summary>
/// Because the index is unique, a given combination of type, task and section can exist only once.
/// </summary>
[Index("Fk_tipo_expediente", "Fk_expediente_tarea", "Fk_expediente_seccion", Name = "IX_Tipo_expediente_tarea_seccion", IsUnique = true)]
public class Tipo_expediente_tarea_seccion
{
    public short Fk_tipo_expediente { get; set; }

    public short Fk_expediente_seccion { get; set; }

    public short Orden { get; set; }

    [Key]
    public Guid Id { get; set; }

    public long Fk_expediente_tarea { get; set; }

    [ForeignKey("Fk_expediente_seccion")]
    [InverseProperty("Tipo_expediente_tarea_seccion")]
    public virtual Expediente_seccion? Fk_expediente_seccionNavigation { get; set; }

    /// <summary>
    /// This is a composite foreign key, and its names must stay in the same order as the primary
    /// key of Tipos_expediente_tareas.
    /// </summary>
    [ForeignKey("Fk_tipo_expediente, Fk_expediente_tarea")]
    [InverseProperty("Tipo_expediente_tarea_seccion")]
    public virtual Tipos_expediente_tareas? Tipos_expediente_tareas { get; set; }

    [InverseProperty("Fk_tipo_expediente_tarea_seccionNavigation")]
    public virtual ICollection<Tipo_expediente_accion> Tipo_expediente_accion { get; set; } = new List<Tipo_expediente_accion>();
}
