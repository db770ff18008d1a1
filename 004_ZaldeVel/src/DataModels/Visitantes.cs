/*
 * Maps a Guid-keyed visitor record with contact, company and date fields, plus a collection of the
 * Visitas rows whose Fk_visitante points to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Visitantes
/// </summary>
[Index(nameof(Identificacion), Name = "IX_Visitantes_Identificacion")]
public class Visitantes
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(200)]
    public string? Nombre { get; set; }

    /// <summary>
    /// Identificacion has a named index that is not unique. Lookups by it are indexed, but two
    /// visitors may share the same value.
    /// </summary>
    [StringLength(20)]
    public string? Identificacion { get; set; }

    [StringLength(200)]
    public string? Contacto { get; set; }

    [StringLength(300)]
    public string? Motivo { get; set; }

    [StringLength(20)]
    public string? Telefono { get; set; }

    [StringLength(200)]
    public string? Empresa { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_alta { get; set; }

    public bool? Salida_obligada { get; set; }

    /// <summary>
    /// Plantilla_huella has no length attribute, so it maps to an unbounded string column.
    /// </summary>
    public string? Plantilla_huella { get; set; }

    [StringLength(500)]
    public string? Observaciones { get; set; }

    [StringLength(100)]
    public string? Email { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_firma_LOPD { get; set; }

    [InverseProperty("Fk_visitanteNavigation")]
    public virtual ICollection<Visitas> Visitas { get; set; } = new List<Visitas>();
}
