/*
 * Maps a read-only EF Core row describing one contact by integer code: name, address, phones,
 * emails, type and lead status, lead dates and company details, representative and country names,
 * and text columns with client names, client codes, sectors and interests. It is keyless, so EF
 * Core reads it only through queries and never tracks or saves it. The attributes set column sizes
 * and types, mixing Unicode and non-Unicode strings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Keyless]
public class V_ContactosDescripciones
{
    public int Codigo { get; set; }

    [StringLength(200)]
    public string Nombre_apellidos { get; set; }

    [StringLength(250)]
    public string Direccion { get; set; }

    [StringLength(100)]
    public string Provincia { get; set; }

    /// <summary>
    /// short? maps to a nullable smallint, so country codes must fall within -32768 to 32767.
    /// </summary>
    public short? Fk_pais { get; set; }

    [StringLength(20)]
    public string Telefono_movil { get; set; }

    [StringLength(20)]
    public string Telefono_profesional { get; set; }

    [StringLength(20)]
    public string Telefono_particular { get; set; }

    [StringLength(100)]
    public string Email1 { get; set; }

    [StringLength(100)]
    public string Email2 { get; set; }

    /// <summary>
    /// Unicode(false) makes these varchar(20) columns, which store only code-page characters.
    /// </summary>
    [StringLength(20)]
    [Unicode(false)]
    public string Tipo_contacto { get; set; }

    [StringLength(20)]
    [Unicode(false)]
    public string Status_lead { get; set; }

    [StringLength(15)]
    public string Fk_representante { get; set; }

    public int? Fk_origen { get; set; }

    public int? Fk_cualificacion { get; set; }

    public int? Fk_motivo_descarte { get; set; }

    [StringLength(200)]
    public string Empresa_lead { get; set; }

    [StringLength(100)]
    public string Cargo_lead { get; set; }

    /// <summary>
    /// The three datetime fields are all nullable, so a contact may lack any of these dates.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_lead { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_calificacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }

    [StringLength(200)]
    public string Url_linkedin { get; set; }

    [StringLength(200)]
    public string Url_web { get; set; }

    [StringLength(500)]
    public string Notas { get; set; }

    [StringLength(403)]
    public string Representante_nombre { get; set; }

    [StringLength(100)]
    public string Pais_nombre { get; set; }

    [StringLength(2)]
    public string Pais_iso2 { get; set; }

    /// <summary>
    /// Client names and codes come as two separate strings of up to 4000 characters each, not as a
    /// collection.
    /// </summary>
    [StringLength(4000)]
    public string Clientes_nombres { get; set; }

    [StringLength(4000)]
    public string Clientes_codigos { get; set; }

    [StringLength(4000)]
    public string Sectores_nombres { get; set; }

    [StringLength(4000)]
    public string Intereses_nombres { get; set; }
}
