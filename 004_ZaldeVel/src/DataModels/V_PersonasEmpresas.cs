/*
 * Read-only EF Core row linking a person code to a company number, with a bank account, two Gln_
 * codes, a sales payment method and both descriptions. [Keyless] rows are query-only.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace ZaldeVel.DataModels;

[Keyless]
public class V_PersonasEmpresas
{
    [StringLength(15)]
    public string Fk_persona { get; set; }
    /// <summary>
    /// Non-nullable int, so a NULL company number makes materialization throw.
    /// </summary>
    public int Fk_empresa { get; set; }
    [StringLength(12)]
    public string Fk_cuenta_banco_empresa { get; set; }
    [StringLength(30)]
    public string Gln_departamento { get; set; }
    [StringLength(30)]
    public string Gln_destino_mensaje { get; set; }
    public int? Fk_forma_pago_venta { get; set; }
    [StringLength(403)]
    public string Desc_persona { get; set; }
    [StringLength(100)]
    public string Desc_empresa { get; set; }
}
