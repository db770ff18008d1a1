/*
 * General task definition keyed by a long id, with boolean flags and an optional day limit and
 * ordering value. Two entities refer to it: Expediente_tarea_general_plantilla rows attach
 * documents, and Tipos_expediente_tareas rows link it to expediente types.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Expediente_tareas_generales
{
    [Key]
    public long Id { get; set; }

    [StringLength(200)]
    public string? Descripcion { get; set; }

    public bool Envio_correo { get; set; }

    public bool Conlleva_documento { get; set; }

    public bool Publico { get; set; }

    public bool Es_acta { get; set; }

    /// <summary>
    /// Nullable short: null leaves the limit unset, otherwise the value counts days.
    /// </summary>
    public short? Dias_limite_cierre { get; set; }

    public int? Orden_cuaderno_carga { get; set; }

    [InverseProperty("Fk_expediente_tarea_generalNavigation")]
    public virtual ICollection<Expediente_tarea_general_plantilla> Expediente_tarea_general_plantilla { get; set; } = new List<Expediente_tarea_general_plantilla>();

    [InverseProperty("Fk_expediente_tareaNavigation")]
    public virtual ICollection<Tipos_expediente_tareas> Tipos_expediente_tareas { get; set; } = new List<Tipos_expediente_tareas>();
}
