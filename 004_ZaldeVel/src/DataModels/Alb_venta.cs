/*
 * Maps one Alb_venta header row for EF Core, keyed by Serie and Numero, with a separate Guid Id
 * that must also be unique. Most columns are nullable scalars. Each foreign-key property pairs
 * with a navigation whose InverseProperty names the matching member on the other entity. Only the
 * Serie and Fk_centro relationships are required, and every other reference may be null. Three
 * child collections point back to this row through InverseProperty("Alb_venta"). Fk_doc_transporte
 * is indexed but has no navigation.
 */
using System;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

/// <summary>
/// The key order is Serie then Numero, so the same Numero may repeat under different Serie values
/// but not within one Serie.
/// </summary>
[PrimaryKey(nameof(Serie), nameof(Numero))]
[Index(nameof(Id), Name = "IX_Alb_venta", IsUnique = true)]
[Index(nameof(Fecha_hora), Name = "IX_Alb_venta_Fecha_hora")]
[Index(nameof(Fk_doc_transporte), Name = "IX_Alb_venta_Fk_doc_transporte")]
public class Alb_venta
{
    /// <summary>
    /// Serie is both part of the key and the foreign key to Series_albaranes_venta, so a row can
    /// only use a Serie that already exists there. It holds at most four characters.
    /// </summary>
    [Key]
    [StringLength(4)]
    public string Serie { get; set; } = null!;

    [Key]
    public long Numero { get; set; }

    /// <summary>
    /// Stored as a datetime column, so the time of day is kept. The date-typed Fecha_cierre_inv and
    /// Fecha_consolidacion_inventario keep only the day.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora_real { get; set; }

    [StringLength(15)]
    public string? Codigo_cliente { get; set; }

    public short? Divisa { get; set; }

    public int? Forma_pago { get; set; }

    public int? Forma_envio { get; set; }

    /// <summary>
    /// A byte holds 0 to 255, which bounds each of the three Dia_pago values.
    /// </summary>
    public byte? Dia_pago1 { get; set; }

    public byte? Dia_pago2 { get; set; }

    public byte? Dia_pago3 { get; set; }

    [StringLength(15)]
    public string? Codigo_transportista { get; set; }

    [StringLength(40)]
    public string? Matricula { get; set; }

    [StringLength(15)]
    public string? Representante1 { get; set; }

    [StringLength(15)]
    public string? Representante2 { get; set; }

    /// <summary>
    /// decimal(5, 2) caps each discount at 999.99, so for example 12.5 is stored as 12.50.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Dto_pp { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Dto_esp { get; set; }

    [StringLength(50)]
    public string? Su_referencia { get; set; }

    [StringLength(1000)]
    public string? Notas_internas { get; set; }

    [StringLength(1000)]
    public string? Notas_factura { get; set; }

    public byte[]? Bloqueo { get; set; }

    [StringLength(8)]
    public string? Porte { get; set; }

    /// <summary>
    /// A non-nullable bool, so a new instance starts false and the column never stores null, unlike
    /// the bool? flags further down.
    /// </summary>
    public bool Ivas_modificados { get; set; }

    public bool Impuestos_modificados { get; set; }

    /// <summary>
    /// decimal(20, 6) leaves 14 digits before the point and 6 after, which is wider than the
    /// decimal(15, 6) used for quantities.
    /// </summary>
    [Column(TypeName = "decimal(20, 6)")]
    public decimal? Total_factura { get; set; }

    [Column(TypeName = "decimal(20, 6)")]
    public decimal? Total_cobrar_pagar { get; set; }

    public Guid? Codigo_direccion_fiscal { get; set; }

    public Guid? Codigo_direccion_envio { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Ultima_fecha_impresion { get; set; }

    /// <summary>
    /// A non-nullable int backing a required navigation to Centros, so every row must reference an
    /// existing Centros row to be saved.
    /// </summary>
    public int Fk_centro { get; set; }

    [StringLength(10)]
    public string? Dev_serie { get; set; }

    [StringLength(20)]
    public string? Dev_numero { get; set; }

    [StringLength(200)]
    public string? Dev_descripcion { get; set; }

    public short? Fk_mot_devolucion { get; set; }

    /// <summary>
    /// A date column keeps only the calendar day, so any time part set on this DateTime does not
    /// reach the database.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? Fecha_cierre_inv { get; set; }

    public Guid? Fk_hoja_carga_cabecera { get; set; }

    /// <summary>
    /// Unlike the Guid Id of Alb_venta_impuestos, this Guid is not a key. Only the unique index on
    /// the class constrains it.
    /// </summary>
    public Guid Id { get; set; }

    [StringLength(15)]
    public string? Cae { get; set; }

    [StringLength(30)]
    public string? Usuario_creacion { get; set; }

    [StringLength(30)]
    public string? Usuario_modificacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_creacion { get; set; }

    [StringLength(10)]
    public string? Fk_incoterm { get; set; }

    /// <summary>
    /// Three decimal places, so for example 1234.567 fits. Peso_bruto_arc uses the same precision.
    /// </summary>
    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Peso_bruto { get; set; }

    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Peso_neto { get; set; }

    public bool Validado { get; set; }

    [StringLength(15)]
    public string? Fk_destinatario { get; set; }

    public Guid? Fk_direccion_destinatario { get; set; }

    [StringLength(15)]
    public string? Cae_destinatario { get; set; }

    public byte? Tarifa { get; set; }

    [StringLength(12)]
    public string? Fk_cuenta_banco_empresa { get; set; }

    /// <summary>
    /// decimal(15, 2) keeps two places, so a value such as 10.005 cannot be stored at full
    /// precision.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Importe_entregado_a_cuenta { get; set; }

    /// <summary>
    /// A non-nullable byte, so it is 0 on a new instance and is never null in the database.
    /// </summary>
    public byte Estado_facturacion { get; set; }

    public bool? Valorado { get; set; }

    public byte? Destino_salida_aceite { get; set; }

    public byte? Origen_aceite { get; set; }

    public bool Tarifa_iva_incluido { get; set; }

    [Column(TypeName = "date")]
    public DateTime? Fecha_consolidacion_inventario { get; set; }

    [StringLength(50)]
    public string? Horario_entrega { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_recogida { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_limite_entrega { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_entrega_concreta { get; set; }

    public int? Dias_entrega { get; set; }

    public int? Fk_empresa { get; set; }

    [StringLength(50)]
    public string? Desc_incoterm_extension { get; set; }

    [StringLength(30)]
    public string? Contenedores { get; set; }

    [StringLength(100)]
    public string? Precintos { get; set; }

    public int? Total_pales { get; set; }

    public int? Total_bultos { get; set; }

    /// <summary>
    /// Nine integer digits and six decimals, so 123456789.123456 is the widest value that fits.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Total_cantidad { get; set; }

    [StringLength(20)]
    public string? num_carnet_aplicador { get; set; }

    [StringLength(20)]
    public string? Dni_propietario_carnet_aplicador { get; set; }

    [StringLength(100)]
    public string? Nombre_cliente { get; set; }

    [StringLength(20)]
    public string? Identificacion_cliente { get; set; }

    [StringLength(100)]
    public string? Direccion_completa { get; set; }

    [StringLength(100)]
    public string? Municipio { get; set; }

    [StringLength(10)]
    public string? Codigo_postal { get; set; }

    [StringLength(100)]
    public string? Provincia { get; set; }

    [StringLength(100)]
    public string? Pais { get; set; }

    [StringLength(30)]
    public string? Numero_EMCS { get; set; }

    /// <summary>
    /// This and the other bool? flags have three states: true, false, or null when never set.
    /// </summary>
    public bool? Autoconsumo { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }

    public Guid? Fk_calidad { get; set; }

    public short? Terminal { get; set; }

    [StringLength(1000)]
    public string? Acta_m_observaciones { get; set; }

    [StringLength(200)]
    public string? Acta_m_rep_vendedor { get; set; }

    [StringLength(200)]
    public string? Acta_m_rep_comprador { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Acta_m_fecha { get; set; }

    [StringLength(200)]
    public string? Conductor_nombre { get; set; }

    [StringLength(20)]
    public string? Conductor_dni { get; set; }

    [StringLength(50)]
    public string? Numero_tarjeta { get; set; }

    public bool? Tpv { get; set; }

    public Guid? Fk_carga_descarga { get; set; }

    [StringLength(200)]
    public string? Persona_contacto { get; set; }

    public bool? Remesado_bbva { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_control { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_presentacion_EMCS { get; set; }

    public bool? Bascula { get; set; }

    [StringLength(4)]
    public string? Id_filtro { get; set; }

    public bool? Provisional { get; set; }

    public Guid? Fk_cierre_caja { get; set; }

    /// <summary>
    /// Indexed but with no navigation, so EF treats it as a plain long column and enforces no
    /// relationship on it.
    /// </summary>
    public long? Fk_doc_transporte { get; set; }

    [StringLength(20)]
    public string? Emcs_aduana { get; set; }

    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Peso_bruto_arc { get; set; }

    [StringLength(2)]
    public string? Pais_emcs { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_prevista_entrega { get; set; }

    [StringLength(20)]
    public string? Codigo_ropo { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_reto { get; set; }

    [StringLength(20)]
    public string? Telefono { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_integracion { get; set; }

    public long? Remesa_pre_pedido { get; set; }

    public byte? Origen_creacion { get; set; }

    public bool? Pendiente_firma_web { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_firma_web { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_exp_anawin { get; set; }

    [StringLength(80)]
    public string? Email { get; set; }

    [StringLength(15)]
    public string? Representante3 { get; set; }

    [StringLength(15)]
    public string? Representante4 { get; set; }

    [StringLength(15)]
    public string? Representante5 { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_caducidad_carnet_aplicador { get; set; }

    public int? Fk_finca { get; set; }

    [StringLength(22)]
    public string? Fk_articulo_actuacion { get; set; }

    public Guid? Fk_escandallo { get; set; }

    /// <summary>
    /// decimal(16, 6) leaves ten digits before the point, one more than the decimal(15, 6) columns.
    /// </summary>
    [Column(TypeName = "decimal(16, 6)")]
    public decimal? Cantidad_base_escandallo { get; set; }

    [StringLength(15)]
    public string? Matricula_remolque { get; set; }

    /// <summary>
    /// Codigo_cliente is nullable, and so is the navigation; a note without a client
    /// loads this as null.
    /// </summary>
    [ForeignKey("Codigo_cliente")]
    [InverseProperty("Alb_ventaCodigo_clienteNavigation")]
    public virtual Personas? Codigo_clienteNavigation { get; set; }

    /// <summary>
    /// Three navigations target Personas_direcciones, so each uses its own InverseProperty name to
    /// keep the three relationships apart.
    /// </summary>
    [ForeignKey("Codigo_direccion_envio")]
    [InverseProperty("Alb_ventaCodigo_direccion_envioNavigation")]
    public virtual Personas_direcciones? Codigo_direccion_envioNavigation { get; set; }

    [ForeignKey("Codigo_direccion_fiscal")]
    [InverseProperty("Alb_ventaCodigo_direccion_fiscalNavigation")]
    public virtual Personas_direcciones? Codigo_direccion_fiscalNavigation { get; set; }

    /// <summary>
    /// Eight properties reference Personas: Codigo_cliente, Codigo_transportista, Fk_destinatario
    /// and Representante1 to Representante5. Each InverseProperty name differs so EF pairs every
    /// one with its own member on Personas instead of being unable to match them.
    /// </summary>
    [ForeignKey("Codigo_transportista")]
    [InverseProperty("Alb_ventaCodigo_transportistaNavigation")]
    public virtual Personas? Codigo_transportistaNavigation { get; set; }

    [ForeignKey("Divisa")]
    [InverseProperty("Alb_venta")]
    public virtual Divisas? DivisaNavigation { get; set; }

    [ForeignKey("Fk_articulo_actuacion")]
    [InverseProperty("Alb_venta")]
    public virtual Articulos? Fk_articulo_actuacionNavigation { get; set; }

    [ForeignKey("Fk_calidad")]
    [InverseProperty("Alb_venta")]
    public virtual Calidad? Fk_calidadNavigation { get; set; }

    [ForeignKey("Fk_carga_descarga")]
    [InverseProperty("Alb_venta")]
    public virtual Cargas_descargas? Fk_carga_descargaNavigation { get; set; }

    /// <summary>
    /// This is one of only two required navigations in the class. The null! initializer only
    /// silences the nullable warning; EF supplies the real object.
    /// </summary>
    [ForeignKey("Fk_centro")]
    [InverseProperty("Alb_venta")]
    public virtual Centros Fk_centroNavigation { get; set; } = null!;

    [ForeignKey("Fk_cierre_caja")]
    [InverseProperty("Alb_venta")]
    public virtual Cierres_caja? Fk_cierre_cajaNavigation { get; set; }

    [ForeignKey("Fk_cuenta_banco_empresa")]
    [InverseProperty("Alb_venta")]
    public virtual Cuentas_banco_empresa? Fk_cuenta_banco_empresaNavigation { get; set; }

    [ForeignKey("Fk_destinatario")]
    [InverseProperty("Alb_ventaFk_destinatarioNavigation")]
    public virtual Personas? Fk_destinatarioNavigation { get; set; }

    [ForeignKey("Fk_direccion_destinatario")]
    [InverseProperty("Alb_ventaFk_direccion_destinatarioNavigation")]
    public virtual Personas_direcciones? Fk_direccion_destinatarioNavigation { get; set; }

    [ForeignKey("Fk_empresa")]
    [InverseProperty("Alb_venta")]
    public virtual Empresas? Fk_empresaNavigation { get; set; }

    [ForeignKey("Fk_escandallo")]
    [InverseProperty("Alb_venta")]
    public virtual Escandallo_cabecera? Fk_escandalloNavigation { get; set; }

    [ForeignKey("Fk_finca")]
    [InverseProperty("Alb_venta")]
    public virtual Fincas? Fk_fincaNavigation { get; set; }

    [ForeignKey("Fk_hoja_carga_cabecera")]
    [InverseProperty("Alb_venta")]
    public virtual Hoja_carga_cabecera? Fk_hoja_carga_cabeceraNavigation { get; set; }

    [ForeignKey("Fk_incoterm")]
    [InverseProperty("Alb_venta")]
    public virtual Incoterm? Fk_incotermNavigation { get; set; }

    [ForeignKey("Fk_mot_devolucion")]
    [InverseProperty("Alb_venta")]
    public virtual Motivos_devolucion? Fk_mot_devolucionNavigation { get; set; }

    [ForeignKey("Forma_envio")]
    [InverseProperty("Alb_venta")]
    public virtual Formas_envio? Forma_envioNavigation { get; set; }

    [ForeignKey("Forma_pago")]
    [InverseProperty("Alb_venta")]
    public virtual Formas_de_pago? Forma_pagoNavigation { get; set; }

    [ForeignKey("Porte")]
    [InverseProperty("Alb_venta")]
    public virtual Portes? PorteNavigation { get; set; }

    [ForeignKey("Representante1")]
    [InverseProperty("Alb_ventaRepresentante1Navigation")]
    public virtual Personas? Representante1Navigation { get; set; }

    [ForeignKey("Representante2")]
    [InverseProperty("Alb_ventaRepresentante2Navigation")]
    public virtual Personas? Representante2Navigation { get; set; }

    [ForeignKey("Representante3")]
    [InverseProperty("Alb_ventaRepresentante3Navigation")]
    public virtual Personas? Representante3Navigation { get; set; }

    [ForeignKey("Representante4")]
    [InverseProperty("Alb_ventaRepresentante4Navigation")]
    public virtual Personas? Representante4Navigation { get; set; }

    [ForeignKey("Representante5")]
    [InverseProperty("Alb_ventaRepresentante5Navigation")]
    public virtual Personas? Representante5Navigation { get; set; }

    /// <summary>
    /// The other required navigation. Because Serie is both a key column and the foreign key, this
    /// relation cannot point to another series without changing the row's key.
    /// </summary>
    [ForeignKey("Serie")]
    [InverseProperty("Alb_venta")]
    public virtual Series_albaranes_venta SerieNavigation { get; set; } = null!;

    /// <summary>
    /// The collections start as empty lists, so child rows can be added to a new instance without a
    /// null check.
    /// </summary>
    [InverseProperty("Alb_venta")]
    public virtual ICollection<Alb_venta_impuestos> Alb_venta_impuestos { get; set; } = new List<Alb_venta_impuestos>();

    [InverseProperty("Alb_venta")]
    public virtual ICollection<Alb_venta_ivas> Alb_venta_ivas { get; set; } = new List<Alb_venta_ivas>();

    [InverseProperty("Alb_venta")]
    public virtual ICollection<Alb_venta_lineas> Alb_venta_lineas { get; set; } = new List<Alb_venta_lineas>();
}
