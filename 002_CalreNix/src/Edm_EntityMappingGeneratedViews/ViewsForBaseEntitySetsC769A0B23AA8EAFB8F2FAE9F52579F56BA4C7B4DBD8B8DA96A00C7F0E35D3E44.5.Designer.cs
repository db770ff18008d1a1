namespace Edm_EntityMappingGeneratedViews
{
    
    
    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : System.Data.Mapping.EntityViewContainer
    {
        private System.Collections.Generic.KeyValuePair<string, string> GetView1297()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(32397);
            builder.Append("\r\n    SELECT VALUE -- Constructing V_PersonasGrupos\r\n        [SolrelorMode" +
                "l.V_PersonasGrupos](T1.[V_PersonasGrupos.Codigo_grupo], T1.[V_PersonasGrupos.Des" +
                "c_grupo], T1.[V_PersonasGrupos.Codigo], T1.[V_PersonasGrupos.NombreCompleto], T1" +
                ".[V_PersonasGrupos.Razon_social], T1.[V_PersonasGrupos.Persona_juridica], T1.[V_" +
                "PersonasGrupos.Socio], T1.[V_PersonasGrupos.Tercero], T1.[V_PersonasGrupos.Client" +
                "e], T1.[V_PersonasGrupos.Proveedor], T1.[V_PersonasGrupos.Es_acreedor], T1.[V_Per" +
                "sonasGrupos.Transportista], T1.[V_PersonasGrupos.Representante], T1.[V_PersonasGr" +
                "upos.Cliente_seccion_credito], T1.[V_PersonasGrupos.Solsavik], T1.[V_PersonasGrupos" +
                ".Nombre], T1.[V_PersonasGrupos.Apellido1], T1.[V_PersonasGrupos.Apellido2], T1.[V" +
                "_PersonasGrupos.Tipo_identificacion], T1.[V_PersonasGrupos.Identificacion], T1.[V" +
                "_PersonasGrupos.Fecha_alta], T1.[V_PersonasGrupos.Fecha_modificacion], T1.[V_Pers" +
                "onasGrupos.Fecha_baja], T1.[V_PersonasGrupos.Fecha_nacimiento], T1.[V_PersonasGru" +
                "pos.Estado_codigo], T1.[V_PersonasGrupos.Cliente_generico_tpv], T1.[V_PersonasGru" +
                "pos.Estado_descripcion], T1.[V_PersonasGrupos.Estado_civil_codigo], T1.[V_Persona" +
                "sGrupos.Estado_civil_desc], T1.[V_PersonasGrupos.Sexo_codigo], T1.[V_PersonasGrup" +
                "os.Hijos], T1.[V_PersonasGrupos.Telefono_particular], T1.[V_PersonasGrupos.Telefon" +
                "o_trabajo], T1.[V_PersonasGrupos.Movil], T1.[V_PersonasGrupos.Fax], T1.[V_Persona" +
                "sGrupos.Email1], T1.[V_PersonasGrupos.Email2], T1.[V_PersonasGrupos.Web], T1.[V_P" +
                "ersonasGrupos.Cuenta_twitter], T1.[V_PersonasGrupos.Cuenta_facebook], T1.[V_Perso" +
                "nasGrupos.Grupo_iva_emitido], T1.[V_PersonasGrupos.Grupo_iva_recibido], T1.[V_Per" +
                "sonasGrupos.Notas], T1.[V_PersonasGrupos.Cuenta_predeterminada], T1.[V_PersonasGr" +
                "upos.Bloqueo], T1.[V_PersonasGrupos.Codigo_barras], T1.[V_PersonasGrupos.Op_agric" +
                "ultura_eco], T1.[V_PersonasGrupos.Divisa], T1.[V_PersonasGrupos.Cuenta_contable_c" +
                "liente], T1.[V_PersonasGrupos.Cuenta_contable_proveedor], T1.[V_PersonasGrupos.Fk" +
                "_cc_efectos_pendientes_proveedor], T1.[V_PersonasGrupos.Fk_cc_efectos_pendientes_" +
                "cliente], T1.[V_PersonasGrupos.Tarifa_habitual], T1.[V_PersonasGrupos.Tags], T1.[" +
                "V_PersonasGrupos.Fk_grupo_cont_ingresos], T1.[V_PersonasGrupos.Fk_grupo_cont_gasto" +
                "s], T1.[V_PersonasGrupos.Fk_forma_pago_cliente], T1.[V_PersonasGrupos.Fk_forma_pag" +
                "o_proveedor], T1.[V_PersonasGrupos.Nuestro_cod_proveedor], T1.[V_PersonasGrupos.Nu" +
                "estro_cod_cliente], T1.[V_PersonasGrupos.Fk_idioma], T1.[V_PersonasGrupos.Fk_inco" +
                "term], T1.[V_PersonasGrupos.Fk_representante1], T1.[V_PersonasGrupos.Fk_represent" +
                "ante2], T1.[V_PersonasGrupos.Descuento_pp], T1.[V_PersonasGrupos.Descuento_esp], " +
                "T1.[V_PersonasGrupos.Regimen_ss_codigo], T1.[V_PersonasGrupos.Regimen_ss], T1.[V_" +
                "PersonasGrupos.Tipo_facturacion], T1.[V_PersonasGrupos.Tipo_facturacion_desc], T1" +
                ".[V_PersonasGrupos.Tipo_facturacion_compras], T1.[V_PersonasGrupos.Tipo_facturaci" +
                "on_compras_desc], T1.[V_PersonasGrupos.Fk_transportista_habitual], T1.[V_Personas" +
                "Grupos.Fk_portes], T1.[V_PersonasGrupos.Desc_portes], T1.[V_PersonasGrupos.Fk_gru" +
                "po_dto_cliente], T1.[V_PersonasGrupos.Fk_grupo_dto_proveedor], T1.[V_PersonasGrup" +
                "os.Fk_grupo_persona], T1.[V_PersonasGrupos.Dia_pago1], T1.[V_PersonasGrupos.Codig" +
                "o_externo], T1.[V_PersonasGrupos.Dia_pago2], T1.[V_PersonasGrupos.Dia_pago3], T1.[" +
                "V_PersonasGrupos.Dia_pago_prov1], T1.[V_PersonasGrupos.Dia_pago_prov2], T1.[V_Per" +
                "sonasGrupos.Dia_pago_prov3], T1.[V_PersonasGrupos.Codigo_socio_colaborador], T1.[" +
                "V_PersonasGrupos.Fk_serie_liquidacion], T1.[V_PersonasGrupos.Contador_facturas_li" +
                "q], T1.[V_PersonasGrupos.Fk_cargo_habitual], T1.[V_PersonasGrupos.Porcentaje_IRPF" +
                "], T1.[V_PersonasGrupos.Aplicacion_IRPF], T1.[V_PersonasGrupos.Admite_factura_ele" +
                "ctronica], T1.[V_PersonasGrupos.Correo_electronico_facturas], T1.[V_PersonasGrupo" +
                "s.Ruta_transporte], T1.[V_PersonasGrupos.Tarifa_tpv], T1.[V_PersonasGrupos.Fk_c_c" +
                "ontable_cliente_tpv], T1.[V_PersonasGrupos.Codigo_cliente_alralia], T1.[V_Personas" +
                "Grupos.Fk_banco_habitual_cliente], T1.[V_PersonasGrupos.Fk_banco_habitual_proveed" +
                "or], T1.[V_PersonasGrupos.Num_carnet_aplicador], T1.[V_PersonasGrupos.Codigo_ropo" +
                "], T1.[V_PersonasGrupos.Estado_tpv], T1.[V_PersonasGrupos.Codigo_autorizacion_eco]" +
                ", T1.[V_PersonasGrupos.Codigo_autorizacion_ria], T1.[V_PersonasGrupos.Id_agencia_a" +
                "ceite], T1.[V_PersonasGrupos.Albaran_valorado], T1.[V_PersonasGrupos.Codigo_mandat" +
                "o], T1.[V_PersonasGrupos.Fecha_mandato], T1.[V_PersonasGrupos.Fk_serie_fac_venta]," +
                " T1.[V_PersonasGrupos.Fk_serie_pres_venta], T1.[V_PersonasGrupos.Fk_serie_ped_vent" +
                "a], T1.[V_PersonasGrupos.Fk_serie_alb_venta], T1.[V_PersonasGrupos.Fk_serie_ped_co" +
                "mpra], T1.[V_PersonasGrupos.Fk_serie_alb_compra], T1.[V_PersonasGrupos.Fk_serie_fa" +
                "c_compra], T1.[V_PersonasGrupos.Fk_serie_hoja_carga], T1.[V_PersonasGrupos.Riesgo_" +
                "concedido], T1.[V_PersonasGrupos.Permiso_access_olives], T1.[V_PersonasGrupos.Usar" +
                "_serie_habitual_factura_aut], T1.[V_PersonasGrupos.Codigo_cyc], T1.[V_PersonasGru" +
                "pos.Fk_tipo_cyc], T1.[V_PersonasGrupos.Desc_tipo_cyc], T1.[V_PersonasGrupos.Ped_co" +
                "mpra_valorado], T1.[V_PersonasGrupos.No_mostrar_vencimientos], T1.[V_PersonasGrupo" +
                "s.Ped_venta_valorado], T1.[V_PersonasGrupos.Iban_cliente], T1.[V_PersonasGrupos.Ti" +
                "po_impresion_documentos], T1.[V_PersonasGrupos.Mostrar_dir_fiscal_facturas], T1.[" +
                "V_PersonasGrupos.Codigo_secundario], T1.[V_PersonasGrupos.Representante1_nombre], " +
                "T1.[V_PersonasGrupos.Representante2_nombre], T1.[V_PersonasGrupos.Env_codigo], T1." +
                "[V_PersonasGrupos.Env_via_publica], T1.[V_PersonasGrupos.Env_descripcion], T1.[V_P" +
                "ersonasGrupos.Env_direccion], T1.[V_PersonasGrupos.Env_numero], T1.[V_PersonasGrup" +
                "os.Env_piso], T1.[V_PersonasGrupos.Env_puerta], T1.[V_PersonasGrupos.Env_municipio" +
                "], T1.[V_PersonasGrupos.Env_codigo_postal], T1.[V_PersonasGrupos.Env_comarca], T1." +
                "[V_PersonasGrupos.Env_provincia], T1.[V_PersonasGrupos.Fis_via_publica], T1.[V_Per" +
                "sonasGrupos.Fis_descripcion], T1.[V_PersonasGrupos.Fis_codigo], T1.[V_PersonasGrup" +
                "os.Fis_direccion], T1.[V_PersonasGrupos.Fis_numero], T1.[V_PersonasGrupos.Fis_piso" +
                "], T1.[V_PersonasGrupos.Fis_puerta], T1.[V_PersonasGrupos.Fis_municipio], T1.[V_Pe" +
                "rsonasGrupos.Fis_codigo_postal], T1.[V_PersonasGrupos.Fis_comarca], T1.[V_Persona" +
                "sGrupos.Fis_provincia], T1.[V_PersonasGrupos.Fis_pais], T1.[V_PersonasGrupos.Fis_p" +
                "ais_iso2], T1.[V_PersonasGrupos.Iniciales], T1.[V_PersonasGrupos.Codigo_bh_client" +
                "e], T1.[V_PersonasGrupos.Entidad_bh_cliente], T1.[V_PersonasGrupos.Desc_entidad_bh" +
                "_cliente], T1.[V_PersonasGrupos.Dir_entidad_bh_cliente], T1.[V_PersonasGrupos.Mos" +
                "trar_grado_documentos], T1.[V_PersonasGrupos.Mostrar_añada_documentos], T1.[V_Per" +
                "sonasGrupos.Mostrar_fecha_cad_documentos], T1.[V_PersonasGrupos.Dni_propietario_ca" +
                "rnet_aplicador], T1.[V_PersonasGrupos.Fecha_caducidad_carnet_aplicador], T1.[V_Per" +
                "sonasGrupos.No_incluir_tesoreria], T1.[V_PersonasGrupos.Cliente_interno], T1.[V_Pe" +
                "rsonasGrupos.Idioma_reportes], T1.[V_PersonasGrupos.Usuario], T1.[V_PersonasGrupos" +
                ".Fk_operario], T1.[V_PersonasGrupos.NombreOperario], T1.[V_PersonasGrupos.IdOperar" +
                "io], T1.[V_PersonasGrupos.Cuenta_contable_ventas], T1.[V_PersonasGrupos.Cuenta_con" +
                "table_compras], T1.[V_PersonasGrupos.Entidad], T1.[V_PersonasGrupos.SSCC_propio_cl" +
                "iente], T1.[V_PersonasGrupos.ventas_habitual_emcs], T1.[V_PersonasGrupos.Iva_crite" +
                "rio_caja], T1.[V_PersonasGrupos.No_mostrar_lotes], T1.[V_PersonasGrupos.Ultimo_num" +
                "_autofactura], T1.[V_PersonasGrupos.Forma_pago_TPV], T1.[V_PersonasGrupos.Fk_cc_re" +
                "tencion_desp_imp], T1.[V_PersonasGrupos.Fk_iva_forzado], T1.[V_PersonasGrupos.Forz" +
                "ar_iva], T1.[V_PersonasGrupos.Fk_pais], T1.[V_PersonasGrupos.Desc_pais], T1.[V_Per" +
                "sonasGrupos.Fis_telefono], T1.[V_PersonasGrupos.Arquitecto], T1.[V_PersonasGrupos." +
                "rpt_etiqueta_palet], T1.[V_PersonasGrupos.Constructor], T1.[V_PersonasGrupos.Distr" +
                "ibuidor], T1.[V_PersonasGrupos.Promotor], T1.[V_PersonasGrupos.Interiorista], T1.[" +
                "V_PersonasGrupos.Serie_su_factura], T1.[V_PersonasGrupos.Ult_num_su_factura], T1.[" +
                "V_PersonasGrupos.Tarifa_autoconsumo], T1.[V_PersonasGrupos.DescTipoPersona], T1.[V" +
                "_PersonasGrupos.Fk_tipo_persona], T1.[V_PersonasGrupos.Dias_periodicidad_pedidos]," +
                " T1.[V_PersonasGrupos.Fecha_cyc_ult_modif], T1.[V_PersonasGrupos.Latitud], T1.[V_P" +
                "ersonasGrupos.Longitud], T1.[V_PersonasGrupos.Descuento_pp_prov], T1.[V_PersonasGr" +
                "upos.Descuento_esp_prov], T1.[V_PersonasGrupos.Nombre_rep_legal], T1.[V_PersonasGr" +
                "upos.Nif_rep_legal], T1.[V_PersonasGrupos.Apellido1_rep_legal], T1.[V_PersonasGrup" +
                "os.Apellido2_rep_legal], T1.[V_PersonasGrupos.Sexo_rep_legal], T1.[V_PersonasGrupos" +
                ".Ult_fecha_firma_LOPD], T1.[V_PersonasGrupos.Fk_empresa], T1.[V_PersonasGrupos.Mod_" +
                "190_clave_percepcion], T1.[V_PersonasGrupos.Mod_190_subclave_percepcion], T1.[V_Pe" +
                "rsonasGrupos.Fis_fk_municipio], T1.[V_PersonasGrupos.Dias_cierre_semanal], T1.[V_P" +
                "ersonasGrupos.Dia_preferente_visita_comercial], T1.[V_PersonasGrupos.Hora_preferen" +
                "te_visita_comercial_1], T1.[V_PersonasGrupos.Hora_preferente_visita_comercial_2], " +
                "T1.[V_PersonasGrupos.Ampliacion_horario_visita_comercial], T1.[V_PersonasGrupos.Fre" +
                "cuencia_preferente_visita_comercial], T1.[V_PersonasGrupos.Comentarios_visita_come" +
                "rcial], T1.[V_PersonasGrupos.Fk_grupo_comision_cliente], T1.[V_PersonasGrupos.Fk_gr" +
                "upo_comision_proveedor], T1.[V_PersonasGrupos.Dias_entrega_ped_compra], T1.[V_Pers" +
                "onasGrupos.Codigo_plant_precios_cosecha], T1.[V_PersonasGrupos.Tipo_etiqueta_palet]" +
                ", T1.[V_PersonasGrupos.Emcs_idioma], T1.[V_PersonasGrupos.Emcs_Tipo_emcs], T1.[V_Pe" +
                "rsonasGrupos.Emcs_tipo_destino_interno], T1.[V_PersonasGrupos.Emcs_tipo_destino_in" +
                "tra], T1.[V_PersonasGrupos.Usuario_intranet], T1.[V_PersonasGrupos.Fk_contacto_admi" +
                "n], T1.[V_PersonasGrupos.Nombre_contacto_admin], T1.[V_PersonasGrupos.Elaborador], " +
                "T1.[V_PersonasGrupos.Envasador], T1.[V_PersonasGrupos.Comercializador], T1.[V_Perso" +
                "nasGrupos.Fecha_modificacion_web], T1.[V_PersonasGrupos.Registro_sanitario], T1.[V_" +
                "PersonasGrupos.Certificador], T1.[V_PersonasGrupos.Entidad_certificadora], T1.[V_Pe" +
                "rsonasGrupos.Info_relevante_produccion], T1.[V_PersonasGrupos.Nombre_etiqueta_caja]" +
                ", T1.[V_PersonasGrupos.Nombre_etiqueta_caja_clarisoft], T1.[V_PersonasGrupos.Nombre" +
                "_etiqueta_palet], T1.[V_PersonasGrupos.Nombre_etiqueta_palet_clarisoft], T1.[V_Per" +
                "sonasGrupos.Firmafy_nombre], T1.[V_PersonasGrupos.Firmafy_nif], T1.[V_PersonasGrup" +
                "os.Firmafy_cargo], T1.[V_PersonasGrupos.Firmafy_email], T1.[V_PersonasGrupos.Firmaf" +
                "y_telefono], T1.[V_PersonasGrupos.Firmafy_tipo_notificacion], T1.[V_PersonasGrupos" +
                ".Firmafy_cif], T1.[V_PersonasGrupos.Firmafy_empresa], T1.[V_PersonasGrupos.Fecha_c" +
                "ambio_pw_web], T1.[V_PersonasGrupos.No_facturar], T1.[V_PersonasGrupos.Tarifas_per" +
                "mitidas], T1.[V_PersonasGrupos.Clasificacion], T1.[V_PersonasGrupos.GruposPersona]" +
                ", T1.[V_PersonasGrupos.NombresGruposPersona], T1.[V_PersonasGrupos.No_confidencial" +
                "], T1.[V_PersonasGrupos.Generar_edi_hoja_carga], T1.[V_PersonasGrupos.Dtos_monedero" +
                "], T1.[V_PersonasGrupos.Fecha_cad_op_agri_eco], T1.[V_PersonasGrupos.Lote_km0_prio" +
                "ritario], T1.[V_PersonasGrupos.Firma_digital_tpv], T1.[V_PersonasGrupos.Firma_digi" +
                "tal_tpv_alb], T1.[V_PersonasGrupos.Matricula_habitual], T1.[V_PersonasGrupos.Condu" +
                "ctor_nombre_habitual], T1.[V_PersonasGrupos.Conductor_dni_habitual], T1.[V_Persona" +
                "sGrupos.Id_regepa], T1.[V_PersonasGrupos.No_calcular_otros_impuestos_pv], T1.[V_Pe" +
                "rsonasGrupos.Activar_envio_seres], T1.[V_PersonasGrupos.Codigo_bp_SAP], T1.[V_Pers" +
                "onasGrupos.Codigo_rea], T1.[V_PersonasGrupos.Fk_representante3], T1.[V_PersonasGru" +
                "pos.Fk_representante4], T1.[V_PersonasGrupos.Fk_representante5], T1.[V_PersonasGru" +
                "pos.Representante3_nombre], T1.[V_PersonasGrupos.Representante4_nombre], T1.[V_Pers" +
                "onasGrupos.Representante5_nombre])\r\n    FROM (\r\n        SELECT \r\n            T." +
                "Codigo_grupo AS [V_PersonasGrupos.Codigo_grupo], \r\n            T.Desc_grupo AS [V_" +
                "PersonasGrupos.Desc_grupo], \r\n            T.Codigo AS [V_PersonasGrupos.Codigo], " +
                "\r\n            T.NombreCompleto AS [V_PersonasGrupos.NombreCompleto], \r\n         " +
                "   T.Razon_social AS [V_PersonasGrupos.Razon_social], \r\n            T.Persona_jur" +
                "idica AS [V_PersonasGrupos.Persona_juridica], \r\n            T.Socio AS [V_Personas" +
                "Grupos.Socio], \r\n            T.Tercero AS [V_PersonasGrupos.Tercero], \r\n           " +
                " T.Cliente AS [V_PersonasGrupos.Cliente], \r\n            T.Proveedor AS [V_Persona" +
                "sGrupos.Proveedor], \r\n            T.Es_acreedor AS [V_PersonasGrupos.Es_acreedor], " +
                "\r\n            T.Transportista AS [V_PersonasGrupos.Transportista], \r\n            T" +
                ".Representante AS [V_PersonasGrupos.Representante], \r\n            T.Cliente_seccion" +
                "_credito AS [V_PersonasGrupos.Cliente_seccion_credito], \r\n            T.Solsavik AS [" +
                "V_PersonasGrupos.Solsavik], \r\n            T.Nombre AS [V_PersonasGrupos.Nombre], \r\n  " +
                "          T.Apellido1 AS [V_PersonasGrupos.Apellido1], \r\n            T.Apellido2 AS" +
                " [V_PersonasGrupos.Apellido2], \r\n            T.Tipo_identificacion AS [V_PersonasGru" +
                "pos.Tipo_identificacion], \r\n            T.Identificacion AS [V_PersonasGrupos.Identif" +
                "icacion], \r\n            T.Fecha_alta AS [V_PersonasGrupos.Fecha_alta], \r\n           " +
                " T.Fecha_modificacion AS [V_PersonasGrupos.Fecha_modificacion], \r\n            T.Fech" +
                "a_baja AS [V_PersonasGrupos.Fecha_baja], \r\n            T.Fecha_nacimiento AS [V_Pers" +
                "onasGrupos.Fecha_nacimiento], \r\n            T.Estado_codigo AS [V_PersonasGrupos.Est" +
                "ado_codigo], \r\n            T.Cliente_generico_tpv AS [V_PersonasGrupos.Cliente_gene" +
                "rico_tpv], \r\n            T.Estado_descripcion AS [V_PersonasGrupos.Estado_descripcio" +
                "n], \r\n            T.Estado_civil_codigo AS [V_PersonasGrupos.Estado_civil_codigo], " +
                "\r\n            T.Estado_civil_desc AS [V_PersonasGrupos.Estado_civil_desc], \r\n     " +
                "       T.Sexo_codigo AS [V_PersonasGrupos.Sexo_codigo], \r\n            T.Hijos AS [V_" +
                "PersonasGrupos.Hijos], \r\n            T.Telefono_particular AS [V_PersonasGrupos.Tele" +
                "fono_particular], \r\n            T.Telefono_trabajo AS [V_PersonasGrupos.Telefono_tra" +
                "bajo], \r\n            T.Movil AS [V_PersonasGrupos.Movil], \r\n            T.Fax AS [V_" +
                "PersonasGrupos.Fax], \r\n            T.Email1 AS [V_PersonasGrupos.Email1], \r\n          " +
                "  T.Email2 AS [V_PersonasGrupos.Email2], \r\n            T.Web AS [V_PersonasGrupos.We" +
                "b], \r\n            T.Cuenta_twitter AS [V_PersonasGrupos.Cuenta_twitter], \r\n           " +
                " T.Cuenta_facebook AS [V_PersonasGrupos.Cuenta_facebook], \r\n            T.Grupo_iva_" +
                "emitido AS [V_PersonasGrupos.Grupo_iva_emitido], \r\n            T.Grupo_iva_recibido " +
                "AS [V_PersonasGrupos.Grupo_iva_recibido], \r\n            T.Notas AS [V_PersonasGrupos" +
                ".Notas], \r\n            T.Cuenta_predeterminada AS [V_PersonasGrupos.Cuenta_predetermin" +
                "ada], \r\n            T.Bloqueo AS [V_PersonasGrupos.Bloqueo], \r\n            T.Codigo" +
                "_barras AS [V_PersonasGrupos.Codigo_barras], \r\n            T.Op_agricultura_eco AS [" +
                "V_PersonasGrupos.Op_agricultura_eco], \r\n            T.Divisa AS [V_PersonasGrupos.Divis" +
                "a], \r\n            T.Cuenta_contable_cliente AS [V_PersonasGrupos.Cuenta_contable_clie" +
                "nte], \r\n            T.Cuenta_contable_proveedor AS [V_PersonasGrupos.Cuenta_contable_pr" +
                "oveedor], \r\n            T.Fk_cc_efectos_pendientes_proveedor AS [V_PersonasGrupos.Fk" +
                "_cc_efectos_pendientes_proveedor], \r\n            T.Fk_cc_efectos_pendientes_cliente A" +
                "S [V_PersonasGrupos.Fk_cc_efectos_pendientes_cliente], \r\n            T.Tarifa_habitual" +
                " AS [V_PersonasGrupos.Tarifa_habitual], \r\n            T.Tags AS [V_PersonasGrupos.Tags" +
                "], \r\n            T.Fk_grupo_cont_ingresos AS [V_PersonasGrupos.Fk_grupo_cont_ingresos]" +
                ", \r\n            T.Fk_grupo_cont_gastos AS [V_PersonasGrupos.Fk_grupo_cont_gastos], \r\n" +
                "            T.Fk_forma_pago_cliente AS [V_PersonasGrupos.Fk_forma_pago_cliente], \r\n  " +
                "          T.Fk_forma_pago_proveedor AS [V_PersonasGrupos.Fk_forma_pago_proveedor], \r" +
                "\n            T.Nuestro_cod_proveedor AS [V_PersonasGrupos.Nuestro_cod_proveedor], \r\n " +
                "           T.Nuestro_cod_cliente AS [V_PersonasGrupos.Nuestro_cod_cliente], \r\n        " +
                "    T.Fk_idioma AS [V_PersonasGrupos.Fk_idioma], \r\n            T.Fk_incoterm AS [V_" +
                "PersonasGrupos.Fk_incoterm], \r\n            T.Fk_representante1 AS [V_PersonasGrupos.Fk" +
                "_representante1], \r\n            T.Fk_representante2 AS [V_PersonasGrupos.Fk_represent" +
                "ante2], \r\n            T.Descuento_pp AS [V_PersonasGrupos.Descuento_pp], \r\n           " +
                " T.Descuento_esp AS [V_PersonasGrupos.Descuento_esp], \r\n            T.Regimen_ss_codigo " +
                "AS [V_PersonasGrupos.Regimen_ss_codigo], \r\n            T.Regimen_ss AS [V_PersonasGrupos." +
                "Regimen_ss], \r\n            T.Tipo_facturacion AS [V_PersonasGrupos.Tipo_facturacion], \r" +
                "\n            T.Tipo_facturacion_desc AS [V_PersonasGrupos.Tipo_facturacion_desc], \r\n     " +
                "       T.Tipo_facturacion_compras AS [V_PersonasGrupos.Tipo_facturacion_compras], \r\n        " +
                "    T.Tipo_facturacion_compras_desc AS [V_PersonasGrupos.Tipo_facturacion_compras_desc" +
                "], \r\n            T.Fk_transportista_habitual AS [V_PersonasGrupos.Fk_transportista_habi" +
                "tual], \r\n            T.Fk_portes AS [V_PersonasGrupos.Fk_portes], \r\n            T.Desc" +
                "_portes AS [V_PersonasGrupos.Desc_portes], \r\n            T.Fk_grupo_dto_cliente AS [V" +
                "_PersonasGrupos.Fk_grupo_dto_cliente], \r\n            T.Fk_grupo_dto_proveedor AS [V_P" +
                "ersonasGrupos.Fk_grupo_dto_proveedor], \r\n            T.Fk_grupo_persona AS [V_Personas" +
                "Grupos.Fk_grupo_persona], \r\n            T.Dia_pago1 AS [V_PersonasGrupos.Dia_pago1], \r\n " +
                "           T.Codigo_externo AS [V_PersonasGrupos.Codigo_externo], \r\n            T.Dia" +
                "_pago2 AS [V_PersonasGrupos.Dia_pago2], \r\n            T.Dia_pago3 AS [V_PersonasGrupos" +
                ".Dia_pago3], \r\n            T.Dia_pago_prov1 AS [V_PersonasGrupos.Dia_pago_prov1], \r\n  " +
                "          T.Dia_pago_prov2 AS [V_PersonasGrupos.Dia_pago_prov2], \r\n            T.Dia_" +
                "pago_prov3 AS [V_PersonasGrupos.Dia_pago_prov3], \r\n            T.Codigo_socio_colaborad" +
                "or AS [V_PersonasGrupos.Codigo_socio_colaborador], \r\n            T.Fk_serie_liquidacio" +
                "n AS [V_PersonasGrupos.Fk_serie_liquidacion], \r\n            T.Contador_facturas_liq A" +
                "S [V_PersonasGrupos.Contador_facturas_liq], \r\n            T.Fk_cargo_habitual AS [V_Pe" +
                "rsonasGrupos.Fk_cargo_habitual], \r\n            T.Porcentaje_IRPF AS [V_PersonasGrupos." +
                "Porcentaje_IRPF], \r\n            T.Aplicacion_IRPF AS [V_PersonasGrupos.Aplicacion_IRPF]," +
                " \r\n            T.Admite_factura_electronica AS [V_PersonasGrupos.Admite_factura_elect" +
                "ronica], \r\n            T.Correo_electronico_facturas AS [V_PersonasGrupos.Correo_ele" +
                "ctronico_facturas], \r\n            T.Ruta_transporte AS [V_PersonasGrupos.Ruta_transport" +
                "e], \r\n            T.Tarifa_tpv AS [V_PersonasGrupos.Tarifa_tpv], \r\n            T.Fk_c_" +
                "contable_cliente_tpv AS [V_PersonasGrupos.Fk_c_contable_cliente_tpv], \r\n            T." +
                "Codigo_cliente_alralia AS [V_PersonasGrupos.Codigo_cliente_alralia], \r\n            T.Fk" +
                "_banco_habitual_cliente AS [V_PersonasGrupos.Fk_banco_habitual_cliente], \r\n            " +
                "T.Fk_banco_habitual_proveedor AS [V_PersonasGrupos.Fk_banco_habitual_proveedor], \r\n      " +
                "      T.Num_carnet_aplicador AS [V_PersonasGrupos.Num_carnet_aplicador], \r\n            " +
                "T.Codigo_ropo AS [V_PersonasGrupos.Codigo_ropo], \r\n            T.Estado_tpv AS [V_Perso" +
                "nasGrupos.Estado_tpv], \r\n            T.Codigo_autorizacion_eco AS [V_PersonasGrupos.C" +
                "odigo_autorizacion_eco], \r\n            T.Codigo_autorizacion_ria AS [V_PersonasGrupos" +
                ".Codigo_autorizacion_ria], \r\n            T.Id_agencia_aceite AS [V_PersonasGrupos.Id_a" +
                "gencia_aceite], \r\n            T.Albaran_valorado AS [V_PersonasGrupos.Albaran_valorado" +
                "], \r\n            T.Codigo_mandato AS [V_PersonasGrupos.Codigo_mandato], \r\n            T" +
                ".Fecha_mandato AS [V_PersonasGrupos.Fecha_mandato], \r\n            T.Fk_serie_fac_venta" +
                " AS [V_PersonasGrupos.Fk_serie_fac_venta], \r\n            T.Fk_serie_pres_venta AS [V_" +
                "PersonasGrupos.Fk_serie_pres_venta], \r\n            T.Fk_serie_ped_venta AS [V_PersonasG" +
                "rupos.Fk_serie_ped_venta], \r\n            T.Fk_serie_alb_venta AS [V_PersonasGrupos.Fk_s" +
                "erie_alb_venta], \r\n            T.Fk_serie_ped_compra AS [V_PersonasGrupos.Fk_serie_ped" +
                "_compra], \r\n            T.Fk_serie_alb_compra AS [V_PersonasGrupos.Fk_serie_alb_compra" +
                "], \r\n            T.Fk_serie_fac_compra AS [V_PersonasGrupos.Fk_serie_fac_compra], \r\n   " +
                "         T.Fk_serie_hoja_carga AS [V_PersonasGrupos.Fk_serie_hoja_carga], \r\n            " +
                "T.Riesgo_concedido AS [V_PersonasGrupos.Riesgo_concedido], \r\n            T.Permiso_acc" +
                "ess_olives AS [V_PersonasGrupos.Permiso_access_olives], \r\n            T.Usar_serie_habi" +
                "tual_factura_aut AS [V_PersonasGrupos.Usar_serie_habitual_factura_aut], \r\n            T" +
                ".Codigo_cyc AS [V_PersonasGrupos.Codigo_cyc], \r\n            T.Fk_tipo_cyc AS [V_Personas" +
                "Grupos.Fk_tipo_cyc], \r\n            T.Desc_tipo_cyc AS [V_PersonasGrupos.Desc_tipo_cyc], " +
                "\r\n            T.Ped_compra_valorado AS [V_PersonasGrupos.Ped_compra_valorado], \r\n      " +
                "      T.No_mostrar_vencimientos AS [V_PersonasGrupos.No_mostrar_vencimientos], \r\n      " +
                "      T.Ped_venta_valorado AS [V_PersonasGrupos.Ped_venta_valorado], \r\n            T.Ib" +
                "an_cliente AS [V_PersonasGrupos.Iban_cliente], \r\n            T.Tipo_impresion_document" +
                "os AS [V_PersonasGrupos.Tipo_impresion_documentos], \r\n            T.Mostrar_dir_fiscal" +
                "_facturas AS [V_PersonasGrupos.Mostrar_dir_fiscal_facturas], \r\n            T.Codigo_sec" +
                "undario AS [V_PersonasGrupos.Codigo_secundario], \r\n            T.Representante1_nombr" +
                "e AS [V_PersonasGrupos.Representante1_nombre], \r\n            T.Representante2_nombre AS" +
                " [V_PersonasGrupos.Representante2_nombre], \r\n            T.Env_codigo AS [V_PersonasGrup" +
                "os.Env_codigo], \r\n            T.Env_via_publica AS [V_PersonasGrupos.Env_via_publica], \r\n " +
                "           T.Env_descripcion AS [V_PersonasGrupos.Env_descripcion], \r\n            T.Env_" +
                "direccion AS [V_PersonasGrupos.Env_direccion], \r\n            T.Env_numero AS [V_Personas" +
                "Grupos.Env_numero], \r\n            T.Env_piso AS [V_PersonasGrupos.Env_piso], \r\n        " +
                "    T.Env_puerta AS [V_PersonasGrupos.Env_puerta], \r\n            T.Env_municipio AS [" +
                "V_PersonasGrupos.Env_municipio], \r\n            T.Env_codigo_postal AS [V_PersonasGrupo" +
                "s.Env_codigo_postal], \r\n            T.Env_comarca AS [V_PersonasGrupos.Env_comarca], \r\n    " +
                "        T.Env_provincia AS [V_PersonasGrupos.Env_provincia], \r\n            T.Fis_via_publ" +
                "ica AS [V_PersonasGrupos.Fis_via_publica], \r\n            T.Fis_descripcion AS [V_Person" +
                "asGrupos.Fis_descripcion], \r\n            T.Fis_codigo AS [V_PersonasGrupos.Fis_codigo], \r" +
                "\n            T.Fis_direccion AS [V_PersonasGrupos.Fis_direccion], \r\n            T.Fis_nume" +
                "ro AS [V_PersonasGrupos.Fis_numero], \r\n            T.Fis_piso AS [V_PersonasGrupos.Fis_pis" +
                "o], \r\n            T.Fis_puerta AS [V_PersonasGrupos.Fis_puerta], \r\n            T.Fis_municip" +
                "io AS [V_PersonasGrupos.Fis_municipio], \r\n            T.Fis_codigo_postal AS [V_Persona" +
                "sGrupos.Fis_codigo_postal], \r\n            T.Fis_comarca AS [V_PersonasGrupos.Fis_comarca], " +
                "\r\n            T.Fis_provincia AS [V_PersonasGrupos.Fis_provincia], \r\n            T.Fis" +
                "_pais AS [V_PersonasGrupos.Fis_pais], \r\n            T.Fis_pais_iso2 AS [V_PersonasGrupos" +
                ".Fis_pais_iso2], \r\n            T.Iniciales AS [V_PersonasGrupos.Iniciales], \r\n        " +
                "    T.Codigo_bh_cliente AS [V_PersonasGrupos.Codigo_bh_cliente], \r\n            T.Entida" +
                "d_bh_cliente AS [V_PersonasGrupos.Entidad_bh_cliente], \r\n            T.Desc_entidad_bh_c" +
                "liente AS [V_PersonasGrupos.Desc_entidad_bh_cliente], \r\n            T.Dir_entidad_bh_c" +
                "liente AS [V_PersonasGrupos.Dir_entidad_bh_cliente], \r\n            T.Mostrar_grado_docu" +
                "mentos AS [V_PersonasGrupos.Mostrar_grado_documentos], \r\n            T.[Mostrar_añada_" +
                "documentos] AS [V_PersonasGrupos.Mostrar_añada_documentos], \r\n            T.Mostrar_fecha" +
                "_cad_documentos AS [V_PersonasGrupos.Mostrar_fecha_cad_documentos], \r\n            T.Dni_pr" +
                "opietario_carnet_aplicador AS [V_PersonasGrupos.Dni_propietario_carnet_aplicador], \r\n     " +
                "       T.Fecha_caducidad_carnet_aplicador AS [V_PersonasGrupos.Fecha_caducidad_carnet_ap" +
                "licador], \r\n            T.No_incluir_tesoreria AS [V_PersonasGrupos.No_incluir_tesorer" +
                "ia], \r\n            T.Cliente_interno AS [V_PersonasGrupos.Cliente_interno], \r\n        " +
                "    T.Idioma_reportes AS [V_PersonasGrupos.Idioma_reportes], \r\n            T.Usuario AS [V" +
                "_PersonasGrupos.Usuario], \r\n            T.Fk_operario AS [V_PersonasGrupos.Fk_operario]," +
                " \r\n            T.NombreOperario AS [V_PersonasGrupos.NombreOperario], \r\n            T." +
                "IdOperario AS [V_PersonasGrupos.IdOperario], \r\n            T.Cuenta_contable_ventas AS [V" +
                "_PersonasGrupos.Cuenta_contable_ventas], \r\n            T.Cuenta_contable_compras AS [V_" +
                "PersonasGrupos.Cuenta_contable_compras], \r\n            T.Entidad AS [V_PersonasGrupos.E" +
                "ntidad], \r\n            T.SSCC_propio_cliente AS [V_PersonasGrupos.SSCC_propio_cliente], \r\n" +
                "            T.ventas_habitual_emcs AS [V_PersonasGrupos.ventas_habitual_emcs], \r\n            T." +
                "Iva_criterio_caja AS [V_PersonasGrupos.Iva_criterio_caja], \r\n            T.No_mostrar_l" +
                "otes AS [V_PersonasGrupos.No_mostrar_lotes], \r\n            T.Ultimo_num_autofactura AS [" +
                "V_PersonasGrupos.Ultimo_num_autofactura], \r\n            T.Forma_pago_TPV AS [V_Personas" +
                "Grupos.Forma_pago_TPV], \r\n            T.Fk_cc_retencion_desp_imp AS [V_PersonasGrupos.F" +
                "k_cc_retencion_desp_imp], \r\n            T.Fk_iva_forzado AS [V_PersonasGrupos.Fk_iva_forzado]" +
                ", \r\n            T.Forzar_iva AS [V_PersonasGrupos.Forzar_iva], \r\n            T.Fk_pais" +
                " AS [V_PersonasGrupos.Fk_pais], \r\n            T.Desc_pais AS [V_PersonasGrupos.Desc_p" +
                "ais], \r\n            T.Fis_telefono AS [V_PersonasGrupos.Fis_telefono], \r\n            T." +
                "Arquitecto AS [V_PersonasGrupos.Arquitecto], \r\n            T.rpt_etiqueta_palet AS [V_Per" +
                "sonasGrupos.rpt_etiqueta_palet], \r\n            T.Constructor AS [V_PersonasGrupos.Constr" +
                "uctor], \r\n            T.Distribuidor AS [V_PersonasGrupos.Distribuidor], \r\n            T" +
                ".Promotor AS [V_PersonasGrupos.Promotor], \r\n            T.Interiorista AS [V_Personas" +
                "Grupos.Interiorista], \r\n            T.Serie_su_factura AS [V_PersonasGrupos.Serie_su_" +
                "factura], \r\n            T.Ult_num_su_factura AS [V_PersonasGrupos.Ult_num_su_factura], \r" +
                "\n            T.Tarifa_autoconsumo AS [V_PersonasGrupos.Tarifa_autoconsumo], \r\n            T" +
                ".DescTipoPersona AS [V_PersonasGrupos.DescTipoPersona], \r\n            T.Fk_tipo_persona A" +
                "S [V_PersonasGrupos.Fk_tipo_persona], \r\n            T.Dias_periodicidad_pedidos AS [V_Per" +
                "sonasGrupos.Dias_periodicidad_pedidos], \r\n            T.Fecha_cyc_ult_modif AS [V_Persona" +
                "sGrupos.Fecha_cyc_ult_modif], \r\n            T.Latitud AS [V_PersonasGrupos.Latitud], " +
                "\r\n            T.Longitud AS [V_PersonasGrupos.Longitud], \r\n            T.Descuento_pp_" +
                "prov AS [V_PersonasGrupos.Descuento_pp_prov], \r\n            T.Descuento_esp_prov AS [V_PersonasGrupos.Descuento_esp_prov], \r\n            T.Nombre_" +
                "rep_legal AS [V_PersonasGrupos.Nombre_rep_legal], \r\n            T.Nif_rep_legal AS [V_Pe" +
                "rsonasGrupos.Nif_rep_legal], \r\n            T.Apellido1_rep_legal AS [V_PersonasGrupos." +
                "Apellido1_rep_legal], \r\n            T.Apellido2_rep_legal AS [V_PersonasGrupos.Apellido" +
                "2_rep_legal], \r\n            T.Sexo_rep_legal AS [V_PersonasGrupos.Sexo_rep_legal], \r\n   " +
                "         T.Ult_fecha_firma_LOPD AS [V_PersonasGrupos.Ult_fecha_firma_LOPD], \r\n          " +
                "  T.Fk_empresa AS [V_PersonasGrupos.Fk_empresa], \r\n            T.Mod_190_clave_percepci" +
                "on AS [V_PersonasGrupos.Mod_190_clave_percepcion], \r\n            T.Mod_190_subclave_perce" +
                "pcion AS [V_PersonasGrupos.Mod_190_subclave_percepcion], \r\n            T.Fis_fk_municipio " +
                "AS [V_PersonasGrupos.Fis_fk_municipio], \r\n            T.Dias_cierre_semanal AS [V_Personas" +
                "Grupos.Dias_cierre_semanal], \r\n            T.Dia_preferente_visita_comercial AS [V_Perso" +
                "nasGrupos.Dia_preferente_visita_comercial], \r\n            T.Hora_preferente_visita_come" +
                "rcial_1 AS [V_PersonasGrupos.Hora_preferente_visita_comercial_1], \r\n            T.Hora_pre" +
                "ferente_visita_comercial_2 AS [V_PersonasGrupos.Hora_preferente_visita_comercial_2], \r\n    " +
                "        T.Ampliacion_horario_visita_comercial AS [V_PersonasGrupos.Ampliacion_horario_vi" +
                "sita_comercial], \r\n            T.Frecuencia_preferente_visita_comercial AS [V_Personas" +
                "Grupos.Frecuencia_preferente_visita_comercial], \r\n            T.Comentarios_visita_come" +
                "rcial AS [V_PersonasGrupos.Comentarios_visita_comercial], \r\n            T.Fk_grupo_comis" +
                "ion_cliente AS [V_PersonasGrupos.Fk_grupo_comision_cliente], \r\n            T.Fk_grupo_co" +
                "mision_proveedor AS [V_PersonasGrupos.Fk_grupo_comision_proveedor], \r\n            T.Dias_" +
                "entrega_ped_compra AS [V_PersonasGrupos.Dias_entrega_ped_compra], \r\n            T.Codigo_" +
                "plant_precios_cosecha AS [V_PersonasGrupos.Codigo_plant_precios_cosecha], \r\n            T." +
                "Tipo_etiqueta_palet AS [V_PersonasGrupos.Tipo_etiqueta_palet], \r\n            T.Emcs_idioma" +
                " AS [V_PersonasGrupos.Emcs_idioma], \r\n            T.Emcs_Tipo_emcs AS [V_PersonasGrupos.E" +
                "mcs_Tipo_emcs], \r\n            T.Emcs_tipo_destino_interno AS [V_PersonasGrupos.Emcs_tipo_" +
                "destino_interno], \r\n            T.Emcs_tipo_destino_intra AS [V_PersonasGrupos.Emcs_tipo_" +
                "destino_intra], \r\n            T.Usuario_intranet AS [V_PersonasGrupos.Usuario_intranet], \r" +
                "\n            T.Fk_contacto_admin AS [V_PersonasGrupos.Fk_contacto_admin], \r\n            T" +
                ".Nombre_contacto_admin AS [V_PersonasGrupos.Nombre_contacto_admin], \r\n            T.Elab" +
                "orador AS [V_PersonasGrupos.Elaborador], \r\n            T.Envasador AS [V_PersonasGrupos." +
                "Envasador], \r\n            T.Comercializador AS [V_PersonasGrupos.Comercializador], \r\n        " +
                "    T.Fecha_modificacion_web AS [V_PersonasGrupos.Fecha_modificacion_web], \r\n            T" +
                ".Registro_sanitario AS [V_PersonasGrupos.Registro_sanitario], \r\n            T.Certificado" +
                "r AS [V_PersonasGrupos.Certificador], \r\n            T.Entidad_certificadora AS [V_Persona" +
                "sGrupos.Entidad_certificadora], \r\n            T.Info_relevante_produccion AS [V_Personas" +
                "Grupos.Info_relevante_produccion], \r\n            T.Nombre_etiqueta_caja AS [V_PersonasGr" +
                "upos.Nombre_etiqueta_caja], \r\n            T.Nombre_etiqueta_caja_clarisoft AS [V_Persona" +
                "sGrupos.Nombre_etiqueta_caja_clarisoft], \r\n            T.Nombre_etiqueta_palet AS [V_Perso" +
                "nasGrupos.Nombre_etiqueta_palet], \r\n            T.Nombre_etiqueta_palet_clarisoft AS [V_" +
                "PersonasGrupos.Nombre_etiqueta_palet_clarisoft], \r\n            T.Firmafy_nombre AS [V_Perso" +
                "nasGrupos.Firmafy_nombre], \r\n            T.Firmafy_nif AS [V_PersonasGrupos.Firmafy_nif], " +
                "\r\n            T.Firmafy_cargo AS [V_PersonasGrupos.Firmafy_cargo], \r\n            T.Firmaf" +
                "y_email AS [V_PersonasGrupos.Firmafy_email], \r\n            T.Firmafy_telefono AS [V_Per" +
                "sonasGrupos.Firmafy_telefono], \r\n            T.Firmafy_tipo_notificacion AS [V_PersonasGru" +
                "pos.Firmafy_tipo_notificacion], \r\n            T.Firmafy_cif AS [V_PersonasGrupos.Firmafy_c" +
                "if], \r\n            T.Firmafy_empresa AS [V_PersonasGrupos.Firmafy_empresa], \r\n            " +
                "T.Fecha_cambio_pw_web AS [V_PersonasGrupos.Fecha_cambio_pw_web], \r\n            T.No_fact" +
                "urar AS [V_PersonasGrupos.No_facturar], \r\n            T.Tarifas_permitidas AS [V_Persona" +
                "sGrupos.Tarifas_permitidas], \r\n            T.Clasificacion AS [V_PersonasGrupos.Clasific" +
                "acion], \r\n            T.GruposPersona AS [V_PersonasGrupos.GruposPersona], \r\n           " +
                " T.NombresGruposPersona AS [V_PersonasGrupos.NombresGruposPersona], \r\n            T.No_c" +
                "onfidencial AS [V_PersonasGrupos.No_confidencial], \r\n            T.Generar_edi_hoja_carga AS [V_PersonasGrupos.Generar_edi_hoja_carga], \r\n            T.Dtos_monedero AS [V_PersonasGrupos.Dtos_monedero" +
                "], \r\n            T.Fecha_cad_op_agri_eco AS [V_PersonasGrupos.Fecha_cad_op_agri_eco]" +
                ", \r\n            T.Lote_km0_prioritario AS [V_PersonasGrupos.Lote_km0_prioritario], \r\n    " +
                "        T.Firma_digital_tpv AS [V_PersonasGrupos.Firma_digital_tpv], \r\n            T.Fir" +
                "ma_digital_tpv_alb AS [V_PersonasGrupos.Firma_digital_tpv_alb], \r\n            T.Matricul" +
                "a_habitual AS [V_PersonasGrupos.Matricula_habitual], \r\n            T.Conductor_nombre_h" +
                "abitual AS [V_PersonasGrupos.Conductor_nombre_habitual], \r\n            T.Conductor_dni_h" +
                "abitual AS [V_PersonasGrupos.Conductor_dni_habitual], \r\n            T.Id_regepa AS [V_Pers" +
                "onasGrupos.Id_regepa], \r\n            T.No_calcular_otros_impuestos_pv AS [V_PersonasGrup" +
                "os.No_calcular_otros_impuestos_pv], \r\n            T.Activar_envio_seres AS [V_PersonasGru" +
                "pos.Activar_envio_seres], \r\n            T.Codigo_bp_SAP AS [V_PersonasGrupos.Codigo_bp_SA" +
                "P], \r\n            T.Codigo_rea AS [V_PersonasGrupos.Codigo_rea], \r\n            T.Fk_repre" +
                "sentante3 AS [V_PersonasGrupos.Fk_representante3], \r\n            T.Fk_representante4 AS [V" +
                "_PersonasGrupos.Fk_representante4], \r\n            T.Fk_representante5 AS [V_PersonasGrupos." +
                "Fk_representante5], \r\n            T.Representante3_nombre AS [V_PersonasGrupos.Represen" +
                "tante3_nombre], \r\n            T.Representante4_nombre AS [V_PersonasGrupos.Representa" +
                "nte4_nombre], \r\n            T.Representante5_nombre AS [V_PersonasGrupos.Representant" +
                "e5_nombre], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_P" +
                "ersonasGrupos AS T\r\n    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_PersonasGrupos", builder.ToString());
        }
    }
}
