/*
 * Holds a person's settings for each company: the company bank account to use, GLN values and the
 * sales payment method. The composite key (Fk_persona, Fk_empresa) allows one such row per person
 * and company.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[PrimaryKey("Fk_persona", "Fk_empresa")]
public class Personas_empresas
{
    [Key]
    [StringLength(15)]
    public string Fk_persona { get; set; }

    [Key]
    public int Fk_empresa { get; set; }

    /// <summary>
    /// This is a single-column link to Cuentas_banco_empresa, so this type does not check that the
    /// account belongs to Fk_empresa.
    /// </summary>
    [StringLength(12)]
    public string Fk_cuenta_banco_empresa { get; set; }

    [StringLength(30)]
    public string Gln_departamento { get; set; }

    [StringLength(30)]
    public string Gln_destino_mensaje { get; set; }

    /// <summary>
    /// Nullable, so the payment method is optional for the pair, as are the bank account and the
    /// GLN values.
    /// </summary>
    public int? Fk_forma_pago_venta { get; set; }

    [ForeignKey("Fk_cuenta_banco_empresa")]
    [InverseProperty("Personas_empresas")]
    public virtual Cuentas_banco_empresa Fk_cuenta_banco_empresaNavigation { get; set; }

    [ForeignKey("Fk_empresa")]
    [InverseProperty("Personas_empresas")]
    public virtual Empresas Fk_empresaNavigation { get; set; }

    [ForeignKey("Fk_forma_pago_venta")]
    [InverseProperty("Personas_empresas")]
    public virtual Formas_de_pago Fk_forma_pago_ventaNavigation { get; set; }

    [ForeignKey("Fk_persona")]
    [InverseProperty("Personas_empresas")]
    public virtual Personas Fk_personaNavigation { get; set; }
}
