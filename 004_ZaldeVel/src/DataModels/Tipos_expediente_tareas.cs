/*
 * Maps the Tipos_expediente_tareas join row, which places one Expediente_tareas_generales entry
 * under one Tipos_expediente with an optional Orden. It also holds the
 * Tipo_expediente_tarea_seccion rows that hang beneath that pair.
 */
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace ZaldeVel.DataModels;

/// <summary>
/// The composite key is in this order, and the foreign key on Tipo_expediente_tarea_seccion lists
/// the same two columns in the same order.
/// </summary>
[PrimaryKey("Fk_tipo_expediente", "Fk_expediente_tarea")]
public class Tipos_expediente_tareas
{
    [Key]
    public short Fk_tipo_expediente { get; set; }

    [Key]
    public long Fk_expediente_tarea { get; set; }

    public short? Orden { get; set; }

    [ForeignKey("Fk_expediente_tarea")]
    [InverseProperty("Tipos_expediente_tareas")]
    public virtual Expediente_tareas_generales? Fk_expediente_tareaNavigation { get; set; }

    [ForeignKey("Fk_tipo_expediente")]
    [InverseProperty("Tipos_expediente_tareas")]
    public virtual Tipos_expediente? Fk_tipo_expedienteNavigation { get; set; }

    [InverseProperty("Tipos_expediente_tareas")]
    public virtual ICollection<Tipo_expediente_tarea_seccion> Tipo_expediente_tarea_seccion { get; set; } = new List<Tipo_expediente_tarea_seccion>();
}
