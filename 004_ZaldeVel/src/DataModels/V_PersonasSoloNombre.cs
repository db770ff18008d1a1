/*
 * Read-only EF Core row holding a person's name parts, full name, identification, contacts, sex
 * code, five representative codes and legal-person flag. [Keyless] rows are query-only and never
 * tracked. Every value-type member is nullable, so NULL columns never make materialization fail
 * here.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace ZaldeVel.DataModels;

[Keyless]
public class V_PersonasSoloNombre
{
    [StringLength(15)]
    public string Codigo { get; set; }
    [StringLength(200)]
    public string Nombre { get; set; }
    [StringLength(100)]
    public string Apellido1 { get; set; }
    [StringLength(100)]
    public string Apellido2 { get; set; }
    /// <summary>
    /// Stored separately from Nombre, Apellido1 and Apellido2. Nothing in this type keeps the full
    /// name consistent with the parts.
    /// </summary>
    [StringLength(403)]
    public string NombreCompleto { get; set; }
    [StringLength(20)]
    public string Tipo_identificacion { get; set; }
    [StringLength(20)]
    public string Identificacion { get; set; }
    [StringLength(100)]
    public string Email1 { get; set; }
    [StringLength(100)]
    public string Email2 { get; set; }
    [StringLength(20)]
    public string Telefono_particular { get; set; }
    [StringLength(20)]
    public string Telefono_trabajo { get; set; }
    public byte? Sexo_codigo { get; set; }
    /// <summary>
    /// The representative codes share the 15-character length of Codigo, the same as person codes
    /// elsewhere.
    /// </summary>
    [StringLength(15)]
    public string Fk_representante1 { get; set; }
    [StringLength(15)]
    public string Fk_representante2 { get; set; }
    [StringLength(15)]
    public string Fk_representante3 { get; set; }
    [StringLength(15)]
    public string Fk_representante4 { get; set; }
    [StringLength(15)]
    public string Fk_representante5 { get; set; }
    public bool? Persona_juridica { get; set; }
}
