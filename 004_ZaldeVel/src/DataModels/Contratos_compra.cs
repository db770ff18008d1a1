/*
 * Maps a purchase-contract header to a table keyed by the pair Serie and Numero, with links to the
 * people, addresses, centre, currency, payment and other records it refers to. Its scalar code
 * columns hold the key values, and each Navigation property is bound to one of them by ForeignKey,
 * so setting either side relates the records. Child rows for taxes, VAT and lines hang off the
 * same Serie and Numero pair through the three collections at the end. Nullable reference types
 * are disabled, so string columns without a key role are treated as optional and no null checks
 * are implied.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace ZaldeVel.DataModels
{
    [PrimaryKey(nameof(Serie), nameof(Numero))]
    public partial class Contratos_compra
    {
        /// <summary>
        /// Part one of the composite key; the PrimaryKey attribute sets its order ahead of Numero,
        /// and dependents must give their foreign key in this same order.
        /// </summary>
        [Key]
        [StringLength(4)]
        public string Serie { get; set; }
        /// <summary>
        /// Part two of the key; a long, so a series can hold numbers up to 9223372036854775807.
        /// </summary>
        [Key]
        public long Numero { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_hora { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_hora_real { get; set; }
        /// <summary>
        /// Plain string code that doubles as the foreign key of Codigo_personaNavigation; a null
        /// value leaves the contract with no linked person.
        /// </summary>
        [StringLength(15)]
        public string Codigo_persona { get; set; }
        public short? Divisa { get; set; }
        public int? Forma_pago { get; set; }
        public int? Forma_envio { get; set; }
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
        /// A raw byte array with no attribute giving it special meaning to EF Core, so it is saved
        /// and read as ordinary binary data.
        /// </summary>
        public byte[] Bloqueo { get; set; }
        [StringLength(8)]
        public string Porte { get; set; }
        /// <summary>
        /// Both flags are non-nullable bools, so new contracts start with false unless set.
        /// </summary>
        public bool Ivas_modificados { get; set; }
        public bool Impuestos_modificados { get; set; }
        [Column(TypeName = "decimal(20, 6)")]
        public decimal? Total_factura { get; set; }
        [Column(TypeName = "decimal(20, 6)")]
        public decimal? Total_cobrar_pagar { get; set; }
        public Guid? Codigo_direccion_fiscal { get; set; }
        public Guid? Codigo_direccion_envio { get; set; }
        /// <summary>
        /// A non-nullable int foreign key, which makes the link to Centros required: every contract
        /// must point to an existing centre.
        /// </summary>
        public int Fk_centro { get; set; }
        /// <summary>
        /// A Guid that is not part of the key; dependents such as Contratos_compra_impuestos link
        /// through Serie and Numero, not through this value.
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
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_prevista_entrega { get; set; }
        public bool? Valorado { get; set; }
        public bool Tarifa_iva_incluido { get; set; }
        [StringLength(15)]
        public string Codigo_persona_destino { get; set; }
        public byte? Tipo_precio { get; set; }
        public Guid? Codigo_direccion_destino { get; set; }
        [StringLength(10)]
        public string Fk_incoterm { get; set; }
        [StringLength(50)]
        public string Desc_incoterm_extension { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_inicio { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_fin { get; set; }
        [StringLength(200)]
        public string Persona_contacto { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_modificacion { get; set; }
        public int? Fk_empresa { get; set; }
        public byte? Tipo_contrato { get; set; }
        public byte? Estado_contrato { get; set; }
        public Guid? Fk_calidad { get; set; }
        public int? Fk_seccion { get; set; }
        public int? Fk_campanya { get; set; }
        [StringLength(15)]
        public string Representante3 { get; set; }
        [StringLength(15)]
        public string Representante4 { get; set; }
        [StringLength(15)]
        public string Representante5 { get; set; }

        /// <summary>
        /// Personas_direcciones is linked three times, so each InverseProperty names the matching
        /// collection on the other side; without it EF Core could not tell which collection pairs
        /// with which foreign key.
        /// </summary>
        [ForeignKey("Codigo_direccion_destino")]
        [InverseProperty("Contratos_compraCodigo_direccion_destinoNavigation")]
        public virtual Personas_direcciones Codigo_direccion_destinoNavigation { get; set; }
        [ForeignKey("Codigo_direccion_envio")]
        [InverseProperty("Contratos_compraCodigo_direccion_envioNavigation")]
        public virtual Personas_direcciones Codigo_direccion_envioNavigation { get; set; }
        [ForeignKey("Codigo_direccion_fiscal")]
        [InverseProperty("Contratos_compraCodigo_direccion_fiscalNavigation")]
        public virtual Personas_direcciones Codigo_direccion_fiscalNavigation { get; set; }
        /// <summary>
        /// Personas is linked eight times (owner, destination, carrier and five representatives),
        /// which is why every one of these links names its own inverse collection.
        /// </summary>
        [ForeignKey("Codigo_persona")]
        [InverseProperty("Contratos_compraCodigo_personaNavigation")]
        public virtual Personas Codigo_personaNavigation { get; set; }
        [ForeignKey("Codigo_persona_destino")]
        [InverseProperty("Contratos_compraCodigo_persona_destinoNavigation")]
        public virtual Personas Codigo_persona_destinoNavigation { get; set; }
        [ForeignKey("Codigo_transportista")]
        [InverseProperty("Contratos_compraCodigo_transportistaNavigation")]
        public virtual Personas Codigo_transportistaNavigation { get; set; }
        /// <summary>
        /// The short Divisa column is the foreign key, so its type must match the key of Divisas.
        /// </summary>
        [ForeignKey("Divisa")]
        [InverseProperty("Contratos_compra")]
        public virtual Divisas DivisaNavigation { get; set; }
        [ForeignKey("Fk_calidad")]
        [InverseProperty("Contratos_compra")]
        public virtual Calidad Fk_calidadNavigation { get; set; }
        [ForeignKey("Fk_campanya")]
        [InverseProperty("Contratos_compra")]
        public virtual Campañas Fk_campanyaNavigation { get; set; }
        /// <summary>
        /// Because Fk_centro is non-nullable, this is the only required reference here; all the
        /// other links may be null.
        /// </summary>
        [ForeignKey("Fk_centro")]
        [InverseProperty("Contratos_compra")]
        public virtual Centros Fk_centroNavigation { get; set; }
        [ForeignKey("Fk_empresa")]
        [InverseProperty("Contratos_compra")]
        public virtual Empresas Fk_empresaNavigation { get; set; }
        [ForeignKey("Fk_incoterm")]
        [InverseProperty("Contratos_compra")]
        public virtual Incoterm Fk_incotermNavigation { get; set; }
        [ForeignKey("Fk_seccion")]
        [InverseProperty("Contratos_compra")]
        public virtual Secciones Fk_seccionNavigation { get; set; }
        [ForeignKey("Forma_envio")]
        [InverseProperty("Contratos_compra")]
        public virtual Formas_envio Forma_envioNavigation { get; set; }
        [ForeignKey("Forma_pago")]
        [InverseProperty("Contratos_compra")]
        public virtual Formas_de_pago Forma_pagoNavigation { get; set; }
        /// <summary>
        /// A string foreign key limited to 8 characters by Porte, so the key values of Portes must
        /// fit that length.
        /// </summary>
        [ForeignKey("Porte")]
        [InverseProperty("Contratos_compra")]
        public virtual Portes PorteNavigation { get; set; }
        [ForeignKey("Representante1")]
        [InverseProperty("Contratos_compraRepresentante1Navigation")]
        public virtual Personas Representante1Navigation { get; set; }
        [ForeignKey("Representante2")]
        [InverseProperty("Contratos_compraRepresentante2Navigation")]
        public virtual Personas Representante2Navigation { get; set; }
        [ForeignKey("Representante3")]
        [InverseProperty("Contratos_compraRepresentante3Navigation")]
        public virtual Personas Representante3Navigation { get; set; }
        [ForeignKey("Representante4")]
        [InverseProperty("Contratos_compraRepresentante4Navigation")]
        public virtual Personas Representante4Navigation { get; set; }
        [ForeignKey("Representante5")]
        [InverseProperty("Contratos_compraRepresentante5Navigation")]
        public virtual Personas Representante5Navigation { get; set; }
        [ForeignKey("Serie")]
        [InverseProperty("Contratos_compra")]
        public virtual Series_contratos_compra SerieNavigation { get; set; }
        /// <summary>
        /// The three child collections start as empty lists, so code can add to them or loop over
        /// them before anything has been loaded.
        /// </summary>
        [InverseProperty("Contratos_compra")]
        public virtual ICollection<Contratos_compra_impuestos> Contratos_compra_impuestos { get; set; } = new List<Contratos_compra_impuestos>();
        [InverseProperty("Contratos_compra")]
        public virtual ICollection<Contratos_compra_ivas> Contratos_compra_ivas { get; set; } = new List<Contratos_compra_ivas>();
        [InverseProperty("Contratos_compra")]
        public virtual ICollection<Contratos_compra_lineas> Contratos_compra_lineas { get; set; } = new List<Contratos_compra_lineas>();
    }
}
