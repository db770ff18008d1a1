/*
 * Defines the EF Core entity for the Facturas_simpl_cabecera table, with its mapping set by data
 * annotations rather than fluent configuration. Each row is identified by the composite key
 * (Serie, Numero), and the Guid Id is a separate unique value. Scalar columns carry length and SQL
 * type limits. Navigation properties link the row to catalogue tables, to a Facturas_venta row,
 * and to another row of this same table. The three child collections hold the dependent rows, and
 * those dependents point back here through their own (Serie, Numero) foreign key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    /// <summary>
    /// The column order in PrimaryKey is Serie then Numero, and every composite foreign key that
    /// targets this entity, such as "Serie, Numero" in the dependents, must list its properties in
    /// that same order. The unique index on Id rejects a second row with the same Guid, even though
    /// Id is not part of the key.
    /// </summary>
    [PrimaryKey("Serie", "Numero")]
    [Index("Id", Name = "IX_Facturas_simpl_cabecera", IsUnique = true)]
    [Index("Fk_cierre_caja", Name = "IX_Facturas_simpl_cabecera_Fk_cierre_caja")]
    public class Facturas_simpl_cabecera
    {
        /// <summary>
        /// Serie is also the foreign key to Series_facturas_venta_simpl through SerieNavigation.
        /// Its length of 4 matches Fk_serie_relacionada and Serie_factura, which hold values of the
        /// same kind.
        /// </summary>
        [Key]
        [StringLength(4)]

        public string Serie { get; set; }
        [Key]
        public long Numero { get; set; }
        [StringLength(30)]
        public string Usuario { get; set; }
        /// <summary>
        /// The datetime columns keep the time of day, while Fecha_cierre_inv and
        /// Fecha_consolidacion_inventario below use the date type, which stores only the date part.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_hora { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_operacion { get; set; }
        public byte? Tarifa { get; set; }
        public bool Iva_incluido { get; set; }
        public short Terminal { get; set; }
        [StringLength(15)]
        public string Fk_cliente { get; set; }
        public short? Fk_divisa { get; set; }
        [StringLength(15)]
        public string Fk_representante1 { get; set; }
        [StringLength(15)]
        public string Fk_representante2 { get; set; }
        /// <summary>
        /// The decimal(5, 2) type allows at most three integer digits and two decimals, so 999.99
        /// is the largest magnitude these columns accept.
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
        public bool Ivas_modificados { get; set; }
        public bool Impuestos_modificados { get; set; }
        /// <summary>
        /// The decimal(20, 6) type leaves 14 integer digits and 6 decimals, so an amount such as
        /// 1234.5 is stored as 1234.500000.
        /// </summary>
        [Column(TypeName = "decimal(20, 6)")]
        public decimal? Total_factura { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Ultima_fecha_impresion { get; set; }
        /// <summary>
        /// Fk_centro is a non-nullable int, so EF treats the Centros relationship as required:
        /// every row must reference an existing centre when it is saved.
        /// </summary>
        public int Fk_centro { get; set; }
        [StringLength(10)]
        public string Dev_serie { get; set; }
        [StringLength(20)]
        public string Dev_numero { get; set; }
        [StringLength(200)]
        public string Dev_descripcion { get; set; }
        public short? Fk_mot_devolucion { get; set; }
        public bool Cerrado_tpv { get; set; }
        /// <summary>
        /// Because this Guid is nullable, the Cierres_caja link is optional. A row can exist with
        /// no cierre, and the index on this column speeds up grouping rows by cierre.
        /// </summary>
        public Guid? Fk_cierre_caja { get; set; }
        [StringLength(20)]
        public string Fk_persona_tpv { get; set; }
        [Column(TypeName = "decimal(20, 6)")]
        public decimal? Importe_total_entregado { get; set; }
        [Column(TypeName = "decimal(20, 6)")]
        public decimal? Cambio_entregar { get; set; }
        [Column(TypeName = "date")]
        public DateTime? Fecha_cierre_inv { get; set; }
        [Column(TypeName = "date")]
        public DateTime? Fecha_consolidacion_inventario { get; set; }
        [StringLength(20)]
        public string num_carnet_aplicador { get; set; }
        [StringLength(20)]
        public string Dni_propietario_carnet_aplicador { get; set; }
        /// <summary>
        /// Fk_serie_relacionada and Fk_numero_relacionada together form a foreign key back to this
        /// table, in the same order as (Serie, Numero). The reference resolves only when both
        /// values are set.
        /// </summary>
        [StringLength(4)]
        public string Fk_serie_relacionada { get; set; }
        public long? Fk_numero_relacionada { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_modificacion { get; set; }
        [StringLength(15)]
        public string Usuario_modificacion { get; set; }
        [StringLength(100)]
        public string Nombre_cliente { get; set; }
        [StringLength(20)]
        public string Identificacion_cliente { get; set; }
        [StringLength(100)]
        public string Direccion_completa { get; set; }
        [StringLength(100)]
        public string Municipio { get; set; }
        [StringLength(10)]
        public string Codigo_postal { get; set; }
        [StringLength(100)]
        public string Provincia { get; set; }
        [StringLength(100)]
        public string Pais { get; set; }
        /// <summary>
        /// Serie_factura and Numero_factura form the composite foreign key to Facturas_venta. Both
        /// are nullable, so a row does not have to be linked to one.
        /// </summary>
        [StringLength(4)]
        public string Serie_factura { get; set; }
        public long? Numero_factura { get; set; }
        public int? Fk_empresa { get; set; }
        public bool? Con_fitosanitarios { get; set; }
        public bool? Autoconsumo { get; set; }
        [StringLength(10)]
        public string Codigo_postal_ticket { get; set; }
        [StringLength(80)]
        public string Email_ticket { get; set; }
        [StringLength(500)]
        public string Notas { get; set; }
        public bool? Facturado { get; set; }
        public int? Vales_desde { get; set; }
        public int? Vales_hasta { get; set; }
        [StringLength(20)]
        public string Telefono_ticket { get; set; }
        [StringLength(50)]
        public string Otros { get; set; }
        [StringLength(20)]
        public string Codigo_ropo { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_reto { get; set; }
        [StringLength(20)]
        public string Telefono { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_exp_anawin { get; set; }
        /// <summary>
        /// Id is non-nullable and covered by the unique index declared on the class. It is a second
        /// unique identifier next to the composite primary key.
        /// </summary>
        public Guid Id { get; set; }
        [StringLength(80)]
        public string Email { get; set; }
        [StringLength(15)]
        public string Codigo_transportista { get; set; }
        [StringLength(15)]
        public string Matricula { get; set; }
        [StringLength(200)]
        public string Conductor_nombre { get; set; }
        [StringLength(20)]
        public string Conductor_dni { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? SII_Fecha { get; set; }
        [StringLength(50)]
        public string SII_CSV { get; set; }
        public byte? SII_Estado { get; set; }
        [StringLength(15)]
        public string Fk_representante3 { get; set; }
        [StringLength(15)]
        public string Fk_representante4 { get; set; }
        [StringLength(15)]
        public string Fk_representante5 { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Dev_fecha { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_caducidad_carnet_aplicador { get; set; }

        /// <summary>
        /// The string "Fk_serie_relacionada, Fk_numero_relacionada" names both key properties in
        /// key order. The InverseProperty pairs this reference with
        /// InverseFacturas_simpl_cabeceraNavigation, so EF builds one self-referencing relationship
        /// instead of two.
        /// </summary>
        [ForeignKey("Fk_serie_relacionada, Fk_numero_relacionada")]
        [InverseProperty("InverseFacturas_simpl_cabeceraNavigation")]
        public virtual Facturas_simpl_cabecera Facturas_simpl_cabeceraNavigation { get; set; }
        [ForeignKey("Serie_factura, Numero_factura")]
        [InverseProperty("Facturas_simpl_cabecera")]
        public virtual Facturas_venta Facturas_venta { get; set; }
        [ForeignKey("Fk_centro")]
        [InverseProperty("Facturas_simpl_cabecera")]
        public virtual Centros Fk_centroNavigation { get; set; }
        [ForeignKey("Fk_cierre_caja")]
        [InverseProperty("Facturas_simpl_cabecera")]
        public virtual Cierres_caja Fk_cierre_cajaNavigation { get; set; }
        /// <summary>
        /// Six navigations here target Personas. Each uses a distinct InverseProperty name so that
        /// EF keeps them as separate relationships; without those names, it could not tell which
        /// collection on Personas belongs to which foreign key.
        /// </summary>
        [ForeignKey("Fk_cliente")]
        [InverseProperty("Facturas_simpl_cabeceraFk_clienteNavigation")]
        public virtual Personas Fk_clienteNavigation { get; set; }
        [ForeignKey("Fk_divisa")]
        [InverseProperty("Facturas_simpl_cabecera")]
        public virtual Divisas Fk_divisaNavigation { get; set; }
        [ForeignKey("Fk_empresa")]
        [InverseProperty("Facturas_simpl_cabecera")]
        public virtual Empresas Fk_empresaNavigation { get; set; }
        [ForeignKey("Fk_mot_devolucion")]
        [InverseProperty("Facturas_simpl_cabecera")]
        public virtual Motivos_devolucion Fk_mot_devolucionNavigation { get; set; }
        [ForeignKey("Fk_representante1")]
        [InverseProperty("Facturas_simpl_cabeceraFk_representante1Navigation")]
        public virtual Personas Fk_representante1Navigation { get; set; }
        [ForeignKey("Fk_representante2")]
        [InverseProperty("Facturas_simpl_cabeceraFk_representante2Navigation")]
        public virtual Personas Fk_representante2Navigation { get; set; }
        [ForeignKey("Fk_representante3")]
        [InverseProperty("Facturas_simpl_cabeceraFk_representante3Navigation")]
        public virtual Personas Fk_representante3Navigation { get; set; }
        [ForeignKey("Fk_representante4")]
        [InverseProperty("Facturas_simpl_cabeceraFk_representante4Navigation")]
        public virtual Personas Fk_representante4Navigation { get; set; }
        [ForeignKey("Fk_representante5")]
        [InverseProperty("Facturas_simpl_cabeceraFk_representante5Navigation")]
        public virtual Personas Fk_representante5Navigation { get; set; }
        [ForeignKey("Serie")]
        [InverseProperty("Facturas_simpl_cabecera")]
        public virtual Series_facturas_venta_simpl SerieNavigation { get; set; }
        /// <summary>
        /// The collections start as empty lists, so new child rows can be added to a freshly built
        /// header before it is saved, without a null check.
        /// </summary>
        [InverseProperty("Facturas_simpl_cabecera")]
        public virtual ICollection<Facturas_simpl_formas_pago> Facturas_simpl_formas_pago { get; set; } = new List<Facturas_simpl_formas_pago>();
        [InverseProperty("Facturas_simpl_cabecera")]
        public virtual ICollection<Facturas_simpl_ivas> Facturas_simpl_ivas { get; set; } = new List<Facturas_simpl_ivas>();
        [InverseProperty("Facturas_simpl_cabecera")]
        public virtual ICollection<Facturas_simpl_lineas> Facturas_simpl_lineas { get; set; } = new List<Facturas_simpl_lineas>();
        /// <summary>
        /// This collection holds the rows whose Fk_serie_relacionada and Fk_numero_relacionada
        /// point at this row. It is the many side of the reference declared on
        /// Facturas_simpl_cabeceraNavigation.
        /// </summary>
        [InverseProperty("Facturas_simpl_cabeceraNavigation")]
        public virtual ICollection<Facturas_simpl_cabecera> InverseFacturas_simpl_cabeceraNavigation { get; set; } = new List<Facturas_simpl_cabecera>();
    }
}
