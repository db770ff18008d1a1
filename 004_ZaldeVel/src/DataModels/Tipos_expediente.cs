/*
 * Maps Tipos_expediente rows keyed by a short Id, with descriptions, a datetime Fecha_caducidad
 * and an int Caducidad. It holds two inverse collections: the Expediente rows and the
 * Tipos_expediente_tareas rows that refer to this type.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace ZaldeVel.DataModels;

public class Tipos_expediente
{
    [Key]
    public short Id { get; set; }

    [StringLength(200)]
    public string? Descripcion { get; set; }

    [StringLength(50)]
    public string? Descripcion_corta { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_caducidad { get; set; }

    public int? Caducidad { get; set; }

    /// <summary>
    /// The collections start as empty lists, so items can be added to a new instance without a null
    /// check.
    /// </summary>
    [InverseProperty("Fk_tipo_expedienteNavigation")]
    public virtual ICollection<Expediente> Expediente { get; set; } = new List<Expediente>();

    [InverseProperty("Fk_tipo_expedienteNavigation")]
    public virtual ICollection<Tipos_expediente_tareas> Tipos_expediente_tareas { get; set; } = new List<Tipos_expediente_tareas>();
}
