/*
 * Row that attaches a document type and a document path of up to 200 characters to one
 * Expediente_tareas_generales. The long foreign key is non-nullable, so every row belongs to
 * exactly one general task.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Expediente_tarea_general_plantilla
{
    [Key]
    public long Id { get; set; }

    public long Fk_expediente_tarea_general { get; set; }

    [StringLength(20)]
    public string? Tipo_documento { get; set; }

    [StringLength(200)]
    public string? Ruta_documento { get; set; }

    [ForeignKey("Fk_expediente_tarea_general")]
    [InverseProperty("Expediente_tarea_general_plantilla")]
    public virtual Expediente_tareas_generales Fk_expediente_tarea_generalNavigation { get; set; }
}
