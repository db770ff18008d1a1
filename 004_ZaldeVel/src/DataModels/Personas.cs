/*
 * Describes to Entity Framework Core the shape of one table row keyed by the string Codigo, which
 * holds at most 15 characters. Data annotations fix each column's length, SQL type and
 * nullability. The class holds data only and has no methods: EF Core fills the properties when it
 * materialises a query and reads them back on SaveChanges. Scalar columns come first. Reference
 * navigations follow, most of them bound through [ForeignKey] to one of those scalar keys and
 * paired through [InverseProperty] with a member on the related type. The class ends with
 * collections of rows on other types, mostly rows that point back here. Several reference
 * navigations target this same class and have matching Inverse* collections, so one row can link
 * to other rows of the same table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Value-type properties written without '?' (the bool flags and Tipo_impresion_documentos) map to
/// NOT NULL columns. A new instance holds false or 0 in them, and an insert writes that value
/// unless the caller sets another. Properties written with '?' map to nullable columns, where null
/// is a separate state from false or 0.
/// </summary>
public class Personas
{
    /// <summary>
    /// Primary key. The null! initialiser only silences the compiler, so a new instance holds null
    /// here until it is assigned. By convention EF Core generates no value for string keys, so the
    /// caller must set one before SaveChanges. EF Core also refuses to change the key of a tracked
    /// entity, so changing a code means inserting a new row and repointing its dependents. The
    /// self-referencing keys further down (Fk_representante1 to 5 and the others) share this
    /// 15-character limit because they hold the Codigo values of other rows.
    /// </summary>
    [Key]
    [StringLength(15)]
    public string Codigo { get; set; } = null!;

    /// <summary>
    /// StringLength sets the column's maximum length when EF Core builds the model. EF Core does
    /// not check it on SaveChanges, so a 201-character value reaches the database, which rejects it
    /// (SQL Server reports truncation) and fails the whole save. The same holds for every
    /// StringLength in this class.
    /// </summary>
    [StringLength(200)]
    public string? Razon_social { get; set; }

    /// <summary>
    /// Nullable flag with three states. A LINQ filter such as Persona_juridica == false matches
    /// only rows that hold false, not rows that hold null, so code that treats "unset" as false
    /// must also test for null.
    /// </summary>
    public bool? Persona_juridica { get; set; }

    /// <summary>
    /// Socio through Cliente_seccion_credito are independent NOT NULL flags. Nothing in this
    /// mapping makes them exclusive, so one row may be flagged in several roles at once, and a new
    /// instance has all of them false.
    /// </summary>
    public bool Socio { get; set; }

    public bool Cliente { get; set; }

    public bool Proveedor { get; set; }

    public bool Transportista { get; set; }

    public bool Representante { get; set; }

    public bool Cliente_seccion_credito { get; set; }

    /// <summary>
    /// Nombre allows 200 characters, while Apellido1 and Apellido2 allow 100 each. Each limit
    /// applies to its own column, so a full name built from the three can reach 400 characters plus
    /// separators.
    /// </summary>
    [StringLength(200)]
    public string? Nombre { get; set; }

    [StringLength(100)]
    public string? Apellido1 { get; set; }

    [StringLength(100)]
    public string? Apellido2 { get; set; }

    /// <summary>
    /// Tipo_identificacion and Identificacion are two separate 20-character columns. The class
    /// carries no index or uniqueness attribute, so this mapping does not stop two rows from
    /// sharing the same Identificacion.
    /// </summary>
    [StringLength(20)]
    public string? Tipo_identificacion { get; set; }

    [StringLength(20)]
    public string? Identificacion { get; set; }

    /// <summary>
    /// The "datetime" type name fixes the SQL type. On SQL Server that type cannot hold
    /// DateTime.MinValue and stores time to about a three-hundredth of a second. An unset date must
    /// therefore stay null rather than default(DateTime), and a value read back may differ slightly
    /// from the one written. The other "datetime" columns in this class behave the same way.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_alta { get; set; }

    /// <summary>
    /// Fecha_modificacion and Fecha_baja are plain columns. Nothing in this class sets or updates
    /// them, so they change only when a caller assigns them.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_baja { get; set; }

    /// <summary>
    /// Mapped to "date", so only the day is stored. Any time part on the DateTime is dropped on
    /// save and comes back as midnight.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? Fecha_nacimiento { get; set; }

    /// <summary>
    /// Code and description are stored side by side, and so are Estado_civil_codigo with
    /// Estado_civil_desc, Regimen_ss_codigo with Regimen_ss, and Tipo_facturacion with its _desc
    /// column. Nothing in this class keeps each pair consistent, so code that changes one member
    /// must change the other.
    /// </summary>
    public byte? Estado_codigo { get; set; }

    [StringLength(50)]
    public string? Estado_descripcion { get; set; }

    public byte? Estado_civil_codigo { get; set; }

    [StringLength(50)]
    public string? Estado_civil_desc { get; set; }

    public byte? Sexo_codigo { get; set; }

    /// <summary>
    /// byte? limits the value to 0 through 255, or null. A larger count cannot be assigned without
    /// an overflow or a conversion error in the caller.
    /// </summary>
    public byte? Hijos { get; set; }

    /// <summary>
    /// The four phone columns are free text of up to 20 characters each. No format is enforced
    /// here, so spaces, prefixes and separators all count toward the limit.
    /// </summary>
    [StringLength(20)]
    public string? Telefono_particular { get; set; }

    [StringLength(20)]
    public string? Telefono_trabajo { get; set; }

    [StringLength(20)]
    public string? Movil { get; set; }

    [StringLength(20)]
    public string? Fax { get; set; }

    /// <summary>
    /// Email1 and Email2 are independent 100-character columns, and no format check is attached to
    /// them in this class.
    /// </summary>
    [StringLength(100)]
    public string? Email1 { get; set; }

    [StringLength(100)]
    public string? Email2 { get; set; }

    [StringLength(200)]
    public string? Web { get; set; }

    [StringLength(100)]
    public string? Cuenta_twitter { get; set; }

    [StringLength(100)]
    public string? Cuenta_facebook { get; set; }

    /// <summary>
    /// Key column for Grupo_iva_emitidoNavigation. Grupo_iva_recibido points at the same type,
    /// Ivas_grupos_personas, so the two navigations must name distinct inverse collections;
    /// otherwise EF Core could not tell which relationship each one belongs to.
    /// </summary>
    public short? Grupo_iva_emitido { get; set; }

    public short? Grupo_iva_recibido { get; set; }

    /// <summary>
    /// Notas allows 4000 characters, the same limit as Notas_internas further down.
    /// </summary>
    [StringLength(4000)]
    public string? Notas { get; set; }

    public long? Cuenta_predeterminada { get; set; }

    [StringLength(50)]
    public string? Codigo_barras { get; set; }

    [StringLength(25)]
    public string? Op_agricultura_eco { get; set; }

    /// <summary>
    /// Key column for DivisaNavigation. Its short? type must stay compatible with the key of
    /// Divisas, and null leaves the row with no linked record.
    /// </summary>
    public short? Divisa { get; set; }

    /// <summary>
    /// First of seven 12-character keys that point at Asientos_cuentas_contables. The others are
    /// Cuenta_contable_proveedor, Fk_c_contable_cliente_tpv, both Fk_cc_efectos_pendientes_* keys,
    /// Fk_cc_intereses and Fk_cc_retencion_desp_imp. Each has its own navigation and its own
    /// inverse collection on that type, so one row can reference the same account in several roles.
    /// </summary>
    [StringLength(12)]
    public string? Cuenta_contable_cliente { get; set; }

    [StringLength(12)]
    public string? Cuenta_contable_proveedor { get; set; }

    public byte? Tarifa_habitual { get; set; }

    /// <summary>
    /// No StringLength, so the column is unbounded (nvarchar(max) on SQL Server).
    /// Info_relevante_produccion is mapped the same way.
    /// </summary>
    public string? Tags { get; set; }

    /// <summary>
    /// Fk_grupo_cont_ingresos and Fk_grupo_cont_gastos both key into Personas_grupos_contables,
    /// each through its own navigation further down.
    /// </summary>
    public short? Fk_grupo_cont_ingresos { get; set; }

    public short? Fk_grupo_cont_gastos { get; set; }

    public int? Fk_forma_pago_cliente { get; set; }

    public int? Fk_forma_pago_proveedor { get; set; }

    [StringLength(20)]
    public string? Nuestro_cod_proveedor { get; set; }

    [StringLength(20)]
    public string? Nuestro_cod_cliente { get; set; }

    [StringLength(10)]
    public string? Fk_idioma { get; set; }

    [StringLength(10)]
    public string? Fk_incoterm { get; set; }

    /// <summary>
    /// Self-referencing key that holds the Codigo of another row of this same class, read through
    /// Fk_representante1Navigation. Fk_representante2 to 5 follow the same pattern, and each one is
    /// a separate relationship.
    /// </summary>
    [StringLength(15)]
    public string? Fk_representante1 { get; set; }

    [StringLength(15)]
    public string? Fk_representante2 { get; set; }

    /// <summary>
    /// decimal(5, 2) keeps five digits, two of them after the point, so the largest value is
    /// 999.99. A value such as 12.5 is stored as 12.50, and 1000 is out of range for the column.
    /// Descuento_esp and the two *_prov discounts use the same type.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Descuento_pp { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Descuento_esp { get; set; }

    public byte? Regimen_ss_codigo { get; set; }

    [StringLength(50)]
    public string? Regimen_ss { get; set; }

    public byte? Tipo_facturacion { get; set; }

    [StringLength(100)]
    public string? Tipo_facturacion_desc { get; set; }

    /// <summary>
    /// Self-referencing key read through Fk_transportista_habitualNavigation. The rows that name a
    /// given row here are collected in InverseFk_transportista_habitualNavigation.
    /// </summary>
    [StringLength(15)]
    public string? Fk_transportista_habitual { get; set; }

    /// <summary>
    /// Eight-character key for Fk_portesNavigation.
    /// </summary>
    [StringLength(8)]
    public string? Fk_portes { get; set; }

    public short? Fk_grupo_dto_cliente { get; set; }

    public short? Fk_grupo_dto_proveedor { get; set; }

    public long? Fk_grupo_persona { get; set; }

    /// <summary>
    /// Dia_pago1 to Dia_pago3, and Dia_pago_prov1 to 3 further down, are byte? columns. The type
    /// bounds them to 0 through 255, and no attribute here narrows that range.
    /// </summary>
    public byte? Dia_pago1 { get; set; }

    [StringLength(20)]
    public string? Codigo_externo { get; set; }

    public byte? Dia_pago2 { get; set; }

    public byte? Dia_pago3 { get; set; }

    public bool Codigo_socio_colaborador { get; set; }

    /// <summary>
    /// Every Fk_serie_* key in this class is four characters long and points at a different
    /// Series_* type. The one exception is the pair Fk_serie_fs and Fk_serie_rec_fs, which share
    /// Series_facturas_venta_simpl.
    /// </summary>
    [StringLength(4)]
    public string? Fk_serie_liquidacion { get; set; }

    /// <summary>
    /// Running counter stored on the person row. Concurrent updates to the same row can race unless
    /// callers serialise them. The same holds for Ultimo_num_autofactura, Ult_num_su_factura and
    /// Ultima_etiqueta_solsavik.
    /// </summary>
    public long? Contador_facturas_liq { get; set; }

    /// <summary>
    /// Key for Fk_cargo_habitualNavigation, which targets Asientos_codigos_reparto.
    /// </summary>
    public short? Fk_cargo_habitual { get; set; }

    /// <summary>
    /// decimal(5, 2): a percentage such as 15 is held as 15.00. The column can reach 999.99, so the
    /// type alone does not cap the value at 100.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Porcentaje_IRPF { get; set; }

    public byte? Aplicacion_IRPF { get; set; }

    /// <summary>
    /// Nullable flag that may hold null, true or false. A filter that tests for true skips the null
    /// rows.
    /// </summary>
    public bool? Admite_factura_electronica { get; set; }

    [StringLength(100)]
    public string? Correo_electronico_facturas { get; set; }

    [StringLength(50)]
    public string? Ruta_transporte { get; set; }

    public byte? Tarifa_tpv { get; set; }

    /// <summary>
    /// Twelve-character account key read through Fk_c_contable_cliente_tpvNavigation. It is
    /// separate from Cuenta_contable_cliente even though both point at Asientos_cuentas_contables.
    /// </summary>
    [StringLength(12)]
    public string? Fk_c_contable_cliente_tpv { get; set; }

    [StringLength(10)]
    public string? Codigo_cliente_alralia { get; set; }

    /// <summary>
    /// Fk_banco_habitual_cliente and Fk_banco_habitual_proveedor both key into
    /// Cuentas_banco_empresa, each through its own navigation and inverse collection.
    /// </summary>
    [StringLength(12)]
    public string? Fk_banco_habitual_cliente { get; set; }

    [StringLength(12)]
    public string? Fk_banco_habitual_proveedor { get; set; }

    [StringLength(20)]
    public string? Num_carnet_aplicador { get; set; }

    public byte? Estado_tpv { get; set; }

    [StringLength(15)]
    public string? Codigo_autorizacion_eco { get; set; }

    [StringLength(15)]
    public string? Codigo_autorizacion_ria { get; set; }

    [StringLength(15)]
    public string? Id_agencia_aceite { get; set; }

    public bool Albaran_valorado { get; set; }

    /// <summary>
    /// 35-character column that sits next to the Fecha_mandato datetime below. Nothing here
    /// requires one of them to be set when the other is.
    /// </summary>
    [StringLength(35)]
    public string? Codigo_mandato { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_mandato { get; set; }

    [StringLength(4)]
    public string? Fk_serie_fac_venta { get; set; }

    [StringLength(4)]
    public string? Fk_serie_pres_venta { get; set; }

    [StringLength(4)]
    public string? Fk_serie_ped_venta { get; set; }

    [StringLength(4)]
    public string? Fk_serie_alb_venta { get; set; }

    [StringLength(4)]
    public string? Fk_serie_ped_compra { get; set; }

    [StringLength(4)]
    public string? Fk_serie_alb_compra { get; set; }

    [StringLength(4)]
    public string? Fk_serie_fac_compra { get; set; }

    [StringLength(4)]
    public string? Fk_serie_hoja_carga { get; set; }

    /// <summary>
    /// decimal(15, 2) leaves thirteen digits before the point, so values up to 9,999,999,999,999.99
    /// fit. Only two decimal places are stored.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Riesgo_concedido { get; set; }

    public bool Permiso_access_olives { get; set; }

    public bool Usar_serie_habitual_factura_aut { get; set; }

    [StringLength(20)]
    public string? Codigo_cyc { get; set; }

    /// <summary>
    /// Key for Fk_tipo_cycNavigation. Codigo_cyc above is a separate 20-character column with no
    /// navigation of its own.
    /// </summary>
    public int? Fk_tipo_cyc { get; set; }

    public bool Ped_compra_valorado { get; set; }

    public bool Ped_venta_valorado { get; set; }

    public byte? Tarifa_habitual_compras { get; set; }

    /// <summary>
    /// The only byte column in the class without '?', so unlike the others it is NOT NULL and a new
    /// instance holds 0.
    /// </summary>
    public byte Tipo_impresion_documentos { get; set; }

    [StringLength(20)]
    public string? Vat { get; set; }

    /// <summary>
    /// Twelve-character keys for the two efectos-pendientes account navigations. The cliente and
    /// proveedor variants are separate relationships to Asientos_cuentas_contables.
    /// </summary>
    [StringLength(12)]
    public string? Fk_cc_efectos_pendientes_cliente { get; set; }

    [StringLength(12)]
    public string? Fk_cc_efectos_pendientes_proveedor { get; set; }

    [StringLength(15)]
    public string? Codigo_secundario { get; set; }

    public bool? Es_acreedor { get; set; }

    /// <summary>
    /// No Column name is given, so the column name is taken from the property name, ñ included.
    /// Renaming the property also renames the column EF Core expects.
    /// </summary>
    public bool Mostrar_añada_documentos { get; set; }

    public bool Mostrar_grado_documentos { get; set; }

    public int? Dias_entrega { get; set; }

    public bool? Tercero { get; set; }

    [StringLength(10)]
    public string? Id_regepa { get; set; }

    [StringLength(20)]
    public string? Dni_propietario_carnet_aplicador { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_caducidad_carnet_aplicador { get; set; }

    public bool Mostrar_dir_fiscal_facturas { get; set; }

    public bool? No_mostrar_vencimientos { get; set; }

    public bool? Cliente_generico_tpv { get; set; }

    public bool? Numeracion_SSCC_externa { get; set; }

    public bool? No_incluir_tesoreria { get; set; }

    public bool Cliente_interno { get; set; }

    public byte? Idioma_reportes { get; set; }

    [StringLength(30)]
    public string? Usuario { get; set; }

    [StringLength(10)]
    public string? Fk_operario { get; set; }

    public string? Info_relevante_produccion { get; set; }

    /// <summary>
    /// Ten characters, shorter than the twelve-character account keys above, and with no
    /// navigation. This mapping therefore does not tie its value to Asientos_cuentas_contables; the
    /// same holds for Cuenta_contable_compras.
    /// </summary>
    [StringLength(10)]
    public string? Cuenta_contable_ventas { get; set; }

    [StringLength(10)]
    public string? Cuenta_contable_compras { get; set; }

    /// <summary>
    /// Key for Fk_paisNavigation to Paises.
    /// </summary>
    public short? Fk_pais { get; set; }

    public bool? Entidad { get; set; }

    public bool SSCC_Propio_Cliente { get; set; }

    /// <summary>
    /// The lower-case name is used as is for the column name, since no Column attribute overrides
    /// it. rpt_etiqueta_palet is mapped the same way.
    /// </summary>
    public bool ventas_habitual_emcs { get; set; }

    /// <summary>
    /// Unbounded binary column (varbinary(max) on SQL Server). No Timestamp or ConcurrencyCheck
    /// attribute is placed on it here, so it is not marked as a concurrency token.
    /// </summary>
    public byte[]? Bloqueo { get; set; }

    public bool? Iva_criterio_caja { get; set; }

    /// <summary>
    /// Forzar_iva and Fk_iva_forzado are separate columns, and nothing in this class ties the flag
    /// to whether the key is set. Fk_iva_forzado is read through Fk_iva_forzadoNavigation to Ivas.
    /// </summary>
    public bool? Forzar_iva { get; set; }

    public short? Fk_iva_forzado { get; set; }

    [StringLength(12)]
    public string? Fk_cc_retencion_desp_imp { get; set; }

    public bool? No_mostrar_lotes { get; set; }

    /// <summary>
    /// Key for Forma_pago_TPVNavigation to Formas_de_pago. Fk_forma_pago_cliente and
    /// Fk_forma_pago_proveedor above are plain columns with no navigation in this class.
    /// </summary>
    public int? Forma_pago_TPV { get; set; }

    public long? Ultimo_num_autofactura { get; set; }

    public byte? Tipo_facturacion_compras { get; set; }

    [StringLength(100)]
    public string? Tipo_facturacion_compras_desc { get; set; }

    /// <summary>
    /// Arquitecto through Interiorista are nullable flags. Unlike Socio and Cliente above, they may
    /// hold null as well as true or false.
    /// </summary>
    public bool? Arquitecto { get; set; }

    public bool? Constructor { get; set; }

    public bool? Distribuidor { get; set; }

    public bool? Promotor { get; set; }

    public bool? Interiorista { get; set; }

    [StringLength(100)]
    public string? rpt_etiqueta_palet { get; set; }

    /// <summary>
    /// Two-character text stored next to the Ult_num_su_factura counter. It is a plain column with
    /// no navigation.
    /// </summary>
    [StringLength(2)]
    public string? Serie_su_factura { get; set; }

    public long? Ult_num_su_factura { get; set; }

    public byte? Tarifa_autoconsumo { get; set; }

    public byte? Valoracion { get; set; }

    public byte? Interes { get; set; }

    /// <summary>
    /// Key for Fk_tipo_personaNavigation to Personas_tipos.
    /// </summary>
    public int? Fk_tipo_persona { get; set; }

    public int? Dias_periodicidad_pedidos { get; set; }

    public bool? Solsavik { get; set; }

    public long? Ultima_etiqueta_solsavik { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_cyc_ult_modif { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Descuento_pp_prov { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Descuento_esp_prov { get; set; }

    public bool? Firma_digital_tpv { get; set; }

    public bool? Firma_digital_tpv_alb { get; set; }

    public bool? Mostrar_fecha_cad_documentos { get; set; }

    /// <summary>
    /// The _rep_legal columns are spread through the class: Nif_rep_legal, Nombre_rep_legal,
    /// Apellido1_rep_legal, Apellido2_rep_legal and the byte Sexo_rep_legal. The name allows 100
    /// characters, while each surname allows only 50.
    /// </summary>
    [StringLength(20)]
    public string? Nif_rep_legal { get; set; }

    [StringLength(100)]
    public string? Nombre_rep_legal { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Ult_fecha_firma_LOPD { get; set; }

    /// <summary>
    /// Portal_DefRepresentante allows 300 characters, while the other Portal_Def* columns allow 15
    /// each.
    /// </summary>
    [StringLength(300)]
    public string? Portal_DefRepresentante { get; set; }

    [StringLength(15)]
    public string? Portal_DefEmpresa { get; set; }

    [StringLength(15)]
    public string? Portal_DefCliente { get; set; }

    [StringLength(15)]
    public string? Portal_DefBBDD { get; set; }

    [StringLength(15)]
    public string? Portal_DefBBDD_Aux { get; set; }

    /// <summary>
    /// Plain int? identifier column with no navigation or key attribute attached.
    /// </summary>
    public int? MailJetID { get; set; }

    /// <summary>
    /// A single 50-character string column. No structure inside it is mapped here, and the same
    /// applies to Dia_preferente_preventa_telf.
    /// </summary>
    [StringLength(50)]
    public string? Dias_cierre_semanal { get; set; }

    [StringLength(50)]
    public string? Dia_preferente_visita_comercial { get; set; }

    /// <summary>
    /// Hora_preferente_visita_comercial_1 and _2, like the two preventa_telf hours below, are byte?
    /// values, so each ranges from 0 to 255 or null. No attribute here limits them further.
    /// </summary>
    public byte? Hora_preferente_visita_comercial_1 { get; set; }

    public byte? Hora_preferente_visita_comercial_2 { get; set; }

    [StringLength(300)]
    public string? Ampliacion_horario_visita_comercial { get; set; }

    public int? Frecuencia_preferente_visita_comercial { get; set; }

    /// <summary>
    /// Unicode(false) with no length gives an unbounded non-Unicode column (varchar(max) on SQL
    /// Server). Unlike the nvarchar text columns elsewhere, characters outside the column's code
    /// page may be replaced when stored. Comentarios_preventa_telf is mapped the same way.
    /// </summary>
    [Unicode(false)]
    public string? Comentarios_visita_comercial { get; set; }

    [StringLength(50)]
    public string? Dia_preferente_preventa_telf { get; set; }

    public byte? Hora_preferente_preventa_telf_1 { get; set; }

    public byte? Hora_preferente_preventa_telf_2 { get; set; }

    [StringLength(300)]
    public string? Ampliacion_horario_preventa_telf { get; set; }

    public int? Frecuencia_preferente_preventa_telf { get; set; }

    [Unicode(false)]
    public string? Comentarios_preventa_telf { get; set; }

    public bool Representante_master { get; set; }

    public short? Mail_port { get; set; }

    [StringLength(100)]
    public string? Mail_host { get; set; }

    [StringLength(100)]
    public string? Mail_username { get; set; }

    [StringLength(100)]
    public string? Mail_password { get; set; }

    public bool? Mail_servidor_conexion_segura { get; set; }

    [StringLength(300)]
    public string? Mails_envio_prepedidos_online { get; set; }

    /// <summary>
    /// StringLength combined with Unicode(false) gives a 15-character non-Unicode column
    /// (varchar(15) on SQL Server).
    /// </summary>
    [StringLength(15)]
    [Unicode(false)]
    public string? CodigoNewsletter { get; set; }

    [StringLength(4000)]
    public string? Notas_internas { get; set; }

    /// <summary>
    /// Self-referencing key read through Fk_codigo_transportista_agrupadoNavigation.
    /// InverseFk_codigo_transportista_agrupadoNavigation collects the rows that point here.
    /// </summary>
    [StringLength(15)]
    public string? Fk_codigo_transportista_agrupado { get; set; }

    /// <summary>
    /// decimal(15, 6) keeps six places after the point and nine before it. A value such as 0.123456
    /// is stored exactly, and the largest value is 999,999,999.999999. Cantidad_minima_pedido uses
    /// the same type.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_liquidacion_transportista { get; set; }

    /// <summary>
    /// Key for Fk_empresaNavigation to Empresas.
    /// </summary>
    public int? Fk_empresa { get; set; }

    [StringLength(1)]
    public string? Mod_190_clave_percepcion { get; set; }

    [StringLength(2)]
    public string? Mod_190_subclave_percepcion { get; set; }

    /// <summary>
    /// Fk_grupo_comision_cliente and Fk_grupo_comision_proveedor both key into
    /// Personas_grupos_comisiones, each through its own navigation.
    /// </summary>
    public short? Fk_grupo_comision_cliente { get; set; }

    public short? Fk_grupo_comision_proveedor { get; set; }

    public bool? Auto_gen_ped_venta_si_ped_compra { get; set; }

    public bool? No_confidencial { get; set; }

    public int? Dias_entrega_ped_compra { get; set; }

    public short? Fk_do { get; set; }

    public bool? Expedientes_auditor { get; set; }

    public bool? Expedientes_auditor_master { get; set; }

    public bool? Transporte_nuestro { get; set; }

    [StringLength(2)]
    public string? Codigo_plant_precios_cosecha { get; set; }

    [StringLength(50)]
    public string? Apellido1_rep_legal { get; set; }

    [StringLength(50)]
    public string? Apellido2_rep_legal { get; set; }

    public byte? Sexo_rep_legal { get; set; }

    [StringLength(20)]
    public string? Fk_codigo_cooperativa { get; set; }

    [StringLength(20)]
    public string? Fk_codigo_socio { get; set; }

    [StringLength(20)]
    public string? Fk_codigo_transportista { get; set; }

    public bool? Newsletter_wc { get; set; }

    public bool? No_efectuar_liq_inmediata { get; set; }

    public int? Fk_forma_pago_liq_inmediata { get; set; }

    [StringLength(2)]
    public string? Emcs_idioma { get; set; }

    public byte? Emcs_Tipo_emcs { get; set; }

    [StringLength(2)]
    public string? Emcs_tipo_destino_interno { get; set; }

    [StringLength(2)]
    public string? Emcs_tipo_destino_intra { get; set; }

    public byte? Dia_pago_prov1 { get; set; }

    public byte? Dia_pago_prov2 { get; set; }

    public byte? Dia_pago_prov3 { get; set; }

    [StringLength(30)]
    public string? Punto_operacional { get; set; }

    /// <summary>
    /// Key for Fk_CentroNavigation. ForeignKey refers to this property by the exact string
    /// "Fk_Centro", capital C included. Renaming the property without updating that string makes
    /// model building fail.
    /// </summary>
    public int? Fk_Centro { get; set; }

    public bool? Generar_edi_hoja_carga { get; set; }

    [StringLength(20)]
    public string? Codigo_ropo { get; set; }

    public byte? Tipo_etiqueta_palet { get; set; }

    public bool? Usuario_intranet { get; set; }

    /// <summary>
    /// Self-referencing key read through Fk_contacto_adminNavigation.
    /// InverseFk_contacto_adminNavigation lists the rows that name this one.
    /// </summary>
    [StringLength(15)]
    public string? Fk_contacto_admin { get; set; }

    [StringLength(25)]
    public string? Usuario_web { get; set; }

    public bool? Elaborador { get; set; }

    public bool? Envasador { get; set; }

    public bool? Comercializador { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion_web { get; set; }

    [StringLength(15)]
    public string? Registro_sanitario { get; set; }

    public bool? Certificador { get; set; }

    [StringLength(30)]
    public string? Entidad_certificadora { get; set; }

    /// <summary>
    /// One 200-character string rather than a collection. Nothing in this mapping splits it into
    /// individual codes.
    /// </summary>
    [StringLength(200)]
    public string? Codigos_ean { get; set; }

    public bool? Enviar_edi_hoja_carga { get; set; }

    /// <summary>
    /// Held as byte? rather than bool?, so the column can carry more than two non-null values.
    /// </summary>
    public byte? Transformar_lote_edi { get; set; }

    [StringLength(100)]
    public string? Nombre_etiqueta_caja { get; set; }

    [StringLength(100)]
    public string? Nombre_etiqueta_palet { get; set; }

    [StringLength(100)]
    public string? Nombre_etiqueta_caja_clarisoft { get; set; }

    [StringLength(100)]
    public string? Nombre_etiqueta_palet_clarisoft { get; set; }

    public bool? Dtos_monedero { get; set; }

    /// <summary>
    /// decimal(18, 15) keeps fifteen digits after the point and three before it, so values reach up
    /// to 999.999999999999999 on either side of zero. A value such as 12.5 fits, while any
    /// magnitude of 1000 or more does not. Longitud uses the same type.
    /// </summary>
    [Column(TypeName = "decimal(18, 15)")]
    public decimal? Latitud { get; set; }

    [Column(TypeName = "decimal(18, 15)")]
    public decimal? Longitud { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_cad_op_agri_eco { get; set; }

    [StringLength(200)]
    public string? Firmafy_nombre { get; set; }

    [StringLength(50)]
    public string? Firmafy_nif { get; set; }

    [StringLength(100)]
    public string? Firmafy_cargo { get; set; }

    [StringLength(200)]
    public string? Firmafy_email { get; set; }

    [StringLength(20)]
    public string? Firmafy_telefono { get; set; }

    public byte? Firmafy_tipo_notificacion { get; set; }

    [StringLength(20)]
    public string? Firmafy_cif { get; set; }

    [StringLength(200)]
    public string? Firmafy_empresa { get; set; }

    public bool? Lote_km0_prioritario { get; set; }

    public bool? No_facturar { get; set; }

    [StringLength(50)]
    public string? Tarifas_permitidas { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_cambio_pw_web { get; set; }

    /// <summary>
    /// 3000 characters, less than the 4000 allowed for Notas and Notas_internas.
    /// </summary>
    [StringLength(3000)]
    public string? Notas_albaranes_facturas { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_ultima_liq_intereses { get; set; }

    /// <summary>
    /// Key for Fk_cc_interesesNavigation to Asientos_cuentas_contables. Fecha_ultima_liq_intereses
    /// and Intereses_sin_irpf beside it are plain columns.
    /// </summary>
    [StringLength(12)]
    public string? Fk_cc_intereses { get; set; }

    public bool? Intereses_sin_irpf { get; set; }

    /// <summary>
    /// First of seven Ropo_propietario_* text columns, each with its own length. They are plain
    /// columns with no navigation, so nothing here relates them to another row.
    /// </summary>
    [StringLength(200)]
    public string? Ropo_propietario_razon_fiscal { get; set; }

    [StringLength(100)]
    public string? Ropo_propietario_direccion { get; set; }

    [StringLength(100)]
    public string? Ropo_propietario_email { get; set; }

    [StringLength(30)]
    public string? Ropo_propietario_telefono { get; set; }

    [StringLength(10)]
    public string? Ropo_propietario_codigo_postal { get; set; }

    [StringLength(100)]
    public string? Ropo_propietario_municipio { get; set; }

    [StringLength(100)]
    public string? Ropo_propietario_pais { get; set; }

    public bool? Albaran_tpv_imp_alt { get; set; }

    /// <summary>
    /// Matricula_habitual, Conductor_nombre_habitual and Conductor_dni_habitual are plain text
    /// columns stored on this row, not links to other entities.
    /// </summary>
    [StringLength(15)]
    public string? Matricula_habitual { get; set; }

    [StringLength(200)]
    public string? Conductor_nombre_habitual { get; set; }

    [StringLength(20)]
    public string? Conductor_dni_habitual { get; set; }

    /// <summary>
    /// Two four-character keys into the same series type. See the two navigations that use them
    /// further down.
    /// </summary>
    [StringLength(4)]
    public string? Fk_serie_fs { get; set; }

    [StringLength(4)]
    public string? Fk_serie_rec_fs { get; set; }

    /// <summary>
    /// The four Gln_* columns allow 30 characters each and have no navigation.
    /// </summary>
    [StringLength(30)]
    public string? Gln_destino_mensaje { get; set; }

    [StringLength(30)]
    public string? Gln_pagador { get; set; }

    [StringLength(30)]
    public string? Gln_factura { get; set; }

    [StringLength(30)]
    public string? Gln_departamento { get; set; }

    public bool? No_calcular_otros_impuestos_pv { get; set; }

    public bool? Activar_envio_seres { get; set; }

    [StringLength(30)]
    public string? Codigo_bp_SAP { get; set; }

    [StringLength(20)]
    public string? Codigo_rea { get; set; }

    /// <summary>
    /// Third to fifth representative slots. Like Fk_representante1 and 2, they hold the Codigo
    /// values of other rows, and each has its own navigation and inverse collection.
    /// </summary>
    [StringLength(15)]
    public string? Fk_representante3 { get; set; }

    [StringLength(15)]
    public string? Fk_representante4 { get; set; }

    [StringLength(15)]
    public string? Fk_representante5 { get; set; }

    /// <summary>
    /// Unbounded binary columns. Loading a full entity brings these bytes along with every other
    /// column, so queries that need only a few fields can project them out.
    /// </summary>
    public byte[]? Logo_etiqueta_palet { get; set; }

    public byte[]? Logo_etiqueta_palet_largo { get; set; }

    public bool Venta_campo_su_ref_obligatoria { get; set; }

    /// <summary>
    /// Uses decimal(15, 6) like Precio_liquidacion_transportista, while Importe_minimo_pedido below
    /// uses decimal(15, 2).
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad_minima_pedido { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Importe_minimo_pedido { get; set; }

    public byte? Canal_factura_electronica { get; set; }

    /// <summary>
    /// The three Dir3_* columns allow 20 characters each and are plain text.
    /// </summary>
    [StringLength(20)]
    public string? Dir3_oficina_contable { get; set; }

    [StringLength(20)]
    public string? Dir3_organo_gestor { get; set; }

    [StringLength(20)]
    public string? Dir3_unidad_tramitadora { get; set; }

    /// <summary>
    /// Reference navigation bound to the Cuenta_contable_cliente column through ForeignKey.
    /// InverseProperty names the collection on Asientos_cuentas_contables that lists the rows
    /// pointing back. Seven navigations here target that type, so each needs its own
    /// InverseProperty or EF Core could not pair them. A null value only means the related row was
    /// not loaded (no Include and no lazy loading), not necessarily that the key column is null.
    /// </summary>
    [ForeignKey("Cuenta_contable_cliente")]
    [InverseProperty("PersonasCuenta_contable_clienteNavigation")]
    public virtual Asientos_cuentas_contables? Cuenta_contable_clienteNavigation { get; set; }

    /// <summary>
    /// Same shape as the cliente account navigation, but bound to Cuenta_contable_proveedor and
    /// paired with a different inverse collection.
    /// </summary>
    [ForeignKey("Cuenta_contable_proveedor")]
    [InverseProperty("PersonasCuenta_contable_proveedorNavigation")]
    public virtual Asientos_cuentas_contables? Cuenta_contable_proveedorNavigation { get; set; }

    /// <summary>
    /// The inverse collection on Divisas is simply named Personas. Targets that have a single
    /// navigation from this class use that name, while targets reached several times need longer,
    /// distinct names.
    /// </summary>
    [ForeignKey("Divisa")]
    [InverseProperty("Personas")]
    public virtual Divisas? DivisaNavigation { get; set; }

    /// <summary>
    /// Centros is reached only through this navigation. When Fk_Centro is null, this navigation
    /// stays null even after an Include.
    /// </summary>
    [ForeignKey("Fk_Centro")]
    [InverseProperty("Personas")]
    public virtual Centros? Fk_CentroNavigation { get; set; }

    /// <summary>
    /// Navigation for Fk_banco_habitual_cliente. The proveedor navigation below targets the same
    /// Cuentas_banco_empresa type with its own inverse collection.
    /// </summary>
    [ForeignKey("Fk_banco_habitual_cliente")]
    [InverseProperty("PersonasFk_banco_habitual_clienteNavigation")]
    public virtual Cuentas_banco_empresa? Fk_banco_habitual_clienteNavigation { get; set; }

    [ForeignKey("Fk_banco_habitual_proveedor")]
    [InverseProperty("PersonasFk_banco_habitual_proveedorNavigation")]
    public virtual Cuentas_banco_empresa? Fk_banco_habitual_proveedorNavigation { get; set; }

    /// <summary>
    /// Targets Asientos_cuentas_contables like the two account navigations above, here through
    /// Fk_c_contable_cliente_tpv.
    /// </summary>
    [ForeignKey("Fk_c_contable_cliente_tpv")]
    [InverseProperty("PersonasFk_c_contable_cliente_tpvNavigation")]
    public virtual Asientos_cuentas_contables? Fk_c_contable_cliente_tpvNavigation { get; set; }

    /// <summary>
    /// Bound to the short? Fk_cargo_habitual. The inverse collection on Asientos_codigos_reparto is
    /// named Personas.
    /// </summary>
    [ForeignKey("Fk_cargo_habitual")]
    [InverseProperty("Personas")]
    public virtual Asientos_codigos_reparto? Fk_cargo_habitualNavigation { get; set; }

    /// <summary>
    /// This navigation and the next three also target Asientos_cuentas_contables. Each names its
    /// own inverse collection, built from the navigation name with a Personas prefix.
    /// </summary>
    [ForeignKey("Fk_cc_efectos_pendientes_cliente")]
    [InverseProperty("PersonasFk_cc_efectos_pendientes_clienteNavigation")]
    public virtual Asientos_cuentas_contables? Fk_cc_efectos_pendientes_clienteNavigation { get; set; }

    [ForeignKey("Fk_cc_efectos_pendientes_proveedor")]
    [InverseProperty("PersonasFk_cc_efectos_pendientes_proveedorNavigation")]
    public virtual Asientos_cuentas_contables? Fk_cc_efectos_pendientes_proveedorNavigation { get; set; }

    [ForeignKey("Fk_cc_intereses")]
    [InverseProperty("PersonasFk_cc_interesesNavigation")]
    public virtual Asientos_cuentas_contables? Fk_cc_interesesNavigation { get; set; }

    [ForeignKey("Fk_cc_retencion_desp_imp")]
    [InverseProperty("PersonasFk_cc_retencion_desp_impNavigation")]
    public virtual Asientos_cuentas_contables? Fk_cc_retencion_desp_impNavigation { get; set; }

    /// <summary>
    /// Self-reference, so both ends of this relationship are Personas. The inverse is
    /// InverseFk_codigo_transportista_agrupadoNavigation on this same class. Once EF Core fixes up
    /// relationships, setting this navigation on a tracked row also adds that row to the other
    /// row's collection.
    /// </summary>
    [ForeignKey("Fk_codigo_transportista_agrupado")]
    [InverseProperty("InverseFk_codigo_transportista_agrupadoNavigation")]
    public virtual Personas? Fk_codigo_transportista_agrupadoNavigation { get; set; }

    /// <summary>
    /// Another self-reference, bound to Fk_contacto_admin and paired with
    /// InverseFk_contacto_adminNavigation.
    /// </summary>
    [ForeignKey("Fk_contacto_admin")]
    [InverseProperty("InverseFk_contacto_adminNavigation")]
    public virtual Personas? Fk_contacto_adminNavigation { get; set; }

    /// <summary>
    /// Bound to the int? Fk_empresa. Empresas keeps the matching collection, named Personas.
    /// </summary>
    [ForeignKey("Fk_empresa")]
    [InverseProperty("Personas")]
    public virtual Empresas? Fk_empresaNavigation { get; set; }

    /// <summary>
    /// Personas_grupos_comisiones is targeted twice, as cliente and proveedor, so each navigation
    /// points at a distinct inverse collection.
    /// </summary>
    [ForeignKey("Fk_grupo_comision_cliente")]
    [InverseProperty("PersonasFk_grupo_comision_clienteNavigation")]
    public virtual Personas_grupos_comisiones? Fk_grupo_comision_clienteNavigation { get; set; }

    [ForeignKey("Fk_grupo_comision_proveedor")]
    [InverseProperty("PersonasFk_grupo_comision_proveedorNavigation")]
    public virtual Personas_grupos_comisiones? Fk_grupo_comision_proveedorNavigation { get; set; }

    /// <summary>
    /// Personas_grupos_contables is likewise targeted twice, for gastos and ingresos.
    /// </summary>
    [ForeignKey("Fk_grupo_cont_gastos")]
    [InverseProperty("PersonasFk_grupo_cont_gastosNavigation")]
    public virtual Personas_grupos_contables? Fk_grupo_cont_gastosNavigation { get; set; }

    [ForeignKey("Fk_grupo_cont_ingresos")]
    [InverseProperty("PersonasFk_grupo_cont_ingresosNavigation")]
    public virtual Personas_grupos_contables? Fk_grupo_cont_ingresosNavigation { get; set; }

    /// <summary>
    /// Personas_grupos_dto is targeted twice as well, through Fk_grupo_dto_cliente and
    /// Fk_grupo_dto_proveedor.
    /// </summary>
    [ForeignKey("Fk_grupo_dto_cliente")]
    [InverseProperty("PersonasFk_grupo_dto_clienteNavigation")]
    public virtual Personas_grupos_dto? Fk_grupo_dto_clienteNavigation { get; set; }

    [ForeignKey("Fk_grupo_dto_proveedor")]
    [InverseProperty("PersonasFk_grupo_dto_proveedorNavigation")]
    public virtual Personas_grupos_dto? Fk_grupo_dto_proveedorNavigation { get; set; }

    /// <summary>
    /// Bound to the 10-character Fk_idioma. It is unrelated to the byte Idioma_reportes column,
    /// which has no navigation.
    /// </summary>
    [ForeignKey("Fk_idioma")]
    [InverseProperty("Personas")]
    public virtual Idiomas? Fk_idiomaNavigation { get; set; }

    [ForeignKey("Fk_incoterm")]
    [InverseProperty("Personas")]
    public virtual Incoterm? Fk_incotermNavigation { get; set; }

    [ForeignKey("Fk_iva_forzado")]
    [InverseProperty("Personas")]
    public virtual Ivas? Fk_iva_forzadoNavigation { get; set; }

    [ForeignKey("Fk_operario")]
    [InverseProperty("Personas")]
    public virtual Operarios? Fk_operarioNavigation { get; set; }

    [ForeignKey("Fk_pais")]
    [InverseProperty("Personas")]
    public virtual Paises? Fk_paisNavigation { get; set; }

    [ForeignKey("Fk_portes")]
    [InverseProperty("Personas")]
    public virtual Portes? Fk_portesNavigation { get; set; }

    /// <summary>
    /// Five numbered representative navigations, each a separate self-relationship with its own key
    /// column and its own Inverse collection. The same row may appear in several slots of one row.
    /// Nothing here stops Fk_representante1 from equalling the row's own Codigo.
    /// </summary>
    [ForeignKey("Fk_representante1")]
    [InverseProperty("InverseFk_representante1Navigation")]
    public virtual Personas? Fk_representante1Navigation { get; set; }

    [ForeignKey("Fk_representante2")]
    [InverseProperty("InverseFk_representante2Navigation")]
    public virtual Personas? Fk_representante2Navigation { get; set; }

    [ForeignKey("Fk_representante3")]
    [InverseProperty("InverseFk_representante3Navigation")]
    public virtual Personas? Fk_representante3Navigation { get; set; }

    [ForeignKey("Fk_representante4")]
    [InverseProperty("InverseFk_representante4Navigation")]
    public virtual Personas? Fk_representante4Navigation { get; set; }

    [ForeignKey("Fk_representante5")]
    [InverseProperty("InverseFk_representante5Navigation")]
    public virtual Personas? Fk_representante5Navigation { get; set; }

    /// <summary>
    /// Each Series_* navigation targets a different series type through a four-character key. Each
    /// of those types holds a single collection for this class, named Personas, which is why
    /// InverseProperty is simply "Personas".
    /// </summary>
    [ForeignKey("Fk_serie_alb_compra")]
    [InverseProperty("Personas")]
    public virtual Series_albaranes_compra? Fk_serie_alb_compraNavigation { get; set; }

    [ForeignKey("Fk_serie_alb_venta")]
    [InverseProperty("Personas")]
    public virtual Series_albaranes_venta? Fk_serie_alb_ventaNavigation { get; set; }

    [ForeignKey("Fk_serie_fac_compra")]
    [InverseProperty("Personas")]
    public virtual Series_facturas_compra? Fk_serie_fac_compraNavigation { get; set; }

    [ForeignKey("Fk_serie_fac_venta")]
    [InverseProperty("Personas")]
    public virtual Series_facturas_venta? Fk_serie_fac_ventaNavigation { get; set; }

    /// <summary>
    /// Series_facturas_venta_simpl is reached through two keys. This navigation and
    /// Fk_serie_rec_fsNavigation therefore name distinct inverse collections instead of Personas.
    /// </summary>
    [ForeignKey("Fk_serie_fs")]
    [InverseProperty("PersonasFk_serie_fsNavigation")]
    public virtual Series_facturas_venta_simpl? Fk_serie_fsNavigation { get; set; }

    [ForeignKey("Fk_serie_hoja_carga")]
    [InverseProperty("Personas")]
    public virtual Series_hojas_carga? Fk_serie_hoja_cargaNavigation { get; set; }

    [ForeignKey("Fk_serie_liquidacion")]
    [InverseProperty("Personas")]
    public virtual Series_liquidaciones? Fk_serie_liquidacionNavigation { get; set; }

    [ForeignKey("Fk_serie_ped_compra")]
    [InverseProperty("Personas")]
    public virtual Series_pedidos_compra? Fk_serie_ped_compraNavigation { get; set; }

    [ForeignKey("Fk_serie_ped_venta")]
    [InverseProperty("Personas")]
    public virtual Series_pedidos_venta? Fk_serie_ped_ventaNavigation { get; set; }

    [ForeignKey("Fk_serie_pres_venta")]
    [InverseProperty("Personas")]
    public virtual Series_presupuestos_venta? Fk_serie_pres_ventaNavigation { get; set; }

    [ForeignKey("Fk_serie_rec_fs")]
    [InverseProperty("PersonasFk_serie_rec_fsNavigation")]
    public virtual Series_facturas_venta_simpl? Fk_serie_rec_fsNavigation { get; set; }

    [ForeignKey("Fk_tipo_cyc")]
    [InverseProperty("Personas")]
    public virtual Tipos_cyc? Fk_tipo_cycNavigation { get; set; }

    [ForeignKey("Fk_tipo_persona")]
    [InverseProperty("Personas")]
    public virtual Personas_tipos? Fk_tipo_personaNavigation { get; set; }

    /// <summary>
    /// Self-reference through Fk_transportista_habitual, paired with
    /// InverseFk_transportista_habitualNavigation.
    /// </summary>
    [ForeignKey("Fk_transportista_habitual")]
    [InverseProperty("InverseFk_transportista_habitualNavigation")]
    public virtual Personas? Fk_transportista_habitualNavigation { get; set; }

    /// <summary>
    /// Bound to the int? Forma_pago_TPV. Formas_de_pago keeps the matching collection, named
    /// Personas.
    /// </summary>
    [ForeignKey("Forma_pago_TPV")]
    [InverseProperty("Personas")]
    public virtual Formas_de_pago? Forma_pago_TPVNavigation { get; set; }

    /// <summary>
    /// Ivas_grupos_personas is reached twice, for emitido and recibido, each with its own inverse
    /// collection.
    /// </summary>
    [ForeignKey("Grupo_iva_emitido")]
    [InverseProperty("PersonasGrupo_iva_emitidoNavigation")]
    public virtual Ivas_grupos_personas? Grupo_iva_emitidoNavigation { get; set; }

    [ForeignKey("Grupo_iva_recibido")]
    [InverseProperty("PersonasGrupo_iva_recibidoNavigation")]
    public virtual Ivas_grupos_personas? Grupo_iva_recibidoNavigation { get; set; }

    /// <summary>
    /// Reference navigation with no ForeignKey attribute and no key column on this side. It pairs
    /// with PersonaNavigation on Personas_imagenes.
    /// </summary>
    [InverseProperty("PersonaNavigation")]
    public virtual Personas_imagenes? Personas_imagenes { get; set; }

    /// <summary>
    /// Many-to-many skip navigation: ForeignKey and InverseProperty both name Codigo_persona, the
    /// matching collection on Personas_grupos. Changes to this collection are saved as rows of a
    /// join table, not as a column on either entity.
    /// </summary>
    [ForeignKey("Codigo_persona")]
    [InverseProperty("Codigo_persona")]
    public virtual ICollection<Personas_grupos> Codigo_grupo { get; set; } = new List<Personas_grupos>();

    /// <summary>
    /// Collections start as empty lists, so Add works on a new instance before it is saved. Adding
    /// a dependent here and calling SaveChanges sets the dependent's key column to this row's
    /// Codigo. After a query without Include or lazy loading, the list is empty even if related
    /// rows exist. Activos points here in three roles, hence the three collections.
    /// </summary>
    [InverseProperty("Entidad_ordenante_subvencionNavigation")]
    public virtual ICollection<Activos> ActivosEntidad_ordenante_subvencionNavigation { get; set; } = new List<Activos>();

    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Activos> ActivosFk_personaNavigation { get; set; } = new List<Activos>();

    [InverseProperty("Fk_persona_gestor_activoNavigation")]
    public virtual ICollection<Activos> ActivosFk_persona_gestor_activoNavigation { get; set; } = new List<Activos>();

    /// <summary>
    /// Alb_compra points here in eight roles: persona, destino, transportista and five numbered
    /// representative slots. Each role is its own relationship and so has its own collection.
    /// </summary>
    [InverseProperty("Codigo_personaNavigation")]
    public virtual ICollection<Alb_compra> Alb_compraCodigo_personaNavigation { get; set; } = new List<Alb_compra>();

    [InverseProperty("Codigo_persona_destinoNavigation")]
    public virtual ICollection<Alb_compra> Alb_compraCodigo_persona_destinoNavigation { get; set; } = new List<Alb_compra>();

    [InverseProperty("Codigo_transportistaNavigation")]
    public virtual ICollection<Alb_compra> Alb_compraCodigo_transportistaNavigation { get; set; } = new List<Alb_compra>();

    [InverseProperty("Representante1Navigation")]
    public virtual ICollection<Alb_compra> Alb_compraRepresentante1Navigation { get; set; } = new List<Alb_compra>();

    [InverseProperty("Representante2Navigation")]
    public virtual ICollection<Alb_compra> Alb_compraRepresentante2Navigation { get; set; } = new List<Alb_compra>();

    [InverseProperty("Representante3Navigation")]
    public virtual ICollection<Alb_compra> Alb_compraRepresentante3Navigation { get; set; } = new List<Alb_compra>();

    [InverseProperty("Representante4Navigation")]
    public virtual ICollection<Alb_compra> Alb_compraRepresentante4Navigation { get; set; } = new List<Alb_compra>();

    [InverseProperty("Representante5Navigation")]
    public virtual ICollection<Alb_compra> Alb_compraRepresentante5Navigation { get; set; } = new List<Alb_compra>();

    /// <summary>
    /// Rows of Alb_compra_lineas that name this row as tercero through
    /// Fk_persona_terceroNavigation. The collection name alone does not show the role; the
    /// InverseProperty string does.
    /// </summary>
    [InverseProperty("Fk_persona_terceroNavigation")]
    public virtual ICollection<Alb_compra_lineas> Alb_compra_lineas { get; set; } = new List<Alb_compra_lineas>();

    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Alb_compra_previo> Alb_compra_previoFk_personaNavigation { get; set; } = new List<Alb_compra_previo>();

    [InverseProperty("Fk_proveedorNavigation")]
    public virtual ICollection<Alb_compra_previo> Alb_compra_previoFk_proveedorNavigation { get; set; } = new List<Alb_compra_previo>();

    /// <summary>
    /// Alb_liq reaches this class in three roles: Fk_corredor, Fk_transportista and
    /// Portador_codigo.
    /// </summary>
    [InverseProperty("Fk_corredorNavigation")]
    public virtual ICollection<Alb_liq> Alb_liqFk_corredorNavigation { get; set; } = new List<Alb_liq>();

    [InverseProperty("Fk_transportistaNavigation")]
    public virtual ICollection<Alb_liq> Alb_liqFk_transportistaNavigation { get; set; } = new List<Alb_liq>();

    [InverseProperty("Portador_codigoNavigation")]
    public virtual ICollection<Alb_liq> Alb_liqPortador_codigoNavigation { get; set; } = new List<Alb_liq>();

    [InverseProperty("PersonaNavigation")]
    public virtual ICollection<Alb_liq_lin_part> Alb_liq_lin_part { get; set; } = new List<Alb_liq_lin_part>();

    /// <summary>
    /// Alb_venta uses the same eight-role pattern as Alb_compra, with Fk_destinatario in place of
    /// the destino.
    /// </summary>
    [InverseProperty("Codigo_clienteNavigation")]
    public virtual ICollection<Alb_venta> Alb_ventaCodigo_clienteNavigation { get; set; } = new List<Alb_venta>();

    [InverseProperty("Codigo_transportistaNavigation")]
    public virtual ICollection<Alb_venta> Alb_ventaCodigo_transportistaNavigation { get; set; } = new List<Alb_venta>();

    [InverseProperty("Fk_destinatarioNavigation")]
    public virtual ICollection<Alb_venta> Alb_ventaFk_destinatarioNavigation { get; set; } = new List<Alb_venta>();

    [InverseProperty("Representante1Navigation")]
    public virtual ICollection<Alb_venta> Alb_ventaRepresentante1Navigation { get; set; } = new List<Alb_venta>();

    [InverseProperty("Representante2Navigation")]
    public virtual ICollection<Alb_venta> Alb_ventaRepresentante2Navigation { get; set; } = new List<Alb_venta>();

    [InverseProperty("Representante3Navigation")]
    public virtual ICollection<Alb_venta> Alb_ventaRepresentante3Navigation { get; set; } = new List<Alb_venta>();

    [InverseProperty("Representante4Navigation")]
    public virtual ICollection<Alb_venta> Alb_ventaRepresentante4Navigation { get; set; } = new List<Alb_venta>();

    [InverseProperty("Representante5Navigation")]
    public virtual ICollection<Alb_venta> Alb_ventaRepresentante5Navigation { get; set; } = new List<Alb_venta>();

    /// <summary>
    /// Articulos points here twice, through Fk_cliente_habitual and Fk_proveedor_habitual.
    /// </summary>
    [InverseProperty("Fk_cliente_habitualNavigation")]
    public virtual ICollection<Articulos> ArticulosFk_cliente_habitualNavigation { get; set; } = new List<Articulos>();

    [InverseProperty("Fk_proveedor_habitualNavigation")]
    public virtual ICollection<Articulos> ArticulosFk_proveedor_habitualNavigation { get; set; } = new List<Articulos>();

    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Articulos_referencia_persona> Articulos_referencia_persona { get; set; } = new List<Articulos_referencia_persona>();

    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Boletines> Boletines { get; set; } = new List<Boletines>();

    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Boletines_plantillas> Boletines_plantillas { get; set; } = new List<Boletines_plantillas>();

    /// <summary>
    /// CRM_Oportunidades names this class twice, as Fk_persona and Fk_representante.
    /// </summary>
    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<CRM_Oportunidades> CRM_OportunidadesFk_personaNavigation { get; set; } = new List<CRM_Oportunidades>();

    [InverseProperty("Fk_representanteNavigation")]
    public virtual ICollection<CRM_Oportunidades> CRM_OportunidadesFk_representanteNavigation { get; set; } = new List<CRM_Oportunidades>();

    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Calidad> CalidadFk_personaNavigation { get; set; } = new List<Calidad>();

    [InverseProperty("Fk_terceroNavigation")]
    public virtual ICollection<Calidad> CalidadFk_terceroNavigation { get; set; } = new List<Calidad>();

    /// <summary>
    /// Cargas_descargas reaches this class in three roles: Fk_consignatario, Fk_persona and
    /// Fk_transportista.
    /// </summary>
    [InverseProperty("Fk_consignatarioNavigation")]
    public virtual ICollection<Cargas_descargas> Cargas_descargasFk_consignatarioNavigation { get; set; } = new List<Cargas_descargas>();

    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Cargas_descargas> Cargas_descargasFk_personaNavigation { get; set; } = new List<Cargas_descargas>();

    [InverseProperty("Fk_transportistaNavigation")]
    public virtual ICollection<Cargas_descargas> Cargas_descargasFk_transportistaNavigation { get; set; } = new List<Cargas_descargas>();

    /// <summary>
    /// Named Contacto, but it collects the rows whose Fk_representante points here. EF Core matches
    /// InverseProperty by exact name, so renaming either side means updating the string.
    /// </summary>
    [InverseProperty("Fk_representanteNavigation")]
    public virtual ICollection<Contacto> Contacto { get; set; } = new List<Contacto>();

    /// <summary>
    /// Contratos_compra follows the eight-role pattern. Contratos_venta below has seven roles, with
    /// no destino collection.
    /// </summary>
    [InverseProperty("Codigo_personaNavigation")]
    public virtual ICollection<Contratos_compra> Contratos_compraCodigo_personaNavigation { get; set; } = new List<Contratos_compra>();

    [InverseProperty("Codigo_persona_destinoNavigation")]
    public virtual ICollection<Contratos_compra> Contratos_compraCodigo_persona_destinoNavigation { get; set; } = new List<Contratos_compra>();

    [InverseProperty("Codigo_transportistaNavigation")]
    public virtual ICollection<Contratos_compra> Contratos_compraCodigo_transportistaNavigation { get; set; } = new List<Contratos_compra>();

    [InverseProperty("Representante1Navigation")]
    public virtual ICollection<Contratos_compra> Contratos_compraRepresentante1Navigation { get; set; } = new List<Contratos_compra>();

    [InverseProperty("Representante2Navigation")]
    public virtual ICollection<Contratos_compra> Contratos_compraRepresentante2Navigation { get; set; } = new List<Contratos_compra>();

    [InverseProperty("Representante3Navigation")]
    public virtual ICollection<Contratos_compra> Contratos_compraRepresentante3Navigation { get; set; } = new List<Contratos_compra>();

    [InverseProperty("Representante4Navigation")]
    public virtual ICollection<Contratos_compra> Contratos_compraRepresentante4Navigation { get; set; } = new List<Contratos_compra>();

    [InverseProperty("Representante5Navigation")]
    public virtual ICollection<Contratos_compra> Contratos_compraRepresentante5Navigation { get; set; } = new List<Contratos_compra>();

    [InverseProperty("Codigo_personaNavigation")]
    public virtual ICollection<Contratos_venta> Contratos_ventaCodigo_personaNavigation { get; set; } = new List<Contratos_venta>();

    [InverseProperty("Codigo_transportistaNavigation")]
    public virtual ICollection<Contratos_venta> Contratos_ventaCodigo_transportistaNavigation { get; set; } = new List<Contratos_venta>();

    [InverseProperty("Representante1Navigation")]
    public virtual ICollection<Contratos_venta> Contratos_ventaRepresentante1Navigation { get; set; } = new List<Contratos_venta>();

    [InverseProperty("Representante2Navigation")]
    public virtual ICollection<Contratos_venta> Contratos_ventaRepresentante2Navigation { get; set; } = new List<Contratos_venta>();

    [InverseProperty("Representante3Navigation")]
    public virtual ICollection<Contratos_venta> Contratos_ventaRepresentante3Navigation { get; set; } = new List<Contratos_venta>();

    [InverseProperty("Representante4Navigation")]
    public virtual ICollection<Contratos_venta> Contratos_ventaRepresentante4Navigation { get; set; } = new List<Contratos_venta>();

    [InverseProperty("Representante5Navigation")]
    public virtual ICollection<Contratos_venta> Contratos_ventaRepresentante5Navigation { get; set; } = new List<Contratos_venta>();

    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Copages> Copages { get; set; } = new List<Copages>();

    /// <summary>
    /// Dav reaches this class as Fk_destinatario and Fk_transportista.
    /// </summary>
    [InverseProperty("Fk_destinatarioNavigation")]
    public virtual ICollection<Dav> DavFk_destinatarioNavigation { get; set; } = new List<Dav>();

    [InverseProperty("Fk_transportistaNavigation")]
    public virtual ICollection<Dav> DavFk_transportistaNavigation { get; set; } = new List<Dav>();

    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Docs_firmar> Docs_firmar { get; set; } = new List<Docs_firmar>();

    [InverseProperty("Fk_clienteNavigation")]
    public virtual ICollection<Documentacion> DocumentacionFk_clienteNavigation { get; set; } = new List<Documentacion>();

    [InverseProperty("Fk_representanteNavigation")]
    public virtual ICollection<Documentacion> DocumentacionFk_representanteNavigation { get; set; } = new List<Documentacion>();

    [InverseProperty("Fk_persona_destinoNavigation")]
    public virtual ICollection<Documentos_raee> Documentos_raee { get; set; } = new List<Documentos_raee>();

    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Dtos_articulo_persona> Dtos_articulo_persona { get; set; } = new List<Dtos_articulo_persona>();

    /// <summary>
    /// Expediente has only two representative slots, unlike the five on the document types above.
    /// </summary>
    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Expediente> ExpedienteFk_personaNavigation { get; set; } = new List<Expediente>();

    [InverseProperty("Fk_representante1Navigation")]
    public virtual ICollection<Expediente> ExpedienteFk_representante1Navigation { get; set; } = new List<Expediente>();

    [InverseProperty("Fk_representante2Navigation")]
    public virtual ICollection<Expediente> ExpedienteFk_representante2Navigation { get; set; } = new List<Expediente>();

    [InverseProperty("Fk_clienteNavigation")]
    public virtual ICollection<FT_articulos> FT_articulos { get; set; } = new List<FT_articulos>();

    /// <summary>
    /// Fac_compra carries persona, transportista and five representative slots, seven collections
    /// in all.
    /// </summary>
    [InverseProperty("Codigo_personaNavigation")]
    public virtual ICollection<Fac_compra> Fac_compraCodigo_personaNavigation { get; set; } = new List<Fac_compra>();

    [InverseProperty("Codigo_transportistaNavigation")]
    public virtual ICollection<Fac_compra> Fac_compraCodigo_transportistaNavigation { get; set; } = new List<Fac_compra>();

    [InverseProperty("Representante1Navigation")]
    public virtual ICollection<Fac_compra> Fac_compraRepresentante1Navigation { get; set; } = new List<Fac_compra>();

    [InverseProperty("Representante2Navigation")]
    public virtual ICollection<Fac_compra> Fac_compraRepresentante2Navigation { get; set; } = new List<Fac_compra>();

    [InverseProperty("Representante3Navigation")]
    public virtual ICollection<Fac_compra> Fac_compraRepresentante3Navigation { get; set; } = new List<Fac_compra>();

    [InverseProperty("Representante4Navigation")]
    public virtual ICollection<Fac_compra> Fac_compraRepresentante4Navigation { get; set; } = new List<Fac_compra>();

    [InverseProperty("Representante5Navigation")]
    public virtual ICollection<Fac_compra> Fac_compraRepresentante5Navigation { get; set; } = new List<Fac_compra>();

    [InverseProperty("Fk_persona_terceroNavigation")]
    public virtual ICollection<Fac_compra_lineas> Fac_compra_lineas { get; set; } = new List<Fac_compra_lineas>();

    /// <summary>
    /// Facturas_simpl_cabecera uses Fk_-prefixed role names (Fk_cliente, Fk_representante1 to 5),
    /// while other document types use Codigo_cliente and Representante1 to 5. Each InverseProperty
    /// string follows its own type's naming.
    /// </summary>
    [InverseProperty("Fk_clienteNavigation")]
    public virtual ICollection<Facturas_simpl_cabecera> Facturas_simpl_cabeceraFk_clienteNavigation { get; set; } = new List<Facturas_simpl_cabecera>();

    [InverseProperty("Fk_representante1Navigation")]
    public virtual ICollection<Facturas_simpl_cabecera> Facturas_simpl_cabeceraFk_representante1Navigation { get; set; } = new List<Facturas_simpl_cabecera>();

    [InverseProperty("Fk_representante2Navigation")]
    public virtual ICollection<Facturas_simpl_cabecera> Facturas_simpl_cabeceraFk_representante2Navigation { get; set; } = new List<Facturas_simpl_cabecera>();

    [InverseProperty("Fk_representante3Navigation")]
    public virtual ICollection<Facturas_simpl_cabecera> Facturas_simpl_cabeceraFk_representante3Navigation { get; set; } = new List<Facturas_simpl_cabecera>();

    [InverseProperty("Fk_representante4Navigation")]
    public virtual ICollection<Facturas_simpl_cabecera> Facturas_simpl_cabeceraFk_representante4Navigation { get; set; } = new List<Facturas_simpl_cabecera>();

    [InverseProperty("Fk_representante5Navigation")]
    public virtual ICollection<Facturas_simpl_cabecera> Facturas_simpl_cabeceraFk_representante5Navigation { get; set; } = new List<Facturas_simpl_cabecera>();

    /// <summary>
    /// Facturas_venta has eight roles, like Alb_venta.
    /// </summary>
    [InverseProperty("Codigo_clienteNavigation")]
    public virtual ICollection<Facturas_venta> Facturas_ventaCodigo_clienteNavigation { get; set; } = new List<Facturas_venta>();

    [InverseProperty("Codigo_transportistaNavigation")]
    public virtual ICollection<Facturas_venta> Facturas_ventaCodigo_transportistaNavigation { get; set; } = new List<Facturas_venta>();

    [InverseProperty("Fk_destinatarioNavigation")]
    public virtual ICollection<Facturas_venta> Facturas_ventaFk_destinatarioNavigation { get; set; } = new List<Facturas_venta>();

    [InverseProperty("Representante1Navigation")]
    public virtual ICollection<Facturas_venta> Facturas_ventaRepresentante1Navigation { get; set; } = new List<Facturas_venta>();

    [InverseProperty("Representante2Navigation")]
    public virtual ICollection<Facturas_venta> Facturas_ventaRepresentante2Navigation { get; set; } = new List<Facturas_venta>();

    [InverseProperty("Representante3Navigation")]
    public virtual ICollection<Facturas_venta> Facturas_ventaRepresentante3Navigation { get; set; } = new List<Facturas_venta>();

    [InverseProperty("Representante4Navigation")]
    public virtual ICollection<Facturas_venta> Facturas_ventaRepresentante4Navigation { get; set; } = new List<Facturas_venta>();

    [InverseProperty("Representante5Navigation")]
    public virtual ICollection<Facturas_venta> Facturas_ventaRepresentante5Navigation { get; set; } = new List<Facturas_venta>();

    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Fichajes> Fichajes { get; set; } = new List<Fichajes>();

    /// <summary>
    /// Fincas points here through its Fk_entidad key.
    /// </summary>
    [InverseProperty("Fk_entidadNavigation")]
    public virtual ICollection<Fincas> Fincas { get; set; } = new List<Fincas>();

    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Firmas_digitales_docs> Firmas_digitales_docs { get; set; } = new List<Firmas_digitales_docs>();

    /// <summary>
    /// Hoja_carga_cabecera reaches this class as destinatario and transportista. Hoja_carga_linea
    /// below does so as Fk_cliente and Fk_persona_lote.
    /// </summary>
    [InverseProperty("Fk_destinatarioNavigation")]
    public virtual ICollection<Hoja_carga_cabecera> Hoja_carga_cabeceraFk_destinatarioNavigation { get; set; } = new List<Hoja_carga_cabecera>();

    [InverseProperty("Fk_transportistaNavigation")]
    public virtual ICollection<Hoja_carga_cabecera> Hoja_carga_cabeceraFk_transportistaNavigation { get; set; } = new List<Hoja_carga_cabecera>();

    [InverseProperty("Fk_clienteNavigation")]
    public virtual ICollection<Hoja_carga_linea> Hoja_carga_lineaFk_clienteNavigation { get; set; } = new List<Hoja_carga_linea>();

    [InverseProperty("Fk_persona_loteNavigation")]
    public virtual ICollection<Hoja_carga_linea> Hoja_carga_lineaFk_persona_loteNavigation { get; set; } = new List<Hoja_carga_linea>();

    /// <summary>
    /// Incidencia names this class three times: Fk_cliente, Fk_cliente2 and Fk_representante.
    /// </summary>
    [InverseProperty("Fk_cliente2Navigation")]
    public virtual ICollection<Incidencia> IncidenciaFk_cliente2Navigation { get; set; } = new List<Incidencia>();

    [InverseProperty("Fk_clienteNavigation")]
    public virtual ICollection<Incidencia> IncidenciaFk_clienteNavigation { get; set; } = new List<Incidencia>();

    [InverseProperty("Fk_representanteNavigation")]
    public virtual ICollection<Incidencia> IncidenciaFk_representanteNavigation { get; set; } = new List<Incidencia>();

    /// <summary>
    /// The eight Inverse* collections are the other ends of the self-references among the reference
    /// navigations. Each lists the rows of this same class whose matching key column holds this
    /// row's Codigo. For example, if rows A and B both hold X in Fk_representante1, then once
    /// loaded, row X's InverseFk_representante1Navigation holds A and B.
    /// </summary>
    [InverseProperty("Fk_codigo_transportista_agrupadoNavigation")]
    public virtual ICollection<Personas> InverseFk_codigo_transportista_agrupadoNavigation { get; set; } = new List<Personas>();

    [InverseProperty("Fk_contacto_adminNavigation")]
    public virtual ICollection<Personas> InverseFk_contacto_adminNavigation { get; set; } = new List<Personas>();

    [InverseProperty("Fk_representante1Navigation")]
    public virtual ICollection<Personas> InverseFk_representante1Navigation { get; set; } = new List<Personas>();

    [InverseProperty("Fk_representante2Navigation")]
    public virtual ICollection<Personas> InverseFk_representante2Navigation { get; set; } = new List<Personas>();

    [InverseProperty("Fk_representante3Navigation")]
    public virtual ICollection<Personas> InverseFk_representante3Navigation { get; set; } = new List<Personas>();

    [InverseProperty("Fk_representante4Navigation")]
    public virtual ICollection<Personas> InverseFk_representante4Navigation { get; set; } = new List<Personas>();

    [InverseProperty("Fk_representante5Navigation")]
    public virtual ICollection<Personas> InverseFk_representante5Navigation { get; set; } = new List<Personas>();

    [InverseProperty("Fk_transportista_habitualNavigation")]
    public virtual ICollection<Personas> InverseFk_transportista_habitualNavigation { get; set; } = new List<Personas>();

    /// <summary>
    /// Liquidaciones reaches this class as Codigo_transportista and Fk_persona.
    /// </summary>
    [InverseProperty("Codigo_transportistaNavigation")]
    public virtual ICollection<Liquidaciones> LiquidacionesCodigo_transportistaNavigation { get; set; } = new List<Liquidaciones>();

    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Liquidaciones> LiquidacionesFk_personaNavigation { get; set; } = new List<Liquidaciones>();

    /// <summary>
    /// Lotes names this class as Fk_persona and Fk_proveedor.
    /// </summary>
    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Lotes> LotesFk_personaNavigation { get; set; } = new List<Lotes>();

    [InverseProperty("Fk_proveedorNavigation")]
    public virtual ICollection<Lotes> LotesFk_proveedorNavigation { get; set; } = new List<Lotes>();

    /// <summary>
    /// Marca points here as Persona_envasadora and Persona_propietaria. These are two one-to-many
    /// relationships, separate from the many-to-many Fk_marca collection further down.
    /// </summary>
    [InverseProperty("Persona_envasadoraNavigation")]
    public virtual ICollection<Marca> MarcaPersona_envasadoraNavigation { get; set; } = new List<Marca>();

    [InverseProperty("Persona_propietariaNavigation")]
    public virtual ICollection<Marca> MarcaPersona_propietariaNavigation { get; set; } = new List<Marca>();

    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Movimientos> Movimientos { get; set; } = new List<Movimientos>();

    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Movimientos_aportaciones> Movimientos_aportaciones { get; set; } = new List<Movimientos_aportaciones>();

    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Movs_monedero> Movs_monedero { get; set; } = new List<Movs_monedero>();

    [InverseProperty("Fk_clienteNavigation")]
    public virtual ICollection<Ofertas> Ofertas { get; set; } = new List<Ofertas>();

    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Op> Op { get; set; } = new List<Op>();

    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Pagos_cuenta> Pagos_cuenta { get; set; } = new List<Pagos_cuenta>();

    /// <summary>
    /// Parametros rows point here through Fk_persona_publico_buzon.
    /// </summary>
    [InverseProperty("Fk_persona_publico_buzonNavigation")]
    public virtual ICollection<Parametros> Parametros { get; set; } = new List<Parametros>();

    /// <summary>
    /// Patron uses seven roles: Codigo_cliente, Codigo_transportista and five representative slots.
    /// </summary>
    [InverseProperty("Codigo_clienteNavigation")]
    public virtual ICollection<Patron> PatronCodigo_clienteNavigation { get; set; } = new List<Patron>();

    [InverseProperty("Codigo_transportistaNavigation")]
    public virtual ICollection<Patron> PatronCodigo_transportistaNavigation { get; set; } = new List<Patron>();

    [InverseProperty("Representante1Navigation")]
    public virtual ICollection<Patron> PatronRepresentante1Navigation { get; set; } = new List<Patron>();

    [InverseProperty("Representante2Navigation")]
    public virtual ICollection<Patron> PatronRepresentante2Navigation { get; set; } = new List<Patron>();

    [InverseProperty("Representante3Navigation")]
    public virtual ICollection<Patron> PatronRepresentante3Navigation { get; set; } = new List<Patron>();

    [InverseProperty("Representante4Navigation")]
    public virtual ICollection<Patron> PatronRepresentante4Navigation { get; set; } = new List<Patron>();

    [InverseProperty("Representante5Navigation")]
    public virtual ICollection<Patron> PatronRepresentante5Navigation { get; set; } = new List<Patron>();

    /// <summary>
    /// Ped_compra has the full eight-role pattern, including Codigo_persona_destino.
    /// </summary>
    [InverseProperty("Codigo_personaNavigation")]
    public virtual ICollection<Ped_compra> Ped_compraCodigo_personaNavigation { get; set; } = new List<Ped_compra>();

    [InverseProperty("Codigo_persona_destinoNavigation")]
    public virtual ICollection<Ped_compra> Ped_compraCodigo_persona_destinoNavigation { get; set; } = new List<Ped_compra>();

    [InverseProperty("Codigo_transportistaNavigation")]
    public virtual ICollection<Ped_compra> Ped_compraCodigo_transportistaNavigation { get; set; } = new List<Ped_compra>();

    [InverseProperty("Representante1Navigation")]
    public virtual ICollection<Ped_compra> Ped_compraRepresentante1Navigation { get; set; } = new List<Ped_compra>();

    [InverseProperty("Representante2Navigation")]
    public virtual ICollection<Ped_compra> Ped_compraRepresentante2Navigation { get; set; } = new List<Ped_compra>();

    [InverseProperty("Representante3Navigation")]
    public virtual ICollection<Ped_compra> Ped_compraRepresentante3Navigation { get; set; } = new List<Ped_compra>();

    [InverseProperty("Representante4Navigation")]
    public virtual ICollection<Ped_compra> Ped_compraRepresentante4Navigation { get; set; } = new List<Ped_compra>();

    [InverseProperty("Representante5Navigation")]
    public virtual ICollection<Ped_compra> Ped_compraRepresentante5Navigation { get; set; } = new List<Ped_compra>();

    [InverseProperty("Fk_terceroNavigation")]
    public virtual ICollection<Ped_compra_lineas> Ped_compra_lineas { get; set; } = new List<Ped_compra_lineas>();

    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Ped_compra_previo> Ped_compra_previo { get; set; } = new List<Ped_compra_previo>();

    /// <summary>
    /// Ped_venta has eight roles, with Fk_destinatario as the extra one.
    /// </summary>
    [InverseProperty("Codigo_clienteNavigation")]
    public virtual ICollection<Ped_venta> Ped_ventaCodigo_clienteNavigation { get; set; } = new List<Ped_venta>();

    [InverseProperty("Codigo_transportistaNavigation")]
    public virtual ICollection<Ped_venta> Ped_ventaCodigo_transportistaNavigation { get; set; } = new List<Ped_venta>();

    [InverseProperty("Fk_destinatarioNavigation")]
    public virtual ICollection<Ped_venta> Ped_ventaFk_destinatarioNavigation { get; set; } = new List<Ped_venta>();

    [InverseProperty("Representante1Navigation")]
    public virtual ICollection<Ped_venta> Ped_ventaRepresentante1Navigation { get; set; } = new List<Ped_venta>();

    [InverseProperty("Representante2Navigation")]
    public virtual ICollection<Ped_venta> Ped_ventaRepresentante2Navigation { get; set; } = new List<Ped_venta>();

    [InverseProperty("Representante3Navigation")]
    public virtual ICollection<Ped_venta> Ped_ventaRepresentante3Navigation { get; set; } = new List<Ped_venta>();

    [InverseProperty("Representante4Navigation")]
    public virtual ICollection<Ped_venta> Ped_ventaRepresentante4Navigation { get; set; } = new List<Ped_venta>();

    [InverseProperty("Representante5Navigation")]
    public virtual ICollection<Ped_venta> Ped_ventaRepresentante5Navigation { get; set; } = new List<Ped_venta>();

    [InverseProperty("Fk_terceroNavigation")]
    public virtual ICollection<Ped_venta_lineas> Ped_venta_lineas { get; set; } = new List<Ped_venta_lineas>();

    /// <summary>
    /// Ped_venta_previo reaches this class as Fk_persona, Fk_representante and Fk_transportista.
    /// </summary>
    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Ped_venta_previo> Ped_venta_previoFk_personaNavigation { get; set; } = new List<Ped_venta_previo>();

    [InverseProperty("Fk_representanteNavigation")]
    public virtual ICollection<Ped_venta_previo> Ped_venta_previoFk_representanteNavigation { get; set; } = new List<Ped_venta_previo>();

    [InverseProperty("Fk_transportistaNavigation")]
    public virtual ICollection<Ped_venta_previo> Ped_venta_previoFk_transportistaNavigation { get; set; } = new List<Ped_venta_previo>();

    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Persona_certificado_do> Persona_certificado_do { get; set; } = new List<Persona_certificado_do>();

    /// <summary>
    /// Persona_socio links two rows of this class, through Fk_persona and Fk_persona_relacionada,
    /// and each feeds its own collection here.
    /// </summary>
    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Persona_socio> Persona_socioFk_personaNavigation { get; set; } = new List<Persona_socio>();

    [InverseProperty("Fk_persona_relacionadaNavigation")]
    public virtual ICollection<Persona_socio> Persona_socioFk_persona_relacionadaNavigation { get; set; } = new List<Persona_socio>();

    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Personas_articulos> Personas_articulos { get; set; } = new List<Personas_articulos>();

    /// <summary>
    /// The inverse on Personas_campos_usuario is fk_personaNavigation, with a lower-case f.
    /// InverseProperty matching is case-sensitive, so the string must keep that spelling.
    /// </summary>
    [InverseProperty("fk_personaNavigation")]
    public virtual ICollection<Personas_campos_usuario> Personas_campos_usuario { get; set; } = new List<Personas_campos_usuario>();

    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Personas_contactos> Personas_contactos { get; set; } = new List<Personas_contactos>();

    [InverseProperty("Codigo_personaNavigation")]
    public virtual ICollection<Personas_cuentas> Personas_cuentas { get; set; } = new List<Personas_cuentas>();

    [InverseProperty("Codigo_personaNavigation")]
    public virtual ICollection<Personas_direcciones> Personas_direcciones { get; set; } = new List<Personas_direcciones>();

    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Personas_empresas> Personas_empresas { get; set; } = new List<Personas_empresas>();

    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Personas_grupos_articulos> Personas_grupos_articulos { get; set; } = new List<Personas_grupos_articulos>();

    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Personas_sectores> Personas_sectores { get; set; } = new List<Personas_sectores>();

    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Personas_tarjetas> Personas_tarjetas { get; set; } = new List<Personas_tarjetas>();

    /// <summary>
    /// Personas_terceros also links two rows of this class, as Fk_persona and Fk_tercero.
    /// </summary>
    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Personas_terceros> Personas_tercerosFk_personaNavigation { get; set; } = new List<Personas_terceros>();

    [InverseProperty("Fk_terceroNavigation")]
    public virtual ICollection<Personas_terceros> Personas_tercerosFk_terceroNavigation { get; set; } = new List<Personas_terceros>();

    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Plantillas_calidad> Plantillas_calidad { get; set; } = new List<Plantillas_calidad>();

    /// <summary>
    /// Second many-to-many skip navigation, using the same attribute pair as Codigo_grupo but
    /// naming Fk_persona on Marca. It is independent of the Persona_envasadora and
    /// Persona_propietaria collections above.
    /// </summary>
    [ForeignKey("Fk_persona")]
    [InverseProperty("Fk_persona")]
    public virtual ICollection<Marca> Fk_marca { get; set; } = new List<Marca>();

    /// <summary>
    /// Pres_venta has seven roles: cliente, transportista and five representative slots.
    /// </summary>
    [InverseProperty("Codigo_clienteNavigation")]
    public virtual ICollection<Pres_venta> Pres_ventaCodigo_clienteNavigation { get; set; } = new List<Pres_venta>();

    [InverseProperty("Codigo_transportistaNavigation")]
    public virtual ICollection<Pres_venta> Pres_ventaCodigo_transportistaNavigation { get; set; } = new List<Pres_venta>();

    [InverseProperty("Representante1Navigation")]
    public virtual ICollection<Pres_venta> Pres_ventaRepresentante1Navigation { get; set; } = new List<Pres_venta>();

    [InverseProperty("Representante2Navigation")]
    public virtual ICollection<Pres_venta> Pres_ventaRepresentante2Navigation { get; set; } = new List<Pres_venta>();

    [InverseProperty("Representante3Navigation")]
    public virtual ICollection<Pres_venta> Pres_ventaRepresentante3Navigation { get; set; } = new List<Pres_venta>();

    [InverseProperty("Representante4Navigation")]
    public virtual ICollection<Pres_venta> Pres_ventaRepresentante4Navigation { get; set; } = new List<Pres_venta>();

    [InverseProperty("Representante5Navigation")]
    public virtual ICollection<Pres_venta> Pres_ventaRepresentante5Navigation { get; set; } = new List<Pres_venta>();

    /// <summary>
    /// Previsiones has only two representative slots. Previsiones_versiones_lineas below names this
    /// class as Fk_persona and Fk_representante.
    /// </summary>
    [InverseProperty("Codigo_clienteNavigation")]
    public virtual ICollection<Previsiones> PrevisionesCodigo_clienteNavigation { get; set; } = new List<Previsiones>();

    [InverseProperty("Representante1Navigation")]
    public virtual ICollection<Previsiones> PrevisionesRepresentante1Navigation { get; set; } = new List<Previsiones>();

    [InverseProperty("Representante2Navigation")]
    public virtual ICollection<Previsiones> PrevisionesRepresentante2Navigation { get; set; } = new List<Previsiones>();

    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Previsiones_versiones_lineas> Previsiones_versiones_lineasFk_personaNavigation { get; set; } = new List<Previsiones_versiones_lineas>();

    [InverseProperty("Fk_representanteNavigation")]
    public virtual ICollection<Previsiones_versiones_lineas> Previsiones_versiones_lineasFk_representanteNavigation { get; set; } = new List<Previsiones_versiones_lineas>();

    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Procesos_tiquets> Procesos_tiquets { get; set; } = new List<Procesos_tiquets>();

    /// <summary>
    /// Productores reaches this class as Fk_persona and Fk_representante.
    /// </summary>
    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Productores> ProductoresFk_personaNavigation { get; set; } = new List<Productores>();

    [InverseProperty("Fk_representanteNavigation")]
    public virtual ICollection<Productores> ProductoresFk_representanteNavigation { get; set; } = new List<Productores>();

    /// <summary>
    /// Proyecto names this class as Fk_cliente and Fk_responsable.
    /// </summary>
    [InverseProperty("Fk_clienteNavigation")]
    public virtual ICollection<Proyecto> ProyectoFk_clienteNavigation { get; set; } = new List<Proyecto>();

    [InverseProperty("Fk_responsableNavigation")]
    public virtual ICollection<Proyecto> ProyectoFk_responsableNavigation { get; set; } = new List<Proyecto>();

    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Proyectos_articulos> Proyectos_articulos { get; set; } = new List<Proyectos_articulos>();

    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Proyectos_personas> Proyectos_personas { get; set; } = new List<Proyectos_personas>();

    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Ps_calidad> Ps_calidad { get; set; } = new List<Ps_calidad>();

    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Registro_comunicacion> Registro_comunicacion { get; set; } = new List<Registro_comunicacion>();

    /// <summary>
    /// Relacion_personas links two rows of this class through Fk_persona1 and Fk_persona2. A pair
    /// stored as (A, B) shows up in A's first collection and in B's second, so finding every
    /// relation of one row means reading both collections.
    /// </summary>
    [InverseProperty("Fk_persona1Navigation")]
    public virtual ICollection<Relacion_personas> Relacion_personasFk_persona1Navigation { get; set; } = new List<Relacion_personas>();

    [InverseProperty("Fk_persona2Navigation")]
    public virtual ICollection<Relacion_personas> Relacion_personasFk_persona2Navigation { get; set; } = new List<Relacion_personas>();

    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Rendimientos_industriales> Rendimientos_industriales { get; set; } = new List<Rendimientos_industriales>();

    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Retenciones> Retenciones { get; set; } = new List<Retenciones>();

    /// <summary>
    /// Tarifas_articulo_persona names this class as Fk_persona and Fk_representante.
    /// </summary>
    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Tarifas_articulo_persona> Tarifas_articulo_personaFk_personaNavigation { get; set; } = new List<Tarifas_articulo_persona>();

    [InverseProperty("Fk_representanteNavigation")]
    public virtual ICollection<Tarifas_articulo_persona> Tarifas_articulo_personaFk_representanteNavigation { get; set; } = new List<Tarifas_articulo_persona>();

    [InverseProperty("Fk_transportistaNavigation")]
    public virtual ICollection<Traspasos> Traspasos { get; set; } = new List<Traspasos>();

    /// <summary>
    /// Users rows point here through Fk_persona.
    /// </summary>
    [InverseProperty("Fk_personaNavigation")]
    public virtual ICollection<Users> Users { get; set; } = new List<Users>();

    /// <summary>
    /// cartera_vencimientos names this class in six roles. On that type the first representative
    /// slot is Fk_representanteNavigation, with no number, followed by Fk_representante2 to 5. The
    /// persona key is spelled fk_persona in lower case, and each InverseProperty string copies that
    /// spelling exactly.
    /// </summary>
    [InverseProperty("Fk_representante2Navigation")]
    public virtual ICollection<cartera_vencimientos> cartera_vencimientosFk_representante2Navigation { get; set; } = new List<cartera_vencimientos>();

    [InverseProperty("Fk_representante3Navigation")]
    public virtual ICollection<cartera_vencimientos> cartera_vencimientosFk_representante3Navigation { get; set; } = new List<cartera_vencimientos>();

    [InverseProperty("Fk_representante4Navigation")]
    public virtual ICollection<cartera_vencimientos> cartera_vencimientosFk_representante4Navigation { get; set; } = new List<cartera_vencimientos>();

    [InverseProperty("Fk_representante5Navigation")]
    public virtual ICollection<cartera_vencimientos> cartera_vencimientosFk_representante5Navigation { get; set; } = new List<cartera_vencimientos>();

    [InverseProperty("Fk_representanteNavigation")]
    public virtual ICollection<cartera_vencimientos> cartera_vencimientosFk_representanteNavigation { get; set; } = new List<cartera_vencimientos>();

    /// <summary>
    /// This list, like every collection here, is non-null on a new instance only because of its
    /// initialiser. Assigning null to a collection property would make later Add calls on it throw.
    /// </summary>
    [InverseProperty("fk_personaNavigation")]
    public virtual ICollection<cartera_vencimientos> cartera_vencimientosfk_personaNavigation { get; set; } = new List<cartera_vencimientos>();
}
