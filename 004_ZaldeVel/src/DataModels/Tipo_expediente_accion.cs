/*
 * Maps the Tipo_expediente_accion join row, linking one Accion to one
 * Tipo_expediente_tarea_seccion with optional ordering fields.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace ZaldeVel.DataModels;

/// <summary>
/// The key is the pair Fk_accion and Fk_tipo_expediente_tarea_seccion, so an Accion can appear once
/// per section row but not twice in the same one.
/// </summary>
[PrimaryKey("Fk_accion", "Fk_tipo_expediente_tarea_seccion")]
public class Tipo_expediente_accion
{
    [Key]
    public long Fk_accion { get; set; }

    public short? Orden_accion { get; set; }

    [StringLength(20)]
    public string? Orden_texto { get; set; }

    [Key]
    public Guid Fk_tipo_expediente_tarea_seccion { get; set; }

    [ForeignKey("Fk_accion")]
    [InverseProperty("Tipo_expediente_accion")]
    public virtual Accion? Fk_accionNavigation { get; set; }

    [ForeignKey("Fk_tipo_expediente_tarea_seccion")]
    [InverseProperty("Tipo_expediente_accion")]
    public virtual Tipo_expediente_tarea_seccion? Fk_tipo_expediente_tarea_seccionNavigation { get; set; }
}
