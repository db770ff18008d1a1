/*
 * Maps one visit row with entry and exit times, flags and an optional visitor, centre and concept.
 * Fk_visitante is the foreign key behind Visitantes.Visitas.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Visitas
/// </summary>
[Index(nameof(Fecha_entrada), Name = "IX_Visitas_Fecha_entrada")]
public class Visitas
{
    /// <summary>
    /// The key property is named lowercase id, so queries and code must use that exact name, unlike
    /// Id on the other Guid-keyed entities.
    /// </summary>
    [Key]
    public Guid id { get; set; }

    public Guid? Fk_visitante { get; set; }

    /// <summary>
    /// Fecha_entrada carries the class's named, non-unique index. Fecha_salida is nullable, so a
    /// row can be stored before an exit time exists.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_entrada { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_salida { get; set; }

    public bool? Salida_obligada { get; set; }

    [StringLength(200)]
    public string? Contacto { get; set; }

    [StringLength(300)]
    public string? Motivo { get; set; }

    public int? Fk_centro { get; set; }

    [StringLength(500)]
    public string? Observaciones { get; set; }

    /// <summary>
    /// Incidencia and Es_visita are non-nullable, so they default to false on a new instance.
    /// </summary>
    public bool Incidencia { get; set; }

    public byte? Tipo_incidencia { get; set; }

    public bool Es_visita { get; set; }

    public bool? Origen_huella { get; set; }

    [StringLength(5)]
    public string? Fk_concepto { get; set; }

    [ForeignKey("Fk_centro")]
    [InverseProperty("Visitas")]
    public virtual Centros? Fk_centroNavigation { get; set; }

    [ForeignKey("Fk_concepto")]
    [InverseProperty("Visitas")]
    public virtual Conceptos_control_presencia? Fk_conceptoNavigation { get; set; }

    [ForeignKey("Fk_visitante")]
    [InverseProperty("Visitas")]
    public virtual Visitantes? Fk_visitanteNavigation { get; set; }
}
