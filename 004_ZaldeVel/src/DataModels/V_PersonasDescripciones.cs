/*
 * Read-only EF Core row for one person: name parts, identification, contacts, role flags, two
 * representative codes, dates, tags, sector names and fiscal location. [Keyless] rows come only
 * from queries and are never tracked or saved. The five role flags are non-nullable bool, so a
 * NULL in any of them makes materialization throw. Persona_juridica and the dates accept NULL.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

[Keyless]
public class V_PersonasDescripciones
{
    [StringLength(15)]
    public string Codigo { get; set; }
    [StringLength(200)]
    public string Razon_social { get; set; }
    public bool? Persona_juridica { get; set; }
    [StringLength(200)]
    public string Nombre { get; set; }
    [StringLength(100)]
    public string Apellido1 { get; set; }
    [StringLength(100)]
    public string Apellido2 { get; set; }
    [StringLength(20)]
    public string Tipo_identificacion { get; set; }
    [StringLength(20)]
    public string Identificacion { get; set; }
    [StringLength(100)]
    public string Email1 { get; set; }
    [StringLength(100)]
    public string Email2 { get; set; }
    [StringLength(20)]
    public string Movil { get; set; }
    [StringLength(20)]
    public string Telefono_trabajo { get; set; }
    [StringLength(20)]
    public string Telefono_particular { get; set; }
    [StringLength(200)]
    public string Web { get; set; }
    /// <summary>
    /// The flags are independent bools, so the type lets any combination be true at once, e.g. both
    /// Cliente and Proveedor.
    /// </summary>
    public bool Cliente { get; set; }
    public bool Proveedor { get; set; }
    public bool Representante { get; set; }
    public bool Socio { get; set; }
    public bool Transportista { get; set; }
    [StringLength(15)]
    public string Fk_representante1 { get; set; }
    [StringLength(15)]
    public string Fk_representante2 { get; set; }
    /// <summary>
    /// SQL Server datetime, not datetime2, starts in 1753 and has about 3 ms precision, so times
    /// round to .000, .003 or .007 seconds.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_alta { get; set; }
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_baja { get; set; }
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }
    /// <summary>
    /// Tags has no StringLength, so EF Core maps it with no maximum length (nvarchar(max) on SQL
    /// Server).
    /// </summary>
    public string Tags { get; set; }
    [StringLength(4000)]
    public string Sectores_nombres { get; set; }
    [StringLength(100)]
    public string Fis_municipio { get; set; }
    [StringLength(100)]
    public string Fis_provincia { get; set; }
    [StringLength(100)]
    public string Fis_pais { get; set; }
    /// <summary>
    /// Two characters at most. Fis_fk_pais below is a separate value, typed short and nullable.
    /// </summary>
    [StringLength(2)]
    public string Fis_pais_iso2 { get; set; }
    public short? Fis_fk_pais { get; set; }
}
