using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Tabla de cuentas banco de empresas en BBDD
/// </summary>
public class Cuentas_banco_empresa
{
    /// <summary>
    /// Código de la cuenta.
    /// </summary>
    [Key]
    [StringLength(12)]
    public string Codigo { get; set; }

    /// <summary>
    /// Entidad.
    /// </summary>
    [StringLength(4)]
    public string Entidad { get; set; }

    /// <summary>
    /// Oficina.
    /// </summary>
    [StringLength(4)]
    public string Oficina { get; set; }

    /// <summary>
    /// Digito de control.
    /// </summary>
    [StringLength(2)]
    public string Digito_control { get; set; }

    /// <summary>
    /// Numero de cuenta.
    /// </summary>
    [StringLength(10)]
    public string Cuenta { get; set; }

    /// <summary>
    /// Código de la cuenta contable correspondiente a esta cuenta.
    /// </summary>
    [StringLength(12)]
    public string Fk_cuenta_contable { get; set; }

    /// <summary>
    /// This flag marks whether the account is created automatically when importing Norma 43 bank
    /// statements.
    /// </summary>
    public bool Alta_automatica_n43 { get; set; }

    /// <summary>
    /// Fecha de apertura de la cuenta.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? Fecha_apertura { get; set; }

    /// <summary>
    /// Descripción de la cuenta.
    /// </summary>
    [StringLength(100)]
    public string Descripcion { get; set; }

    /// <summary>
    /// Código IBAN de la cuenta.
    /// </summary>
    [StringLength(34)]
    public string Iban { get; set; }

    /// <summary>
    /// Código SWIFT de la cuenta.
    /// </summary>
    [StringLength(11)]
    public string Swift { get; set; }

    /// <summary>
    /// Código de la cuenta contable del descuento de efectos correspondiente a esta cuenta.
    /// </summary>
    [StringLength(12)]
    public string Fk_cuenta_contable2 { get; set; }

    /// <summary>
    /// The SEPA identifier suffix is stored for each account, so different accounts can produce
    /// different creditor identifiers.
    /// </summary>
    [StringLength(10)]
    public string Sufijo_identificador_persona_sepa { get; set; }

    /// <summary>
    /// Fecha de cierre de la cuenta.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_cierre { get; set; }

    /// <summary>
    /// A nullable company link allows accounts with no company assigned.
    /// </summary>
    public int? Fk_empresa { get; set; }

    /// <summary>
    /// Importe máximo concedido en la póliza de crédito.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Importe_concedido_poliza { get; set; }

    /// <summary>
    /// 1: Mensual, 3: Trimestral, 6: Semestral, 12: Anual.
    /// </summary>
    public byte? Liquidacion_cada { get; set; }

    /// <summary>
    /// Interés corriente.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Interes_corriente { get; set; }

    /// <summary>
    /// Interés en descubierto.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Interes_excedido { get; set; }

    /// <summary>
    /// This account relates twice to Asientos_cuentas_contables: the main ledger account and the
    /// discount ledger account. Each InverseProperty names a separate collection on the other side
    /// so the two relationships are not mixed up.
    /// </summary>
    [ForeignKey("Fk_cuenta_contable2")]
    [InverseProperty("Cuentas_banco_empresaFk_cuenta_contable2Navigation")]
    public virtual Asientos_cuentas_contables Fk_cuenta_contable2Navigation { get; set; }

    [ForeignKey("Fk_cuenta_contable")]
    [InverseProperty("Cuentas_banco_empresaFk_cuenta_contableNavigation")]
    public virtual Asientos_cuentas_contables Fk_cuenta_contableNavigation { get; set; }

    [ForeignKey("Fk_empresa")]
    [InverseProperty("Cuentas_banco_empresa")]
    public virtual Empresas Fk_empresaNavigation { get; set; }

    /// <summary>
    /// Cuenta bancaria donde se ha cobrado la factura.
    /// </summary>
    [InverseProperty("Fk_cuenta_banco_empresaNavigation")]
    public virtual ICollection<Alb_venta> Alb_venta { get; set; } = new List<Alb_venta>();

    /// <summary>
    /// Empresas both owns accounts (Fk_empresa) and refers to one account through its own
    /// Fk_cuenta_banco_empresa. That gives two independent relationships between the same tables.
    /// </summary>
    [InverseProperty("Fk_cuenta_banco_empresaNavigation")]
    public virtual ICollection<Empresas> Empresas { get; set; } = new List<Empresas>();

    /// <summary>
    /// Cuenta bancaria donde se ha cobrado la factura.
    /// </summary>
    [InverseProperty("Fk_cuenta_banco_empresaNavigation")]
    public virtual ICollection<Fac_compra> Fac_compra { get; set; } = new List<Fac_compra>();

    /// <summary>
    /// Many documents (invoices, orders, settlements, payment methods) point to this account.
    /// Deleting or renaming Codigo affects all of them, because the key is the string code, not a
    /// numeric id.
    /// </summary>
    [InverseProperty("Fk_cuenta_banco_empresaNavigation")]
    public virtual ICollection<Facturas_venta> Facturas_venta { get; set; } = new List<Facturas_venta>();

    [InverseProperty("Fk_cuenta_empresaNavigation")]
    public virtual ICollection<Formas_de_pago> Formas_de_pago { get; set; } = new List<Formas_de_pago>();

    [InverseProperty("Fk_cuenta_banco_empresaNavigation")]
    public virtual ICollection<Liquidaciones> Liquidaciones { get; set; } = new List<Liquidaciones>();

    /// <summary>
    /// Cuenta bancaria donde se ha domiciliado el pago del albarán.
    /// </summary>
    [InverseProperty("Fk_cuenta_banco_empresaNavigation")]
    public virtual ICollection<Patron> Patron { get; set; } = new List<Patron>();

    [InverseProperty("Fk_cuenta_banco_empresaNavigation")]
    public virtual ICollection<Ped_venta> Ped_venta { get; set; } = new List<Ped_venta>();

    /// <summary>
    /// Personas refers to this account twice: as the customer's usual bank and as the supplier's
    /// usual bank.
    /// </summary>
    [InverseProperty("Fk_banco_habitual_clienteNavigation")]
    public virtual ICollection<Personas> PersonasFk_banco_habitual_clienteNavigation { get; set; } = new List<Personas>();

    [InverseProperty("Fk_banco_habitual_proveedorNavigation")]
    public virtual ICollection<Personas> PersonasFk_banco_habitual_proveedorNavigation { get; set; } = new List<Personas>();

    [InverseProperty("Fk_cuenta_banco_empresaNavigation")]
    public virtual ICollection<Personas_empresas> Personas_empresas { get; set; } = new List<Personas_empresas>();

    /// <summary>
    /// SEPA remittances use this account as the originator account.
    /// </summary>
    [InverseProperty("Fk_cuenta_ordenanteNavigation")]
    public virtual ICollection<Sepa_cabecera> Sepa_cabecera { get; set; } = new List<Sepa_cabecera>();

    /// <summary>
    /// Cuenta bancaria de la empresa donde se cobra la cartera de vencimientos.
    /// </summary>
    [InverseProperty("Fk_cuenta_banco_empresaNavigation")]
    public virtual ICollection<cartera_vencimientos> cartera_vencimientos { get; set; } = new List<cartera_vencimientos>();
}
