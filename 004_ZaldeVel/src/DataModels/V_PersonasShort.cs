/*
 * Compact read-only EF Core row for listing persons. It holds code, full name, role flags, state
 * text, identification, tags, invoice series, contacts, regime, group names and an e-invoice flag.
 * [Keyless] rows are query-only and never tracked. Along with Cliente_seccion_credito, the Socio,
 * Cliente, Proveedor, Transportista and Representante flags are non-nullable and also throw on
 * NULL.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace ZaldeVel.DataModels;

[Keyless]
public class V_PersonasShort
{
    [StringLength(15)]
    public string Codigo { get; set; }
    [StringLength(403)]
    public string NombreCompleto { get; set; }
    public bool Socio { get; set; }
    public bool? Tercero { get; set; }
    public bool Cliente { get; set; }
    public bool Proveedor { get; set; }
    public bool? Es_acreedor { get; set; }
    public bool Transportista { get; set; }
    public bool Representante { get; set; }
    /// <summary>
    /// Non-nullable unlike Solsavik and Entidad, so a NULL here fails materialization.
    /// </summary>
    public bool Cliente_seccion_credito { get; set; }
    public bool? Solsavik { get; set; }
    public bool? Entidad { get; set; }
    /// <summary>
    /// Unicode(false) maps this column and NombresGruposPersona as non-Unicode text (varchar on SQL
    /// Server). Estado_descripcion allows at most 8 characters.
    /// </summary>
    [StringLength(8)]
    [Unicode(false)]
    public string Estado_descripcion { get; set; }
    [StringLength(20)]
    public string Identificacion { get; set; }
    /// <summary>
    /// No StringLength, so the column has no declared maximum length.
    /// </summary>
    public string Tags { get; set; }
    [StringLength(4)]
    public string Fk_serie_fac_venta { get; set; }
    [StringLength(20)]
    public string Telefono_particular { get; set; }
    [StringLength(20)]
    public string Telefono_trabajo { get; set; }
    [StringLength(20)]
    public string Movil { get; set; }
    [StringLength(100)]
    public string Email1 { get; set; }
    [StringLength(100)]
    public string Email2 { get; set; }
    [StringLength(50)]
    public string Regimen_ss { get; set; }
    [StringLength(1000)]
    [Unicode(false)]
    public string NombresGruposPersona { get; set; }
    public bool? Admite_factura_electronica { get; set; }
}
