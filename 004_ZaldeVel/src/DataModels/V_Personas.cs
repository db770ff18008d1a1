/*
 * Maps rows of person records into a read-only EF Core entity that carries every column as a flat
 * scalar property: role flags, names and identification, contact details, accounting and billing
 * settings, document series, and two parallel address groups. By convention each property binds to
 * the column with the same name, so a renamed property no longer matches its column. The
 * attributes only shape EF Core column metadata (length, Unicode, SQL type); the class has no
 * methods, constructor or logic. Because the type is keyless, instances come only from queries and
 * are never change-tracked or written back.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace ZaldeVel.DataModels;

/// <summary>
/// A keyless entity type has no primary key, so EF Core never tracks these instances and cannot
/// insert, update or delete them through SaveChanges. Queries such as Find, which need a key, are
/// not available, and two rows with identical values stay separate objects.
/// </summary>
[Keyless]
public class V_Personas
{
    /// <summary>
    /// The 15-character length matches Fk_representante1 to 5, Fk_transportista_habitual,
    /// Fk_contacto_admin and Codigo_secundario. Keep these lengths in step if any of them is
    /// compared with Codigo in a query.
    /// </summary>
    [StringLength(15)]
    public string Codigo { get; set; }

    /// <summary>
    /// The length 403 is shared with Representante1_nombre to Representante5_nombre and
    /// Nombre_contacto_admin. Changing one without the others gives mismatched facets for values
    /// that are compared or copied between them.
    /// </summary>
    [StringLength(403)]
    public string NombreCompleto { get; set; }

    [StringLength(200)]
    public string Razon_social { get; set; }

    /// <summary>
    /// Flags declared as bool? may read back NULL, while plain bool flags such as Socio, Cliente or
    /// Proveedor must never be NULL in the source. A NULL arriving in a non-nullable property makes
    /// materialization of the whole row fail, so making a flag non-nullable is a breaking change.
    /// </summary>
    public bool? Persona_juridica { get; set; }

    public bool Socio { get; set; }

    public bool? Tercero { get; set; }

    public bool Cliente { get; set; }

    public bool Proveedor { get; set; }

    public bool? Es_acreedor { get; set; }

    public bool Transportista { get; set; }

    public bool Representante { get; set; }

    public bool Cliente_seccion_credito { get; set; }

    public bool? Solsavik { get; set; }

    [StringLength(200)]
    public string Nombre { get; set; }

    [StringLength(100)]
    public string Apellido1 { get; set; }

    [StringLength(100)]
    public string Apellido2 { get; set; }

    [StringLength(20)]
    public string Tipo_identificacion { get; set; }

    [StringLength(20)]
    public string Identificacion { get; set; }

    /// <summary>
    /// The explicit "datetime" type fixes the SQL column type rather than letting EF Core pick its
    /// default for DateTime. The same mapping is used by Fecha_modificacion, Fecha_baja,
    /// Fecha_mandato and the other datetime-typed properties in this class.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_alta { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_baja { get; set; }

    /// <summary>
    /// A "date" column holds no time part, so values read here always have a midnight time
    /// component. Any time set on a parameter compared with this column is not represented in the
    /// column itself.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? Fecha_nacimiento { get; set; }

    public byte? Estado_codigo { get; set; }

    public bool? Cliente_generico_tpv { get; set; }

    /// <summary>
    /// Unicode(false) maps this to a non-Unicode column of at most 8 characters. Characters outside
    /// that column's code page cannot be stored in it.
    /// </summary>
    [StringLength(8)]
    [Unicode(false)]
    public string Estado_descripcion { get; set; }

    public byte? Estado_civil_codigo { get; set; }

    [StringLength(50)]
    public string Estado_civil_desc { get; set; }

    public byte? Sexo_codigo { get; set; }

    public byte? Hijos { get; set; }

    [StringLength(20)]
    public string Telefono_particular { get; set; }

    [StringLength(20)]
    public string Telefono_trabajo { get; set; }

    [StringLength(20)]
    public string Movil { get; set; }

    [StringLength(20)]
    public string Fax { get; set; }

    [StringLength(100)]
    public string Email1 { get; set; }

    [StringLength(100)]
    public string Email2 { get; set; }

    [StringLength(200)]
    public string Web { get; set; }

    [StringLength(100)]
    public string Cuenta_twitter { get; set; }

    [StringLength(100)]
    public string Cuenta_facebook { get; set; }

    /// <summary>
    /// short? covers -32768 to 32767. Keys to other records stored as short, int or long here must
    /// keep the same width as the columns they are read from.
    /// </summary>
    public short? Grupo_iva_emitido { get; set; }

    public short? Grupo_iva_recibido { get; set; }

    /// <summary>
    /// At 4000 characters this is the longest bounded string. Tags and Info_relevante_produccion
    /// have no length at all and map as unbounded strings.
    /// </summary>
    [StringLength(4000)]
    public string Notas { get; set; }

    public long? Cuenta_predeterminada { get; set; }

    /// <summary>
    /// A byte[] with no length attribute is mapped with no size limit. Being a reference type, it
    /// can also be null.
    /// </summary>
    public byte[] Bloqueo { get; set; }

    [StringLength(50)]
    public string Codigo_barras { get; set; }

    [StringLength(25)]
    public string Op_agricultura_eco { get; set; }

    public short? Divisa { get; set; }

    [StringLength(12)]
    public string Cuenta_contable_cliente { get; set; }

    [StringLength(12)]
    public string Cuenta_contable_proveedor { get; set; }

    [StringLength(12)]
    public string Fk_cc_efectos_pendientes_proveedor { get; set; }

    [StringLength(12)]
    public string Fk_cc_efectos_pendientes_cliente { get; set; }

    public byte? Tarifa_habitual { get; set; }

    public string Tags { get; set; }

    /// <summary>
    /// The Fk_ properties are plain scalar values with no navigation properties declared. Any
    /// related data must be joined explicitly in queries, because EF Core will not load it through
    /// this type.
    /// </summary>
    public short? Fk_grupo_cont_ingresos { get; set; }

    public short? Fk_grupo_cont_gastos { get; set; }

    public int? Fk_forma_pago_cliente { get; set; }

    public int? Fk_forma_pago_proveedor { get; set; }

    [StringLength(20)]
    public string Nuestro_cod_proveedor { get; set; }

    [StringLength(20)]
    public string Nuestro_cod_cliente { get; set; }

    [StringLength(10)]
    public string Fk_idioma { get; set; }

    [StringLength(10)]
    public string Fk_incoterm { get; set; }
    /// <summary>
    /// Five fixed Representante slots, each paired with a RepresentanteN_nombre property further
    /// down. Adding a sixth would need both a new key property and a new name property.
    /// </summary>
    [StringLength(15)]
    public string Fk_representante1 { get; set; }
    [StringLength(15)]
    public string Fk_representante2 { get; set; }
    [StringLength(15)]
    public string Fk_representante3 { get; set; }
    [StringLength(15)]
    public string Fk_representante4 { get; set; }
    [StringLength(15)]
    public string Fk_representante5 { get; set; }
    /// <summary>
    /// decimal(5, 2) keeps two decimal places and three integer digits, so the largest magnitude is
    /// 999.99. A value such as 12.5 reads back as 12.50. Descuento_esp, Porcentaje_IRPF and the
    /// _prov variants use the same shape.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Descuento_pp { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Descuento_esp { get; set; }

    public byte? Regimen_ss_codigo { get; set; }

    [StringLength(50)]
    public string Regimen_ss { get; set; }

    public byte? Tipo_facturacion { get; set; }

    [StringLength(100)]
    public string Tipo_facturacion_desc { get; set; }

    public byte? Tipo_facturacion_compras { get; set; }

    [StringLength(100)]
    public string Tipo_facturacion_compras_desc { get; set; }
    [StringLength(15)]
    public string Fk_transportista_habitual { get; set; }
    [StringLength(8)]
    public string Fk_portes { get; set; }

    [StringLength(100)]
    public string Desc_portes { get; set; }
    public short? Fk_grupo_dto_cliente { get; set; }

    public short? Fk_grupo_dto_proveedor { get; set; }

    public long? Fk_grupo_persona { get; set; }

    /// <summary>
    /// Dia_pago1 to 3 and Dia_pago_prov1 to 3 are nullable bytes limited to 0–255. Any value wider
    /// than a byte cannot be represented in them.
    /// </summary>
    public byte? Dia_pago1 { get; set; }

    [StringLength(20)]
    public string Codigo_externo { get; set; }

    public byte? Dia_pago2 { get; set; }

    public byte? Dia_pago3 { get; set; }

    public byte? Dia_pago_prov1 { get; set; }

    public byte? Dia_pago_prov2 { get; set; }

    public byte? Dia_pago_prov3 { get; set; }

    public bool Codigo_socio_colaborador { get; set; }

    [StringLength(4)]
    public string Fk_serie_liquidacion { get; set; }

    public long? Contador_facturas_liq { get; set; }

    public short? Fk_cargo_habitual { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Porcentaje_IRPF { get; set; }

    public byte? Aplicacion_IRPF { get; set; }

    public bool? Admite_factura_electronica { get; set; }

    [StringLength(100)]
    public string Correo_electronico_facturas { get; set; }

    [StringLength(50)]
    public string Ruta_transporte { get; set; }

    public byte? Tarifa_tpv { get; set; }

    [StringLength(12)]
    public string Fk_c_contable_cliente_tpv { get; set; }

    [StringLength(10)]
    public string Codigo_cliente_alralia { get; set; }

    [StringLength(12)]
    public string Fk_banco_habitual_cliente { get; set; }

    [StringLength(12)]
    public string Fk_banco_habitual_proveedor { get; set; }

    [StringLength(20)]
    public string Num_carnet_aplicador { get; set; }

    [StringLength(20)]
    public string Codigo_ropo { get; set; }
    public byte? Estado_tpv { get; set; }

    [StringLength(15)]
    public string Codigo_autorizacion_eco { get; set; }

    [StringLength(15)]
    public string Codigo_autorizacion_ria { get; set; }

    [StringLength(15)]
    public string Id_agencia_aceite { get; set; }
    public bool Albaran_valorado { get; set; }

    [StringLength(35)]
    public string Codigo_mandato { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_mandato { get; set; }

    [StringLength(4)]
    public string Fk_serie_fac_venta { get; set; }

    [StringLength(4)]
    public string Fk_serie_pres_venta { get; set; }

    [StringLength(4)]
    public string Fk_serie_ped_venta { get; set; }

    [StringLength(4)]
    public string Fk_serie_alb_venta { get; set; }

    [StringLength(4)]
    public string Fk_serie_ped_compra { get; set; }

    [StringLength(4)]
    public string Fk_serie_alb_compra { get; set; }

    [StringLength(4)]
    public string Fk_serie_fac_compra { get; set; }

    [StringLength(4)]
    public string Fk_serie_hoja_carga { get; set; }

    /// <summary>
    /// decimal(15, 2) allows 13 integer digits and 2 decimals. For example, 1234567890123.45 fits,
    /// but anything of 10^13 or more does not.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Riesgo_concedido { get; set; }

    public bool Permiso_access_olives { get; set; }

    public bool Usar_serie_habitual_factura_aut { get; set; }

    [StringLength(20)]
    public string Codigo_cyc { get; set; }

    public int? Fk_tipo_cyc { get; set; }

    [StringLength(100)]
    public string Desc_tipo_cyc { get; set; }

    public bool Ped_compra_valorado { get; set; }

    public bool? No_mostrar_vencimientos { get; set; }

    public bool Ped_venta_valorado { get; set; }

    [StringLength(34)]
    public string Iban_cliente { get; set; }

    /// <summary>
    /// Unlike most codes in this class, this byte is non-nullable, so a NULL in the source row
    /// fails materialization.
    /// </summary>
    public byte Tipo_impresion_documentos { get; set; }

    public bool Mostrar_dir_fiscal_facturas { get; set; }

    [StringLength(15)]
    public string Codigo_secundario { get; set; }

    [StringLength(403)]
    public string Representante1_nombre { get; set; }

    [StringLength(403)]
    public string Representante2_nombre { get; set; }

    [StringLength(403)]
    public string Representante3_nombre { get; set; }

    [StringLength(403)]
    public string Representante4_nombre { get; set; }

    [StringLength(403)]
    public string Representante5_nombre { get; set; }
    /// <summary>
    /// The Env_ properties form one address group. The Fis_ group below repeats the same fields and
    /// adds a country, a two-character country code, a telephone and Fis_fk_municipio.
    /// </summary>
    public Guid? Env_codigo { get; set; }

    [StringLength(5)]
    public string Env_via_publica { get; set; }

    [StringLength(200)]
    public string Env_descripcion { get; set; }

    [StringLength(100)]
    public string Env_direccion { get; set; }

    [StringLength(10)]
    public string Env_numero { get; set; }

    [StringLength(10)]
    public string Env_piso { get; set; }

    [StringLength(10)]
    public string Env_puerta { get; set; }

    [StringLength(100)]
    public string Env_municipio { get; set; }

    [StringLength(10)]
    public string Env_codigo_postal { get; set; }

    [StringLength(100)]
    public string Env_comarca { get; set; }

    [StringLength(100)]
    public string Env_provincia { get; set; }

    [StringLength(5)]
    public string Fis_via_publica { get; set; }

    [StringLength(200)]
    public string Fis_descripcion { get; set; }
    /// <summary>
    /// Fis_codigo sits after Fis_descripcion, while Env_codigo leads its group. The order of
    /// declaration has no effect on the column mapping.
    /// </summary>
    public Guid? Fis_codigo { get; set; }

    [StringLength(100)]
    public string Fis_direccion { get; set; }

    [StringLength(10)]
    public string Fis_numero { get; set; }

    [StringLength(10)]
    public string Fis_piso { get; set; }

    [StringLength(10)]
    public string Fis_puerta { get; set; }

    [StringLength(100)]
    public string Fis_municipio { get; set; }

    [StringLength(10)]
    public string Fis_codigo_postal { get; set; }

    [StringLength(100)]
    public string Fis_comarca { get; set; }

    [StringLength(100)]
    public string Fis_provincia { get; set; }

    [StringLength(100)]
    public string Fis_pais { get; set; }

    /// <summary>
    /// Capped at two characters, so longer country codes would exceed the declared length.
    /// </summary>
    [StringLength(2)]
    public string Fis_pais_iso2 { get; set; }

    [StringLength(3)]
    public string Iniciales { get; set; }

    public long? Codigo_bh_cliente { get; set; }

    [StringLength(4)]
    public string Entidad_bh_cliente { get; set; }

    [StringLength(100)]
    public string Desc_entidad_bh_cliente { get; set; }

    [StringLength(100)]
    public string Dir_entidad_bh_cliente { get; set; }

    public bool Mostrar_grado_documentos { get; set; }

    /// <summary>
    /// The identifier contains a non-ASCII letter, and by convention the column name must contain
    /// it too.
    /// </summary>
    public bool Mostrar_añada_documentos { get; set; }

    public bool? Mostrar_fecha_cad_documentos { get; set; }

    [StringLength(20)]
    public string Dni_propietario_carnet_aplicador { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_caducidad_carnet_aplicador { get; set; }

    public bool? No_incluir_tesoreria { get; set; }

    public bool Cliente_interno { get; set; }

    public byte? Idioma_reportes { get; set; }

    [StringLength(30)]
    public string Usuario { get; set; }

    [StringLength(10)]
    public string Fk_operario { get; set; }

    [StringLength(200)]
    public string NombreOperario { get; set; }

    [StringLength(20)]
    public string IdOperario { get; set; }

    [StringLength(10)]
    public string Cuenta_contable_ventas { get; set; }

    [StringLength(10)]
    public string Cuenta_contable_compras { get; set; }

    public bool? Entidad { get; set; }

    /// <summary>
    /// SSCC_propio_cliente and ventas_habitual_emcs are non-nullable, so both must always have a
    /// value in the source.
    /// </summary>
    public bool SSCC_propio_cliente { get; set; }

    public bool ventas_habitual_emcs { get; set; }

    public bool? Iva_criterio_caja { get; set; }

    public bool? No_mostrar_lotes { get; set; }

    public long? Ultimo_num_autofactura { get; set; }

    public int? Forma_pago_TPV { get; set; }

    [StringLength(12)]
    public string Fk_cc_retencion_desp_imp { get; set; }

    public short? Fk_iva_forzado { get; set; }

    public bool? Forzar_iva { get; set; }

    public short? Fk_pais { get; set; }

    [StringLength(100)]
    public string Desc_pais { get; set; }

    [StringLength(30)]
    public string Fis_telefono { get; set; }

    public bool? Arquitecto { get; set; }

    [StringLength(100)]
    public string rpt_etiqueta_palet { get; set; }

    public bool? Constructor { get; set; }

    public bool? Distribuidor { get; set; }

    public bool? Promotor { get; set; }

    public bool? Interiorista { get; set; }

    [StringLength(2)]
    public string Serie_su_factura { get; set; }

    public long? Ult_num_su_factura { get; set; }

    public byte? Tarifa_autoconsumo { get; set; }

    [StringLength(150)]
    public string DescTipoPersona { get; set; }

    public int? Fk_tipo_persona { get; set; }

    public int? Dias_periodicidad_pedidos { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_cyc_ult_modif { get; set; }

    /// <summary>
    /// decimal(18, 15) leaves three integer digits and fifteen fractional ones, so magnitudes up to
    /// 999.999999999999999 fit. For example, -3.703790 is stored as -3.703790000000000. Longitud
    /// uses the same shape.
    /// </summary>
    [Column(TypeName = "decimal(18, 15)")]
    public decimal? Latitud { get; set; }

    [Column(TypeName = "decimal(18, 15)")]
    public decimal? Longitud { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Descuento_pp_prov { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Descuento_esp_prov { get; set; }

    [StringLength(100)]
    public string Nombre_rep_legal { get; set; }

    [StringLength(20)]
    public string Nif_rep_legal { get; set; }

    [StringLength(50)]
    public string Apellido1_rep_legal { get; set; }

    [StringLength(50)]
    public string Apellido2_rep_legal { get; set; }

    public byte? Sexo_rep_legal { get; set; }

    /// <summary>
    /// The datetime type keeps both date and time, unlike Fecha_nacimiento, which holds only a
    /// date.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Ult_fecha_firma_LOPD { get; set; }

    public int? Fk_empresa { get; set; }

    [StringLength(1)]
    public string Mod_190_clave_percepcion { get; set; }

    [StringLength(2)]
    public string Mod_190_subclave_percepcion { get; set; }

    public Guid? Fis_fk_municipio { get; set; }

    [StringLength(50)]
    public string Dias_cierre_semanal { get; set; }

    [StringLength(50)]
    public string Dia_preferente_visita_comercial { get; set; }

    /// <summary>
    /// Both preferred-hour values are bytes, so anything outside 0–255 cannot be represented.
    /// </summary>
    public byte? Hora_preferente_visita_comercial_1 { get; set; }

    public byte? Hora_preferente_visita_comercial_2 { get; set; }

    [StringLength(300)]
    public string Ampliacion_horario_visita_comercial { get; set; }

    public int? Frecuencia_preferente_visita_comercial { get; set; }

    /// <summary>
    /// A non-Unicode column with no length is mapped as an unbounded non-Unicode string.
    /// </summary>
    [Unicode(false)]
    public string Comentarios_visita_comercial { get; set; }

    public short? Fk_grupo_comision_cliente { get; set; }

    public short? Fk_grupo_comision_proveedor { get; set; }

    public int? Dias_entrega_ped_compra { get; set; }

    [StringLength(2)]
    public string Codigo_plant_precios_cosecha { get; set; }

    public byte? Tipo_etiqueta_palet { get; set; }

    [StringLength(2)]
    public string Emcs_idioma { get; set; }

    public byte? Emcs_Tipo_emcs { get; set; }

    [StringLength(2)]
    public string Emcs_tipo_destino_interno { get; set; }

    [StringLength(2)]
    public string Emcs_tipo_destino_intra { get; set; }

    public bool? Usuario_intranet { get; set; }

    [StringLength(15)]
    public string Fk_contacto_admin { get; set; }

    [StringLength(403)]
    public string Nombre_contacto_admin { get; set; }

    public bool? Elaborador { get; set; }

    public bool? Envasador { get; set; }

    public bool? Comercializador { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion_web { get; set; }

    [StringLength(15)]
    public string Registro_sanitario { get; set; }

    public bool? Certificador { get; set; }

    [StringLength(30)]
    public string Entidad_certificadora { get; set; }

    /// <summary>
    /// Declared without a length, so it maps as unbounded, like Tags.
    /// </summary>
    public string Info_relevante_produccion { get; set; }

    [StringLength(100)]
    public string Nombre_etiqueta_caja { get; set; }

    [StringLength(100)]
    public string Nombre_etiqueta_caja_clarisoft { get; set; }

    [StringLength(100)]
    public string Nombre_etiqueta_palet { get; set; }

    [StringLength(100)]
    public string Nombre_etiqueta_palet_clarisoft { get; set; }

    [StringLength(200)]
    public string Firmafy_nombre { get; set; }

    [StringLength(50)]
    public string Firmafy_nif { get; set; }

    [StringLength(100)]
    public string Firmafy_cargo { get; set; }

    [StringLength(200)]
    public string Firmafy_email { get; set; }

    [StringLength(20)]
    public string Firmafy_telefono { get; set; }

    public byte? Firmafy_tipo_notificacion { get; set; }

    [StringLength(20)]
    public string Firmafy_cif { get; set; }

    [StringLength(200)]
    public string Firmafy_empresa { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_cambio_pw_web { get; set; }

    public bool? No_facturar { get; set; }

    [StringLength(50)]
    public string Tarifas_permitidas { get; set; }

    [StringLength(30)]
    public string Codigo_bp_SAP { get; set; }

    /// <summary>
    /// A non-Unicode column capped at 68 characters.
    /// </summary>
    [StringLength(68)]
    [Unicode(false)]
    public string Clasificacion { get; set; }

    /// <summary>
    /// GruposPersona and NombresGruposPersona are each single non-Unicode strings capped at 1000
    /// characters. Whatever they hold arrives as one string, with no parsing done here.
    /// </summary>
    [StringLength(1000)]
    [Unicode(false)]
    public string GruposPersona { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string NombresGruposPersona { get; set; }

    public bool? No_confidencial { get; set; }

    public bool? Generar_edi_hoja_carga { get; set; }

    public bool? Dtos_monedero { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_cad_op_agri_eco { get; set; }

    public bool? Lote_km0_prioritario { get; set; }

    public bool? Firma_digital_tpv { get; set; }

    public bool? Firma_digital_tpv_alb { get; set; }

    [StringLength(15)]
    public string Matricula_habitual { get; set; }

    [StringLength(200)]
    public string Conductor_nombre_habitual { get; set; }

    [StringLength(20)]
    public string Conductor_dni_habitual { get; set; }

    [StringLength(10)]
    public string Id_regepa { get; set; }

    public bool? No_calcular_otros_impuestos_pv { get; set; }

    public bool? Activar_envio_seres { get; set; }

    [StringLength(20)]
    public string Codigo_rea { get; set; }

    /// <summary>
    /// The last non-nullable flag in the class. As with the other plain bool properties, a NULL
    /// from the source makes the row fail to materialize.
    /// </summary>
    public bool Venta_campo_su_ref_obligatoria { get; set; }

}
