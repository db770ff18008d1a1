/*
 * Maps a document header with customer, carrier, up to five representatives, payment, delivery,
 * discount, totals, return and accounting data, plus period dates. Its long Codigo is the key;
 * Serie and Numero are separate nullable columns. Tax, VAT and line rows hang off it through
 * Fk_patron collections, and nearly every reference is a nullable foreign key with its own
 * navigation.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Patron
{
    /// <summary>
    /// Child tables such as Patron_impuestos hold this value in a long Fk_patron, so the two types
    /// have to match.
    /// </summary>
    [Key]
    public long Codigo { get; set; }

    [StringLength(4)]
    public string Serie { get; set; }

    public long? Numero { get; set; }

    /// <summary>
    /// datetime columns keep the time of day; the date columns further down drop it, so a time set
    /// on those is lost on save.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora_real { get; set; }

    [StringLength(15)]
    public string Codigo_cliente { get; set; }

    public short? Divisa { get; set; }

    public int? Forma_pago { get; set; }

    public int? Forma_envio { get; set; }

    /// <summary>
    /// Byte columns, so each payment day is 0 to 255 or null; the type itself does not limit it to
    /// days of a month.
    /// </summary>
    public byte? Dia_pago1 { get; set; }

    public byte? Dia_pago2 { get; set; }

    public byte? Dia_pago3 { get; set; }

    [StringLength(15)]
    public string Codigo_transportista { get; set; }

    [StringLength(40)]
    public string Matricula { get; set; }

    [StringLength(15)]
    public string Representante1 { get; set; }

    [StringLength(15)]
    public string Representante2 { get; set; }

    /// <summary>
    /// decimal(5, 2) holds at most 999.99, so a 12.5 discount is stored as 12.50.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Dto_pp { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Dto_esp { get; set; }

    [StringLength(50)]
    public string Su_referencia { get; set; }

    [StringLength(1000)]
    public string Notas_internas { get; set; }

    [StringLength(1000)]
    public string Notas_factura { get; set; }


    public byte[] Bloqueo { get; set; }

    [StringLength(8)]
    public string Porte { get; set; }

    /// <summary>
    /// Non-nullable, so a new header starts with both flags false.
    /// </summary>
    public bool Ivas_modificados { get; set; }

    public bool Impuestos_modificados { get; set; }

    /// <summary>
    /// decimal(20, 6) leaves 14 integer digits, wider than the decimal(15, 6) amounts in
    /// Patron_impuestos.
    /// </summary>
    [Column(TypeName = "decimal(20, 6)")]
    public decimal? Total_factura { get; set; }

    [Column(TypeName = "decimal(20, 6)")]
    public decimal? Total_cobrar_pagar { get; set; }

    /// <summary>
    /// Both address keys are nullable Guids pointing at Personas_direcciones; separate inverse
    /// names keep the fiscal and delivery links apart.
    /// </summary>
    public Guid? Codigo_direccion_fiscal { get; set; }

    public Guid? Codigo_direccion_envio { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Ultima_fecha_impresion { get; set; }

    /// <summary>
    /// The only non-nullable foreign key here: the link to Centros is required, and a new header
    /// left at 0 refers to centre code 0.
    /// </summary>
    public int Fk_centro { get; set; }

    [StringLength(10)]
    public string Dev_serie { get; set; }

    [StringLength(20)]
    public string Dev_numero { get; set; }

    [StringLength(200)]
    public string Dev_descripcion { get; set; }

    public short? Fk_mot_devolucion { get; set; }

    [Column(TypeName = "date")]
    public DateTime? Fecha_integracion { get; set; }

    [StringLength(12)]
    public string Fk_c_contable_integrada { get; set; }

    public short? Contador { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Dev_fecha { get; set; }

    [StringLength(12)]
    public string Fk_cuenta_banco_empresa { get; set; }
    /// <summary>
    /// The period dates and Fecha_ultima_factura use date columns, while Periodicidad is a plain
    /// short with no navigation.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? Fecha_inicio_periodo { get; set; }

    [Column(TypeName = "date")]
    public DateTime? Fecha_fin_periodo { get; set; }

    [Column(TypeName = "date")]
    public DateTime? Fecha_ultima_factura { get; set; }

    public short? Periodicidad { get; set; }

    /// <summary>
    /// Tipo_documento, like Porte, is a short code string; unlike Porte it has no navigation in
    /// this class.
    /// </summary>
    [StringLength(2)]
    public string Tipo_documento { get; set; }

    [StringLength(15)]
    public string Representante3 { get; set; }

    [StringLength(15)]
    public string Representante4 { get; set; }

    [StringLength(15)]
    public string Representante5 { get; set; }

    /// <summary>
    /// Seven navigations target Personas (customer, carrier and five representatives), each paired
    /// with its own collection on Personas through a distinct InverseProperty name.
    /// </summary>
    [ForeignKey("Codigo_cliente")]
    [InverseProperty("PatronCodigo_clienteNavigation")]
    public virtual Personas Codigo_clienteNavigation { get; set; }

    [ForeignKey("Codigo_direccion_envio")]
    [InverseProperty("PatronCodigo_direccion_envioNavigation")]
    public virtual Personas_direcciones Codigo_direccion_envioNavigation { get; set; }

    [ForeignKey("Codigo_direccion_fiscal")]
    [InverseProperty("PatronCodigo_direccion_fiscalNavigation")]
    public virtual Personas_direcciones Codigo_direccion_fiscalNavigation { get; set; }

    [ForeignKey("Codigo_transportista")]
    [InverseProperty("PatronCodigo_transportistaNavigation")]
    public virtual Personas Codigo_transportistaNavigation { get; set; }

    [ForeignKey("Divisa")]
    [InverseProperty("Patron")]
    public virtual Divisas DivisaNavigation { get; set; }

    [ForeignKey("Fk_c_contable_integrada")]
    [InverseProperty("Patron")]
    public virtual Asientos_cuentas_contables Fk_c_contable_integradaNavigation { get; set; }

    [ForeignKey("Fk_centro")]
    [InverseProperty("Patron")]
    public virtual Centros Fk_centroNavigation { get; set; }

    [ForeignKey("Fk_cuenta_banco_empresa")]
    [InverseProperty("Patron")]
    public virtual Cuentas_banco_empresa Fk_cuenta_banco_empresaNavigation { get; set; }

    [ForeignKey("Fk_mot_devolucion")]
    [InverseProperty("Patron")]
    public virtual Motivos_devolucion Fk_mot_devolucionNavigation { get; set; }

    [ForeignKey("Forma_envio")]
    [InverseProperty("Patron")]
    public virtual Formas_envio Forma_envioNavigation { get; set; }

    [ForeignKey("Forma_pago")]
    [InverseProperty("Patron")]
    public virtual Formas_de_pago Forma_pagoNavigation { get; set; }

    [ForeignKey("Porte")]
    [InverseProperty("Patron")]
    public virtual Portes PorteNavigation { get; set; }

    [ForeignKey("Representante1")]
    [InverseProperty("PatronRepresentante1Navigation")]
    public virtual Personas Representante1Navigation { get; set; }

    [ForeignKey("Representante2")]
    [InverseProperty("PatronRepresentante2Navigation")]
    public virtual Personas Representante2Navigation { get; set; }

    [ForeignKey("Representante3")]
    [InverseProperty("PatronRepresentante3Navigation")]
    public virtual Personas Representante3Navigation { get; set; }

    [ForeignKey("Representante4")]
    [InverseProperty("PatronRepresentante4Navigation")]
    public virtual Personas Representante4Navigation { get; set; }

    [ForeignKey("Representante5")]
    [InverseProperty("PatronRepresentante5Navigation")]
    public virtual Personas Representante5Navigation { get; set; }

    /// <summary>
    /// Child collections start empty and are matched by each child's Fk_patronNavigation.
    /// </summary>
    [InverseProperty("Fk_patronNavigation")]
    public virtual ICollection<Patron_impuestos> Patron_impuestos { get; set; } = new List<Patron_impuestos>();

    [InverseProperty("Fk_patronNavigation")]
    public virtual ICollection<Patron_ivas> Patron_ivas { get; set; } = new List<Patron_ivas>();

    [InverseProperty("Fk_patronNavigation")]
    public virtual ICollection<Patron_lineas> Patron_lineas { get; set; } = new List<Patron_lineas>();
}
