/*
 * Supplies a ready-made Entity Framework mapping view for the Representantes store entity set, so
 * the framework can read the view text instead of building it from the mapping at run time. The
 * sealed partial class derives from the library's EntityViewContainer, the type Entity Framework
 * reads such views from. Its one method here is private, so it can only be reached from other code
 * of this same partial class. The method builds a single Entity SQL string in a StringBuilder. It
 * returns that text paired with the container-qualified name of the store set it fills. No state
 * is kept between calls.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the Entity SQL view that fills the store entity set Representantes from the
        /// conceptual set Entities.Representantes. Entity Framework uses this text in place of
        /// computing the mapping view at run time. The query has two layers. The inner SELECT reads
        /// every column of T and gives each one an alias. The outer SELECT VALUE passes those
        /// aliases, in a fixed order, to the [SolrelorModel.Store.Representantes] type constructor.
        /// The constructor takes its arguments by position, not by name. So the order in the outer
        /// list must match the property order of the store type, and a column added, removed or
        /// renamed in the model has to change both layers together. Editing only one layer shifts
        /// every later argument onto the wrong property, or makes the view fail to parse.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1418()
        {
            // The number is only a starting capacity for the builder, not a limit on the text. If
            // the query ever grows past it, the builder reallocates and still holds the whole
            // string, so nothing is cut off. A smaller or larger value changes only how much
            // memory is set aside up front, not what the method returns.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(33733);
            // The literals joined with + form one constant string, so this is a single Append
            // call. The inner SELECT uses two alias styles. Plain aliases such as
            // Representantes_Codigo need no escaping. Aliases that contain a dot, such as
            // [Representantes.Razon_social], must stay in brackets in both layers, or the dot is
            // read as member access. An alias need not match its column: T.Representante1 becomes
            // Representantes_Representante. The "-- Constructing Representantes" text is an Entity
            // SQL line comment, and the \r\n after it ends that comment. Removing that line break
            // would swallow the constructor call.
            builder.Append("\r\n    SELECT VALUE -- Constructing Representantes\r\n        [SolrelorModel.Store." +
                    "Representantes](T1.Representantes_Codigo, T1.[Representantes.Razon_social], T1.[" +
                    "Representantes.Persona_juridica], T1.Representantes_Socio, T1.Representantes_Cli" +
                    "ente, T1.Representantes_Proveedor, T1.Representantes_Transportista, T1.Represent" +
                    "antes_Representante, T1.[Representantes.Cliente_seccion_credito], T1.Representan" +
                    "tes_Nombre, T1.Representantes_Apellido1, T1.Representantes_Apellido2, T1.[Repres" +
                    "entantes.Tipo_identificacion], T1.Representantes_Identificacion, T1.[Representan" +
                    "tes.Fecha_alta], T1.[Representantes.Fecha_modificacion], T1.[Representantes.Fech" +
                    "a_baja], T1.[Representantes.Fecha_nacimiento], T1.[Representantes.Estado_codigo]" +
                    ", T1.[Representantes.Estado_descripcion], T1.[Representantes.Estado_civil_codigo" +
                    "], T1.[Representantes.Estado_civil_desc], T1.[Representantes.Sexo_codigo], T1.Re" +
                    "presentantes_Hijos, T1.[Representantes.Telefono_particular], T1.[Representantes." +
                    "Telefono_trabajo], T1.Representantes_Movil, T1.Representantes_Fax, T1.Representa" +
                    "ntes_Email1, T1.Representantes_Email2, T1.Representantes_Web, T1.[Representantes" +
                    ".Cuenta_twitter], T1.[Representantes.Cuenta_facebook], T1.[Representantes.Grupo_" +
                    "iva_emitido], T1.[Representantes.Grupo_iva_recibido], T1.Representantes_Notas, T" +
                    "1.[Representantes.Cuenta_predeterminada], T1.[Representantes.Codigo_barras], T1." +
                    "[Representantes.Op_agricultura_eco], T1.Representantes_Divisa, T1.[Representante" +
                    "s.Cuenta_contable_cliente], T1.[Representantes.Cuenta_contable_proveedor], T1.[R" +
                    "epresentantes.Tarifa_habitual], T1.Representantes_Tags, T1.[Representantes.Fk_gr" +
                    "upo_cont_ingresos], T1.[Representantes.Fk_grupo_cont_gastos], T1.[Representantes" +
                    ".Fk_forma_pago_cliente], T1.[Representantes.Fk_forma_pago_proveedor], T1.[Repres" +
                    "entantes.Nuestro_cod_proveedor], T1.[Representantes.Nuestro_cod_cliente], T1.[Re" +
                    "presentantes.Fk_idioma], T1.[Representantes.Fk_incoterm], T1.[Representantes.Fk_" +
                    "representante1], T1.[Representantes.Fk_representante2], T1.[Representantes.Descu" +
                    "ento_pp], T1.[Representantes.Descuento_esp], T1.[Representantes.Regimen_ss_codig" +
                    "o], T1.[Representantes.Regimen_ss], T1.[Representantes.Tipo_facturacion], T1.[Re" +
                    "presentantes.Tipo_facturacion_desc], T1.[Representantes.Fk_transportista_habitua" +
                    "l], T1.[Representantes.Fk_portes], T1.[Representantes.Fk_grupo_dto_cliente], T1." +
                    "[Representantes.Fk_grupo_dto_proveedor], T1.[Representantes.Fk_grupo_persona], T" +
                    "1.[Representantes.Dia_pago1], T1.[Representantes.Codigo_externo], T1.[Representa" +
                    "ntes.Dia_pago2], T1.[Representantes.Dia_pago3], T1.[Representantes.Codigo_socio_" +
                    "colaborador], T1.[Representantes.Fk_serie_liquidacion], T1.[Representantes.Conta" +
                    "dor_facturas_liq], T1.[Representantes.Fk_cargo_habitual], T1.[Representantes.Por" +
                    "centaje_IRPF], T1.[Representantes.Aplicacion_IRPF], T1.[Representantes.Admite_fa" +
                    "ctura_electronica], T1.[Representantes.Correo_electronico_facturas], T1.[Represe" +
                    "ntantes.Ruta_transporte], T1.[Representantes.Tarifa_tpv], T1.[Representantes.Fk_" +
                    "c_contable_cliente_tpv], T1.[Representantes.Codigo_cliente_alralia], T1.[Represen" +
                    "tantes.Fk_banco_habitual_cliente], T1.[Representantes.Fk_banco_habitual_proveedo" +
                    "r], T1.[Representantes.Num_carnet_aplicador], T1.[Representantes.Estado_tpv], T1" +
                    ".[Representantes.Codigo_autorizacion_eco], T1.[Representantes.Codigo_autorizacio" +
                    "n_ria], T1.[Representantes.Id_agencia_aceite], T1.[Representantes.Albaran_valora" +
                    "do], T1.[Representantes.Codigo_mandato], T1.[Representantes.Fecha_mandato], T1.[" +
                    "Representantes.Fk_serie_fac_venta], T1.[Representantes.Fk_serie_pres_venta], T1." +
                    "[Representantes.Fk_serie_ped_venta], T1.[Representantes.Fk_serie_alb_venta], T1." +
                    "[Representantes.Fk_serie_ped_compra], T1.[Representantes.Fk_serie_alb_compra], T" +
                    "1.[Representantes.Fk_serie_fac_compra], T1.[Representantes.Fk_serie_hoja_carga]," +
                    " T1.[Representantes.Riesgo_concedido], T1.[Representantes.Permiso_access_olives]" +
                    ", T1.[Representantes.Usar_serie_habitual_factura_aut], T1.[Representantes.Codigo" +
                    "_cyc], T1.[Representantes.Fk_tipo_cyc], T1.[Representantes.Ped_compra_valorado]," +
                    " T1.[Representantes.Ped_venta_valorado], T1.[Representantes.Tarifa_habitual_comp" +
                    "ras], T1.[Representantes.Tipo_impresion_documentos], T1.Representantes_Vat, T1.[" +
                    "Representantes.Fk_cc_efectos_pendientes_cliente], T1.[Representantes.Fk_cc_efect" +
                    "os_pendientes_proveedor], T1.[Representantes.Codigo_secundario], T1.[Representan" +
                    "tes.Es_acreedor], T1.[Representantes.Mostrar_añada_documentos], T1.[Representant" +
                    "es.Mostrar_grado_documentos], T1.[Representantes.Dias_entrega], T1.Representante" +
                    "s_Tercero, T1.[Representantes.Id_regepa], T1.[Representantes.Dni_propietario_car" +
                    "net_aplicador], T1.[Representantes.Fecha_caducidad_carnet_aplicador], T1.[Repres" +
                    "entantes.Mostrar_dir_fiscal_facturas], T1.[Representantes.No_mostrar_vencimiento" +
                    "s], T1.[Representantes.Cliente_generico_tpv], T1.[Representantes.Numeracion_SSCC" +
                    "_externa], T1.[Representantes.No_incluir_tesoreria], T1.[Representantes.Cliente_" +
                    "interno], T1.[Representantes.Idioma_reportes], T1.Representantes_Usuario, T1.[Re" +
                    "presentantes.Fk_operario], T1.[Representantes.Info_relevante_produccion], T1.[Re" +
                    "presentantes.Cuenta_contable_ventas], T1.[Representantes.Cuenta_contable_compras" +
                    "], T1.[Representantes.Fk_pais], T1.Representantes_Entidad, T1.[Representantes.SS" +
                    "CC_Propio_Cliente], T1.[Representantes.ventas_habitual_emcs], T1.Representantes_" +
                    "Bloqueo, T1.[Representantes.Iva_criterio_caja], T1.[Representantes.Forzar_iva], " +
                    "T1.[Representantes.Fk_iva_forzado], T1.[Representantes.Fk_cc_retencion_desp_imp]" +
                    ", T1.[Representantes.No_mostrar_lotes], T1.[Representantes.Forma_pago_TPV], T1.[" +
                    "Representantes.Ultimo_num_autofactura], T1.[Representantes.Tipo_facturacion_comp" +
                    "ras], T1.[Representantes.Tipo_facturacion_compras_desc], T1.Representantes_Arqui" +
                    "tecto, T1.Representantes_Constructor, T1.Representantes_Distribuidor, T1.Represe" +
                    "ntantes_Promotor, T1.Representantes_Interiorista, T1.[Representantes.rpt_etiquet" +
                    "a_palet], T1.[Representantes.Serie_su_factura], T1.[Representantes.Ult_num_su_fa" +
                    "ctura], T1.[Representantes.Tarifa_autoconsumo], T1.Representantes_Valoracion, T1" +
                    ".Representantes_Interes, T1.[Representantes.Fk_tipo_persona], T1.[Representantes" +
                    ".Dias_periodicidad_pedidos], T1.Representantes_Solsavik, T1.[Representantes.Ultima" +
                    "_etiqueta_solsavik], T1.[Representantes.Fecha_cyc_ult_modif], T1.[Representantes.D" +
                    "escuento_pp_prov], T1.[Representantes.Descuento_esp_prov], T1.[Representantes.Fi" +
                    "rma_digital_tpv], T1.[Representantes.Firma_digital_tpv_alb], T1.[Representantes." +
                    "Mostrar_fecha_cad_documentos], T1.[Representantes.Nif_rep_legal], T1.[Representa" +
                    "ntes.Nombre_rep_legal], T1.[Representantes.Ult_fecha_firma_LOPD], T1.[Representa" +
                    "ntes.Portal_DefRepresentante], T1.[Representantes.Portal_DefEmpresa], T1.[Repres" +
                    "entantes.Portal_DefCliente], T1.[Representantes.Portal_DefBBDD], T1.[Representan" +
                    "tes.Portal_DefBBDD_Aux], T1.Representantes_MailJetID, T1.[Representantes.Dias_ci" +
                    "erre_semanal], T1.[Representantes.Dia_preferente_visita_comercial], T1.[Represen" +
                    "tantes.Hora_preferente_visita_comercial_1], T1.[Representantes.Hora_preferente_v" +
                    "isita_comercial_2], T1.[Representantes.Ampliacion_horario_visita_comercial], T1." +
                    "[Representantes.Frecuencia_preferente_visita_comercial], T1.[Representantes.Come" +
                    "ntarios_visita_comercial], T1.[Representantes.Dia_preferente_preventa_telf], T1." +
                    "[Representantes.Hora_preferente_preventa_telf_1], T1.[Representantes.Hora_prefer" +
                    "ente_preventa_telf_2], T1.[Representantes.Ampliacion_horario_preventa_telf], T1." +
                    "[Representantes.Frecuencia_preferente_preventa_telf], T1.[Representantes.Comenta" +
                    "rios_preventa_telf], T1.[Representantes.Representante_master], T1.[Representante" +
                    "s.Mail_port], T1.[Representantes.Mail_host], T1.[Representantes.Mail_username], " +
                    "T1.[Representantes.Mail_password], T1.[Representantes.Mail_servidor_conexion_seg" +
                    "ura], T1.[Representantes.Mails_envio_prepedidos_online], T1.Representantes_Codig" +
                    "oNewsletter, T1.[Representantes.Notas_internas], T1.[Representantes.Fk_codigo_tr" +
                    "ansportista_agrupado], T1.[Representantes.Precio_liquidacion_transportista], T1." +
                    "[Representantes.Fk_empresa], T1.[Representantes.Mod_190_clave_percepcion], T1.[R" +
                    "epresentantes.Mod_190_subclave_percepcion], T1.[Representantes.Fk_grupo_comision" +
                    "_cliente], T1.[Representantes.Fk_grupo_comision_proveedor], T1.[Representantes.A" +
                    "uto_gen_ped_venta_si_ped_compra], T1.[Representantes.No_confidencial], T1.[Repre" +
                    "sentantes.Dias_entrega_ped_compra], T1.[Representantes.Fk_do], T1.[Representante" +
                    "s.Expedientes_auditor], T1.[Representantes.Expedientes_auditor_master], T1.[Repr" +
                    "esentantes.Transporte_nuestro], T1.[Representantes.Codigo_plant_precios_cosecha]" +
                    ", T1.[Representantes.Apellido1_rep_legal], T1.[Representantes.Apellido2_rep_lega" +
                    "l], T1.[Representantes.Sexo_rep_legal], T1.[Representantes.Fk_codigo_cooperativa" +
                    "], T1.[Representantes.Fk_codigo_socio], T1.[Representantes.Fk_codigo_transportis" +
                    "ta], T1.[Representantes.Newsletter_wc], T1.[Representantes.No_efectuar_liq_inmed" +
                    "iata], T1.[Representantes.Fk_forma_pago_liq_inmediata], T1.[Representantes.Emcs_" +
                    "idioma], T1.[Representantes.Emcs_Tipo_emcs], T1.[Representantes.Emcs_tipo_destin" +
                    "o_interno], T1.[Representantes.Emcs_tipo_destino_intra], T1.[Representantes.Dia_" +
                    "pago_prov1], T1.[Representantes.Dia_pago_prov2], T1.[Representantes.Dia_pago_pro" +
                    "v3], T1.[Representantes.Punto_operacional], T1.[Representantes.Fk_Centro], T1.[R" +
                    "epresentantes.Generar_edi_hoja_carga], T1.[Representantes.Codigo_ropo], T1.[Repr" +
                    "esentantes.Tipo_etiqueta_palet], T1.[Representantes.Usuario_intranet], T1.[Repre" +
                    "sentantes.Fk_contacto_admin], T1.[Representantes.Usuario_web], T1.Representantes" +
                    "_Elaborador, T1.Representantes_Envasador, T1.Representantes_Comercializador, T1." +
                    "[Representantes.Fecha_modificacion_web], T1.[Representantes.Registro_sanitario]," +
                    " T1.Representantes_Certificador, T1.[Representantes.Entidad_certificadora], T1.[" +
                    "Representantes.Codigos_ean], T1.[Representantes.Enviar_edi_hoja_carga], T1.[Repr" +
                    "esentantes.Transformar_lote_edi], T1.[Representantes.Nombre_etiqueta_caja], T1.[" +
                    "Representantes.Nombre_etiqueta_palet], T1.[Representantes.Nombre_etiqueta_caja_c" +
                    "larisoft], T1.[Representantes.Nombre_etiqueta_palet_clarisoft], T1.[Representant" +
                    "es.Dtos_monedero], T1.Representantes_Latitud, T1.Representantes_Longitud, T1.[Re" +
                    "presentantes.Fecha_cad_op_agri_eco], T1.[Representantes.Firmafy_nombre], T1.[Rep" +
                    "resentantes.Firmafy_nif], T1.[Representantes.Firmafy_cargo], T1.[Representantes." +
                    "Firmafy_email], T1.[Representantes.Firmafy_telefono], T1.[Representantes.Firmafy" +
                    "_tipo_notificacion], T1.[Representantes.Firmafy_cif], T1.[Representantes.Firmafy" +
                    "_empresa], T1.[Representantes.Lote_km0_prioritario], T1.[Representantes.No_factu" +
                    "rar], T1.[Representantes.Tarifas_permitidas], T1.[Representantes.Fecha_cambio_pw" +
                    "_web], T1.[Representantes.Notas_albaranes_facturas], T1.[Representantes.Fecha_ul" +
                    "tima_liq_intereses], T1.[Representantes.Fk_cc_intereses], T1.[Representantes.Int" +
                    "ereses_sin_irpf], T1.[Representantes.Ropo_propietario_razon_fiscal], T1.[Represe" +
                    "ntantes.Ropo_propietario_direccion], T1.[Representantes.Ropo_propietario_email]," +
                    " T1.[Representantes.Ropo_propietario_telefono], T1.[Representantes.Ropo_propieta" +
                    "rio_codigo_postal], T1.[Representantes.Ropo_propietario_municipio], T1.[Represen" +
                    "tantes.Ropo_propietario_pais], T1.[Representantes.Albaran_tpv_imp_alt], T1.[Repr" +
                    "esentantes.Matricula_habitual], T1.[Representantes.Conductor_nombre_habitual], T" +
                    "1.[Representantes.Conductor_dni_habitual], T1.[Representantes.Fk_serie_fs], T1.[" +
                    "Representantes.Fk_serie_rec_fs], T1.[Representantes.Gln_destino_mensaje], T1.[Re" +
                    "presentantes.Gln_pagador], T1.[Representantes.Gln_factura], T1.[Representantes.G" +
                    "ln_departamento], T1.[Representantes.No_calcular_otros_impuestos_pv], T1.[Repres" +
                    "entantes.Activar_envio_seres], T1.[Representantes.Codigo_bp_SAP], T1.[Representa" +
                    "ntes.Codigo_rea], T1.[Representantes.Fk_representante3], T1.[Representantes.Fk_r" +
                    "epresentante4], T1.[Representantes.Fk_representante5])\r\n    FROM (\r\n        SELE" +
                    "CT \r\n            T.Codigo AS Representantes_Codigo, \r\n            T.Razon_social" +
                    " AS [Representantes.Razon_social], \r\n            T.Persona_juridica AS [Represen" +
                    "tantes.Persona_juridica], \r\n            T.Socio AS Representantes_Socio, \r\n     " +
                    "       T.Cliente AS Representantes_Cliente, \r\n            T.Proveedor AS Represe" +
                    "ntantes_Proveedor, \r\n            T.Transportista AS Representantes_Transportista" +
                    ", \r\n            T.Representante1 AS Representantes_Representante, \r\n            " +
                    "T.Cliente_seccion_credito AS [Representantes.Cliente_seccion_credito], \r\n       " +
                    "     T.Nombre AS Representantes_Nombre, \r\n            T.Apellido1 AS Representan" +
                    "tes_Apellido1, \r\n            T.Apellido2 AS Representantes_Apellido2, \r\n        " +
                    "    T.Tipo_identificacion AS [Representantes.Tipo_identificacion], \r\n           " +
                    " T.Identificacion AS Representantes_Identificacion, \r\n            T.Fecha_alta A" +
                    "S [Representantes.Fecha_alta], \r\n            T.Fecha_modificacion AS [Representa" +
                    "ntes.Fecha_modificacion], \r\n            T.Fecha_baja AS [Representantes.Fecha_ba" +
                    "ja], \r\n            T.Fecha_nacimiento AS [Representantes.Fecha_nacimiento], \r\n  " +
                    "          T.Estado_codigo AS [Representantes.Estado_codigo], \r\n            T.Est" +
                    "ado_descripcion AS [Representantes.Estado_descripcion], \r\n            T.Estado_c" +
                    "ivil_codigo AS [Representantes.Estado_civil_codigo], \r\n            T.Estado_civi" +
                    "l_desc AS [Representantes.Estado_civil_desc], \r\n            T.Sexo_codigo AS [Re" +
                    "presentantes.Sexo_codigo], \r\n            T.Hijos AS Representantes_Hijos, \r\n    " +
                    "        T.Telefono_particular AS [Representantes.Telefono_particular], \r\n       " +
                    "     T.Telefono_trabajo AS [Representantes.Telefono_trabajo], \r\n            T.Mo" +
                    "vil AS Representantes_Movil, \r\n            T.Fax AS Representantes_Fax, \r\n      " +
                    "      T.Email1 AS Representantes_Email1, \r\n            T.Email2 AS Representante" +
                    "s_Email2, \r\n            T.Web AS Representantes_Web, \r\n            T.Cuenta_twit" +
                    "ter AS [Representantes.Cuenta_twitter], \r\n            T.Cuenta_facebook AS [Repr" +
                    "esentantes.Cuenta_facebook], \r\n            T.Grupo_iva_emitido AS [Representante" +
                    "s.Grupo_iva_emitido], \r\n            T.Grupo_iva_recibido AS [Representantes.Grup" +
                    "o_iva_recibido], \r\n            T.Notas AS Representantes_Notas, \r\n            T." +
                    "Cuenta_predeterminada AS [Representantes.Cuenta_predeterminada], \r\n            T" +
                    ".Codigo_barras AS [Representantes.Codigo_barras], \r\n            T.Op_agricultura" +
                    "_eco AS [Representantes.Op_agricultura_eco], \r\n            T.Divisa AS Represent" +
                    "antes_Divisa, \r\n            T.Cuenta_contable_cliente AS [Representantes.Cuenta_" +
                    "contable_cliente], \r\n            T.Cuenta_contable_proveedor AS [Representantes." +
                    "Cuenta_contable_proveedor], \r\n            T.Tarifa_habitual AS [Representantes.T" +
                    "arifa_habitual], \r\n            T.Tags AS Representantes_Tags, \r\n            T.Fk" +
                    "_grupo_cont_ingresos AS [Representantes.Fk_grupo_cont_ingresos], \r\n            T" +
                    ".Fk_grupo_cont_gastos AS [Representantes.Fk_grupo_cont_gastos], \r\n            T." +
                    "Fk_forma_pago_cliente AS [Representantes.Fk_forma_pago_cliente], \r\n            T" +
                    ".Fk_forma_pago_proveedor AS [Representantes.Fk_forma_pago_proveedor], \r\n        " +
                    "    T.Nuestro_cod_proveedor AS [Representantes.Nuestro_cod_proveedor], \r\n       " +
                    "     T.Nuestro_cod_cliente AS [Representantes.Nuestro_cod_cliente], \r\n          " +
                    "  T.Fk_idioma AS [Representantes.Fk_idioma], \r\n            T.Fk_incoterm AS [Rep" +
                    "resentantes.Fk_incoterm], \r\n            T.Fk_representante1 AS [Representantes.F" +
                    "k_representante1], \r\n            T.Fk_representante2 AS [Representantes.Fk_repre" +
                    "sentante2], \r\n            T.Descuento_pp AS [Representantes.Descuento_pp], \r\n   " +
                    "         T.Descuento_esp AS [Representantes.Descuento_esp], \r\n            T.Regi" +
                    "men_ss_codigo AS [Representantes.Regimen_ss_codigo], \r\n            T.Regimen_ss " +
                    "AS [Representantes.Regimen_ss], \r\n            T.Tipo_facturacion AS [Representan" +
                    "tes.Tipo_facturacion], \r\n            T.Tipo_facturacion_desc AS [Representantes." +
                    "Tipo_facturacion_desc], \r\n            T.Fk_transportista_habitual AS [Representa" +
                    "ntes.Fk_transportista_habitual], \r\n            T.Fk_portes AS [Representantes.Fk" +
                    "_portes], \r\n            T.Fk_grupo_dto_cliente AS [Representantes.Fk_grupo_dto_c" +
                    "liente], \r\n            T.Fk_grupo_dto_proveedor AS [Representantes.Fk_grupo_dto_" +
                    "proveedor], \r\n            T.Fk_grupo_persona AS [Representantes.Fk_grupo_persona" +
                    "], \r\n            T.Dia_pago1 AS [Representantes.Dia_pago1], \r\n            T.Codi" +
                    "go_externo AS [Representantes.Codigo_externo], \r\n            T.Dia_pago2 AS [Rep" +
                    "resentantes.Dia_pago2], \r\n            T.Dia_pago3 AS [Representantes.Dia_pago3]," +
                    " \r\n            T.Codigo_socio_colaborador AS [Representantes.Codigo_socio_colabo" +
                    "rador], \r\n            T.Fk_serie_liquidacion AS [Representantes.Fk_serie_liquida" +
                    "cion], \r\n            T.Contador_facturas_liq AS [Representantes.Contador_factura" +
                    "s_liq], \r\n            T.Fk_cargo_habitual AS [Representantes.Fk_cargo_habitual]," +
                    " \r\n            T.Porcentaje_IRPF AS [Representantes.Porcentaje_IRPF], \r\n        " +
                    "    T.Aplicacion_IRPF AS [Representantes.Aplicacion_IRPF], \r\n            T.Admit" +
                    "e_factura_electronica AS [Representantes.Admite_factura_electronica], \r\n        " +
                    "    T.Correo_electronico_facturas AS [Representantes.Correo_electronico_facturas" +
                    "], \r\n            T.Ruta_transporte AS [Representantes.Ruta_transporte], \r\n      " +
                    "      T.Tarifa_tpv AS [Representantes.Tarifa_tpv], \r\n            T.Fk_c_contable" +
                    "_cliente_tpv AS [Representantes.Fk_c_contable_cliente_tpv], \r\n            T.Codi" +
                    "go_cliente_alralia AS [Representantes.Codigo_cliente_alralia], \r\n            T.Fk_" +
                    "banco_habitual_cliente AS [Representantes.Fk_banco_habitual_cliente], \r\n        " +
                    "    T.Fk_banco_habitual_proveedor AS [Representantes.Fk_banco_habitual_proveedor" +
                    "], \r\n            T.Num_carnet_aplicador AS [Representantes.Num_carnet_aplicador]" +
                    ", \r\n            T.Estado_tpv AS [Representantes.Estado_tpv], \r\n            T.Cod" +
                    "igo_autorizacion_eco AS [Representantes.Codigo_autorizacion_eco], \r\n            " +
                    "T.Codigo_autorizacion_ria AS [Representantes.Codigo_autorizacion_ria], \r\n       " +
                    "     T.Id_agencia_aceite AS [Representantes.Id_agencia_aceite], \r\n            T." +
                    "Albaran_valorado AS [Representantes.Albaran_valorado], \r\n            T.Codigo_ma" +
                    "ndato AS [Representantes.Codigo_mandato], \r\n            T.Fecha_mandato AS [Repr" +
                    "esentantes.Fecha_mandato], \r\n            T.Fk_serie_fac_venta AS [Representantes" +
                    ".Fk_serie_fac_venta], \r\n            T.Fk_serie_pres_venta AS [Representantes.Fk_" +
                    "serie_pres_venta], \r\n            T.Fk_serie_ped_venta AS [Representantes.Fk_seri" +
                    "e_ped_venta], \r\n            T.Fk_serie_alb_venta AS [Representantes.Fk_serie_alb" +
                    "_venta], \r\n            T.Fk_serie_ped_compra AS [Representantes.Fk_serie_ped_com" +
                    "pra], \r\n            T.Fk_serie_alb_compra AS [Representantes.Fk_serie_alb_compra" +
                    "], \r\n            T.Fk_serie_fac_compra AS [Representantes.Fk_serie_fac_compra], " +
                    "\r\n            T.Fk_serie_hoja_carga AS [Representantes.Fk_serie_hoja_carga], \r\n " +
                    "           T.Riesgo_concedido AS [Representantes.Riesgo_concedido], \r\n          " +
                    "  T.Permiso_access_olives AS [Representantes.Permiso_access_olives], \r\n         " +
                    "   T.Usar_serie_habitual_factura_aut AS [Representantes.Usar_serie_habitual_fact" +
                    "ura_aut], \r\n            T.Codigo_cyc AS [Representantes.Codigo_cyc], \r\n         " +
                    "   T.Fk_tipo_cyc AS [Representantes.Fk_tipo_cyc], \r\n            T.Ped_compra_val" +
                    "orado AS [Representantes.Ped_compra_valorado], \r\n            T.Ped_venta_valorad" +
                    "o AS [Representantes.Ped_venta_valorado], \r\n            T.Tarifa_habitual_compra" +
                    "s AS [Representantes.Tarifa_habitual_compras], \r\n            T.Tipo_impresion_do" +
                    "cumentos AS [Representantes.Tipo_impresion_documentos], \r\n            T.Vat AS R" +
                    "epresentantes_Vat, \r\n            T.Fk_cc_efectos_pendientes_cliente AS [Represen" +
                    "tantes.Fk_cc_efectos_pendientes_cliente], \r\n            T.Fk_cc_efectos_pendient" +
                    "es_proveedor AS [Representantes.Fk_cc_efectos_pendientes_proveedor], \r\n         " +
                    "   T.Codigo_secundario AS [Representantes.Codigo_secundario], \r\n            T.Es" +
                    "_acreedor AS [Representantes.Es_acreedor], \r\n            T.[Mostrar_añada_docume" +
                    "ntos] AS [Representantes.Mostrar_añada_documentos], \r\n            T.Mostrar_grad" +
                    "o_documentos AS [Representantes.Mostrar_grado_documentos], \r\n            T.Dias_" +
                    "entrega AS [Representantes.Dias_entrega], \r\n            T.Tercero AS Representan" +
                    "tes_Tercero, \r\n            T.Id_regepa AS [Representantes.Id_regepa], \r\n        " +
                    "    T.Dni_propietario_carnet_aplicador AS [Representantes.Dni_propietario_carnet" +
                    "_aplicador], \r\n            T.Fecha_caducidad_carnet_aplicador AS [Representantes" +
                    ".Fecha_caducidad_carnet_aplicador], \r\n            T.Mostrar_dir_fiscal_facturas " +
                    "AS [Representantes.Mostrar_dir_fiscal_facturas], \r\n            T.No_mostrar_venc" +
                    "imientos AS [Representantes.No_mostrar_vencimientos], \r\n            T.Cliente_ge" +
                    "nerico_tpv AS [Representantes.Cliente_generico_tpv], \r\n            T.Numeracion_" +
                    "SSCC_externa AS [Representantes.Numeracion_SSCC_externa], \r\n            T.No_inc" +
                    "luir_tesoreria AS [Representantes.No_incluir_tesoreria], \r\n            T.Cliente" +
                    "_interno AS [Representantes.Cliente_interno], \r\n            T.Idioma_reportes AS" +
                    " [Representantes.Idioma_reportes], \r\n            T.Usuario AS Representantes_Usu" +
                    "ario, \r\n            T.Fk_operario AS [Representantes.Fk_operario], \r\n           " +
                    " T.Info_relevante_produccion AS [Representantes.Info_relevante_produccion], \r\n  " +
                    "          T.Cuenta_contable_ventas AS [Representantes.Cuenta_contable_ventas], \r" +
                    "\n            T.Cuenta_contable_compras AS [Representantes.Cuenta_contable_compra" +
                    "s], \r\n            T.Fk_pais AS [Representantes.Fk_pais], \r\n            T.Entidad" +
                    " AS Representantes_Entidad, \r\n            T.SSCC_Propio_Cliente AS [Representant" +
                    "es.SSCC_Propio_Cliente], \r\n            T.ventas_habitual_emcs AS [Representantes" +
                    ".ventas_habitual_emcs], \r\n            T.Bloqueo AS Representantes_Bloqueo, \r\n   " +
                    "         T.Iva_criterio_caja AS [Representantes.Iva_criterio_caja], \r\n          " +
                    "  T.Forzar_iva AS [Representantes.Forzar_iva], \r\n            T.Fk_iva_forzado AS" +
                    " [Representantes.Fk_iva_forzado], \r\n            T.Fk_cc_retencion_desp_imp AS [R" +
                    "epresentantes.Fk_cc_retencion_desp_imp], \r\n            T.No_mostrar_lotes AS [Re" +
                    "presentantes.No_mostrar_lotes], \r\n            T.Forma_pago_TPV AS [Representante" +
                    "s.Forma_pago_TPV], \r\n            T.Ultimo_num_autofactura AS [Representantes.Ult" +
                    "imo_num_autofactura], \r\n            T.Tipo_facturacion_compras AS [Representante" +
                    "s.Tipo_facturacion_compras], \r\n            T.Tipo_facturacion_compras_desc AS [R" +
                    "epresentantes.Tipo_facturacion_compras_desc], \r\n            T.Arquitecto AS Repr" +
                    "esentantes_Arquitecto, \r\n            T.Constructor AS Representantes_Constructor" +
                    ", \r\n            T.Distribuidor AS Representantes_Distribuidor, \r\n            T.P" +
                    "romotor AS Representantes_Promotor, \r\n            T.Interiorista AS Representant" +
                    "es_Interiorista, \r\n            T.rpt_etiqueta_palet AS [Representantes.rpt_etiqu" +
                    "eta_palet], \r\n            T.Serie_su_factura AS [Representantes.Serie_su_factura" +
                    "], \r\n            T.Ult_num_su_factura AS [Representantes.Ult_num_su_factura], \r\n" +
                    "            T.Tarifa_autoconsumo AS [Representantes.Tarifa_autoconsumo], \r\n     " +
                    "       T.Valoracion AS Representantes_Valoracion, \r\n            T.Interes AS Rep" +
                    "resentantes_Interes, \r\n            T.Fk_tipo_persona AS [Representantes.Fk_tipo_" +
                    "persona], \r\n            T.Dias_periodicidad_pedidos AS [Representantes.Dias_peri" +
                    "odicidad_pedidos], \r\n            T.Solsavik AS Representantes_Solsavik, \r\n          " +
                    "  T.Ultima_etiqueta_solsavik AS [Representantes.Ultima_etiqueta_solsavik], \r\n       " +
                    "     T.Fecha_cyc_ult_modif AS [Representantes.Fecha_cyc_ult_modif], \r\n          " +
                    "  T.Descuento_pp_prov AS [Representantes.Descuento_pp_prov], \r\n            T.Des" +
                    "cuento_esp_prov AS [Representantes.Descuento_esp_prov], \r\n            T.Firma_di" +
                    "gital_tpv AS [Representantes.Firma_digital_tpv], \r\n            T.Firma_digital_t" +
                    "pv_alb AS [Representantes.Firma_digital_tpv_alb], \r\n            T.Mostrar_fecha_" +
                    "cad_documentos AS [Representantes.Mostrar_fecha_cad_documentos], \r\n            T" +
                    ".Nif_rep_legal AS [Representantes.Nif_rep_legal], \r\n            T.Nombre_rep_leg" +
                    "al AS [Representantes.Nombre_rep_legal], \r\n            T.Ult_fecha_firma_LOPD AS" +
                    " [Representantes.Ult_fecha_firma_LOPD], \r\n            T.Portal_DefRepresentante " +
                    "AS [Representantes.Portal_DefRepresentante], \r\n            T.Portal_DefEmpresa A" +
                    "S [Representantes.Portal_DefEmpresa], \r\n            T.Portal_DefCliente AS [Repr" +
                    "esentantes.Portal_DefCliente], \r\n            T.Portal_DefBBDD AS [Representantes" +
                    ".Portal_DefBBDD], \r\n            T.Portal_DefBBDD_Aux AS [Representantes.Portal_D" +
                    "efBBDD_Aux], \r\n            T.MailJetID AS Representantes_MailJetID, \r\n          " +
                    "  T.Dias_cierre_semanal AS [Representantes.Dias_cierre_semanal], \r\n            T" +
                    ".Dia_preferente_visita_comercial AS [Representantes.Dia_preferente_visita_comerc" +
                    "ial], \r\n            T.Hora_preferente_visita_comercial_1 AS [Representantes.Hora" +
                    "_preferente_visita_comercial_1], \r\n            T.Hora_preferente_visita_comercia" +
                    "l_2 AS [Representantes.Hora_preferente_visita_comercial_2], \r\n            T.Ampl" +
                    "iacion_horario_visita_comercial AS [Representantes.Ampliacion_horario_visita_com" +
                    "ercial], \r\n            T.Frecuencia_preferente_visita_comercial AS [Representant" +
                    "es.Frecuencia_preferente_visita_comercial], \r\n            T.Comentarios_visita_c" +
                    "omercial AS [Representantes.Comentarios_visita_comercial], \r\n            T.Dia_p" +
                    "referente_preventa_telf AS [Representantes.Dia_preferente_preventa_telf], \r\n    " +
                    "        T.Hora_preferente_preventa_telf_1 AS [Representantes.Hora_preferente_pre" +
                    "venta_telf_1], \r\n            T.Hora_preferente_preventa_telf_2 AS [Representante" +
                    "s.Hora_preferente_preventa_telf_2], \r\n            T.Ampliacion_horario_preventa_" +
                    "telf AS [Representantes.Ampliacion_horario_preventa_telf], \r\n            T.Frecu" +
                    "encia_preferente_preventa_telf AS [Representantes.Frecuencia_preferente_preventa" +
                    "_telf], \r\n            T.Comentarios_preventa_telf AS [Representantes.Comentarios" +
                    "_preventa_telf], \r\n            T.Representante_master AS [Representantes.Represe" +
                    "ntante_master], \r\n            T.Mail_port AS [Representantes.Mail_port], \r\n     " +
                    "       T.Mail_host AS [Representantes.Mail_host], \r\n            T.Mail_username " +
                    "AS [Representantes.Mail_username], \r\n            T.Mail_password AS [Representan" +
                    "tes.Mail_password], \r\n            T.Mail_servidor_conexion_segura AS [Representa" +
                    "ntes.Mail_servidor_conexion_segura], \r\n            T.Mails_envio_prepedidos_onli" +
                    "ne AS [Representantes.Mails_envio_prepedidos_online], \r\n            T.CodigoNews" +
                    "letter AS Representantes_CodigoNewsletter, \r\n            T.Notas_internas AS [Re" +
                    "presentantes.Notas_internas], \r\n            T.Fk_codigo_transportista_agrupado A" +
                    "S [Representantes.Fk_codigo_transportista_agrupado], \r\n            T.Precio_liqu" +
                    "idacion_transportista AS [Representantes.Precio_liquidacion_transportista], \r\n  " +
                    "          T.Fk_empresa AS [Representantes.Fk_empresa], \r\n            T.Mod_190_c" +
                    "lave_percepcion AS [Representantes.Mod_190_clave_percepcion], \r\n            T.Mo" +
                    "d_190_subclave_percepcion AS [Representantes.Mod_190_subclave_percepcion], \r\n   " +
                    "         T.Fk_grupo_comision_cliente AS [Representantes.Fk_grupo_comision_client" +
                    "e], \r\n            T.Fk_grupo_comision_proveedor AS [Representantes.Fk_grupo_comi" +
                    "sion_proveedor], \r\n            T.Auto_gen_ped_venta_si_ped_compra AS [Representa" +
                    "ntes.Auto_gen_ped_venta_si_ped_compra], \r\n            T.No_confidencial AS [Repr" +
                    "esentantes.No_confidencial], \r\n            T.Dias_entrega_ped_compra AS [Represe" +
                    "ntantes.Dias_entrega_ped_compra], \r\n            T.Fk_do AS [Representantes.Fk_do" +
                    "], \r\n            T.Expedientes_auditor AS [Representantes.Expedientes_auditor], " +
                    "\r\n            T.Expedientes_auditor_master AS [Representantes.Expedientes_audito" +
                    "r_master], \r\n            T.Transporte_nuestro AS [Representantes.Transporte_nues" +
                    "tro], \r\n            T.Codigo_plant_precios_cosecha AS [Representantes.Codigo_pla" +
                    "nt_precios_cosecha], \r\n            T.Apellido1_rep_legal AS [Representantes.Apel" +
                    "lido1_rep_legal], \r\n            T.Apellido2_rep_legal AS [Representantes.Apellid" +
                    "o2_rep_legal], \r\n            T.Sexo_rep_legal AS [Representantes.Sexo_rep_legal]" +
                    ", \r\n            T.Fk_codigo_cooperativa AS [Representantes.Fk_codigo_cooperativa" +
                    "], \r\n            T.Fk_codigo_socio AS [Representantes.Fk_codigo_socio], \r\n      " +
                    "      T.Fk_codigo_transportista AS [Representantes.Fk_codigo_transportista], \r\n " +
                    "           T.Newsletter_wc AS [Representantes.Newsletter_wc], \r\n            T.No" +
                    "_efectuar_liq_inmediata AS [Representantes.No_efectuar_liq_inmediata], \r\n       " +
                    "     T.Fk_forma_pago_liq_inmediata AS [Representantes.Fk_forma_pago_liq_inmediat" +
                    "a], \r\n            T.Emcs_idioma AS [Representantes.Emcs_idioma], \r\n            T" +
                    ".Emcs_Tipo_emcs AS [Representantes.Emcs_Tipo_emcs], \r\n            T.Emcs_tipo_de" +
                    "stino_interno AS [Representantes.Emcs_tipo_destino_interno], \r\n            T.Emc" +
                    "s_tipo_destino_intra AS [Representantes.Emcs_tipo_destino_intra], \r\n            " +
                    "T.Dia_pago_prov1 AS [Representantes.Dia_pago_prov1], \r\n            T.Dia_pago_pr" +
                    "ov2 AS [Representantes.Dia_pago_prov2], \r\n            T.Dia_pago_prov3 AS [Repre" +
                    "sentantes.Dia_pago_prov3], \r\n            T.Punto_operacional AS [Representantes." +
                    "Punto_operacional], \r\n            T.Fk_Centro AS [Representantes.Fk_Centro], \r\n " +
                    "           T.Generar_edi_hoja_carga AS [Representantes.Generar_edi_hoja_carga], " +
                    "\r\n            T.Codigo_ropo AS [Representantes.Codigo_ropo], \r\n            T.Tip" +
                    "o_etiqueta_palet AS [Representantes.Tipo_etiqueta_palet], \r\n            T.Usuari" +
                    "o_intranet AS [Representantes.Usuario_intranet], \r\n            T.Fk_contacto_adm" +
                    "in AS [Representantes.Fk_contacto_admin], \r\n            T.Usuario_web AS [Repres" +
                    "entantes.Usuario_web], \r\n            T.Elaborador AS Representantes_Elaborador, " +
                    "\r\n            T.Envasador AS Representantes_Envasador, \r\n            T.Comercial" +
                    "izador AS Representantes_Comercializador, \r\n            T.Fecha_modificacion_web" +
                    " AS [Representantes.Fecha_modificacion_web], \r\n            T.Registro_sanitario " +
                    "AS [Representantes.Registro_sanitario], \r\n            T.Certificador AS Represen" +
                    "tantes_Certificador, \r\n            T.Entidad_certificadora AS [Representantes.En" +
                    "tidad_certificadora], \r\n            T.Codigos_ean AS [Representantes.Codigos_ean" +
                    "], \r\n            T.Enviar_edi_hoja_carga AS [Representantes.Enviar_edi_hoja_carg" +
                    "a], \r\n            T.Transformar_lote_edi AS [Representantes.Transformar_lote_edi" +
                    "], \r\n            T.Nombre_etiqueta_caja AS [Representantes.Nombre_etiqueta_caja]" +
                    ", \r\n            T.Nombre_etiqueta_palet AS [Representantes.Nombre_etiqueta_palet" +
                    "], \r\n            T.Nombre_etiqueta_caja_clarisoft AS [Representantes.Nombre_etiq" +
                    "ueta_caja_clarisoft], \r\n            T.Nombre_etiqueta_palet_clarisoft AS [Repres" +
                    "entantes.Nombre_etiqueta_palet_clarisoft], \r\n            T.Dtos_monedero AS [Rep" +
                    "resentantes.Dtos_monedero], \r\n            T.Latitud AS Representantes_Latitud, \r" +
                    "\n            T.Longitud AS Representantes_Longitud, \r\n            T.Fecha_cad_op" +
                    "_agri_eco AS [Representantes.Fecha_cad_op_agri_eco], \r\n            T.Firmafy_nom" +
                    "bre AS [Representantes.Firmafy_nombre], \r\n            T.Firmafy_nif AS [Represen" +
                    "tantes.Firmafy_nif], \r\n            T.Firmafy_cargo AS [Representantes.Firmafy_ca" +
                    "rgo], \r\n            T.Firmafy_email AS [Representantes.Firmafy_email], \r\n       " +
                    "     T.Firmafy_telefono AS [Representantes.Firmafy_telefono], \r\n            T.Fi" +
                    "rmafy_tipo_notificacion AS [Representantes.Firmafy_tipo_notificacion], \r\n       " +
                    "     T.Firmafy_cif AS [Representantes.Firmafy_cif], \r\n            T.Firmafy_empr" +
                    "esa AS [Representantes.Firmafy_empresa], \r\n            T.Lote_km0_prioritario AS" +
                    " [Representantes.Lote_km0_prioritario], \r\n            T.No_facturar AS [Represen" +
                    "tantes.No_facturar], \r\n            T.Tarifas_permitidas AS [Representantes.Tarif" +
                    "as_permitidas], \r\n            T.Fecha_cambio_pw_web AS [Representantes.Fecha_cam" +
                    "bio_pw_web], \r\n            T.Notas_albaranes_facturas AS [Representantes.Notas_a" +
                    "lbaranes_facturas], \r\n            T.Fecha_ultima_liq_intereses AS [Representante" +
                    "s.Fecha_ultima_liq_intereses], \r\n            T.Fk_cc_intereses AS [Representante" +
                    "s.Fk_cc_intereses], \r\n            T.Intereses_sin_irpf AS [Representantes.Intere" +
                    "ses_sin_irpf], \r\n            T.Ropo_propietario_razon_fiscal AS [Representantes." +
                    "Ropo_propietario_razon_fiscal], \r\n            T.Ropo_propietario_direccion AS [R" +
                    "epresentantes.Ropo_propietario_direccion], \r\n            T.Ropo_propietario_emai" +
                    "l AS [Representantes.Ropo_propietario_email], \r\n            T.Ropo_propietario_t" +
                    "elefono AS [Representantes.Ropo_propietario_telefono], \r\n            T.Ropo_prop" +
                    "ietario_codigo_postal AS [Representantes.Ropo_propietario_codigo_postal], \r\n    " +
                    "        T.Ropo_propietario_municipio AS [Representantes.Ropo_propietario_municip" +
                    "io], \r\n            T.Ropo_propietario_pais AS [Representantes.Ropo_propietario_p" +
                    "ais], \r\n            T.Albaran_tpv_imp_alt AS [Representantes.Albaran_tpv_imp_alt" +
                    "], \r\n            T.Matricula_habitual AS [Representantes.Matricula_habitual], \r\n" +
                    "            T.Conductor_nombre_habitual AS [Representantes.Conductor_nombre_habi" +
                    "tual], \r\n            T.Conductor_dni_habitual AS [Representantes.Conductor_dni_h" +
                    "abitual], \r\n            T.Fk_serie_fs AS [Representantes.Fk_serie_fs], \r\n       " +
                    "     T.Fk_serie_rec_fs AS [Representantes.Fk_serie_rec_fs], \r\n            T.Gln_" +
                    "destino_mensaje AS [Representantes.Gln_destino_mensaje], \r\n            T.Gln_pag" +
                    "ador AS [Representantes.Gln_pagador], \r\n            T.Gln_factura AS [Representa" +
                    "ntes.Gln_factura], \r\n            T.Gln_departamento AS [Representantes.Gln_depar" +
                    "tamento], \r\n            T.No_calcular_otros_impuestos_pv AS [Representantes.No_c" +
                    "alcular_otros_impuestos_pv], \r\n            T.Activar_envio_seres AS [Representan" +
                    "tes.Activar_envio_seres], \r\n            T.Codigo_bp_SAP AS [Representantes.Codig" +
                    "o_bp_SAP], \r\n            T.Codigo_rea AS [Representantes.Codigo_rea], \r\n        " +
                    "    T.Fk_representante3 AS [Representantes.Fk_representante3], \r\n            T.F" +
                    "k_representante4 AS [Representantes.Fk_representante4], \r\n            T.Fk_repre" +
                    "sentante5 AS [Representantes.Fk_representante5], \r\n            True AS _from0\r\n " +
                    "       FROM Entities.Representantes AS T\r\n    ) AS T1");
            
            // The key names the store entity set this view fills, in the form container name, dot,
            // set name. It has to match the set name in the store model exactly, so renaming the
            // store container or the set means changing this string too. The value is built fresh
            // on every call by builder.ToString(), since nothing here caches it. The inner SELECT
            // also yields a constant True AS _from0 column that the outer constructor never
            // receives. That column does not count toward the argument positions, and every row of
            // Entities.Representantes produces exactly one store row, because no WHERE clause
            // filters them.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Representantes", builder.ToString());
        }
    }
}
