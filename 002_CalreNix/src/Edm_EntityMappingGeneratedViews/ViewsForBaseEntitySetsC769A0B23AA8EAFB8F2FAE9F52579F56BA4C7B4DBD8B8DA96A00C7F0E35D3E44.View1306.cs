/*
 * Builds the Entity SQL text of a mapping view that produces rows of the store-side Representantes
 * type from the Entities.Representantes set, and returns that text paired with the name of the
 * store entity set it serves. A two-column table of property names and aliases drives the whole
 * query. One loop turns that table into both the constructor argument list and the inner SELECT
 * list, so the two lists keep the same row order. The outer query wraps the inner SELECT as a
 * derived table named T1 and passes its columns, in order, to the store type's constructor. The
 * method keeps no state between calls and starts from fresh builders each time, so every call
 * returns the same text.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Text;

    #region Views

    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Gets the view for SolrelorModelStoreContainer.Representantes.
        /// </summary>
        /// <returns>The mapped view.</returns>
        private KeyValuePair<string, string> GetView1306()
        {
            // Each row pairs a property of Entities.Representantes (left) with the alias it gets
            // in the inner SELECT (right). The row order must match the parameter order of the
            // SolrelorModel.Store.Representantes constructor, because the arguments are passed by
            // position. Adding, removing or reordering a row without the same change to the store
            // type would put values into the wrong columns or break view validation. An alias in
            // square brackets is an escaped Entity SQL identifier, so its dot stays part of the
            // name rather than becoming member access. A left-hand name needs brackets too when it
            // is not a plain identifier, as with the one containing "ñ". Left and right names do
            // not always share a stem: Representante1 is read into the alias
            // Representantes_Representante.
            string[,] columns =
            {
                { "Codigo", "Representantes_Codigo" },
                { "Razon_social", "[Representantes.Razon_social]" },
                { "Persona_juridica", "[Representantes.Persona_juridica]" },
                { "Socio", "Representantes_Socio" },
                { "Cliente", "Representantes_Cliente" },
                { "Proveedor", "Representantes_Proveedor" },
                { "Transportista", "Representantes_Transportista" },
                { "Representante1", "Representantes_Representante" },
                { "Cliente_seccion_credito", "[Representantes.Cliente_seccion_credito]" },
                { "Nombre", "Representantes_Nombre" },
                { "Apellido1", "Representantes_Apellido1" },
                { "Apellido2", "Representantes_Apellido2" },
                { "Tipo_identificacion", "[Representantes.Tipo_identificacion]" },
                { "Identificacion", "Representantes_Identificacion" },
                { "Fecha_alta", "[Representantes.Fecha_alta]" },
                { "Fecha_modificacion", "[Representantes.Fecha_modificacion]" },
                { "Fecha_baja", "[Representantes.Fecha_baja]" },
                { "Fecha_nacimiento", "[Representantes.Fecha_nacimiento]" },
                { "Estado_codigo", "[Representantes.Estado_codigo]" },
                { "Estado_descripcion", "[Representantes.Estado_descripcion]" },
                { "Estado_civil_codigo", "[Representantes.Estado_civil_codigo]" },
                { "Estado_civil_desc", "[Representantes.Estado_civil_desc]" },
                { "Sexo_codigo", "[Representantes.Sexo_codigo]" },
                { "Hijos", "Representantes_Hijos" },
                { "Telefono_particular", "[Representantes.Telefono_particular]" },
                { "Telefono_trabajo", "[Representantes.Telefono_trabajo]" },
                { "Movil", "Representantes_Movil" },
                { "Fax", "Representantes_Fax" },
                { "Email1", "Representantes_Email1" },
                { "Email2", "Representantes_Email2" },
                { "Web", "Representantes_Web" },
                { "Cuenta_twitter", "[Representantes.Cuenta_twitter]" },
                { "Cuenta_facebook", "[Representantes.Cuenta_facebook]" },
                { "Grupo_iva_emitido", "[Representantes.Grupo_iva_emitido]" },
                { "Grupo_iva_recibido", "[Representantes.Grupo_iva_recibido]" },
                { "Notas", "Representantes_Notas" },
                { "Cuenta_predeterminada", "[Representantes.Cuenta_predeterminada]" },
                { "Codigo_barras", "[Representantes.Codigo_barras]" },
                { "Op_agricultura_eco", "[Representantes.Op_agricultura_eco]" },
                { "Divisa", "Representantes_Divisa" },
                { "Cuenta_contable_cliente", "[Representantes.Cuenta_contable_cliente]" },
                { "Cuenta_contable_proveedor", "[Representantes.Cuenta_contable_proveedor]" },
                { "Tarifa_habitual", "[Representantes.Tarifa_habitual]" },
                { "Tags", "Representantes_Tags" },
                { "Fk_grupo_cont_ingresos", "[Representantes.Fk_grupo_cont_ingresos]" },
                { "Fk_grupo_cont_gastos", "[Representantes.Fk_grupo_cont_gastos]" },
                { "Fk_forma_pago_cliente", "[Representantes.Fk_forma_pago_cliente]" },
                { "Fk_forma_pago_proveedor", "[Representantes.Fk_forma_pago_proveedor]" },
                { "Nuestro_cod_proveedor", "[Representantes.Nuestro_cod_proveedor]" },
                { "Nuestro_cod_cliente", "[Representantes.Nuestro_cod_cliente]" },
                { "Fk_idioma", "[Representantes.Fk_idioma]" },
                { "Fk_incoterm", "[Representantes.Fk_incoterm]" },
                { "Fk_representante1", "[Representantes.Fk_representante1]" },
                { "Fk_representante2", "[Representantes.Fk_representante2]" },
                { "Descuento_pp", "[Representantes.Descuento_pp]" },
                { "Descuento_esp", "[Representantes.Descuento_esp]" },
                { "Regimen_ss_codigo", "[Representantes.Regimen_ss_codigo]" },
                { "Regimen_ss", "[Representantes.Regimen_ss]" },
                { "Tipo_facturacion", "[Representantes.Tipo_facturacion]" },
                { "Tipo_facturacion_desc", "[Representantes.Tipo_facturacion_desc]" },
                { "Fk_transportista_habitual", "[Representantes.Fk_transportista_habitual]" },
                { "Fk_portes", "[Representantes.Fk_portes]" },
                { "Fk_grupo_dto_cliente", "[Representantes.Fk_grupo_dto_cliente]" },
                { "Fk_grupo_dto_proveedor", "[Representantes.Fk_grupo_dto_proveedor]" },
                { "Fk_grupo_persona", "[Representantes.Fk_grupo_persona]" },
                { "Dia_pago1", "[Representantes.Dia_pago1]" },
                { "Codigo_externo", "[Representantes.Codigo_externo]" },
                { "Dia_pago2", "[Representantes.Dia_pago2]" },
                { "Dia_pago3", "[Representantes.Dia_pago3]" },
                { "Codigo_socio_colaborador", "[Representantes.Codigo_socio_colaborador]" },
                { "Fk_serie_liquidacion", "[Representantes.Fk_serie_liquidacion]" },
                { "Contador_facturas_liq", "[Representantes.Contador_facturas_liq]" },
                { "Fk_cargo_habitual", "[Representantes.Fk_cargo_habitual]" },
                { "Porcentaje_IRPF", "[Representantes.Porcentaje_IRPF]" },
                { "Aplicacion_IRPF", "[Representantes.Aplicacion_IRPF]" },
                { "Admite_factura_electronica", "[Representantes.Admite_factura_electronica]" },
                { "Correo_electronico_facturas", "[Representantes.Correo_electronico_facturas]" },
                { "Ruta_transporte", "[Representantes.Ruta_transporte]" },
                { "Tarifa_tpv", "[Representantes.Tarifa_tpv]" },
                { "Fk_c_contable_cliente_tpv", "[Representantes.Fk_c_contable_cliente_tpv]" },
                { "Codigo_cliente_alralia", "[Representantes.Codigo_cliente_alralia]" },
                { "Fk_banco_habitual_cliente", "[Representantes.Fk_banco_habitual_cliente]" },
                { "Fk_banco_habitual_proveedor", "[Representantes.Fk_banco_habitual_proveedor]" },
                { "Num_carnet_aplicador", "[Representantes.Num_carnet_aplicador]" },
                { "Estado_tpv", "[Representantes.Estado_tpv]" },
                { "Codigo_autorizacion_eco", "[Representantes.Codigo_autorizacion_eco]" },
                { "Codigo_autorizacion_ria", "[Representantes.Codigo_autorizacion_ria]" },
                { "Id_agencia_aceite", "[Representantes.Id_agencia_aceite]" },
                { "Albaran_valorado", "[Representantes.Albaran_valorado]" },
                { "Codigo_mandato", "[Representantes.Codigo_mandato]" },
                { "Fecha_mandato", "[Representantes.Fecha_mandato]" },
                { "Fk_serie_fac_venta", "[Representantes.Fk_serie_fac_venta]" },
                { "Fk_serie_pres_venta", "[Representantes.Fk_serie_pres_venta]" },
                { "Fk_serie_ped_venta", "[Representantes.Fk_serie_ped_venta]" },
                { "Fk_serie_alb_venta", "[Representantes.Fk_serie_alb_venta]" },
                { "Fk_serie_ped_compra", "[Representantes.Fk_serie_ped_compra]" },
                { "Fk_serie_alb_compra", "[Representantes.Fk_serie_alb_compra]" },
                { "Fk_serie_fac_compra", "[Representantes.Fk_serie_fac_compra]" },
                { "Fk_serie_hoja_carga", "[Representantes.Fk_serie_hoja_carga]" },
                { "Riesgo_concedido", "[Representantes.Riesgo_concedido]" },
                { "Permiso_access_olives", "[Representantes.Permiso_access_olives]" },
                { "Usar_serie_habitual_factura_aut", "[Representantes.Usar_serie_habitual_factura_aut]" },
                { "Codigo_cyc", "[Representantes.Codigo_cyc]" },
                { "Fk_tipo_cyc", "[Representantes.Fk_tipo_cyc]" },
                { "Ped_compra_valorado", "[Representantes.Ped_compra_valorado]" },
                { "Ped_venta_valorado", "[Representantes.Ped_venta_valorado]" },
                { "Tarifa_habitual_compras", "[Representantes.Tarifa_habitual_compras]" },
                { "Tipo_impresion_documentos", "[Representantes.Tipo_impresion_documentos]" },
                { "Vat", "Representantes_Vat" },
                { "Fk_cc_efectos_pendientes_cliente", "[Representantes.Fk_cc_efectos_pendientes_cliente]" },
                { "Fk_cc_efectos_pendientes_proveedor", "[Representantes.Fk_cc_efectos_pendientes_proveedor]" },
                { "Codigo_secundario", "[Representantes.Codigo_secundario]" },
                { "Es_acreedor", "[Representantes.Es_acreedor]" },
                { "[Mostrar_añada_documentos]", "[Representantes.Mostrar_añada_documentos]" },
                { "Mostrar_grado_documentos", "[Representantes.Mostrar_grado_documentos]" },
                { "Dias_entrega", "[Representantes.Dias_entrega]" },
                { "Tercero", "Representantes_Tercero" },
                { "Id_regepa", "[Representantes.Id_regepa]" },
                { "Dni_propietario_carnet_aplicador", "[Representantes.Dni_propietario_carnet_aplicador]" },
                { "Fecha_caducidad_carnet_aplicador", "[Representantes.Fecha_caducidad_carnet_aplicador]" },
                { "Mostrar_dir_fiscal_facturas", "[Representantes.Mostrar_dir_fiscal_facturas]" },
                { "No_mostrar_vencimientos", "[Representantes.No_mostrar_vencimientos]" },
                { "Cliente_generico_tpv", "[Representantes.Cliente_generico_tpv]" },
                { "Numeracion_SSCC_externa", "[Representantes.Numeracion_SSCC_externa]" },
                { "No_incluir_tesoreria", "[Representantes.No_incluir_tesoreria]" },
                { "Cliente_interno", "[Representantes.Cliente_interno]" },
                { "Idioma_reportes", "[Representantes.Idioma_reportes]" },
                { "Usuario", "Representantes_Usuario" },
                { "Fk_operario", "[Representantes.Fk_operario]" },
                { "Info_relevante_produccion", "[Representantes.Info_relevante_produccion]" },
                { "Cuenta_contable_ventas", "[Representantes.Cuenta_contable_ventas]" },
                { "Cuenta_contable_compras", "[Representantes.Cuenta_contable_compras]" },
                { "Fk_pais", "[Representantes.Fk_pais]" },
                { "Entidad", "Representantes_Entidad" },
                { "SSCC_Propio_Cliente", "[Representantes.SSCC_Propio_Cliente]" },
                { "ventas_habitual_emcs", "[Representantes.ventas_habitual_emcs]" },
                { "Bloqueo", "Representantes_Bloqueo" },
                { "Iva_criterio_caja", "[Representantes.Iva_criterio_caja]" },
                { "Forzar_iva", "[Representantes.Forzar_iva]" },
                { "Fk_iva_forzado", "[Representantes.Fk_iva_forzado]" },
                { "Fk_cc_retencion_desp_imp", "[Representantes.Fk_cc_retencion_desp_imp]" },
                { "No_mostrar_lotes", "[Representantes.No_mostrar_lotes]" },
                { "Forma_pago_TPV", "[Representantes.Forma_pago_TPV]" },
                { "Ultimo_num_autofactura", "[Representantes.Ultimo_num_autofactura]" },
                { "Tipo_facturacion_compras", "[Representantes.Tipo_facturacion_compras]" },
                { "Tipo_facturacion_compras_desc", "[Representantes.Tipo_facturacion_compras_desc]" },
                { "Arquitecto", "Representantes_Arquitecto" },
                { "Constructor", "Representantes_Constructor" },
                { "Distribuidor", "Representantes_Distribuidor" },
                { "Promotor", "Representantes_Promotor" },
                { "Interiorista", "Representantes_Interiorista" },
                { "rpt_etiqueta_palet", "[Representantes.rpt_etiqueta_palet]" },
                { "Serie_su_factura", "[Representantes.Serie_su_factura]" },
                { "Ult_num_su_factura", "[Representantes.Ult_num_su_factura]" },
                { "Tarifa_autoconsumo", "[Representantes.Tarifa_autoconsumo]" },
                { "Valoracion", "Representantes_Valoracion" },
                { "Interes", "Representantes_Interes" },
                { "Fk_tipo_persona", "[Representantes.Fk_tipo_persona]" },
                { "Dias_periodicidad_pedidos", "[Representantes.Dias_periodicidad_pedidos]" },
                { "Solsavik", "Representantes_Solsavik" },
                { "Ultima_etiqueta_solsavik", "[Representantes.Ultima_etiqueta_solsavik]" },
                { "Fecha_cyc_ult_modif", "[Representantes.Fecha_cyc_ult_modif]" },
                { "Descuento_pp_prov", "[Representantes.Descuento_pp_prov]" },
                { "Descuento_esp_prov", "[Representantes.Descuento_esp_prov]" },
                { "Firma_digital_tpv", "[Representantes.Firma_digital_tpv]" },
                { "Firma_digital_tpv_alb", "[Representantes.Firma_digital_tpv_alb]" },
                { "Mostrar_fecha_cad_documentos", "[Representantes.Mostrar_fecha_cad_documentos]" },
                { "Nif_rep_legal", "[Representantes.Nif_rep_legal]" },
                { "Nombre_rep_legal", "[Representantes.Nombre_rep_legal]" },
                { "Ult_fecha_firma_LOPD", "[Representantes.Ult_fecha_firma_LOPD]" },
                { "Portal_DefRepresentante", "[Representantes.Portal_DefRepresentante]" },
                { "Portal_DefEmpresa", "[Representantes.Portal_DefEmpresa]" },
                { "Portal_DefCliente", "[Representantes.Portal_DefCliente]" },
                { "Portal_DefBBDD", "[Representantes.Portal_DefBBDD]" },
                { "Portal_DefBBDD_Aux", "[Representantes.Portal_DefBBDD_Aux]" },
                { "MailJetID", "Representantes_MailJetID" },
                { "Dias_cierre_semanal", "[Representantes.Dias_cierre_semanal]" },
                { "Dia_preferente_visita_comercial", "[Representantes.Dia_preferente_visita_comercial]" },
                { "Hora_preferente_visita_comercial_1", "[Representantes.Hora_preferente_visita_comercial_1]" },
                { "Hora_preferente_visita_comercial_2", "[Representantes.Hora_preferente_visita_comercial_2]" },
                { "Ampliacion_horario_visita_comercial", "[Representantes.Ampliacion_horario_visita_comercial]" },
                { "Frecuencia_preferente_visita_comercial", "[Representantes.Frecuencia_preferente_visita_comercial]" },
                { "Comentarios_visita_comercial", "[Representantes.Comentarios_visita_comercial]" },
                { "Dia_preferente_preventa_telf", "[Representantes.Dia_preferente_preventa_telf]" },
                { "Hora_preferente_preventa_telf_1", "[Representantes.Hora_preferente_preventa_telf_1]" },
                { "Hora_preferente_preventa_telf_2", "[Representantes.Hora_preferente_preventa_telf_2]" },
                { "Ampliacion_horario_preventa_telf", "[Representantes.Ampliacion_horario_preventa_telf]" },
                { "Frecuencia_preferente_preventa_telf", "[Representantes.Frecuencia_preferente_preventa_telf]" },
                { "Comentarios_preventa_telf", "[Representantes.Comentarios_preventa_telf]" },
                { "Representante_master", "[Representantes.Representante_master]" },
                { "Mail_port", "[Representantes.Mail_port]" },
                { "Mail_host", "[Representantes.Mail_host]" },
                { "Mail_username", "[Representantes.Mail_username]" },
                { "Mail_password", "[Representantes.Mail_password]" },
                { "Mail_servidor_conexion_segura", "[Representantes.Mail_servidor_conexion_segura]" },
                { "Mails_envio_prepedidos_online", "[Representantes.Mails_envio_prepedidos_online]" },
                { "CodigoNewsletter", "Representantes_CodigoNewsletter" },
                { "Notas_internas", "[Representantes.Notas_internas]" },
                { "Fk_codigo_transportista_agrupado", "[Representantes.Fk_codigo_transportista_agrupado]" },
                { "Precio_liquidacion_transportista", "[Representantes.Precio_liquidacion_transportista]" },
                { "Fk_empresa", "[Representantes.Fk_empresa]" },
                { "Mod_190_clave_percepcion", "[Representantes.Mod_190_clave_percepcion]" },
                { "Mod_190_subclave_percepcion", "[Representantes.Mod_190_subclave_percepcion]" },
                { "Fk_grupo_comision_cliente", "[Representantes.Fk_grupo_comision_cliente]" },
                { "Fk_grupo_comision_proveedor", "[Representantes.Fk_grupo_comision_proveedor]" },
                { "Auto_gen_ped_venta_si_ped_compra", "[Representantes.Auto_gen_ped_venta_si_ped_compra]" },
                { "No_confidencial", "[Representantes.No_confidencial]" },
                { "Dias_entrega_ped_compra", "[Representantes.Dias_entrega_ped_compra]" },
                { "Fk_do", "[Representantes.Fk_do]" },
                { "Expedientes_auditor", "[Representantes.Expedientes_auditor]" },
                { "Expedientes_auditor_master", "[Representantes.Expedientes_auditor_master]" },
                { "Transporte_nuestro", "[Representantes.Transporte_nuestro]" },
                { "Codigo_plant_precios_cosecha", "[Representantes.Codigo_plant_precios_cosecha]" },
                { "Apellido1_rep_legal", "[Representantes.Apellido1_rep_legal]" },
                { "Apellido2_rep_legal", "[Representantes.Apellido2_rep_legal]" },
                { "Sexo_rep_legal", "[Representantes.Sexo_rep_legal]" },
                { "Fk_codigo_cooperativa", "[Representantes.Fk_codigo_cooperativa]" },
                { "Fk_codigo_socio", "[Representantes.Fk_codigo_socio]" },
                { "Fk_codigo_transportista", "[Representantes.Fk_codigo_transportista]" },
                { "Newsletter_wc", "[Representantes.Newsletter_wc]" },
                { "No_efectuar_liq_inmediata", "[Representantes.No_efectuar_liq_inmediata]" },
                { "Fk_forma_pago_liq_inmediata", "[Representantes.Fk_forma_pago_liq_inmediata]" },
                { "Emcs_idioma", "[Representantes.Emcs_idioma]" },
                { "Emcs_Tipo_emcs", "[Representantes.Emcs_Tipo_emcs]" },
                { "Emcs_tipo_destino_interno", "[Representantes.Emcs_tipo_destino_interno]" },
                { "Emcs_tipo_destino_intra", "[Representantes.Emcs_tipo_destino_intra]" },
                { "Dia_pago_prov1", "[Representantes.Dia_pago_prov1]" },
                { "Dia_pago_prov2", "[Representantes.Dia_pago_prov2]" },
                { "Dia_pago_prov3", "[Representantes.Dia_pago_prov3]" },
                { "Punto_operacional", "[Representantes.Punto_operacional]" },
                { "Fk_Centro", "[Representantes.Fk_Centro]" },
                { "Generar_edi_hoja_carga", "[Representantes.Generar_edi_hoja_carga]" },
                { "Codigo_ropo", "[Representantes.Codigo_ropo]" },
                { "Tipo_etiqueta_palet", "[Representantes.Tipo_etiqueta_palet]" },
                { "Usuario_intranet", "[Representantes.Usuario_intranet]" },
                { "Fk_contacto_admin", "[Representantes.Fk_contacto_admin]" },
                { "Usuario_web", "[Representantes.Usuario_web]" },
                { "Elaborador", "Representantes_Elaborador" },
                { "Envasador", "Representantes_Envasador" },
                { "Comercializador", "Representantes_Comercializador" },
                { "Fecha_modificacion_web", "[Representantes.Fecha_modificacion_web]" },
                { "Registro_sanitario", "[Representantes.Registro_sanitario]" },
                { "Certificador", "Representantes_Certificador" },
                { "Entidad_certificadora", "[Representantes.Entidad_certificadora]" },
                { "Codigos_ean", "[Representantes.Codigos_ean]" },
                { "Enviar_edi_hoja_carga", "[Representantes.Enviar_edi_hoja_carga]" },
                { "Transformar_lote_edi", "[Representantes.Transformar_lote_edi]" },
                { "Nombre_etiqueta_caja", "[Representantes.Nombre_etiqueta_caja]" },
                { "Nombre_etiqueta_palet", "[Representantes.Nombre_etiqueta_palet]" },
                { "Nombre_etiqueta_caja_clarisoft", "[Representantes.Nombre_etiqueta_caja_clarisoft]" },
                { "Nombre_etiqueta_palet_clarisoft", "[Representantes.Nombre_etiqueta_palet_clarisoft]" },
                { "Dtos_monedero", "[Representantes.Dtos_monedero]" },
                { "Latitud", "Representantes_Latitud" },
                { "Longitud", "Representantes_Longitud" },
                { "Fecha_cad_op_agri_eco", "[Representantes.Fecha_cad_op_agri_eco]" },
                { "Firmafy_nombre", "[Representantes.Firmafy_nombre]" },
                { "Firmafy_nif", "[Representantes.Firmafy_nif]" },
                { "Firmafy_cargo", "[Representantes.Firmafy_cargo]" },
                { "Firmafy_email", "[Representantes.Firmafy_email]" },
                { "Firmafy_telefono", "[Representantes.Firmafy_telefono]" },
                { "Firmafy_tipo_notificacion", "[Representantes.Firmafy_tipo_notificacion]" },
                { "Firmafy_cif", "[Representantes.Firmafy_cif]" },
                { "Firmafy_empresa", "[Representantes.Firmafy_empresa]" },
                { "Lote_km0_prioritario", "[Representantes.Lote_km0_prioritario]" },
                { "No_facturar", "[Representantes.No_facturar]" },
                { "Tarifas_permitidas", "[Representantes.Tarifas_permitidas]" },
                { "Fecha_cambio_pw_web", "[Representantes.Fecha_cambio_pw_web]" },
                { "Notas_albaranes_facturas", "[Representantes.Notas_albaranes_facturas]" },
                { "Fecha_ultima_liq_intereses", "[Representantes.Fecha_ultima_liq_intereses]" },
                { "Fk_cc_intereses", "[Representantes.Fk_cc_intereses]" },
                { "Intereses_sin_irpf", "[Representantes.Intereses_sin_irpf]" },
                { "Ropo_propietario_razon_fiscal", "[Representantes.Ropo_propietario_razon_fiscal]" },
                { "Ropo_propietario_direccion", "[Representantes.Ropo_propietario_direccion]" },
                { "Ropo_propietario_email", "[Representantes.Ropo_propietario_email]" },
                { "Ropo_propietario_telefono", "[Representantes.Ropo_propietario_telefono]" },
                { "Ropo_propietario_codigo_postal", "[Representantes.Ropo_propietario_codigo_postal]" },
                { "Ropo_propietario_municipio", "[Representantes.Ropo_propietario_municipio]" },
                { "Ropo_propietario_pais", "[Representantes.Ropo_propietario_pais]" },
                { "Albaran_tpv_imp_alt", "[Representantes.Albaran_tpv_imp_alt]" },
                { "Matricula_habitual", "[Representantes.Matricula_habitual]" },
                { "Conductor_nombre_habitual", "[Representantes.Conductor_nombre_habitual]" },
                { "Conductor_dni_habitual", "[Representantes.Conductor_dni_habitual]" },
                { "Fk_serie_fs", "[Representantes.Fk_serie_fs]" },
                { "Fk_serie_rec_fs", "[Representantes.Fk_serie_rec_fs]" },
                { "Gln_destino_mensaje", "[Representantes.Gln_destino_mensaje]" },
                { "Gln_pagador", "[Representantes.Gln_pagador]" },
                { "Gln_factura", "[Representantes.Gln_factura]" },
                { "Gln_departamento", "[Representantes.Gln_departamento]" },
                { "No_calcular_otros_impuestos_pv", "[Representantes.No_calcular_otros_impuestos_pv]" },
                { "Activar_envio_seres", "[Representantes.Activar_envio_seres]" },
                { "Codigo_bp_SAP", "[Representantes.Codigo_bp_SAP]" },
                { "Codigo_rea", "[Representantes.Codigo_rea]" },
                { "Fk_representante3", "[Representantes.Fk_representante3]" },
                { "Fk_representante4", "[Representantes.Fk_representante4]" },
                { "Fk_representante5", "[Representantes.Fk_representante5]" },
                { "Logo_etiqueta_palet", "[Representantes.Logo_etiqueta_palet]" },
                { "Logo_etiqueta_palet_largo", "[Representantes.Logo_etiqueta_palet_largo]" }
            };

            // Collects the argument list for the store type's constructor, one "T1.<alias>" item
            // per table row, separated by commas. Only the right-hand column of each row is used
            // here, because the outer query can only see the inner SELECT's aliases, not the
            // original property names. Its content is finished when the loop ends and is copied
            // into the view at the point where the constructor call's parentheses open.
            StringBuilder constructorArguments = new StringBuilder();
            // Collects the inner SELECT's projection items, one line per table row, each renaming
            // an entity property to its alias. It is filled in the same loop as the argument list,
            // so item n here and argument n there always come from the same row. That pairing is
            // what lets each value reach its intended constructor parameter when arguments are
            // matched by position.
            StringBuilder selectList = new StringBuilder();
            // GetLength(0) is the number of rows in the rectangular table; each row has exactly
            // two cells, indexed 0 for the property name and 1 for the alias. If the table were
            // empty, the loop would not run: the constructor call would read "(...)" with nothing
            // inside, and the select list would hold only the trailing constant item.
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                // Adds the separator before every item except the first, so the argument list has
                // neither a leading nor a trailing comma. With three rows the result is "a, b, c":
                // the comma goes in front of b and in front of c. Dropping the test would produce
                // "(, a, b, c)", which is not valid syntax. The select list below takes a
                // different approach: it always appends a comma and relies on a final item that
                // has no comma after it.
                if (i > 0)
                {
                    // The comma and space are written before the item, not after it. That keeps
                    // the last argument clean, so the closing parenthesis can follow it directly.
                    constructorArguments.Append(", ");
                }
                // Prefixes the alias with the derived table's name. For the first two rows the
                // list begins "T1.Representantes_Codigo, T1.[Representantes.Razon_social]". The
                // brackets keep the dotted alias as a single column name, so it is not read as a
                // member Razon_social of something called Representantes. The "T1" written here
                // must match the alias given to the subquery when the view is closed; renaming one
                // without the other leaves these references unresolved.
                constructorArguments.Append("T1.").Append(columns[i, 1]);
                // Emits one projection line: twelve spaces of indentation, "T.", the property
                // name, "AS", the alias, then a comma and a line break. For the first row this
                // gives "T.Codigo AS Representantes_Codigo, ". A left-hand name that is already
                // bracketed keeps its brackets, so that row reads "T.[Mostrar_añada_documentos] AS
                // ...". Every line ends in a comma, including the one from the last row, so
                // something must always follow this list.
                selectList.Append("            T.").Append(columns[i, 0]).Append(" AS ").Append(columns[i, 1]).Append(", \r\n");
            }

            // The number passed is only an initial capacity for the builder. The text written out
            // does not depend on it, and the builder grows on its own if the query turns out
            // longer. Changing or removing the value affects allocation only, not the result.
            StringBuilder view = new StringBuilder(33987);
            // Opens the outer query. "SELECT VALUE" returns the constructed objects themselves
            // instead of rows wrapping them. The text after "--" is an Entity SQL line comment
            // that runs to the end of the line. The "\r\n" right after it is therefore required:
            // without it, the constructor call that follows would become part of the comment.
            view.Append("\r\n    SELECT VALUE -- Constructing Representantes\r\n");
            // Calls the store type's constructor by its bracketed, namespace-qualified name. The
            // arguments are bound to parameters by position, so the order of table rows decides
            // which value lands in which store column. No opening line break is written here, so
            // the argument list continues on the same line.
            view.Append("        [SolrelorModel.Store.Representantes](");
            // Inserts the complete comma-separated argument list built in the loop. It holds one
            // "T1.<alias>" reference for each table row and nothing else.
            view.Append(constructorArguments.ToString());
            // Closes the constructor call and opens the derived table. The outer FROM reads the
            // result of the inner SELECT, which is why the arguments refer to T1 and not to T.
            view.Append(")\r\n    FROM (\r\n");
            // Starts the inner SELECT, which reads straight from the entity set and renames each
            // property to the alias the outer query expects.
            view.Append("        SELECT \r\n");
            // Inserts the projection lines built in the loop, in table order. The last of them
            // still ends in ", \r\n", which the next line relies on.
            view.Append(selectList.ToString());
            // Ends the select list with a constant column. It absorbs the trailing comma left by
            // the last projection line, so the list parses. The constructor arguments never refer
            // to this column, so it adds no parameter. It has to stay last and without a comma of
            // its own; moving it or dropping it would leave the list ending in a dangling comma.
            view.Append("            True AS _from0\r\n");
            // Names the source entity set and gives it the alias T, which every projection line
            // uses as "T.<property>". A property listed in the table has to exist on this set for
            // the query to resolve.
            view.Append("        FROM Entities.Representantes AS T\r\n");
            // Closes the derived table and names it T1, the prefix used for every constructor
            // argument. The query ends here with no trailing line break. The text now holds one
            // outer constructor call over a single inner SELECT.
            view.Append("    ) AS T1");
            // The key is the store container and entity set this view belongs to, written as
            // "Container.Set". The value is the finished query text, built fresh on each call, so
            // repeated calls return equal strings.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Representantes", view.ToString());
        }
    }

    #endregion
}
