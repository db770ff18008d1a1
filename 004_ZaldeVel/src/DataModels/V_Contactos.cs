/*
 * Maps one read-only EF Core row that joins a contact's own fields, prefixed Contacto, with an
 * unprefixed set of name, email and phone columns plus Fk_persona, group lists, fiscal location,
 * web and notes, and applicator-card and Ropo owner details. The class is keyless, so EF Core
 * fills it only from queries and never tracks or saves changes to it. The StringLength, Column and
 * Unicode attributes size and type each column when a schema is generated and bound validation of
 * string lengths.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// With no key, two rows holding identical values are still returned as separate objects, since no
/// identity resolution applies.
/// </summary>
[Keyless]
public class V_Contactos
{
    /// <summary>
    /// A 61-character string rather than a number, and not an EF key because of [Keyless].
    /// </summary>
    [StringLength(61)]
    public string Id { get; set; }

    /// <summary>
    /// Non-nullable int, so the underlying column must never be NULL or reading the row throws.
    /// </summary>
    public int Codigo_contacto { get; set; }

    [StringLength(200)]
    public string ContactoNombreCompleto { get; set; }

    [StringLength(100)]
    public string ContactoEmail1 { get; set; }

    [StringLength(100)]
    public string ContactoEmail2 { get; set; }

    [StringLength(20)]
    public string ContactoTelefono_movil { get; set; }

    [StringLength(20)]
    public string ContactoTelefono_particular { get; set; }

    /// <summary>
    /// Teléfono profesional
    /// </summary>
    [StringLength(20)]
    public string ContactoTelefono_profesional { get; set; }

    [StringLength(250)]
    public string ContactoDireccion { get; set; }

    [StringLength(500)]
    public string ContactoNotas { get; set; }

    /// <summary>
    /// Without StringLength these map to an unbounded column such as nvarchar(max) on SQL Server.
    /// </summary>
    public string Cargos { get; set; }

    public string Desc_cargos { get; set; }

    [StringLength(15)]
    public string Fk_persona { get; set; }

    /// <summary>
    /// 403 characters is wider than the 200 allowed for ContactoNombreCompleto, so the two names
    /// need not fit the same limits.
    /// </summary>
    [StringLength(403)]
    public string NombreCompleto { get; set; }

    [StringLength(100)]
    public string Email1 { get; set; }

    [StringLength(100)]
    public string Email2 { get; set; }

    [StringLength(20)]
    public string Telefono_particular { get; set; }

    [StringLength(20)]
    public string Telefono_trabajo { get; set; }

    /// <summary>
    /// Unicode(false) maps this to a non-Unicode varchar(1000) column rather than nvarchar.
    /// </summary>
    [StringLength(1000)]
    [Unicode(false)]
    public string GruposPersona { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string NombresGruposPersona { get; set; }

    [StringLength(20)]
    public string Identificacion { get; set; }

    [StringLength(100)]
    public string Fis_municipio { get; set; }

    [StringLength(100)]
    public string Fis_comarca { get; set; }

    [StringLength(100)]
    public string Fis_provincia { get; set; }

    [StringLength(200)]
    public string Web { get; set; }

    /// <summary>
    /// 4000 is the largest fixed nvarchar length on SQL Server; longer text would need max.
    /// </summary>
    [StringLength(4000)]
    public string Notas { get; set; }

    [StringLength(10)]
    public string Fis_codigo_postal { get; set; }

    [StringLength(20)]
    public string Num_carnet_aplicador { get; set; }

    [StringLength(20)]
    public string Codigo_ropo { get; set; }

    [StringLength(20)]
    public string Dni_propietario_carnet_aplicador { get; set; }

    /// <summary>
    /// The datetime type keeps times only to about 3 ms and cannot hold dates before 1753.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_caducidad_carnet_aplicador { get; set; }

    [StringLength(200)]
    public string Ropo_propietario_razon_fiscal { get; set; }

    [StringLength(100)]
    public string Ropo_propietario_direccion { get; set; }

    [StringLength(100)]
    public string Ropo_propietario_email { get; set; }

    [StringLength(30)]
    public string Ropo_propietario_telefono { get; set; }

    [StringLength(10)]
    public string Ropo_propietario_codigo_postal { get; set; }

    [StringLength(100)]
    public string Ropo_propietario_municipio { get; set; }

    [StringLength(100)]
    public string Ropo_propietario_pais { get; set; }
}
