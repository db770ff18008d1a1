/*
 * Holds a person's bank accounts under a numeric Codigo, keeping the account number both split
 * into parts and as an IBAN, along with flags for the SEPA uses that apply. The index on
 * Codigo_persona supports reading all of one person's accounts. Liquidaciones and
 * cartera_vencimientos rows point back here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Index("Codigo_persona", Name = "IX_Personas_cuentas_Codigo_persona")]
public class Personas_cuentas
{
    [Key]
    public long Codigo { get; set; }

    [StringLength(15)]
    public string Codigo_persona { get; set; }

    /// <summary>
    /// Entidad is also the foreign key to Entidades_bancarias, so a non-null value must match one
    /// of its keys.
    /// </summary>
    [StringLength(4)]
    public string Entidad { get; set; }

    [StringLength(4)]
    public string Oficina { get; set; }

    [StringLength(2)]
    public string Dc { get; set; }

    [StringLength(10)]
    public string Cuenta { get; set; }

    /// <summary>
    /// 34 is the longest IBAN the ISO 13616 format allows. Entidad, Oficina, Dc and Cuenta add up
    /// to 20 characters and are stored apart from it.
    /// </summary>
    [StringLength(34)]
    public string Iban { get; set; }

    /// <summary>
    /// This type does not limit Predeterminada to one account per person.
    /// </summary>
    public bool Predeterminada { get; set; }

    [StringLength(50)]
    public string Descripcion { get; set; }

    public bool Sepa_19_adeudos { get; set; }

    public bool Sepa_34_transferencias { get; set; }

    public bool Sepa_58 { get; set; }

    [StringLength(10)]
    public string Cuenta_seccion_credito { get; set; }

    [StringLength(15)]
    public string Bic { get; set; }

    [ForeignKey("Codigo_persona")]
    [InverseProperty("Personas_cuentas")]
    public virtual Personas Codigo_personaNavigation { get; set; }

    [ForeignKey("Entidad")]
    [InverseProperty("Personas_cuentas")]
    public virtual Entidades_bancarias EntidadNavigation { get; set; }

    [InverseProperty("Fk_cuenta_banco_clienteNavigation")]
    public virtual ICollection<Liquidaciones> Liquidaciones { get; set; } = new List<Liquidaciones>();

    [InverseProperty("Fk_cuenta_clienteNavigation")]
    public virtual ICollection<cartera_vencimientos> cartera_vencimientos { get; set; } = new List<cartera_vencimientos>();
}
