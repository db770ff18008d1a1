/*
 * Maps one row, keyed by Serie plus Numero, to Entity Framework Core. Attributes set its column
 * sizes and decimal precisions, and link it to reference rows and to four child collections. The
 * child classes point back through that two-part key. Id is a separately indexed unique Guid and
 * is not the key. Several links lead to the same target type, so each navigation names its partner
 * through InverseProperty, which lets EF Core tell the relationships apart. No code runs here
 * beyond the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace ZaldeVel.DataModels
{
    /// <summary>
    /// The key order, Serie then Numero, is the order children must use when they list their
    /// foreign key columns, as in "Fk_serie, Fk_numero". Swapping the order would pair the string
    /// with the long. Id stays unique through its own index even though it is not the key.
    /// </summary>
    [PrimaryKey(nameof(Serie), nameof(Numero))]
    [Index(nameof(Id), Name = "IX_Pres_venta", IsUnique = true)]
    public class Pres_venta
    {
        /// <summary>
        /// Starting the four collections as empty lists lets code add children to a new instance
        /// before it is saved, without checking for null first.
        /// </summary>
        public Pres_venta()
        {
            Pres_venta_doc = new List<Pres_venta_doc>();
            Pres_venta_impuestos = new List<Pres_venta_impuestos>();
            Pres_venta_ivas = new List<Pres_venta_ivas>();
            Pres_venta_lineas = new List<Pres_venta_lineas>();
        }

        /// <summary>
        /// Serie holds at most 4 characters. Besides being half the key, it is also the foreign key
        /// to Series_presupuestos_venta, so a row can only use a Serie that exists there.
        /// </summary>
        [Key]
        [StringLength(4)]
        public string Serie { get; set; }
        [Key]
        public long Numero { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_hora { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_hora_real { get; set; }
        [StringLength(15)]
        public string Codigo_cliente { get; set; }
        /// <summary>
        /// Divisa, Forma_pago and Forma_envio are nullable, so their links to Divisas,
        /// Formas_de_pago and Formas_envio are optional, and a null leaves the matching navigation
        /// empty.
        /// </summary>
        public short? Divisa { get; set; }
        public int? Forma_pago { get; set; }
        public int? Forma_envio { get; set; }
        /// <summary>
        /// Each byte? value is either null or within 0 to 255.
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
        /// decimal(5, 2) allows three integer digits and two decimals, so 999.99 is the largest
        /// value the column can hold.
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
        /// <summary>
        /// This property has no attribute, so it maps as a nullable binary column with the
        /// provider's default size.
        /// </summary>
        public byte[] Bloqueo { get; set; }
        [StringLength(8)]
        public string Porte { get; set; }
        /// <summary>
        /// Both are required bool columns, and a new instance starts with false for each.
        /// </summary>
        public bool Ivas_modificados { get; set; }
        public bool Impuestos_modificados { get; set; }
        /// <summary>
        /// decimal(20, 6) leaves 14 integer digits, so totals up to 99,999,999,999,999.999999 fit.
        /// </summary>
        [Column(TypeName = "decimal(20, 6)")]
        public decimal? Total_factura { get; set; }
        [Column(TypeName = "decimal(20, 6)")]
        public decimal? Total_cobrar_pagar { get; set; }
        /// <summary>
        /// Both Guid? columns are optional foreign keys to Personas_direcciones. Because two links
        /// reach the same type, each of their navigations names its own inverse.
        /// </summary>
        public Guid? Codigo_direccion_fiscal { get; set; }
        public Guid? Codigo_direccion_envio { get; set; }
        /// <summary>
        /// Estado, Fk_centro and Id are non-nullable, so every row carries a value for each.
        /// Because Fk_centro is a plain int, the Centros link is required.
        /// </summary>
        public byte Estado { get; set; }
        public int Fk_centro { get; set; }
        /// <summary>
        /// Id is kept unique by IX_Pres_venta, but the child classes here link through Serie and
        /// Numero rather than Id.
        /// </summary>
        public Guid Id { get; set; }
        [StringLength(15)]
        public string Cae { get; set; }
        [StringLength(30)]
        public string Usuario_creacion { get; set; }
        [StringLength(30)]
        public string Usuario_modificacion { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_creacion { get; set; }
        public byte? Tarifa { get; set; }
        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Importe_entrega_previa { get; set; }
        [StringLength(12)]
        public string Fk_cuenta_banco_empresa { get; set; }
        public bool Es_proforma { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_prevista_entrega { get; set; }
        public bool Tarifa_iva_incluido { get; set; }
        /// <summary>
        /// Fk_empresa is int?, so unlike Fk_centro the Empresas link may be absent.
        /// </summary>
        public int? Fk_empresa { get; set; }
        [StringLength(10)]
        public string Fk_incoterm { get; set; }
        [StringLength(50)]
        public string Desc_incoterm_extension { get; set; }
        /// <summary>
        /// decimal(15, 3) holds up to 12 integer digits with three decimals, in both weight
        /// columns.
        /// </summary>
        [Column(TypeName = "decimal(15, 3)")]
        public decimal? Peso_bruto { get; set; }
        [Column(TypeName = "decimal(15, 3)")]
        public decimal? Peso_neto { get; set; }
        /// <summary>
        /// This is an optional Guid link to Ped_venta_previo.
        /// </summary>
        public Guid? Fk_prepedido { get; set; }
        [StringLength(200)]
        public string Persona_contacto { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_modificacion { get; set; }
        [StringLength(15)]
        public string Representante3 { get; set; }
        [StringLength(15)]
        public string Representante4 { get; set; }
        [StringLength(15)]
        public string Representante5 { get; set; }

        /// <summary>
        /// No foreign key property on this class backs this reference; it only names its matching
        /// Pres_venta property on CRM_Oportunidades_Ofertas.
        /// </summary>
        [InverseProperty(nameof(CRM_Oportunidades_Ofertas.Pres_venta))]
        public virtual CRM_Oportunidades_Ofertas CRM_Oportunidades_Ofertas { get; set; }
        /// <summary>
        /// Codigo_cliente, Codigo_transportista and Representante1 to Representante5 all point at
        /// Personas. Each navigation names its own inverse on Personas, so EF Core builds seven
        /// separate relationships instead of failing to pair them.
        /// </summary>
        [ForeignKey(nameof(Codigo_cliente))]
        [InverseProperty(nameof(Personas.Pres_ventaCodigo_clienteNavigation))]
        public virtual Personas Codigo_clienteNavigation { get; set; }
        [ForeignKey(nameof(Codigo_direccion_envio))]
        [InverseProperty(nameof(Personas_direcciones.Pres_ventaCodigo_direccion_envioNavigation))]
        public virtual Personas_direcciones Codigo_direccion_envioNavigation { get; set; }
        [ForeignKey(nameof(Codigo_direccion_fiscal))]
        [InverseProperty(nameof(Personas_direcciones.Pres_ventaCodigo_direccion_fiscalNavigation))]
        public virtual Personas_direcciones Codigo_direccion_fiscalNavigation { get; set; }
        [ForeignKey(nameof(Codigo_transportista))]
        [InverseProperty(nameof(Personas.Pres_ventaCodigo_transportistaNavigation))]
        public virtual Personas Codigo_transportistaNavigation { get; set; }
        [ForeignKey(nameof(Divisa))]
        [InverseProperty(nameof(Divisas.Pres_venta))]
        public virtual Divisas DivisaNavigation { get; set; }
        [ForeignKey(nameof(Fk_centro))]
        [InverseProperty(nameof(Centros.Pres_venta))]
        public virtual Centros Fk_centroNavigation { get; set; }
        [ForeignKey(nameof(Fk_empresa))]
        [InverseProperty(nameof(Empresas.Pres_venta))]
        public virtual Empresas Fk_empresaNavigation { get; set; }
        [ForeignKey(nameof(Fk_incoterm))]
        [InverseProperty(nameof(Incoterm.Pres_venta))]
        public virtual Incoterm Fk_incotermNavigation { get; set; }
        [ForeignKey(nameof(Fk_prepedido))]
        [InverseProperty(nameof(Ped_venta_previo.Pres_venta))]
        public virtual Ped_venta_previo Fk_prepedidoNavigation { get; set; }
        [ForeignKey(nameof(Forma_envio))]
        [InverseProperty(nameof(Formas_envio.Pres_venta))]
        public virtual Formas_envio Forma_envioNavigation { get; set; }
        [ForeignKey(nameof(Forma_pago))]
        [InverseProperty(nameof(Formas_de_pago.Pres_venta))]
        public virtual Formas_de_pago Forma_pagoNavigation { get; set; }
        [ForeignKey(nameof(Porte))]
        [InverseProperty(nameof(Portes.Pres_venta))]
        public virtual Portes PorteNavigation { get; set; }
        [ForeignKey(nameof(Representante1))]
        [InverseProperty(nameof(Personas.Pres_ventaRepresentante1Navigation))]
        public virtual Personas Representante1Navigation { get; set; }
        [ForeignKey(nameof(Representante2))]
        [InverseProperty(nameof(Personas.Pres_ventaRepresentante2Navigation))]
        public virtual Personas Representante2Navigation { get; set; }
        [ForeignKey(nameof(Representante3))]
        [InverseProperty(nameof(Personas.Pres_ventaRepresentante3Navigation))]
        public virtual Personas Representante3Navigation { get; set; }
        [ForeignKey(nameof(Representante4))]
        [InverseProperty(nameof(Personas.Pres_ventaRepresentante4Navigation))]
        public virtual Personas Representante4Navigation { get; set; }
        [ForeignKey(nameof(Representante5))]
        [InverseProperty(nameof(Personas.Pres_ventaRepresentante5Navigation))]
        public virtual Personas Representante5Navigation { get; set; }
        /// <summary>
        /// Serie is both part of the key and a foreign key. EF Core does not let the key of a
        /// tracked entity change, so pointing a tracked row at another series means replacing the
        /// row.
        /// </summary>
        [ForeignKey(nameof(Serie))]
        [InverseProperty(nameof(Series_presupuestos_venta.Pres_venta))]
        public virtual Series_presupuestos_venta SerieNavigation { get; set; }
        /// <summary>
        /// Each child links back through its own Serie and Numero pair, so these collections hold
        /// only rows whose two values equal this row's key.
        /// </summary>
        [InverseProperty(nameof(ZaldeVel.DataModels.Pres_venta_doc.Pres_venta))]
        public virtual ICollection<Pres_venta_doc> Pres_venta_doc { get; set; }
        [InverseProperty(nameof(ZaldeVel.DataModels.Pres_venta_impuestos.Pres_venta))]
        public virtual ICollection<Pres_venta_impuestos> Pres_venta_impuestos { get; set; }
        [InverseProperty(nameof(ZaldeVel.DataModels.Pres_venta_ivas.Pres_venta))]
        public virtual ICollection<Pres_venta_ivas> Pres_venta_ivas { get; set; }
        [InverseProperty(nameof(ZaldeVel.DataModels.Pres_venta_lineas.Pres_venta))]
        public virtual ICollection<Pres_venta_lineas> Pres_venta_lineas { get; set; }
    }
}
