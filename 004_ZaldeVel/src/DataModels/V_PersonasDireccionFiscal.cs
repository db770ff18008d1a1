/*
 * Read-only EF Core row for one address of a person. It holds street parts, locality, region and
 * country text with their references, habitual-use flags, contact data, logistics codes, and a
 * state with its date and user. [Keyless] keeps the Guid Codigo from acting as a key, and rows are
 * neither tracked nor saved. Codigo, Fiscal_habitual, Envio_habitual, Predeterminada and Inactiva
 * are non-nullable and throw on NULL; every other value-type member accepts NULL.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

[Keyless]
public class V_PersonasDireccionFiscal
{
    /// <summary>
    /// Not a key despite being a Guid. Codigo_persona below links the address to a person code of
    /// up to 15 characters, the same length used for person codes in the other shapes.
    /// </summary>
    public Guid Codigo { get; set; }
    [StringLength(15)]
    public string Codigo_persona { get; set; }
    [StringLength(200)]
    public string Descripcion { get; set; }
    [StringLength(5)]
    public string Via_publica { get; set; }
    [StringLength(100)]
    public string Direccion { get; set; }
    [StringLength(10)]
    public string Numero { get; set; }
    [StringLength(10)]
    public string Piso { get; set; }
    [StringLength(10)]
    public string Puerta { get; set; }
    [StringLength(100)]
    public string Municipio { get; set; }
    [StringLength(10)]
    public string Codigo_postal { get; set; }
    [StringLength(100)]
    public string Comarca { get; set; }
    [StringLength(100)]
    public string Provincia { get; set; }
    [StringLength(100)]
    public string Pais { get; set; }
    /// <summary>
    /// These are separate flags. Nothing in the type keeps only one address per person marked
    /// habitual or default.
    /// </summary>
    public bool Fiscal_habitual { get; set; }
    public bool Envio_habitual { get; set; }
    public bool Predeterminada { get; set; }
    /// <summary>
    /// The lowercase fk_ properties and email map to columns named exactly as written, because EF
    /// Core takes column names from the property names.
    /// </summary>
    [StringLength(4)]
    public string fk_comarca { get; set; }
    [StringLength(4)]
    public string fk_provincia { get; set; }
    public short? fk_pais { get; set; }
    public Guid? fk_municipio { get; set; }
    [StringLength(15)]
    public string Cae { get; set; }
    [StringLength(30)]
    public string Telefono { get; set; }
    [StringLength(100)]
    public string email { get; set; }
    [StringLength(1000)]
    public string Notas { get; set; }
    [StringLength(100)]
    public string Direccion2 { get; set; }
    [StringLength(200)]
    public string Descripcion2 { get; set; }
    [StringLength(25)]
    public string Warehouse { get; set; }
    [StringLength(25)]
    public string Rc { get; set; }
    /// <summary>
    /// The byte members here hold 0–255 or NULL. This type does not define what the numbers mean.
    /// </summary>
    public byte? Tipo_direccion { get; set; }
    [StringLength(20)]
    public string Vat { get; set; }
    public bool Inactiva { get; set; }
    public bool? Dir_postal_facturas { get; set; }
    [StringLength(4)]
    public string Id_auxiliar { get; set; }
    [StringLength(20)]
    public string Codigo_chep { get; set; }
    public int? Id_numero { get; set; }
    [StringLength(200)]
    public string Codigos_ean { get; set; }
    public byte? Estado { get; set; }
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_estado { get; set; }
    [StringLength(20)]
    public string Usuario_estado { get; set; }
}
