/*
 * Maps a settings table into EF Core as one entity, Parametros, keyed by a byte. The entity holds
 * address fields, default document series, accounting account keys, report file names, connection
 * values for outside services, feature switches and numeric limits. Data annotations on each
 * property set the SQL column shape: maximum lengths, varchar instead of nvarchar, and date,
 * datetime, image or decimal types. The virtual navigations at the end turn many of the scalar
 * values into foreign keys to other entities, and every key behind them is nullable, so each
 * relationship is optional. With nullable annotations disabled, the string properties carry no
 * non-null marker, so EF Core treats their columns as optional.
 */
#nullable disable
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    /// <summary>
    /// Every member is a public auto-property with no logic, so values pass straight to and from
    /// the columns. Nothing in the class checks that related values agree, such as a key and the
    /// text stored beside it, or a start time and an end time.
    /// </summary>
    public class Parametros
    {
        /// <summary>
        /// Codigo is the primary key. As a byte it allows only 256 distinct values, 0 to 255. A
        /// runtime int of 256 cast to byte in an unchecked context wraps to 0 instead of failing.
        /// </summary>
        [Key]
        public byte Codigo { get; set; }
        /// <summary>
        /// StringLength gives EF Core the column's maximum length, nvarchar(100) here since no
        /// Unicode(false) is applied, and also a DataAnnotations validation limit. EF Core does not
        /// run that validation on SaveChanges, so the limit is only checked where a caller
        /// validates explicitly or by the database itself.
        /// </summary>
        [StringLength(100)]
        public string Descripcion { get; set; }
        /// <summary>
        /// Via_publica, Direccion, Numero and Puerta are free text limited to 5, 50, 10 and 10
        /// characters. Numero is text, so a value like "12B" fits, and sorting on it is
        /// alphabetical rather than numeric.
        /// </summary>
        [StringLength(5)]
        public string Via_publica { get; set; }
        [StringLength(50)]
        public string Direccion { get; set; }
        [StringLength(10)]
        public string Numero { get; set; }
        [StringLength(10)]
        public string Puerta { get; set; }
        /// <summary>
        /// Codigo_municipio is the Guid key behind Codigo_municipioNavigation. The Municipio,
        /// Codigo_postal, Comarca and Provincia text columns that follow are stored on their own,
        /// so changing the key does not refresh them. They can disagree with the linked row unless
        /// the writing code copies the values across.
        /// </summary>
        public Guid? Codigo_municipio { get; set; }
        [StringLength(100)]
        public string Municipio { get; set; }
        [StringLength(10)]
        public string Codigo_postal { get; set; }
        [StringLength(4)]
        public string Codigo_comarca { get; set; }
        [StringLength(100)]
        public string Comarca { get; set; }
        [StringLength(4)]
        public string Codigo_provincia { get; set; }
        [StringLength(100)]
        public string Provincia { get; set; }
        /// <summary>
        /// Codigo_pais is the short key for Codigo_paisNavigation, while Pais keeps a separate text
        /// copy that EF Core never syncs from the navigation.
        /// </summary>
        public short? Codigo_pais { get; set; }
        [StringLength(100)]
        public string Pais { get; set; }
        /// <summary>
        /// Divisa is the short key behind DivisaNavigation. A short allows -32768 to 32767, and
        /// null means no Divisas row is linked.
        /// </summary>
        public short? Divisa { get; set; }
        /// <summary>
        /// The four Cuenta_ columns each hold a 12-character key into Asientos_cuentas_contables
        /// through their own navigation. Because all four target the same entity type, each
        /// navigation names a distinct inverse collection so EF Core can tell the relationships
        /// apart.
        /// </summary>
        [StringLength(12)]
        public string Cuenta_ganancias { get; set; }
        [StringLength(12)]
        public string Cuenta_perdidas { get; set; }
        [StringLength(12)]
        public string Cuenta_incobrables { get; set; }
        [StringLength(12)]
        public string Cuenta_contrapartida { get; set; }
        /// <summary>
        /// The three Concepto_asiento_ values are plain 100-character strings with no relationship.
        /// Nothing in this class fills or formats them.
        /// </summary>
        [StringLength(100)]
        public string Concepto_asiento_banco { get; set; }
        [StringLength(100)]
        public string Concepto_asiento_cliente { get; set; }
        [StringLength(100)]
        public string Concepto_asiento_diferencias { get; set; }
        /// <summary>
        /// Ficheros_path and Ficheros_path_descargas are limited to 100 characters, so a longer
        /// path cannot be stored. Ficheros_max_mb is a nullable short, which caps it at 32767 and
        /// keeps null distinct from 0.
        /// </summary>
        [StringLength(100)]
        public string Ficheros_path { get; set; }
        public short? Ficheros_max_mb { get; set; }
        [StringLength(100)]
        public string Ficheros_path_descargas { get; set; }
        [StringLength(100)]
        public string TwitterToken { get; set; }
        [StringLength(100)]
        public string TwitterSecretToken { get; set; }
        /// <summary>
        /// The date column type drops the time of day, so a value set to 14:30 comes back as
        /// midnight of the same day after a round trip through the database.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? Fecha_act_bd { get; set; }
        /// <summary>
        /// Serie_facturas_venta is the 4-character key for Serie_facturas_ventaNavigation. Every
        /// Serie_ code in the class uses this 4-character width, and most of them pair with a
        /// navigation near the end.
        /// </summary>
        [StringLength(4)]
        public string Serie_facturas_venta { get; set; }
        /// <summary>
        /// Fiscal_habitual and Envio_habitual both point at Personas_direcciones, so each has its
        /// own navigation with a distinct inverse collection name. A null on either leaves that
        /// navigation empty.
        /// </summary>
        public Guid? Fiscal_habitual { get; set; }
        public Guid? Envio_habitual { get; set; }
        /// <summary>
        /// Busquedas_dias_atras is a nullable short, so reading code has to decide what null means.
        /// GetValueOrDefault, for example, would turn it into 0.
        /// </summary>
        public short? Busquedas_dias_atras { get; set; }
        [StringLength(200)]
        public string Ruta_documentacion { get; set; }
        /// <summary>
        /// Logo is stored in the SQL Server image type. Because it is a mapped property, any query
        /// that materialises the whole entity pulls the full byte array. A projection that leaves
        /// it out avoids that cost. Logo_largo, Firma and Imagen_contrato_compra behave the same
        /// way.
        /// </summary>
        [Column(TypeName = "image")]
        public byte[] Logo { get; set; }
        /// <summary>
        /// The three month counts are nullable bytes, so each holds 0 to 255 and null stays
        /// separate from 0.
        /// </summary>
        public byte? Num_meses_grafico_ventas { get; set; }
        public byte? Num_meses_grafico_clientes { get; set; }
        public byte? Num_meses_cliente_inactivo { get; set; }
        /// <summary>
        /// A datetime column accepts only dates from 1 January 1753 and rounds to about 3 ms. A
        /// value of DateTime.MinValue fails on save, and 10:00:00.001 is stored as 10:00:00.000.
        /// The same holds for every datetime column in the class.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_ultima_impresion_auto { get; set; }
        /// <summary>
        /// Estado_imprimiendo is a three-state flag: null, false and true can all be stored. A test
        /// such as == true treats null the same as false.
        /// </summary>
        public bool? Estado_imprimiendo { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_imprimiendo { get; set; }
        [StringLength(4)]
        public string Codigo_mensaje_factura_electronica { get; set; }
        [StringLength(200)]
        public string Ruta_certificado_firma_electronica { get; set; }
        [StringLength(50)]
        public string Password_certificado_firma_electronica { get; set; }
        [StringLength(4)]
        public string Serie_pres_venta { get; set; }
        [StringLength(4)]
        public string Serie_ped_venta { get; set; }
        [StringLength(4)]
        public string Serie_alb_venta { get; set; }
        [StringLength(4)]
        public string Serie_ped_compra { get; set; }
        [StringLength(4)]
        public string Serie_alb_compra { get; set; }
        [StringLength(4)]
        public string Serie_fac_compra { get; set; }
        /// <summary>
        /// decimal(7, 5) keeps five digits after the point and two before. So 2.04523 fits, while
        /// 123.4 needs three integer digits and cannot be stored.
        /// </summary>
        [Column(TypeName = "decimal(7, 5)")]
        public decimal? Variable_t_student { get; set; }
        /// <summary>
        /// Unicode(false) maps this column to varchar(50) rather than nvarchar, so characters
        /// outside the database code page may not survive a round trip.
        /// </summary>
        [StringLength(50)]
        [Unicode(false)]
        public string Password_supervisor { get; set; }
        /// <summary>
        /// Fk_serie_rec_fac_venta is one of three keys into Series_facturas_venta, alongside
        /// Serie_facturas_venta and Serie_facturas_cobros_anticipados. Each has its own inverse
        /// collection name.
        /// </summary>
        [StringLength(4)]
        public string Fk_serie_rec_fac_venta { get; set; }
        /// <summary>
        /// Fecha_desde_incidencias and Fecha_cierre_incidencias are independent nullable datetimes.
        /// Nothing here requires the first to come before the second.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_desde_incidencias { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_cierre_incidencias { get; set; }
        /// <summary>
        /// The Sel_empresa_ strings are plain text with no link to another table.
        /// Sel_empresa_nombre allows only 20 characters, while Sel_empresa_descripcion and
        /// Sel_empresa_email allow 100.
        /// </summary>
        [StringLength(20)]
        public string Sel_empresa_nombre { get; set; }
        [StringLength(100)]
        public string Sel_empresa_descripcion { get; set; }
        /// <summary>
        /// Tarifa1 to Tarifa10 here, and Tarifa11 to Tarifa20 much further down, are separate
        /// numbered properties rather than a collection. Code that works on Tarifa number n must
        /// pick the property by name, and adding another Tarifa means adding columns.
        /// </summary>
        public bool? Tarifa1_iva_incluido { get; set; }
        public bool? Tarifa2_iva_incluido { get; set; }
        public bool? Tarifa3_iva_incluido { get; set; }
        public bool? Tarifa4_iva_incluido { get; set; }
        public bool? Tarifa5_iva_incluido { get; set; }
        public bool? Tarifa6_iva_incluido { get; set; }
        public bool? Tarifa7_iva_incluido { get; set; }
        public bool? Tarifa8_iva_incluido { get; set; }
        public bool? Tarifa9_iva_incluido { get; set; }
        public bool? Tarifa10_iva_incluido { get; set; }
        [StringLength(100)]
        public string FTP_host { get; set; }
        [StringLength(100)]
        public string FTP_usuario { get; set; }
        [StringLength(100)]
        public string FTP_password { get; set; }
        [StringLength(250)]
        public string alralia_ruta_daconex { get; set; }
        [StringLength(250)]
        public string alralia_ruta_bbdd { get; set; }
        [StringLength(2)]
        public string alralia_codigo_empresa { get; set; }
        /// <summary>
        /// Mostrar_solo_clientes_activos and Lote_automatico_entradas are non-nullable bools, so
        /// their columns are required. A new Parametros starts with both false, unlike the bool?
        /// switches, which start as null.
        /// </summary>
        public bool Mostrar_solo_clientes_activos { get; set; }
        public bool Lote_automatico_entradas { get; set; }
        /// <summary>
        /// Formato_lote_entradas is a nullable byte code with no enum. This class attaches no
        /// meaning to its numbers and does not limit them below 255.
        /// </summary>
        public byte? Formato_lote_entradas { get; set; }
        [StringLength(10)]
        public string Piso { get; set; }
        [StringLength(20)]
        public string Sel_empresa_cif { get; set; }
        [StringLength(20)]
        public string Sel_empresa_fax { get; set; }
        [StringLength(20)]
        public string Sel_empresa_telefono { get; set; }
        [StringLength(100)]
        public string Sel_empresa_email { get; set; }
        /// <summary>
        /// Fk_tipo_incidencia_general and Fk_proyecto_general pair with Fk_tipo_incidencia_mailing
        /// and Fk_proyecto_mailing further down. That gives two keys per target type, so each
        /// navigation carries a distinct inverse name.
        /// </summary>
        [StringLength(4)]
        public string Fk_tipo_incidencia_general { get; set; }
        [StringLength(20)]
        public string Fk_proyecto_general { get; set; }
        /// <summary>
        /// Tarifa_habitual_tpv is a nullable byte with no navigation and no range check in this
        /// class.
        /// </summary>
        public byte? Tarifa_habitual_tpv { get; set; }
        [StringLength(4)]
        public string Serie_alb_venta_hoja_carga { get; set; }
        /// <summary>
        /// Fk_campaña_actual is an int key into Campañas, and Fk_campaña_portal_coopes is a second
        /// key into the same type, hence the distinct inverse names. EF Core takes column names
        /// from property names by default, so these columns keep the ñ, which raw SQL must quote or
        /// match exactly.
        /// </summary>
        public int? Fk_campaña_actual { get; set; }
        [StringLength(20)]
        public string Lote_defecto_tpv { get; set; }
        public int? Fk_forma_pago_tpv { get; set; }
        [StringLength(4)]
        public string Serie_alb_venta_tpv { get; set; }
        /// <summary>
        /// Cae1, Cae2 and the two Codigo_autorizacion_ values are 15-character strings with no
        /// relationship or format check.
        /// </summary>
        [StringLength(15)]
        public string Cae1 { get; set; }
        [StringLength(15)]
        public string Cae2 { get; set; }
        [StringLength(15)]
        public string Codigo_autorizacion_eco { get; set; }
        [StringLength(15)]
        public string Codigo_autorizacion_ria { get; set; }
        [StringLength(15)]
        public string Id_agencia_aceite { get; set; }
        [StringLength(35)]
        public string Sepa_id_acreedor { get; set; }
        /// <summary>
        /// Every rpt_ string in the class is 100 characters long, except rpt_marcas_palets_mod_1,
        /// which allows 200. None of them has a relationship.
        /// </summary>
        [StringLength(100)]
        public string rpt_facturas_venta { get; set; }
        [StringLength(100)]
        public string rpt_albaranes_venta { get; set; }
        /// <summary>
        /// Datos_registro and Contacto_portal_web are among the longest limited text columns, at
        /// 1000 characters each.
        /// </summary>
        [StringLength(1000)]
        public string Datos_registro { get; set; }
        [StringLength(4)]
        public string Fk_serie_hoja_carga { get; set; }
        /// <summary>
        /// Desc_tarifa_1 to Desc_tarifa_10, with 11 to 20 further down, are 100-character labels,
        /// one per numbered Tarifa. Only the shared number in the names ties a label to its Tarifa
        /// flags.
        /// </summary>
        [StringLength(100)]
        public string Desc_tarifa_1 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_2 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_3 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_4 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_5 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_6 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_7 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_8 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_9 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_10 { get; set; }
        [StringLength(100)]
        public string rpt_pedidos_venta { get; set; }
        public bool Imp_alb_desde_h_carga_independientes { get; set; }
        public int? Fk_campaña_portal_coopes { get; set; }
        [StringLength(1000)]
        public string Contacto_portal_web { get; set; }
        public bool No_controlar_nif_personas { get; set; }
        [StringLength(100)]
        public string rpt_facturas_compra { get; set; }
        [StringLength(100)]
        public string rpt_albaranes_compra { get; set; }
        [StringLength(100)]
        public string rpt_pedidos_compra { get; set; }
        public bool Mostrar_peso_lineas { get; set; }
        [StringLength(100)]
        public string rpt_presupuestos_venta { get; set; }
        /// <summary>
        /// Logo_largo is a second image column. Like Logo, it is loaded with every full-entity
        /// query.
        /// </summary>
        [Column(TypeName = "image")]
        public byte[] Logo_largo { get; set; }
        /// <summary>
        /// Fecha_bloqueo uses date, so only the day is kept. Fecha_bloqueo_fact_simpl further down
        /// uses datetime and keeps the time, so the two values differ in precision.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? Fecha_bloqueo { get; set; }
        public bool Rec_precio_cero_facturar { get; set; }
        [StringLength(50)]
        public string Texto_promocion { get; set; }
        [StringLength(100)]
        public string Portal_web_titulo_inicial { get; set; }
        [StringLength(100)]
        public string Portal_asunto_email_comentario { get; set; }
        [StringLength(200)]
        public string Portal_mensaje_email_comentario { get; set; }
        [StringLength(100)]
        public string Portal_asunto_email_documento { get; set; }
        [StringLength(200)]
        public string Portal_mensaje_email_documento { get; set; }
        public bool Portal_permitir_comentarios { get; set; }
        [StringLength(22)]
        public string Fk_articulo_acreedores_generico { get; set; }
        public byte? Digitos_codigo_persona { get; set; }
        [StringLength(1000)]
        public string Portal_mensaje_renovacion_expediente { get; set; }
        [StringLength(250)]
        public string alralia_ficheros_daconex { get; set; }
        [StringLength(50)]
        public string Password_excel_expedientes { get; set; }
        [StringLength(3)]
        public string Raiz_asientos_alralia { get; set; }
        /// <summary>
        /// The Cierre_ datetimes are separate nullable columns, each set and read on its own, with
        /// null distinct from any date.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Cierre_fact_recibidas { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Cierre_fact_emitidas { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Cierre_asientos { get; set; }
        public bool Imp_cod_secundario_articulo { get; set; }
        public bool Imp_cod_secundario_persona { get; set; }
        [StringLength(10)]
        public string Prefijo_cc_clientes { get; set; }
        [StringLength(10)]
        public string Prefijo_cc_proveedores { get; set; }
        public int? Digitos_cuentas_contables { get; set; }
        [StringLength(10)]
        public string Prefijo_cc_acreedores { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_cierre_expedientes { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_cierre_libros { get; set; }
        [StringLength(4)]
        public string Serie_facturas_cobros_anticipados { get; set; }
        /// <summary>
        /// Only Tarifa1 and Tarifa2 have _compra_iva_incluido flags and Desc_tarifa_compra_ labels,
        /// against twenty of the other kind.
        /// </summary>
        public bool? Tarifa1_compra_iva_incluido { get; set; }
        public bool? Tarifa2_compra_iva_incluido { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_compra_1 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_compra_2 { get; set; }
        [StringLength(12)]
        public string Fk_cc_dto_esp { get; set; }
        [StringLength(12)]
        public string Fk_cc_dto_pp { get; set; }
        [StringLength(100)]
        public string URL_Expedientes { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Cierre_ped_compra { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Cierre_alb_compra { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Cierre_pres_venta { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Cierre_ped_venta { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Cierre_alb_venta { get; set; }
        public bool? Guardar_en_calendario { get; set; }
        [StringLength(100)]
        public string rpt_etiquetas_palets_marcas { get; set; }
        /// <summary>
        /// Pesadas_tara is an int? with no unit or range attached in this class.
        /// </summary>
        public int? Pesadas_tara { get; set; }
        [StringLength(100)]
        public string rpt_hoja_carga { get; set; }
        public bool Hoja_carga_no_imprimir_resum_transportista { get; set; }
        public bool Activar_segundo_representante { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_cierre_albaranes_web { get; set; }
        [StringLength(100)]
        public string rpt_facturas_simplificadas { get; set; }
        [StringLength(10)]
        public string Fk_tipo_mov_inversion { get; set; }
        [StringLength(10)]
        public string Fk_tipo_mov_amortizacion { get; set; }
        [StringLength(10)]
        public string Fk_tipo_mov_baja_activo { get; set; }
        [StringLength(10)]
        public string Activo_imp_pendiente_paso_bajo { get; set; }
        [StringLength(100)]
        public string rpt_pedidos_venta_cliente { get; set; }
        /// <summary>
        /// decimal(15, 6) leaves nine digits before the point, so the largest storable magnitude is
        /// 999999999.999999.
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Factor_multiplicador_libros_kilos { get; set; }
        public bool No_cerrar_venc_reciprocos { get; set; }
        /// <summary>
        /// N_copias_ticket_tpv is an int?, so any int value, negative included, is representable.
        /// Nothing in the class narrows the range.
        /// </summary>
        public int? N_copias_ticket_tpv { get; set; }
        public int? Fk_tpv_fp_multiple { get; set; }
        [StringLength(22)]
        public string Fk_art_auto_prod_aceite { get; set; }
        /// <summary>
        /// decimal(5, 2) holds at most 999.99 in magnitude, so 12.5 fits while 1000 does not. The
        /// same limit applies to every decimal(5, 2) column in the class.
        /// </summary>
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Pc_art_auto_prod_aceite { get; set; }
        [StringLength(22)]
        public string Fk_art_principal_prod_aceite { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_bloqueo_fact_simpl { get; set; }
        /// <summary>
        /// Aceite_granel_kilos_litros is a required byte, so it always has a value and starts at 0
        /// on a new object.
        /// </summary>
        public byte Aceite_granel_kilos_litros { get; set; }
        [StringLength(4)]
        public string Serie_contratos_compra { get; set; }
        [StringLength(20)]
        public string CCPAE { get; set; }
        [StringLength(100)]
        public string rpt_op_propuesta { get; set; }
        [StringLength(100)]
        public string rpt_op_lanzamiento { get; set; }
        [StringLength(100)]
        public string rpt_op_cierre { get; set; }
        /// <summary>
        /// The ISO_ strings allow 50 characters each, except ISO_copages, which allows 190.
        /// </summary>
        [StringLength(50)]
        public string ISO_alb_venta { get; set; }
        [StringLength(50)]
        public string ISO_fact_venta { get; set; }
        [StringLength(50)]
        public string ISO_ped_venta { get; set; }
        [StringLength(50)]
        public string ISO_fact_compra { get; set; }
        [StringLength(50)]
        public string ISO_pres_venta { get; set; }
        [StringLength(50)]
        public string ISO_palets_marcas { get; set; }
        [StringLength(50)]
        public string ISO_hojas_carga { get; set; }
        [StringLength(50)]
        public string ISO_fact_simp { get; set; }
        [StringLength(50)]
        public string ISO_ped_venta_cli { get; set; }
        [StringLength(50)]
        public string ISO_op_propuesta { get; set; }
        [StringLength(50)]
        public string ISO_op_lanzamiento { get; set; }
        [StringLength(50)]
        public string ISO_op_cierre { get; set; }
        [StringLength(10)]
        public string Fk_tipo_mov_alta_activo { get; set; }
        /// <summary>
        /// Prioridad_cuenta_contable and Tratamiento_bultos_lineas are nullable byte codes. This
        /// class gives their values no names.
        /// </summary>
        public byte? Prioridad_cuenta_contable { get; set; }
        public byte? Tratamiento_bultos_lineas { get; set; }
        public bool? Estadisticas { get; set; }
        /// <summary>
        /// Pc_margen_tiempo_produccion and Pc_margen_materiales share decimal(5, 2), so each stays
        /// within plus or minus 999.99 with two decimals.
        /// </summary>
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Pc_margen_tiempo_produccion { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Pc_margen_materiales { get; set; }
        [StringLength(4)]
        public string Serie_contratos_venta { get; set; }
        /// <summary>
        /// TimeSpan maps to SQL Server time, which only holds 00:00 up to just under 24:00. A
        /// negative span, or one of 24 hours or more such as TimeSpan.FromHours(25), cannot be
        /// stored. Nothing here requires Hora_inicio_descanso to be earlier than Hora_fin_descanso.
        /// </summary>
        public TimeSpan? Hora_inicio_descanso { get; set; }
        public TimeSpan? Hora_fin_descanso { get; set; }
        public bool? Control_fecha_prevista_oper_marcajes { get; set; }
        public bool? Control_orden_operaciones_marcajes { get; set; }
        [StringLength(4)]
        public string Serie_calidad { get; set; }
        [StringLength(50)]
        public string ISO_ped_compra { get; set; }
        [StringLength(50)]
        public string ISO_alb_compra { get; set; }
        [StringLength(50)]
        public string ISO_contrato_compra { get; set; }
        [StringLength(50)]
        public string ISO_contrato_venta { get; set; }
        [StringLength(100)]
        public string rpt_etiquetas_bulto_alb_compra { get; set; }
        [StringLength(100)]
        public string rpt_contrato_compra { get; set; }
        [StringLength(100)]
        public string rpt_pedido_compra { get; set; }
        [StringLength(100)]
        public string rpt_albaran_compra { get; set; }
        [StringLength(100)]
        public string rpt_contrato_venta { get; set; }
        /// <summary>
        /// The two Etiqueta_compra_texto_ rows allow 150 characters each.
        /// Etiqueta_compra_num_etiquetas_extra is a nullable byte, up to 255.
        /// </summary>
        [StringLength(150)]
        public string Etiqueta_compra_texto_fila1 { get; set; }
        [StringLength(150)]
        public string Etiqueta_compra_texto_fila2 { get; set; }
        public byte? Etiqueta_compra_num_etiquetas_extra { get; set; }
        /// <summary>
        /// This run of required bool switches all start false on a new object. Because they are not
        /// nullable, none of them can express an unset state.
        /// </summary>
        public bool Permitir_lanzar_op_sin_lotes { get; set; }
        public bool Permitir_borrar_reserva_lote { get; set; }
        public bool Crear_preseleccion_lotes_auto { get; set; }
        /// <summary>
        /// Formato_propuesta_lote_cierre_op is a required byte, so it defaults to 0.
        /// Formato_propuesta_lote_etiqueta_cierre_op below follows the same pattern.
        /// </summary>
        public byte Formato_propuesta_lote_cierre_op { get; set; }
        public bool Recuperar_cantidad_copage { get; set; }
        public bool Sistema_leidos_activado { get; set; }
        public bool No_imprimir_propuesta_op { get; set; }
        public bool No_imprimir_lanzamiento_op { get; set; }
        public bool No_imprimir_cierre_op { get; set; }
        public bool Comprobar_lotes_al_mostrar_cierre_op { get; set; }
        [StringLength(100)]
        public string rpt_copages { get; set; }
        [StringLength(190)]
        public string ISO_copages { get; set; }
        public byte? Estado_copage_defecto { get; set; }
        /// <summary>
        /// DO_Vino_General is a short key into Denom_origen through DO_Vino_GeneralNavigation.
        /// </summary>
        public short? DO_Vino_General { get; set; }
        public bool? Expediente_solo_autor_supervisor { get; set; }
        /// <summary>
        /// Tipo_agrup_hoja_carga_albaran is a required byte code. This class gives its values no
        /// meaning or range.
        /// </summary>
        public byte Tipo_agrup_hoja_carga_albaran { get; set; }
        public byte Formato_propuesta_lote_etiqueta_cierre_op { get; set; }
        /// <summary>
        /// Fk_almacen_habitual, Fk_almacen_picos and Fk_almacen_variedad_prioritaria all key into
        /// Almacenes with 15-character strings. Each goes through its own navigation and inverse
        /// collection.
        /// </summary>
        [StringLength(15)]
        public string Fk_almacen_habitual { get; set; }
        public bool Control_almacenes_vacios { get; set; }
        public bool Generar_calidad_almacenes_vacios { get; set; }
        [StringLength(15)]
        public string Fk_plantilla_almacenes_vacios { get; set; }
        /// <summary>
        /// Pc_mermas_ops uses decimal(5, 2), so it holds up to plus or minus 999.99 with two
        /// decimals.
        /// </summary>
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Pc_mermas_ops { get; set; }
        public bool Activar_tactil_ops { get; set; }
        public bool Mostrar_solo_articulos_activos { get; set; }
        public bool Mostrar_estoc_ped_venta { get; set; }
        public bool Control_ops_sin_semis_ni_graneles { get; set; }
        public bool Control_pmp_lote_inventarios { get; set; }
        [StringLength(4)]
        public string Fk_libros_tipo_mov_compra { get; set; }
        [StringLength(4)]
        public string Fk_libros_tipo_mov_venta { get; set; }
        [StringLength(4)]
        public string Fk_libros_tipo_mov_op { get; set; }
        [StringLength(10)]
        public string Fk_zona_vinicola_habitual { get; set; }
        [StringLength(20)]
        public string Registro_oficial_materia_vegetal { get; set; }
        /// <summary>
        /// These bool? switches are tri-state. A plain if cannot test them directly, so reading
        /// code needs GetValueOrDefault, a comparison to true, or its own rule for null.
        /// </summary>
        public bool? Iva_criterio_caja { get; set; }
        public bool? Alb_venta_no_mostrar_almacen { get; set; }
        public bool? Alb_venta_no_mostrar_lote_interno { get; set; }
        public bool? Solo_reg_palet_no_cierre_parcial { get; set; }
        /// <summary>
        /// Fk_art_ove_conv and Fk_art_ove_eco are 22-character keys into Articulos. Every Articulos
        /// key in the class has this width.
        /// </summary>
        [StringLength(22)]
        public string Fk_art_ove_conv { get; set; }
        [StringLength(22)]
        public string Fk_art_ove_eco { get; set; }
        public bool? Activar_cantidad2_precio2_docs { get; set; }
        public bool? Activar_expedientes { get; set; }
        public bool? Bloquear_fechas_horas_cierre_op { get; set; }
        /// <summary>
        /// Firma is another image column, loaded with the entity like Logo and Logo_largo.
        /// </summary>
        [Column(TypeName = "image")]
        public byte[] Firma { get; set; }
        [StringLength(22)]
        public string Fk_articulo_gasoil_bonificado { get; set; }
        [StringLength(100)]
        public string Rpt_etiquetas_palet_interna { get; set; }
        public byte? Num_etiquetas_x_palet { get; set; }
        [StringLength(4)]
        public string Serie_hojas_carga_web { get; set; }
        /// <summary>
        /// Centro_hojas_carga_web is an int? with no navigation here, unlike Centro_inventario_web,
        /// which backs Centro_inventario_webNavigation.
        /// </summary>
        public int? Centro_hojas_carga_web { get; set; }
        [StringLength(200)]
        public string rpt_marcas_palets_mod_1 { get; set; }
        [StringLength(12)]
        public string Fk_cc_irpf { get; set; }
        [StringLength(100)]
        public string rpt_etiquetas_estanteria { get; set; }
        [StringLength(100)]
        public string rpt_pago_cuenta { get; set; }
        [StringLength(100)]
        public string rpt_liquidacion { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_cierre_inmovilizado { get; set; }
        public bool? Control_añada_obligatoria { get; set; }
        [StringLength(100)]
        public string rpt_extracto_simple { get; set; }
        [StringLength(4)]
        public string Serie_inventario_web { get; set; }
        public int? Centro_inventario_web { get; set; }
        [StringLength(15)]
        public string Fk_persona_publico_buzon { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_control_cierre_movimientos { get; set; }
        public bool? Deshabilitar_generar_facturas_hoja_carga { get; set; }
        public bool? Deshabilitar_aragones_hoja_carga { get; set; }
        public bool? Deshabilitar_marca_palets_hoja_carga { get; set; }
        public byte? Tarifa_base_venta { get; set; }
        public bool? Proponer_ficha_segun_centro { get; set; }
        /// <summary>
        /// Calculo_vales_cada uses decimal(15, 2), allowing 13 digits before the point and two
        /// after. Calculo_vales_ultimo_numero is a separate int?, capped at 2147483647.
        /// </summary>
        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Calculo_vales_cada { get; set; }
        public int? Calculo_vales_ultimo_numero { get; set; }
        [StringLength(100)]
        public string Calculo_vales_descripcion { get; set; }
        public bool? Calculo_vales_en_tickets { get; set; }
        public bool? Calculo_vales_copia_extra_ticket { get; set; }
        [StringLength(20)]
        public string Nombre_bd_agrobanc { get; set; }
        public bool? Permitir_borrar_componentes_en_cierre { get; set; }
        /// <summary>
        /// Fk_user_incidencia_mailing is the int key behind Fk_user_incidencia_mailingNavigation
        /// into Users.
        /// </summary>
        public int? Fk_user_incidencia_mailing { get; set; }
        [StringLength(4)]
        public string Fk_tipo_incidencia_mailing { get; set; }
        [StringLength(20)]
        public string Fk_proyecto_mailing { get; set; }
        /// <summary>
        /// Rend_aceite_0_kilos_1_litros is a required byte. The class does not restrict it to 0 and
        /// 1, so any value up to 255 can be stored.
        /// </summary>
        public byte Rend_aceite_0_kilos_1_litros { get; set; }
        [StringLength(20)]
        public string Password_control { get; set; }
        public bool? Control_borrar_op_cierre_password { get; set; }
        public bool? Control_borrar_op_lanzamiento_password { get; set; }
        /// <summary>
        /// Validar_reservas and Validar_estoc_futuro are required bools, false on a new object.
        /// </summary>
        public bool Validar_reservas { get; set; }
        public bool Validar_estoc_futuro { get; set; }
        [StringLength(100)]
        public string rpt_liquidacion_bodega { get; set; }
        [StringLength(100)]
        public string rpt_liquidacion_almazara { get; set; }
        [StringLength(100)]
        public string rpt_liquidacion_fruta_seca { get; set; }
        [StringLength(100)]
        public string rpt_liquidacion_fruta_dulce { get; set; }
        [StringLength(100)]
        public string rpt_liquidacion_cereales { get; set; }
        [StringLength(100)]
        public string rpt_liquidacion_huerta { get; set; }
        public bool? Generacion_FT_guardar_art { get; set; }
        [StringLength(25)]
        public string Codigo_persona_directorio { get; set; }
        public byte? Necesidades_simulacion_tipo_ficha { get; set; }
        [StringLength(20)]
        public string App_proyecto { get; set; }
        [StringLength(4)]
        public string App_tipo_incidencia { get; set; }
        public short? App_codigo_reparto { get; set; }
        [StringLength(200)]
        public string Email_alertas { get; set; }
        [StringLength(12)]
        public string Fk_cc_iva_a_compensar { get; set; }
        public bool Control_estoc_temporal_documento { get; set; }
        public bool Validar_estoc_futuro_articulo_global { get; set; }
        public bool? Generar_mov_picos_cerrar_op { get; set; }
        [StringLength(15)]
        public string Fk_almacen_picos { get; set; }
        public bool? Habilitar_precio_hojas_carga { get; set; }
        [StringLength(4)]
        public string Fk_serie_copage_picos { get; set; }
        [StringLength(100)]
        public string rpt_ficha_tecnica { get; set; }
        public bool? Ops_ref_numerica_obligatoria { get; set; }
        /// <summary>
        /// Tipo_logo_habitual is a required byte code with no enum or range check attached.
        /// </summary>
        public byte Tipo_logo_habitual { get; set; }
        [StringLength(4)]
        public string Fk_libros_tipo_mov_cosecha { get; set; }
        public bool? No_validar_ni_imprimir_alb_venta_al_facturarlo { get; set; }
        public bool? ug_fe { get; set; }
        [StringLength(4)]
        public string Fk_libros_tipo_mov_copage { get; set; }
        /// <summary>
        /// Auditoria_menus_usuarios is a 400-character string beside the Auditoria_menus flag. The
        /// class neither parses nor validates its content.
        /// </summary>
        public bool? Auditoria_menus { get; set; }
        [StringLength(400)]
        public string Auditoria_menus_usuarios { get; set; }
        /// <summary>
        /// The two Calculo_horarios_margen_ values are nullable bytes, each limited to 0 to 255.
        /// </summary>
        public byte? Calculo_horarios_margen_superior { get; set; }
        public byte? Calculo_horarios_margen_inferior { get; set; }
        public bool? Comprobacion_linea_pedido_parcial_en_carga { get; set; }
        [StringLength(200)]
        public string Direccion_web_portal { get; set; }
        /// <summary>
        /// Fac_venta_numero_por_serie_año also carries ñ into its default column name.
        /// </summary>
        public bool? Fac_venta_numero_por_serie_año { get; set; }
        public bool? Paso_factura_solo_desde_alb { get; set; }
        /// <summary>
        /// Inicio_horario_nocturno and Fin_horario_nocturno are independent time values, with the
        /// Op_lanz_firma_ strings between them. Nothing here requires the start to be earlier than
        /// the end.
        /// </summary>
        public TimeSpan? Inicio_horario_nocturno { get; set; }
        /// <summary>
        /// Op_lanz_firma_1 to Op_lanz_firma_4 allow 40 characters each.
        /// </summary>
        [StringLength(40)]
        public string Op_lanz_firma_1 { get; set; }
        [StringLength(40)]
        public string Op_lanz_firma_2 { get; set; }
        [StringLength(40)]
        public string Op_lanz_firma_3 { get; set; }
        [StringLength(40)]
        public string Op_lanz_firma_4 { get; set; }
        public TimeSpan? Fin_horario_nocturno { get; set; }
        public bool? Mostrar_negativos_en_f12 { get; set; }
        public bool? Permitir_generar_pesadas_directas { get; set; }
        public bool? Ops_no_borrar_lotes_mat_prima_enos { get; set; }
        public bool? Permitir_pesos_sin_ops { get; set; }
        /// <summary>
        /// Incid_marcajes_pc_dif_listado is another decimal(5, 2), limited to plus or minus 999.99.
        /// </summary>
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Incid_marcajes_pc_dif_listado { get; set; }
        public int? N_copias_albaran_tpv { get; set; }
        public int? Cp_fraccion_minutos { get; set; }
        public int? Cp_desprecio_primeros_minutos { get; set; }
        /// <summary>
        /// Fecha_ult_cierre_inv, Usuario_ult_cierre_inv and Fecha_real_ult_cierre_inv are three
        /// separate columns. The class does not set them together, so whoever writes them has to
        /// keep them consistent.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_ult_cierre_inv { get; set; }
        [StringLength(30)]
        public string Usuario_ult_cierre_inv { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_real_ult_cierre_inv { get; set; }
        public int? Pesadas_minimas_generar_pesos_directo { get; set; }
        /// <summary>
        /// Emails_notif_vacaciones_web is limited to 300 characters in total, whatever it holds.
        /// </summary>
        [StringLength(300)]
        public string Emails_notif_vacaciones_web { get; set; }
        public bool? No_proponer_num_sellos { get; set; }
        public bool? Num_auto_ing_fac_compra_liqs { get; set; }
        public bool? Rec_precio_cero_facturar_compras { get; set; }
        [StringLength(10)]
        public string Fk_perfil_solicitud_vacaciones { get; set; }
        /// <summary>
        /// Texto_portada_web is the only string in the class without StringLength. EF Core
        /// therefore maps it to nvarchar(max) on SQL Server, and no length validation applies to
        /// it.
        /// </summary>
        public string Texto_portada_web { get; set; }
        public bool? regrabar_precios_alb_venta_con_fact { get; set; }
        public bool? regrabar_precios_alb_compra_con_fact { get; set; }
        public bool? Pagos_cuenta_pc_vencimientos { get; set; }
        /// <summary>
        /// The Vd_ group mixes keys and plain values. Vd_cc_personas, Vd_fp_habitual,
        /// Vd_grupo_per_venta_domicilio, Vd_serie_pedidos, Vd_art_gastos_envio,
        /// Vd_forma_pago_importes and Vd_grupo_iva_venta_domicilio each back a navigation, while
        /// Vd_num_tarifa and Vd_raiz_personas do not.
        /// </summary>
        [StringLength(12)]
        public string Vd_cc_personas { get; set; }
        public int? Vd_fp_habitual { get; set; }
        public int? Vd_grupo_per_venta_domicilio { get; set; }
        [StringLength(4)]
        public string Vd_serie_pedidos { get; set; }
        public byte? Vd_num_tarifa { get; set; }
        [StringLength(15)]
        public string Vd_raiz_personas { get; set; }
        [StringLength(22)]
        public string Vd_art_gastos_envio { get; set; }
        public int? Vd_forma_pago_importes { get; set; }
        public short? Vd_grupo_iva_venta_domicilio { get; set; }
        [StringLength(100)]
        public string Bascula_rpt_alb_cosecha { get; set; }
        public byte? Bascula_num_copias_alb_cosecha { get; set; }
        public bool? FV_control_representante_vacio { get; set; }
        [StringLength(100)]
        public string Rpt_etiquetas_entrada_palet_interna { get; set; }
        [StringLength(100)]
        public string Woo_Url { get; set; }
        [StringLength(100)]
        public string Woo_Usuario { get; set; }
        [StringLength(100)]
        public string Woo_Clave { get; set; }
        public byte? Digitos_codigo_articulo { get; set; }
        [StringLength(15)]
        public string Fk_almacen_variedad_prioritaria { get; set; }
        public bool? Limite_do_variedad { get; set; }
        public bool? Limite_do_municipio_variedad { get; set; }
        public bool? Limite_parcela_vitivinicola { get; set; }
        /// <summary>
        /// Unicode(false) maps Woo_Auth to varchar(20), while the neighbouring Woo_ strings stay
        /// nvarchar.
        /// </summary>
        [StringLength(20)]
        [Unicode(false)]
        public string Woo_Auth { get; set; }
        public bool? Control_grado_por_do { get; set; }
        public bool? Quitar_do_por_debajo_minimo { get; set; }
        public bool? no_logo_tiquet { get; set; }
        public bool? No_actualitzar_FT_Articulos { get; set; }
        [StringLength(50)]
        public string MailJet_ClaveAPI { get; set; }
        [StringLength(50)]
        public string MailJet_ClaveSecreta { get; set; }
        /// <summary>
        /// BDD_Alta_Clientes and BDD_Alta_Articulos are also non-Unicode varchar(20) columns.
        /// </summary>
        [StringLength(20)]
        [Unicode(false)]
        public string BDD_Alta_Clientes { get; set; }
        [StringLength(20)]
        [Unicode(false)]
        public string BDD_Alta_Articulos { get; set; }
        /// <summary>
        /// Tarifa11 to Tarifa20 continue the _iva_incluido series begun with Tarifa1 to Tarifa10
        /// far above. Code that iterates over all twenty must cover both blocks.
        /// </summary>
        public bool? Tarifa11_iva_incluido { get; set; }
        public bool? Tarifa12_iva_incluido { get; set; }
        public bool? Tarifa13_iva_incluido { get; set; }
        public bool? Tarifa14_iva_incluido { get; set; }
        public bool? Tarifa15_iva_incluido { get; set; }
        public bool? Tarifa16_iva_incluido { get; set; }
        public bool? Tarifa17_iva_incluido { get; set; }
        public bool? Tarifa18_iva_incluido { get; set; }
        public bool? Tarifa19_iva_incluido { get; set; }
        public bool? Tarifa20_iva_incluido { get; set; }
        /// <summary>
        /// Desc_tarifa_11 to Desc_tarifa_20 likewise continue the label series started with
        /// Desc_tarifa_1.
        /// </summary>
        [StringLength(100)]
        public string Desc_tarifa_11 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_12 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_13 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_14 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_15 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_16 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_17 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_18 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_19 { get; set; }
        [StringLength(100)]
        public string Desc_tarifa_20 { get; set; }
        public bool? Modif_alb_cosecha_con_liqs { get; set; }
        public bool? Alralia64 { get; set; }
        [StringLength(30)]
        public string Alralia_nombre_conexion { get; set; }
        [StringLength(50)]
        public string Alralia_usuario { get; set; }
        [StringLength(50)]
        public string Alralia_contraseña { get; set; }
        public byte? Tipo_dto_venta_intranet { get; set; }
        public short? Alta_cliente_grupo_iva { get; set; }
        public bool? Ejecutar_daconex_lanzador_en_local { get; set; }
        [StringLength(100)]
        public string rpt_carga_descarga { get; set; }
        public bool? Alralia_ejecucion_local { get; set; }
        [StringLength(15)]
        public string Plantilla_cliente_alta { get; set; }
        public bool? Alralia32_dawin { get; set; }
        public bool? Copiar_notas_cliente_en_pedido { get; set; }
        [StringLength(15)]
        public string Codigo_empresa_solsavik { get; set; }
        [StringLength(15)]
        public string Plantilla_cliente_Woo { get; set; }
        public int? Centro_Woo { get; set; }
        public bool? Woo_cliente_con_nif { get; set; }
        public byte? Woo_tipo_cod_articulo { get; set; }
        public bool? Almazara_calculo_netos_est_rend_ind { get; set; }
        [StringLength(50)]
        public string Auto_nom_emp_aux { get; set; }
        [StringLength(15)]
        public string Auto_codigo_persona_emp_aux { get; set; }
        [StringLength(300)]
        public string Desc_ultimo_recalculo { get; set; }
        public bool? Habilitar_fecha_entrega_lineas { get; set; }
        public bool? No_dejar_modif_precios_alb_cosecha { get; set; }
        /// <summary>
        /// This is a third set of twenty Tarifa flags. Counting _iva_incluido and _aplicar_recargo,
        /// each numbered Tarifa has three nullable flags and one label, spread across separate
        /// properties.
        /// </summary>
        public bool? Tarifa1_act_tarifa_auto { get; set; }
        public bool? Tarifa2_act_tarifa_auto { get; set; }
        public bool? Tarifa3_act_tarifa_auto { get; set; }
        public bool? Tarifa4_act_tarifa_auto { get; set; }
        public bool? Tarifa5_act_tarifa_auto { get; set; }
        public bool? Tarifa6_act_tarifa_auto { get; set; }
        public bool? Tarifa7_act_tarifa_auto { get; set; }
        public bool? Tarifa8_act_tarifa_auto { get; set; }
        public bool? Tarifa9_act_tarifa_auto { get; set; }
        public bool? Tarifa10_act_tarifa_auto { get; set; }
        public bool? Tarifa11_act_tarifa_auto { get; set; }
        public bool? Tarifa12_act_tarifa_auto { get; set; }
        public bool? Tarifa13_act_tarifa_auto { get; set; }
        public bool? Tarifa14_act_tarifa_auto { get; set; }
        public bool? Tarifa15_act_tarifa_auto { get; set; }
        public bool? Tarifa16_act_tarifa_auto { get; set; }
        public bool? Tarifa17_act_tarifa_auto { get; set; }
        public bool? Tarifa18_act_tarifa_auto { get; set; }
        public bool? Tarifa19_act_tarifa_auto { get; set; }
        public bool? Tarifa20_act_tarifa_auto { get; set; }
        /// <summary>
        /// Fk_grupo_iva_per_act_auto_tarifa is a short key into Ivas_grupos_personas, the same type
        /// Vd_grupo_iva_venta_domicilio targets, hence the distinct inverse names.
        /// </summary>
        public short? Fk_grupo_iva_per_act_auto_tarifa { get; set; }
        public bool? No_ver_docs_de_otro_repre { get; set; }
        [StringLength(100)]
        public string Num_serie_cert_aeat { get; set; }
        [StringLength(100)]
        public string rpt_pago_con_cheque { get; set; }
        public bool? print_alb_liq_bascula { get; set; }
        public int? Fk_forma_pago_liq_inmediata { get; set; }
        public bool? Portador_obligatorio_bascula { get; set; }
        public bool? Emcs_modo_pruebas { get; set; }
        [StringLength(10)]
        public string Prefijo_cc_socios { get; set; }
        public bool? Facturacion_solo_de_albaranes { get; set; }
        [StringLength(30)]
        public string Punto_operacional { get; set; }
        [StringLength(100)]
        public string Seres_ftp_host { get; set; }
        [StringLength(100)]
        public string Seres_ftp_usuario { get; set; }
        [StringLength(100)]
        public string Seres_ftp_password { get; set; }
        [StringLength(20)]
        public string Codigo_ropo { get; set; }
        public bool? Activar_control_carga_fisica { get; set; }
        public bool? Alb_compra_su_referencia_obligatoria { get; set; }
        public bool? Permitir_borrar_traspasos { get; set; }
        public bool? Tarifas_cantidad_compras { get; set; }
        public bool? Tarifas_cantidad_ventas { get; set; }
        [StringLength(22)]
        public string Fk_arti_bonif_gobierno_gasoil { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_bonif_gobierno_gasoil { get; set; }
        public bool? print_contrato_no_socio_no_liq_inmediata { get; set; }
        /// <summary>
        /// Tarifa1_aplicar_recargo through Tarifa20_aplicar_recargo complete the per-Tarifa flags.
        /// As with the others, null, false and true are all possible.
        /// </summary>
        public bool? Tarifa1_aplicar_recargo { get; set; }
        public bool? Tarifa2_aplicar_recargo { get; set; }
        public bool? Tarifa3_aplicar_recargo { get; set; }
        public bool? Tarifa4_aplicar_recargo { get; set; }
        public bool? Tarifa5_aplicar_recargo { get; set; }
        public bool? Tarifa6_aplicar_recargo { get; set; }
        public bool? Tarifa7_aplicar_recargo { get; set; }
        public bool? Tarifa8_aplicar_recargo { get; set; }
        public bool? Tarifa9_aplicar_recargo { get; set; }
        public bool? Tarifa10_aplicar_recargo { get; set; }
        public bool? Tarifa11_aplicar_recargo { get; set; }
        public bool? Tarifa12_aplicar_recargo { get; set; }
        public bool? Tarifa13_aplicar_recargo { get; set; }
        public bool? Tarifa14_aplicar_recargo { get; set; }
        public bool? Tarifa15_aplicar_recargo { get; set; }
        public bool? Tarifa16_aplicar_recargo { get; set; }
        public bool? Tarifa17_aplicar_recargo { get; set; }
        public bool? Tarifa18_aplicar_recargo { get; set; }
        public bool? Tarifa19_aplicar_recargo { get; set; }
        public bool? Tarifa20_aplicar_recargo { get; set; }
        public bool? Hacer_liq_albs_con_rend { get; set; }
        public int? Fk_forma_pago_liq_con_rend { get; set; }
        [StringLength(20)]
        public string Estados_rvc_no_vinificar { get; set; }
        public bool? No_validar_lote_utilizado { get; set; }
        public bool? No_modificar_cod_barras_en_ft { get; set; }
        [StringLength(100)]
        public string rpt_op_sat { get; set; }
        public bool? Servicio_rest { get; set; }
        /// <summary>
        /// Seres_ftp_port, like FTP_puerto and Fk_envio_email_puerto, is an int?. An int accepts
        /// values outside the 0 to 65535 range of TCP ports, and nothing here narrows it.
        /// </summary>
        public int? Seres_ftp_port { get; set; }
        [StringLength(100)]
        public string rpt_diario_alb_cosecha { get; set; }
        [StringLength(100)]
        public string rpt_diario_liquidaciones { get; set; }
        [StringLength(50)]
        public string Registro_productores_producto { get; set; }
        [StringLength(100)]
        public string Nombre_etiqueta_caja { get; set; }
        [StringLength(100)]
        public string Nombre_etiqueta_palet { get; set; }
        public bool? Tipo_sec_bodega_brutos_igual_netos { get; set; }
        public bool? FilterEvaluationTriggerOnEnterKeyOrLeaveCell { get; set; }
        [StringLength(4)]
        public string Fk_libros_tipo_mov_traspasos { get; set; }
        public int? Dias_aviso_LOPD { get; set; }
        [StringLength(100)]
        public string Nombre_etiqueta_caja_clarisoft { get; set; }
        [StringLength(100)]
        public string Nombre_etiqueta_palet_clarisoft { get; set; }
        public byte? Tipo_monedero { get; set; }
        [StringLength(22)]
        public string Fk_articulo_envase_habitual_bigbag { get; set; }
        /// <summary>
        /// Imagen_contrato_compra is the fourth image column and, like the logos, comes back with
        /// every full-entity query.
        /// </summary>
        [Column(TypeName = "image")]
        public byte[] Imagen_contrato_compra { get; set; }
        public int? Codigo_empresa_doc_fogaiba { get; set; }
        public bool? Imprimir_cheque_liq_inmediata { get; set; }
        [StringLength(100)]
        public string rpt_alb_cosecha { get; set; }
        [StringLength(300)]
        public string Email_envio_tiquets { get; set; }
        public bool? cobros_pagos_concepto_5fp { get; set; }
        public byte? Creacion_clientes_woo { get; set; }
        [StringLength(100)]
        public string Firmafy_usuario { get; set; }
        [StringLength(50)]
        public string Firmafy_password { get; set; }
        [StringLength(50)]
        public string Firmafy_api_key { get; set; }
        [StringLength(100)]
        public string Firmafy_email_recep_docs_firmados { get; set; }
        public bool? Calculo_peso_bruto_art_por_escandallo { get; set; }
        public bool? Control_borrar_copages_password { get; set; }
        [StringLength(10)]
        public string Prefijo_cc_socios_cliente { get; set; }
        public bool? Activar_gestion_documentos_firmar { get; set; }
        [StringLength(20)]
        public string Fk_cc_desc_ventas_h_oper_monedero { get; set; }
        public bool? Netos_cereales_br_menos_hum { get; set; }
        [StringLength(50)]
        public string Us_anawin { get; set; }
        [StringLength(50)]
        public string Pw_anawin { get; set; }
        [StringLength(12)]
        public string Fk_cc_gastos_int_aportaciones { get; set; }
        public bool? Empresa_obligatoria_en_documentos { get; set; }
        [StringLength(12)]
        public string Fk_cc_efectos_pendientes_proveedor { get; set; }
        /// <summary>
        /// Despite the Fk_ prefix, no navigation in this class is keyed on the Fk_envio_email_
        /// properties. They are stored as plain values.
        /// </summary>
        public byte? Fk_envio_email_tipo { get; set; }
        public int? Fk_envio_email_puerto { get; set; }
        public byte? Fk_envio_email_seguridad { get; set; }
        [StringLength(200)]
        public string Fk_envio_email_outlook_usuario { get; set; }
        [StringLength(200)]
        public string Fk_envio_email_outlook_client_id { get; set; }
        [StringLength(200)]
        public string Fk_envio_email_gmail_client_id { get; set; }
        [StringLength(200)]
        public string Fk_envio_email_gmail_client_secret { get; set; }
        public byte? Tarifa_guardar_alb_compra { get; set; }
        public bool? no_cerrar_caja_sin_fact_resumen { get; set; }
        public bool? Firma_digital_fitos_con_carnet { get; set; }
        [StringLength(200)]
        public string Holded_api_key { get; set; }
        public bool? SII_modo_pruebas { get; set; }
        /// <summary>
        /// The three Tpv_imp_max_ limits use decimal(15, 6), so each allows up to 999999999.999999
        /// in magnitude.
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tpv_imp_max_efectivo_real { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tpv_imp_max_FS_anonima { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tpv_imp_max_FS_nominativa { get; set; }
        /// <summary>
        /// Calculo_vales_centros_excluidos is a single 50-character string. It is not a key and has
        /// no relationship to Centros in this class.
        /// </summary>
        [StringLength(50)]
        public string Calculo_vales_centros_excluidos { get; set; }
        [StringLength(10)]
        public string Fk_tipo_mov_revalor_activo { get; set; }
        /// <summary>
        /// Desc_label_rep1 to Desc_label_rep5 are 30-character labels with no relationship.
        /// </summary>
        [StringLength(30)]
        public string Desc_label_rep1 { get; set; }
        [StringLength(30)]
        public string Desc_label_rep2 { get; set; }
        [StringLength(30)]
        public string Desc_label_rep3 { get; set; }
        [StringLength(30)]
        public string Desc_label_rep4 { get; set; }
        [StringLength(30)]
        public string Desc_label_rep5 { get; set; }
        public bool Mostrar_fito_registro_articulos_F12 { get; set; }
        public bool Usar_codigo_secundario_personas { get; set; }
        /// <summary>
        /// Busqueda_plantillas_reparto is a required byte code, 0 on a new object.
        /// </summary>
        public byte Busqueda_plantillas_reparto { get; set; }
        [StringLength(255)]
        public string Odoo_url { get; set; }
        [StringLength(100)]
        public string Odoo_base_datos { get; set; }
        [StringLength(100)]
        public string Odoo_usuario { get; set; }
        [StringLength(255)]
        public string Odoo_api_key { get; set; }
        public bool? Rvc_modo_pruebas { get; set; }
        [StringLength(100)]
        public string Reto_usuario { get; set; }
        [StringLength(100)]
        public string Reto_password { get; set; }
        [StringLength(5)]
        public string Codigo_empresa_A3 { get; set; }
        public bool? No_proponer_codigo_persona { get; set; }
        public bool? No_proponer_codigo_articulo { get; set; }
        [StringLength(4)]
        public string Serie_inventario_ciclico { get; set; }
        public int? Inventario_ciclico_num_articulos { get; set; }
        /// <summary>
        /// Inventario_ciclico_umbral_pct is decimal(5, 2), while Inventario_ciclico_umbral_cantidad
        /// is decimal(16, 6), which leaves ten digits before the point. So 1234567890.123456 fits,
        /// but 12345678901 does not.
        /// </summary>
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Inventario_ciclico_umbral_pct { get; set; }
        [Column(TypeName = "decimal(16, 6)")]
        public decimal? Inventario_ciclico_umbral_cantidad { get; set; }
        public byte? Inventario_ciclico_modo_notificacion { get; set; }
        [StringLength(200)]
        public string Url_portal_agroweb { get; set; }
        [StringLength(4)]
        public string Fk_serie_copage_salidas_bascula { get; set; }
        public bool No_arrastrar_rep_prepedido { get; set; }
        public bool? Permitir_cambiar_articulo_lineas_guardadas { get; set; }
        public bool? Permitir_marca_no_validar_estoc { get; set; }
        public bool Permitir_albaranes_coop_primer_grado { get; set; }
        public bool Trabajar_con_deca { get; set; }
        /// <summary>
        /// Deca_dias_corte is a required int, the only non-nullable int in the class, so a new
        /// object starts at 0.
        /// </summary>
        public int Deca_dias_corte { get; set; }
        public byte? Formato_lote_entradas_cosecha { get; set; }
        public bool Articulos_codigo_libre_con_punto { get; set; }
        [StringLength(100)]
        public string rpt_aviso_socio { get; set; }
        [StringLength(100)]
        public string rpt_aviso_socio_bodega { get; set; }
        [StringLength(100)]
        public string rpt_aviso_socio_almazara { get; set; }
        [StringLength(100)]
        public string rpt_aviso_socio_fruta_seca { get; set; }
        [StringLength(100)]
        public string rpt_aviso_socio_fruta_dulce { get; set; }
        [StringLength(100)]
        public string rpt_aviso_socio_cereales { get; set; }
        [StringLength(100)]
        public string rpt_aviso_socio_huerta { get; set; }
        /// <summary>
        /// FTP_protocolo is a nullable byte code and FTP_puerto an int?. Together with
        /// FTP_carpeta_base and FTP_huella_ssh they extend the FTP_host group near the top.
        /// </summary>
        public byte? FTP_protocolo { get; set; }
        public int? FTP_puerto { get; set; }
        [StringLength(200)]
        public string FTP_carpeta_base { get; set; }
        /// <summary>
        /// Unicode(false) makes FTP_huella_ssh a varchar(100) column, like the other non-Unicode
        /// columns in the class.
        /// </summary>
        [StringLength(100)]
        [Unicode(false)]
        public string FTP_huella_ssh { get; set; }

        /// <summary>
        /// Each navigation below pairs ForeignKey, naming the scalar property above that stores the
        /// key, with InverseProperty, naming the matching collection on the target entity. Where
        /// only one navigation targets a type, the inverse is called Parametros. Where several
        /// target the same type, each uses its own name so EF Core can keep the relationships
        /// apart.
        /// </summary>
        [ForeignKey("Centro_inventario_web")]
        [InverseProperty("Parametros")]
        public virtual Centros Centro_inventario_webNavigation { get; set; }
        /// <summary>
        /// Every key property behind these navigations is nullable, so each relationship is
        /// optional and a null key leaves its navigation null.
        /// </summary>
        [ForeignKey("Codigo_mensaje_factura_electronica")]
        [InverseProperty("Parametros")]
        public virtual Mensaje Codigo_mensaje_factura_electronicaNavigation { get; set; }
        /// <summary>
        /// The navigations are virtual, so lazy-loading proxies can override them if the context
        /// enables them. Otherwise a navigation stays null, even when its key is set, until it is
        /// loaded with Include or explicit loading, or the related entity is already tracked.
        /// </summary>
        [ForeignKey("Codigo_municipio")]
        [InverseProperty("Parametros")]
        public virtual Municipios Codigo_municipioNavigation { get; set; }
        /// <summary>
        /// Assigning a tracked Paises entity to Codigo_paisNavigation makes EF Core copy its key
        /// into Codigo_pais during change detection. Setting only Codigo_pais leaves the navigation
        /// untouched until fix-up.
        /// </summary>
        [ForeignKey("Codigo_pais")]
        [InverseProperty("Parametros")]
        public virtual Paises Codigo_paisNavigation { get; set; }
        /// <summary>
        /// The four Cuenta_ navigations all target Asientos_cuentas_contables, each with its own
        /// inverse name.
        /// </summary>
        [ForeignKey("Cuenta_contrapartida")]
        [InverseProperty("ParametrosCuenta_contrapartidaNavigation")]
        public virtual Asientos_cuentas_contables Cuenta_contrapartidaNavigation { get; set; }
        [ForeignKey("Cuenta_ganancias")]
        [InverseProperty("ParametrosCuenta_gananciasNavigation")]
        public virtual Asientos_cuentas_contables Cuenta_gananciasNavigation { get; set; }
        [ForeignKey("Cuenta_incobrables")]
        [InverseProperty("ParametrosCuenta_incobrablesNavigation")]
        public virtual Asientos_cuentas_contables Cuenta_incobrablesNavigation { get; set; }
        [ForeignKey("Cuenta_perdidas")]
        [InverseProperty("ParametrosCuenta_perdidasNavigation")]
        public virtual Asientos_cuentas_contables Cuenta_perdidasNavigation { get; set; }
        [ForeignKey("DO_Vino_General")]
        [InverseProperty("Parametros")]
        public virtual Denom_origen DO_Vino_GeneralNavigation { get; set; }
        [ForeignKey("Divisa")]
        [InverseProperty("Parametros")]
        public virtual Divisas DivisaNavigation { get; set; }
        /// <summary>
        /// Envio_habitual and Fiscal_habitual both use Guid keys into Personas_direcciones.
        /// </summary>
        [ForeignKey("Envio_habitual")]
        [InverseProperty("ParametrosEnvio_habitualNavigation")]
        public virtual Personas_direcciones Envio_habitualNavigation { get; set; }
        [ForeignKey("Fiscal_habitual")]
        [InverseProperty("ParametrosFiscal_habitualNavigation")]
        public virtual Personas_direcciones Fiscal_habitualNavigation { get; set; }
        [ForeignKey("Fk_almacen_habitual")]
        [InverseProperty("ParametrosFk_almacen_habitualNavigation")]
        public virtual Almacenes Fk_almacen_habitualNavigation { get; set; }
        [ForeignKey("Fk_almacen_picos")]
        [InverseProperty("ParametrosFk_almacen_picosNavigation")]
        public virtual Almacenes Fk_almacen_picosNavigation { get; set; }
        [ForeignKey("Fk_almacen_variedad_prioritaria")]
        [InverseProperty("ParametrosFk_almacen_variedad_prioritariaNavigation")]
        public virtual Almacenes Fk_almacen_variedad_prioritariaNavigation { get; set; }
        /// <summary>
        /// The Articulos navigations each use a 22-character key. Fk_arti_bonif_gobierno_gasoil has
        /// the same width, but no navigation here is keyed on it.
        /// </summary>
        [ForeignKey("Fk_art_auto_prod_aceite")]
        [InverseProperty("ParametrosFk_art_auto_prod_aceiteNavigation")]
        public virtual Articulos Fk_art_auto_prod_aceiteNavigation { get; set; }
        [ForeignKey("Fk_art_ove_conv")]
        [InverseProperty("ParametrosFk_art_ove_convNavigation")]
        public virtual Articulos Fk_art_ove_convNavigation { get; set; }
        [ForeignKey("Fk_art_ove_eco")]
        [InverseProperty("ParametrosFk_art_ove_ecoNavigation")]
        public virtual Articulos Fk_art_ove_ecoNavigation { get; set; }
        [ForeignKey("Fk_art_principal_prod_aceite")]
        [InverseProperty("ParametrosFk_art_principal_prod_aceiteNavigation")]
        public virtual Articulos Fk_art_principal_prod_aceiteNavigation { get; set; }
        [ForeignKey("Fk_articulo_acreedores_generico")]
        [InverseProperty("ParametrosFk_articulo_acreedores_genericoNavigation")]
        public virtual Articulos Fk_articulo_acreedores_genericoNavigation { get; set; }
        [ForeignKey("Fk_articulo_envase_habitual_bigbag")]
        [InverseProperty("ParametrosFk_articulo_envase_habitual_bigbagNavigation")]
        public virtual Articulos Fk_articulo_envase_habitual_bigbagNavigation { get; set; }
        [ForeignKey("Fk_articulo_gasoil_bonificado")]
        [InverseProperty("ParametrosFk_articulo_gasoil_bonificadoNavigation")]
        public virtual Articulos Fk_articulo_gasoil_bonificadoNavigation { get; set; }
        /// <summary>
        /// Two navigations lead into Campañas, one per key.
        /// </summary>
        [ForeignKey("Fk_campaña_actual")]
        [InverseProperty("ParametrosFk_campaña_actualNavigation")]
        public virtual Campañas Fk_campaña_actualNavigation { get; set; }
        [ForeignKey("Fk_campaña_portal_coopes")]
        [InverseProperty("ParametrosFk_campaña_portal_coopesNavigation")]
        public virtual Campañas Fk_campaña_portal_coopesNavigation { get; set; }
        /// <summary>
        /// The Fk_cc_ navigations join the Cuenta_ ones and Vd_cc_personas as keys into
        /// Asientos_cuentas_contables. Fk_cc_desc_ventas_h_oper_monedero, at 20 characters, has no
        /// navigation here.
        /// </summary>
        [ForeignKey("Fk_cc_dto_esp")]
        [InverseProperty("ParametrosFk_cc_dto_espNavigation")]
        public virtual Asientos_cuentas_contables Fk_cc_dto_espNavigation { get; set; }
        [ForeignKey("Fk_cc_dto_pp")]
        [InverseProperty("ParametrosFk_cc_dto_ppNavigation")]
        public virtual Asientos_cuentas_contables Fk_cc_dto_ppNavigation { get; set; }
        [ForeignKey("Fk_cc_efectos_pendientes_proveedor")]
        [InverseProperty("ParametrosFk_cc_efectos_pendientes_proveedorNavigation")]
        public virtual Asientos_cuentas_contables Fk_cc_efectos_pendientes_proveedorNavigation { get; set; }
        [ForeignKey("Fk_cc_gastos_int_aportaciones")]
        [InverseProperty("ParametrosFk_cc_gastos_int_aportacionesNavigation")]
        public virtual Asientos_cuentas_contables Fk_cc_gastos_int_aportacionesNavigation { get; set; }
        [ForeignKey("Fk_cc_irpf")]
        [InverseProperty("ParametrosFk_cc_irpfNavigation")]
        public virtual Asientos_cuentas_contables Fk_cc_irpfNavigation { get; set; }
        [ForeignKey("Fk_cc_iva_a_compensar")]
        [InverseProperty("ParametrosFk_cc_iva_a_compensarNavigation")]
        public virtual Asientos_cuentas_contables Fk_cc_iva_a_compensarNavigation { get; set; }
        /// <summary>
        /// Formas_de_pago is reached from four keys: Fk_forma_pago_tpv, Fk_tpv_fp_multiple,
        /// Vd_forma_pago_importes and Vd_fp_habitual. Fk_forma_pago_liq_inmediata and
        /// Fk_forma_pago_liq_con_rend have no navigation here.
        /// </summary>
        [ForeignKey("Fk_forma_pago_tpv")]
        [InverseProperty("ParametrosFk_forma_pago_tpvNavigation")]
        public virtual Formas_de_pago Fk_forma_pago_tpvNavigation { get; set; }
        [ForeignKey("Fk_grupo_iva_per_act_auto_tarifa")]
        [InverseProperty("ParametrosFk_grupo_iva_per_act_auto_tarifaNavigation")]
        public virtual Ivas_grupos_personas Fk_grupo_iva_per_act_auto_tarifaNavigation { get; set; }
        /// <summary>
        /// Six Libros_tipos_movimientos navigations share this target type, one per 4-character
        /// key, each with its own inverse collection.
        /// </summary>
        [ForeignKey("Fk_libros_tipo_mov_compra")]
        [InverseProperty("ParametrosFk_libros_tipo_mov_compraNavigation")]
        public virtual Libros_tipos_movimientos Fk_libros_tipo_mov_compraNavigation { get; set; }
        [ForeignKey("Fk_libros_tipo_mov_copage")]
        [InverseProperty("ParametrosFk_libros_tipo_mov_copageNavigation")]
        public virtual Libros_tipos_movimientos Fk_libros_tipo_mov_copageNavigation { get; set; }
        [ForeignKey("Fk_libros_tipo_mov_cosecha")]
        [InverseProperty("ParametrosFk_libros_tipo_mov_cosechaNavigation")]
        public virtual Libros_tipos_movimientos Fk_libros_tipo_mov_cosechaNavigation { get; set; }
        [ForeignKey("Fk_libros_tipo_mov_op")]
        [InverseProperty("ParametrosFk_libros_tipo_mov_opNavigation")]
        public virtual Libros_tipos_movimientos Fk_libros_tipo_mov_opNavigation { get; set; }
        [ForeignKey("Fk_libros_tipo_mov_traspasos")]
        [InverseProperty("ParametrosFk_libros_tipo_mov_traspasosNavigation")]
        public virtual Libros_tipos_movimientos Fk_libros_tipo_mov_traspasosNavigation { get; set; }
        [ForeignKey("Fk_libros_tipo_mov_venta")]
        [InverseProperty("ParametrosFk_libros_tipo_mov_ventaNavigation")]
        public virtual Libros_tipos_movimientos Fk_libros_tipo_mov_ventaNavigation { get; set; }
        /// <summary>
        /// Types referenced by only one navigation, such as Perfiles_jornadas, Personas and
        /// Plantillas_calidad, use the plain inverse name Parametros.
        /// </summary>
        [ForeignKey("Fk_perfil_solicitud_vacaciones")]
        [InverseProperty("Parametros")]
        public virtual Perfiles_jornadas Fk_perfil_solicitud_vacacionesNavigation { get; set; }
        [ForeignKey("Fk_persona_publico_buzon")]
        [InverseProperty("Parametros")]
        public virtual Personas Fk_persona_publico_buzonNavigation { get; set; }
        [ForeignKey("Fk_plantilla_almacenes_vacios")]
        [InverseProperty("Parametros")]
        public virtual Plantillas_calidad Fk_plantilla_almacenes_vaciosNavigation { get; set; }
        [ForeignKey("Fk_proyecto_general")]
        [InverseProperty("ParametrosFk_proyecto_generalNavigation")]
        public virtual Proyecto Fk_proyecto_generalNavigation { get; set; }
        [ForeignKey("Fk_proyecto_mailing")]
        [InverseProperty("ParametrosFk_proyecto_mailingNavigation")]
        public virtual Proyecto Fk_proyecto_mailingNavigation { get; set; }
        /// <summary>
        /// Fk_serie_copage_picos and Fk_serie_copage_salidas_bascula both key into Series_copages.
        /// </summary>
        [ForeignKey("Fk_serie_copage_picos")]
        [InverseProperty("ParametrosFk_serie_copage_picosNavigation")]
        public virtual Series_copages Fk_serie_copage_picosNavigation { get; set; }
        [ForeignKey("Fk_serie_copage_salidas_bascula")]
        [InverseProperty("ParametrosFk_serie_copage_salidas_basculaNavigation")]
        public virtual Series_copages Fk_serie_copage_salidas_basculaNavigation { get; set; }
        [ForeignKey("Fk_serie_hoja_carga")]
        [InverseProperty("ParametrosFk_serie_hoja_cargaNavigation")]
        public virtual Series_hojas_carga Fk_serie_hoja_cargaNavigation { get; set; }
        /// <summary>
        /// This is the third navigation into Series_facturas_venta, next to the two Serie_ ones
        /// further down.
        /// </summary>
        [ForeignKey("Fk_serie_rec_fac_venta")]
        [InverseProperty("ParametrosFk_serie_rec_fac_ventaNavigation")]
        public virtual Series_facturas_venta Fk_serie_rec_fac_ventaNavigation { get; set; }
        [ForeignKey("Fk_tipo_incidencia_general")]
        [InverseProperty("ParametrosFk_tipo_incidencia_generalNavigation")]
        public virtual Tipo_incidencia Fk_tipo_incidencia_generalNavigation { get; set; }
        [ForeignKey("Fk_tipo_incidencia_mailing")]
        [InverseProperty("ParametrosFk_tipo_incidencia_mailingNavigation")]
        public virtual Tipo_incidencia Fk_tipo_incidencia_mailingNavigation { get; set; }
        /// <summary>
        /// Five Tipos_mov_inmovilizado navigations share this target type, all keyed by
        /// 10-character strings.
        /// </summary>
        [ForeignKey("Fk_tipo_mov_alta_activo")]
        [InverseProperty("ParametrosFk_tipo_mov_alta_activoNavigation")]
        public virtual Tipos_mov_inmovilizado Fk_tipo_mov_alta_activoNavigation { get; set; }
        [ForeignKey("Fk_tipo_mov_amortizacion")]
        [InverseProperty("ParametrosFk_tipo_mov_amortizacionNavigation")]
        public virtual Tipos_mov_inmovilizado Fk_tipo_mov_amortizacionNavigation { get; set; }
        [ForeignKey("Fk_tipo_mov_baja_activo")]
        [InverseProperty("ParametrosFk_tipo_mov_baja_activoNavigation")]
        public virtual Tipos_mov_inmovilizado Fk_tipo_mov_baja_activoNavigation { get; set; }
        [ForeignKey("Fk_tipo_mov_inversion")]
        [InverseProperty("ParametrosFk_tipo_mov_inversionNavigation")]
        public virtual Tipos_mov_inmovilizado Fk_tipo_mov_inversionNavigation { get; set; }
        [ForeignKey("Fk_tipo_mov_revalor_activo")]
        [InverseProperty("ParametrosFk_tipo_mov_revalor_activoNavigation")]
        public virtual Tipos_mov_inmovilizado Fk_tipo_mov_revalor_activoNavigation { get; set; }
        [ForeignKey("Fk_tpv_fp_multiple")]
        [InverseProperty("ParametrosFk_tpv_fp_multipleNavigation")]
        public virtual Formas_de_pago Fk_tpv_fp_multipleNavigation { get; set; }
        [ForeignKey("Fk_user_incidencia_mailing")]
        [InverseProperty("Parametros")]
        public virtual Users Fk_user_incidencia_mailingNavigation { get; set; }
        [ForeignKey("Fk_zona_vinicola_habitual")]
        [InverseProperty("Parametros")]
        public virtual Zonas_vinicolas Fk_zona_vinicola_habitualNavigation { get; set; }
        /// <summary>
        /// Serie_alb_compra is the only key into Series_albaranes_compra, so it uses the plain
        /// Parametros inverse. Serie_alb_venta, Serie_alb_venta_hoja_carga and Serie_alb_venta_tpv
        /// share Series_albaranes_venta and need distinct names.
        /// </summary>
        [ForeignKey("Serie_alb_compra")]
        [InverseProperty("Parametros")]
        public virtual Series_albaranes_compra Serie_alb_compraNavigation { get; set; }
        [ForeignKey("Serie_alb_venta")]
        [InverseProperty("ParametrosSerie_alb_ventaNavigation")]
        public virtual Series_albaranes_venta Serie_alb_ventaNavigation { get; set; }
        [ForeignKey("Serie_alb_venta_hoja_carga")]
        [InverseProperty("ParametrosSerie_alb_venta_hoja_cargaNavigation")]
        public virtual Series_albaranes_venta Serie_alb_venta_hoja_cargaNavigation { get; set; }
        [ForeignKey("Serie_alb_venta_tpv")]
        [InverseProperty("ParametrosSerie_alb_venta_tpvNavigation")]
        public virtual Series_albaranes_venta Serie_alb_venta_tpvNavigation { get; set; }
        [ForeignKey("Serie_contratos_compra")]
        [InverseProperty("Parametros")]
        public virtual Series_contratos_compra Serie_contratos_compraNavigation { get; set; }
        [ForeignKey("Serie_contratos_venta")]
        [InverseProperty("Parametros")]
        public virtual Series_contratos_venta Serie_contratos_ventaNavigation { get; set; }
        [ForeignKey("Serie_fac_compra")]
        [InverseProperty("Parametros")]
        public virtual Series_facturas_compra Serie_fac_compraNavigation { get; set; }
        [ForeignKey("Serie_facturas_cobros_anticipados")]
        [InverseProperty("ParametrosSerie_facturas_cobros_anticipadosNavigation")]
        public virtual Series_facturas_venta Serie_facturas_cobros_anticipadosNavigation { get; set; }
        [ForeignKey("Serie_facturas_venta")]
        [InverseProperty("ParametrosSerie_facturas_ventaNavigation")]
        public virtual Series_facturas_venta Serie_facturas_ventaNavigation { get; set; }
        [ForeignKey("Serie_hojas_carga_web")]
        [InverseProperty("ParametrosSerie_hojas_carga_webNavigation")]
        public virtual Series_hojas_carga Serie_hojas_carga_webNavigation { get; set; }
        /// <summary>
        /// Serie_inventario_web points into Series_otros_documentos. Serie_inventario_ciclico has
        /// the same width, but no navigation is keyed on it.
        /// </summary>
        [ForeignKey("Serie_inventario_web")]
        [InverseProperty("Parametros")]
        public virtual Series_otros_documentos Serie_inventario_webNavigation { get; set; }
        [ForeignKey("Serie_ped_compra")]
        [InverseProperty("Parametros")]
        public virtual Series_pedidos_compra Serie_ped_compraNavigation { get; set; }
        [ForeignKey("Serie_ped_venta")]
        [InverseProperty("ParametrosSerie_ped_ventaNavigation")]
        public virtual Series_pedidos_venta Serie_ped_ventaNavigation { get; set; }
        [ForeignKey("Serie_pres_venta")]
        [InverseProperty("Parametros")]
        public virtual Series_presupuestos_venta Serie_pres_ventaNavigation { get; set; }
        /// <summary>
        /// Vd_art_gastos_envio is one more 22-character key into Articulos.
        /// </summary>
        [ForeignKey("Vd_art_gastos_envio")]
        [InverseProperty("ParametrosVd_art_gastos_envioNavigation")]
        public virtual Articulos Vd_art_gastos_envioNavigation { get; set; }
        [ForeignKey("Vd_cc_personas")]
        [InverseProperty("ParametrosVd_cc_personasNavigation")]
        public virtual Asientos_cuentas_contables Vd_cc_personasNavigation { get; set; }
        [ForeignKey("Vd_forma_pago_importes")]
        [InverseProperty("ParametrosVd_forma_pago_importesNavigation")]
        public virtual Formas_de_pago Vd_forma_pago_importesNavigation { get; set; }
        [ForeignKey("Vd_fp_habitual")]
        [InverseProperty("ParametrosVd_fp_habitualNavigation")]
        public virtual Formas_de_pago Vd_fp_habitualNavigation { get; set; }
        [ForeignKey("Vd_grupo_iva_venta_domicilio")]
        [InverseProperty("ParametrosVd_grupo_iva_venta_domicilioNavigation")]
        public virtual Ivas_grupos_personas Vd_grupo_iva_venta_domicilioNavigation { get; set; }
        /// <summary>
        /// Vd_grupo_per_venta_domicilio is the only key into Personas_grupos, so its inverse is the
        /// plain Parametros.
        /// </summary>
        [ForeignKey("Vd_grupo_per_venta_domicilio")]
        [InverseProperty("Parametros")]
        public virtual Personas_grupos Vd_grupo_per_venta_domicilioNavigation { get; set; }
        /// <summary>
        /// Vd_serie_pedidos and Serie_ped_venta both key into Series_pedidos_venta. Their distinct
        /// inverse names let EF Core map the two relationships separately.
        /// </summary>
        [ForeignKey("Vd_serie_pedidos")]
        [InverseProperty("ParametrosVd_serie_pedidosNavigation")]
        public virtual Series_pedidos_venta Vd_serie_pedidosNavigation { get; set; }
    }
}
