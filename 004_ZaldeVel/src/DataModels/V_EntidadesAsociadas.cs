/*
 * Keyless EF Core row linking a person to an entity, each described by a code, full name,
 * identification type and identification value. It also holds Fecha_alta and Fecha_baja, Notas and
 * Motivo, and is only read.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace ZaldeVel.DataModels;

[Keyless]
public partial class V_EntidadesAsociadas
{
    /// <summary>
    /// Id is a nullable Guid, so rows may come back without one; with [Keyless], EF Core does not
    /// use it as a key.
    /// </summary>
    public Guid? Id { get; set; }

    [StringLength(15)]
    public string CodigoPersona { get; set; }

    [StringLength(403)]
    public string NombreCompletoPersona { get; set; }

    [StringLength(20)]
    public string TipoIdentificacionPersona { get; set; }

    [StringLength(20)]
    public string IdentificacionPersona { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_alta { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_baja { get; set; }

    [StringLength(15)]
    public string CodigoEntidad { get; set; }

    [StringLength(403)]
    public string NombreCompletoEntidad { get; set; }

    [StringLength(20)]
    public string TipoIdentificacionEntidad { get; set; }

    [StringLength(20)]
    public string IdentificacionEntidad { get; set; }

    public string Notas { get; set; }

    [StringLength(1000)]
    public string Motivo { get; set; }
}
