/*
 * Supplies one Entity Framework mapping view as Entity SQL text. GetView412 builds a query that
 * reads the Personas set of the Entities container and reshapes each entity into an instance of
 * the type SolrelorModel.Store.Personas. The inner SELECT gives each property a column alias in a
 * derived table named T1. The outer SELECT VALUE then hands those aliases, in constructor order,
 * to that type. The whole text goes into one StringBuilder, piece by piece, and comes back paired
 * with the qualified name of the set it serves. The method reads and writes no state, so calls
 * need no particular order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Entity;

    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : System.Data.Mapping.EntityViewContainer
        {
        

        /// <summary>
        /// Takes no input and touches no field. Each call therefore rebuilds the same text from the
        /// same fixed pieces in a fresh builder and returns an equal pair. The key names the entity
        /// set the view belongs to, and the value is the Entity SQL that produces that set's rows.
        /// Nothing is cached, so repeated calls repeat the full concatenation.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView412()
        {
            // 30404 is only the builder's starting capacity. If the appended text outgrows it, the
            // StringBuilder enlarges its buffer by itself, and if the text is shorter the spare
            // room simply goes unused. Changing this number affects memory use alone, never the
            // query text that ToString returns.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(30404);
            // The outer query builds one store-side Personas row per inner row. The constructor
            // call takes its arguments by position, not by name. Their order must follow the
            // property order of the store type SolrelorModel.Store.Personas exactly. Swapping two
            // arguments of the same type would still parse, but it would silently write each value
            // into the other column.
            builder.Append("\r\n    SELECT VALUE -- Constructing Personas\r\n        [SolrelorModel.Store.Person");
            // Pieces are cut at arbitrary points, not at token borders. The previous piece ends in
            // "Person" and this one begins with "as]", so only their joined text spells
            // [SolrelorModel.Store.Personas]. That previous piece also holds an Entity SQL line
            // comment, "-- Constructing Personas", which runs to the next line break. The \r\n
            // after it is what lets the constructor name start. Removing that break would comment
            // out the type name and leave the constructor call broken.
            builder.Append("as](T1.Personas_Codigo, T1.[Personas.Razon_social], T1.[Personas.Persona_juridic");
            // Two alias shapes appear in this argument list. Plain property names such as Socio or
            // Cliente are read as T1.Personas_Socio and T1.Personas_Cliente. Names with an
            // underscore, such as Persona_juridica, are read as T1.[Personas.Persona_juridica].
            // Every reference must match, character for character, the alias that the inner SELECT
            // gives the property.
            builder.Append("a], T1.Personas_Socio, T1.Personas_Cliente, T1.Personas_Proveedor, T1.Personas_T");
            // The square brackets make [Personas.Cliente_seccion_credito] a single escaped
            // identifier. Without them, T1.Personas.Cliente_seccion_credito would parse as member
            // access on a column called Personas, which T1 does not have, so the reference would
            // not resolve.
            builder.Append("ransportista, T1.Personas_Representante, T1.[Personas.Cliente_seccion_credito], ");
            // Position in this outer list is what binds a value to a store column. Position in the
            // inner list does not matter, because these references find T1's columns by name. The
            // inner SELECT can be reordered freely, but moving one argument here moves it, and
            // every argument it passes over, into a different column.
            builder.Append("T1.Personas_Nombre, T1.Personas_Apellido1, T1.Personas_Apellido2, T1.[Personas.T");
            // Each argument is passed as it stands, with no CAST or other conversion. So the type
            // of each aliased property must already fit the store property at the same position.
            // For example, a date-valued alias placed where a text property is expected could not
            // bind.
            builder.Append("ipo_identificacion], T1.Personas_Identificacion, T1.[Personas.Fecha_alta], T1.[P");
            builder.Append("ersonas.Fecha_modificacion], T1.[Personas.Fecha_baja], T1.[Personas.Fecha_nacimi");
            builder.Append("ento], T1.[Personas.Estado_codigo], T1.[Personas.Estado_descripcion], T1.[Person");
            builder.Append("as.Estado_civil_codigo], T1.[Personas.Estado_civil_desc], T1.[Personas.Sexo_codi");
            // Adding a store property takes two coordinated edits. One is a new "T.Property AS
            // alias" item in the inner SELECT. The other is a T1 reference to that alias here,
            // inserted at the position the store type's constructor expects. Either edit alone
            // leaves the query unable to build the type.
            builder.Append("go], T1.Personas_Hijos, T1.[Personas.Telefono_particular], T1.[Personas.Telefono");
            builder.Append("_trabajo], T1.Personas_Movil, T1.Personas_Fax, T1.Personas_Email1, T1.Personas_E");
            builder.Append("mail2, T1.Personas_Web, T1.[Personas.Cuenta_twitter], T1.[Personas.Cuenta_facebo");
            builder.Append("ok], T1.[Personas.Grupo_iva_emitido], T1.[Personas.Grupo_iva_recibido], T1.Perso");
            builder.Append("nas_Notas, T1.[Personas.Cuenta_predeterminada], T1.[Personas.Codigo_barras], T1.");
            // Every argument except the last is followed by ", " and the last is followed by ")".
            // When inserting or deleting an argument, check the separators in the joined text,
            // because a comma often sits in a different piece from the identifier it follows.
            builder.Append("[Personas.Op_agricultura_eco], T1.Personas_Divisa, T1.[Personas.Cuenta_contable_");
            builder.Append("cliente], T1.[Personas.Cuenta_contable_proveedor], T1.[Personas.Tarifa_habitual]");
            // Values named Fk_ are copied as plain scalars, like any other column. The view
            // performs no join and follows no navigation, so whatever key value the entity holds
            // is written unchanged into the store column.
            builder.Append(", T1.Personas_Tags, T1.[Personas.Fk_grupo_cont_ingresos], T1.[Personas.Fk_grupo_");
            builder.Append("cont_gastos], T1.[Personas.Fk_forma_pago_cliente], T1.[Personas.Fk_forma_pago_pr");
            builder.Append("oveedor], T1.[Personas.Nuestro_cod_proveedor], T1.[Personas.Nuestro_cod_cliente]");
            builder.Append(", T1.[Personas.Fk_idioma], T1.[Personas.Fk_incoterm], T1.[Personas.Fk_representa");
            // Nothing in the view computes a value. If an entity's Descuento_pp is 5, the matching
            // store row receives 5 at the Descuento_pp position, and a null stays null. Any
            // rounding, defaulting or conversion has to happen somewhere other than this text.
            builder.Append("nte1], T1.[Personas.Fk_representante2], T1.[Personas.Descuento_pp], T1.[Personas");
            builder.Append(".Descuento_esp], T1.[Personas.Regimen_ss_codigo], T1.[Personas.Regimen_ss], T1.[");
            builder.Append("Personas.Tipo_facturacion], T1.[Personas.Tipo_facturacion_desc], T1.[Personas.Fk");
            builder.Append("_transportista_habitual], T1.[Personas.Fk_portes], T1.[Personas.Fk_grupo_dto_cli");
            builder.Append("ente], T1.[Personas.Fk_grupo_dto_proveedor], T1.[Personas.Fk_grupo_persona], T1.");
            builder.Append("[Personas.Dia_pago1], T1.[Personas.Codigo_externo], T1.[Personas.Dia_pago2], T1.");
            // Removing a property from the Personas entity type also means removing its inner
            // "T.Property AS alias" item and its T1 reference here. Otherwise T.Property no longer
            // resolves against Entities.Personas, or the constructor receives one argument too
            // many.
            builder.Append("[Personas.Dia_pago3], T1.[Personas.Codigo_socio_colaborador], T1.[Personas.Fk_se");
            builder.Append("rie_liquidacion], T1.[Personas.Contador_facturas_liq], T1.[Personas.Fk_cargo_hab");
            builder.Append("itual], T1.[Personas.Porcentaje_IRPF], T1.[Personas.Aplicacion_IRPF], T1.[Person");
            builder.Append("as.Admite_factura_electronica], T1.[Personas.Correo_electronico_facturas], T1.[P");
            builder.Append("ersonas.Ruta_transporte], T1.[Personas.Tarifa_tpv], T1.[Personas.Fk_c_contable_c");
            builder.Append("liente_tpv], T1.[Personas.Codigo_cliente_alralia], T1.[Personas.Fk_banco_habitual");
            // Renaming a property of the Personas entity type changes only the left side of its
            // inner item, the T.Property part. The alias and this outer reference can stay as they
            // are, since they are linked only by the alias text.
            builder.Append("_cliente], T1.[Personas.Fk_banco_habitual_proveedor], T1.[Personas.Num_carnet_ap");
            builder.Append("licador], T1.[Personas.Estado_tpv], T1.[Personas.Codigo_autorizacion_eco], T1.[P");
            builder.Append("ersonas.Codigo_autorizacion_ria], T1.[Personas.Id_agencia_aceite], T1.[Personas.");
            builder.Append("Albaran_valorado], T1.[Personas.Codigo_mandato], T1.[Personas.Fecha_mandato], T1");
            builder.Append(".[Personas.Fk_serie_fac_venta], T1.[Personas.Fk_serie_pres_venta], T1.[Personas.");
            builder.Append("Fk_serie_ped_venta], T1.[Personas.Fk_serie_alb_venta], T1.[Personas.Fk_serie_ped");
            // Aliases in the inner SELECT must be distinct, because T1 exposes its columns by
            // those names. Two items sharing one alias would leave a reference like
            // T1.[Personas.Fk_serie_ped_compra] with no single column to bind to.
            builder.Append("_compra], T1.[Personas.Fk_serie_alb_compra], T1.[Personas.Fk_serie_fac_compra], ");
            builder.Append("T1.[Personas.Fk_serie_hoja_carga], T1.[Personas.Riesgo_concedido], T1.[Personas.");
            builder.Append("Permiso_access_olives], T1.[Personas.Usar_serie_habitual_factura_aut], T1.[Perso");
            builder.Append("nas.Codigo_cyc], T1.[Personas.Fk_tipo_cyc], T1.[Personas.Ped_compra_valorado], T");
            builder.Append("1.[Personas.Ped_venta_valorado], T1.[Personas.Tarifa_habitual_compras], T1.[Pers");
            builder.Append("onas.Tipo_impresion_documentos], T1.Personas_Vat, T1.[Personas.Fk_cc_efectos_pen");
            builder.Append("dientes_cliente], T1.[Personas.Fk_cc_efectos_pendientes_proveedor], T1.[Personas");
            // The reference [Personas.Mostrar_añada_documentos] contains a non-ASCII letter. It
            // binds only if the file keeps that exact character and it matches the alias in the
            // inner SELECT. Re-encoding the source in a way that alters the letter would break the
            // match.
            builder.Append(".Codigo_secundario], T1.[Personas.Es_acreedor], T1.[Personas.Mostrar_añada_docum");
            builder.Append("entos], T1.[Personas.Mostrar_grado_documentos], T1.[Personas.Dias_entrega], T1.P");
            builder.Append("ersonas_Tercero, T1.[Personas.Id_regepa], T1.[Personas.Dni_propietario_carnet_ap");
            builder.Append("licador], T1.[Personas.Fecha_caducidad_carnet_aplicador], T1.[Personas.Mostrar_d");
            builder.Append("ir_fiscal_facturas], T1.[Personas.No_mostrar_vencimientos], T1.[Personas.Cliente");
            builder.Append("_generico_tpv], T1.[Personas.Numeracion_SSCC_externa], T1.[Personas.No_incluir_t");
            builder.Append("esoreria], T1.[Personas.Cliente_interno], T1.[Personas.Idioma_reportes], T1.Pers");
            // The argument list follows the store type's order, not any grouping by meaning.
            // Related names such as the Cuenta_contable_ entries appear in scattered places, and
            // each stays at the position its store property occupies.
            builder.Append("onas_Usuario, T1.[Personas.Fk_operario], T1.[Personas.Info_relevante_produccion]");
            builder.Append(", T1.[Personas.Cuenta_contable_ventas], T1.[Personas.Cuenta_contable_compras], T");
            builder.Append("1.[Personas.Fk_pais], T1.Personas_Entidad, T1.[Personas.SSCC_Propio_Cliente], T1");
            builder.Append(".[Personas.ventas_habitual_emcs], T1.Personas_Bloqueo, T1.[Personas.Iva_criterio");
            builder.Append("_caja], T1.[Personas.Forzar_iva], T1.[Personas.Fk_iva_forzado], T1.[Personas.Fk_");
            builder.Append("cc_retencion_desp_imp], T1.[Personas.No_mostrar_lotes], T1.[Personas.Forma_pago_");
            // The Tipo_facturacion_compras pair follows the same rule as Tipo_facturacion earlier.
            // A code and its description are separate arguments, each copied straight from its own
            // property, and neither is derived from the other.
            builder.Append("TPV], T1.[Personas.Ultimo_num_autofactura], T1.[Personas.Tipo_facturacion_compra");
            builder.Append("s], T1.[Personas.Tipo_facturacion_compras_desc], T1.Personas_Arquitecto, T1.Pers");
            builder.Append("onas_Constructor, T1.Personas_Distribuidor, T1.Personas_Promotor, T1.Personas_In");
            builder.Append("teriorista, T1.[Personas.rpt_etiqueta_palet], T1.[Personas.Serie_su_factura], T1");
            builder.Append(".[Personas.Ult_num_su_factura], T1.[Personas.Tarifa_autoconsumo], T1.Personas_Va");
            builder.Append("loracion, T1.Personas_Interes, T1.[Personas.Fk_tipo_persona], T1.[Personas.Dias_");
            builder.Append("periodicidad_pedidos], T1.Personas_Solsavik, T1.[Personas.Ultima_etiqueta_solsavik],");
            // The piece before ends in "]," and this one starts with the space before T1, so the
            // separator can span two pieces. The joined text, not any single piece, is what must
            // read as well-formed Entity SQL.
            builder.Append(" T1.[Personas.Fecha_cyc_ult_modif], T1.[Personas.Descuento_pp_prov], T1.[Persona");
            builder.Append("s.Descuento_esp_prov], T1.[Personas.Firma_digital_tpv], T1.[Personas.Firma_digit");
            builder.Append("al_tpv_alb], T1.[Personas.Mostrar_fecha_cad_documentos], T1.[Personas.Nif_rep_le");
            builder.Append("gal], T1.[Personas.Nombre_rep_legal], T1.[Personas.Ult_fecha_firma_LOPD], T1.[Pe");
            builder.Append("rsonas.Portal_DefRepresentante], T1.[Personas.Portal_DefEmpresa], T1.[Personas.P");
            builder.Append("ortal_DefCliente], T1.[Personas.Portal_DefBBDD], T1.[Personas.Portal_DefBBDD_Aux");
            builder.Append("], T1.Personas_MailJetID, T1.[Personas.Dias_cierre_semanal], T1.[Personas.Dia_pr");
            builder.Append("eferente_visita_comercial], T1.[Personas.Hora_preferente_visita_comercial_1], T1");
            builder.Append(".[Personas.Hora_preferente_visita_comercial_2], T1.[Personas.Ampliacion_horario_");
            builder.Append("visita_comercial], T1.[Personas.Frecuencia_preferente_visita_comercial], T1.[Per");
            builder.Append("sonas.Comentarios_visita_comercial], T1.[Personas.Dia_preferente_preventa_telf],");
            builder.Append(" T1.[Personas.Hora_preferente_preventa_telf_1], T1.[Personas.Hora_preferente_pre");
            builder.Append("venta_telf_2], T1.[Personas.Ampliacion_horario_preventa_telf], T1.[Personas.Frec");
            builder.Append("uencia_preferente_preventa_telf], T1.[Personas.Comentarios_preventa_telf], T1.[P");
            builder.Append("ersonas.Representante_master], T1.[Personas.Mail_port], T1.[Personas.Mail_host],");
            builder.Append(" T1.[Personas.Mail_username], T1.[Personas.Mail_password], T1.[Personas.Mail_ser");
            builder.Append("vidor_conexion_segura], T1.[Personas.Mails_envio_prepedidos_online], T1.Personas");
            // Personas_CodigoNewsletter shows that the plain alias shape also covers mixed-case
            // names without an underscore. The prefix is joined directly to the name as written,
            // with no change of case.
            builder.Append("_CodigoNewsletter, T1.[Personas.Notas_internas], T1.[Personas.Fk_codigo_transpor");
            builder.Append("tista_agrupado], T1.[Personas.Precio_liquidacion_transportista], T1.[Personas.Fk");
            builder.Append("_empresa], T1.[Personas.Mod_190_clave_percepcion], T1.[Personas.Mod_190_subclave");
            builder.Append("_percepcion], T1.[Personas.Fk_grupo_comision_cliente], T1.[Personas.Fk_grupo_com");
            builder.Append("ision_proveedor], T1.[Personas.Auto_gen_ped_venta_si_ped_compra], T1.[Personas.N");
            // [Personas.Fk_do] is short, but it still takes the bracketed, dotted shape because
            // its name contains an underscore.
            builder.Append("o_confidencial], T1.[Personas.Dias_entrega_ped_compra], T1.[Personas.Fk_do], T1.");
            builder.Append("[Personas.Expedientes_auditor], T1.[Personas.Expedientes_auditor_master], T1.[Pe");
            builder.Append("rsonas.Transporte_nuestro], T1.[Personas.Codigo_plant_precios_cosecha], T1.[Pers");
            builder.Append("onas.Apellido1_rep_legal], T1.[Personas.Apellido2_rep_legal], T1.[Personas.Sexo_");
            builder.Append("rep_legal], T1.[Personas.Fk_codigo_cooperativa], T1.[Personas.Fk_codigo_socio], ");
            builder.Append("T1.[Personas.Fk_codigo_transportista], T1.[Personas.Newsletter_wc], T1.[Personas");
            builder.Append(".No_efectuar_liq_inmediata], T1.[Personas.Fk_forma_pago_liq_inmediata], T1.[Pers");
            builder.Append("onas.Emcs_idioma], T1.[Personas.Emcs_Tipo_emcs], T1.[Personas.Emcs_tipo_destino_");
            builder.Append("interno], T1.[Personas.Emcs_tipo_destino_intra], T1.[Personas.Dia_pago_prov1], T");
            builder.Append("1.[Personas.Dia_pago_prov2], T1.[Personas.Dia_pago_prov3], T1.[Personas.Punto_op");
            builder.Append("eracional], T1.[Personas.Fk_Centro], T1.[Personas.Generar_edi_hoja_carga], T1.[P");
            builder.Append("ersonas.Codigo_ropo], T1.[Personas.Tipo_etiqueta_palet], T1.[Personas.Usuario_in");
            builder.Append("tranet], T1.[Personas.Fk_contacto_admin], T1.[Personas.Usuario_web], T1.Personas");
            builder.Append("_Elaborador, T1.Personas_Envasador, T1.Personas_Comercializador, T1.[Personas.Fe");
            builder.Append("cha_modificacion_web], T1.[Personas.Registro_sanitario], T1.Personas_Certificado");
            builder.Append("r, T1.[Personas.Entidad_certificadora], T1.[Personas.Codigos_ean], T1.[Personas.");
            builder.Append("Enviar_edi_hoja_carga], T1.[Personas.Transformar_lote_edi], T1.[Personas.Nombre_");
            builder.Append("etiqueta_caja], T1.[Personas.Nombre_etiqueta_palet], T1.[Personas.Nombre_etiquet");
            builder.Append("a_caja_clarisoft], T1.[Personas.Nombre_etiqueta_palet_clarisoft], T1.[Personas.D");
            // Personas_Latitud and Personas_Longitud are consecutive arguments with matching plain
            // aliases. Their order here decides which store property each coordinate lands in, so
            // keep them in this order.
            builder.Append("tos_monedero], T1.Personas_Latitud, T1.Personas_Longitud, T1.[Personas.Fecha_cad");
            builder.Append("_op_agri_eco], T1.[Personas.Firmafy_nombre], T1.[Personas.Firmafy_nif], T1.[Pers");
            builder.Append("onas.Firmafy_cargo], T1.[Personas.Firmafy_email], T1.[Personas.Firmafy_telefono]");
            builder.Append(", T1.[Personas.Firmafy_tipo_notificacion], T1.[Personas.Firmafy_cif], T1.[Person");
            builder.Append("as.Firmafy_empresa], T1.[Personas.Lote_km0_prioritario], T1.[Personas.No_factura");
            builder.Append("r], T1.[Personas.Tarifas_permitidas], T1.[Personas.Fecha_cambio_pw_web], T1.[Per");
            builder.Append("sonas.Notas_albaranes_facturas], T1.[Personas.Fecha_ultima_liq_intereses], T1.[P");
            builder.Append("ersonas.Fk_cc_intereses], T1.[Personas.Intereses_sin_irpf], T1.[Personas.Ropo_pr");
            builder.Append("opietario_razon_fiscal], T1.[Personas.Ropo_propietario_direccion], T1.[Personas.");
            builder.Append("Ropo_propietario_email], T1.[Personas.Ropo_propietario_telefono], T1.[Personas.R");
            builder.Append("opo_propietario_codigo_postal], T1.[Personas.Ropo_propietario_municipio], T1.[Pe");
            builder.Append("rsonas.Ropo_propietario_pais], T1.[Personas.Albaran_tpv_imp_alt], T1.[Personas.M");
            builder.Append("atricula_habitual], T1.[Personas.Conductor_nombre_habitual], T1.[Personas.Conduc");
            builder.Append("tor_dni_habitual], T1.[Personas.Fk_serie_fs], T1.[Personas.Fk_serie_rec_fs], T1.");
            builder.Append("[Personas.Gln_destino_mensaje], T1.[Personas.Gln_pagador], T1.[Personas.Gln_fact");
            builder.Append("ura], T1.[Personas.Gln_departamento], T1.[Personas.No_calcular_otros_impuestos_p");
            builder.Append("v], T1.[Personas.Activar_envio_seres], T1.[Personas.Codigo_bp_SAP], T1.[Personas");
            // Fk_representante3 to Fk_representante5 sit near the end, while Fk_representante1 and
            // Fk_representante2 come much earlier. Grouping the similar names together would
            // reorder constructor arguments, so they stay apart.
            builder.Append(".Codigo_rea], T1.[Personas.Fk_representante3], T1.[Personas.Fk_representante4], ");
            builder.Append("T1.[Personas.Fk_representante5], T1.[Personas.Logo_etiqueta_palet], T1.[Personas");
            // This piece closes the constructor after its last argument,
            // Logo_etiqueta_palet_largo, and then opens "FROM (" and the inner SELECT. The derived
            // table that this SELECT produces is named T1 only at the very end of the whole text.
            builder.Append(".Logo_etiqueta_palet_largo])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo ");
            // Each inner item has the form "T.Property AS alias". The left side names a property
            // of the entity read from Entities.Personas, and the right side is the column name
            // that the outer constructor uses through T1. Here Codigo becomes Personas_Codigo and
            // Razon_social becomes [Personas.Razon_social].
            builder.Append("AS Personas_Codigo, \r\n            T.Razon_social AS [Personas.Razon_social], \r\n ");
            builder.Append("           T.Persona_juridica AS [Personas.Persona_juridica], \r\n            T.So");
            builder.Append("cio AS Personas_Socio, \r\n            T.Cliente AS Personas_Cliente, \r\n          ");
            builder.Append("  T.Proveedor AS Personas_Proveedor, \r\n            T.Transportista AS Personas_T");
            builder.Append("ransportista, \r\n            T.Representante AS Personas_Representante, \r\n       ");
            builder.Append("     T.Cliente_seccion_credito AS [Personas.Cliente_seccion_credito], \r\n        ");
            builder.Append("    T.Nombre AS Personas_Nombre, \r\n            T.Apellido1 AS Personas_Apellido1");
            // The \r\n breaks and runs of spaces only lay out the text and are read as whitespace.
            // No separator is added between pieces, so a property name split across two Append
            // calls, such as Tipo_identificacion here, is rejoined exactly.
            builder.Append(", \r\n            T.Apellido2 AS Personas_Apellido2, \r\n            T.Tipo_identifi");
            builder.Append("cacion AS [Personas.Tipo_identificacion], \r\n            T.Identificacion AS Pers");
            builder.Append("onas_Identificacion, \r\n            T.Fecha_alta AS [Personas.Fecha_alta], \r\n    ");
            builder.Append("        T.Fecha_modificacion AS [Personas.Fecha_modificacion], \r\n            T.F");
            builder.Append("echa_baja AS [Personas.Fecha_baja], \r\n            T.Fecha_nacimiento AS [Persona");
            builder.Append("s.Fecha_nacimiento], \r\n            T.Estado_codigo AS [Personas.Estado_codigo], ");
            builder.Append("\r\n            T.Estado_descripcion AS [Personas.Estado_descripcion], \r\n         ");
            builder.Append("   T.Estado_civil_codigo AS [Personas.Estado_civil_codigo], \r\n            T.Esta");
            builder.Append("do_civil_desc AS [Personas.Estado_civil_desc], \r\n            T.Sexo_codigo AS [P");
            builder.Append("ersonas.Sexo_codigo], \r\n            T.Hijos AS Personas_Hijos, \r\n            T.T");
            builder.Append("elefono_particular AS [Personas.Telefono_particular], \r\n            T.Telefono_t");
            builder.Append("rabajo AS [Personas.Telefono_trabajo], \r\n            T.Movil AS Personas_Movil, ");
            builder.Append("\r\n            T.Fax AS Personas_Fax, \r\n            T.Email1 AS Personas_Email1, ");
            builder.Append("\r\n            T.Email2 AS Personas_Email2, \r\n            T.Web AS Personas_Web, ");
            builder.Append("\r\n            T.Cuenta_twitter AS [Personas.Cuenta_twitter], \r\n            T.Cue");
            builder.Append("nta_facebook AS [Personas.Cuenta_facebook], \r\n            T.Grupo_iva_emitido AS");
            builder.Append(" [Personas.Grupo_iva_emitido], \r\n            T.Grupo_iva_recibido AS [Personas.G");
            builder.Append("rupo_iva_recibido], \r\n            T.Notas AS Personas_Notas, \r\n            T.Cue");
            builder.Append("nta_predeterminada AS [Personas.Cuenta_predeterminada], \r\n            T.Codigo_b");
            builder.Append("arras AS [Personas.Codigo_barras], \r\n            T.Op_agricultura_eco AS [Person");
            builder.Append("as.Op_agricultura_eco], \r\n            T.Divisa AS Personas_Divisa, \r\n           ");
            builder.Append(" T.Cuenta_contable_cliente AS [Personas.Cuenta_contable_cliente], \r\n            ");
            builder.Append("T.Cuenta_contable_proveedor AS [Personas.Cuenta_contable_proveedor], \r\n         ");
            builder.Append("   T.Tarifa_habitual AS [Personas.Tarifa_habitual], \r\n            T.Tags AS Pers");
            builder.Append("onas_Tags, \r\n            T.Fk_grupo_cont_ingresos AS [Personas.Fk_grupo_cont_ing");
            builder.Append("resos], \r\n            T.Fk_grupo_cont_gastos AS [Personas.Fk_grupo_cont_gastos],");
            builder.Append(" \r\n            T.Fk_forma_pago_cliente AS [Personas.Fk_forma_pago_cliente], \r\n  ");
            builder.Append("          T.Fk_forma_pago_proveedor AS [Personas.Fk_forma_pago_proveedor], \r\n   ");
            builder.Append("         T.Nuestro_cod_proveedor AS [Personas.Nuestro_cod_proveedor], \r\n        ");
            builder.Append("    T.Nuestro_cod_cliente AS [Personas.Nuestro_cod_cliente], \r\n            T.Fk_");
            builder.Append("idioma AS [Personas.Fk_idioma], \r\n            T.Fk_incoterm AS [Personas.Fk_inco");
            // The aliases for Fk_representante1 and Fk_representante2 are the names the outer list
            // references earlier. An alias typed here must match the outer reference exactly, or
            // that reference finds no column in T1.
            builder.Append("term], \r\n            T.Fk_representante1 AS [Personas.Fk_representante1], \r\n    ");
            builder.Append("        T.Fk_representante2 AS [Personas.Fk_representante2], \r\n            T.Des");
            builder.Append("cuento_pp AS [Personas.Descuento_pp], \r\n            T.Descuento_esp AS [Personas");
            builder.Append(".Descuento_esp], \r\n            T.Regimen_ss_codigo AS [Personas.Regimen_ss_codig");
            builder.Append("o], \r\n            T.Regimen_ss AS [Personas.Regimen_ss], \r\n            T.Tipo_fa");
            builder.Append("cturacion AS [Personas.Tipo_facturacion], \r\n            T.Tipo_facturacion_desc ");
            builder.Append("AS [Personas.Tipo_facturacion_desc], \r\n            T.Fk_transportista_habitual A");
            builder.Append("S [Personas.Fk_transportista_habitual], \r\n            T.Fk_portes AS [Personas.F");
            builder.Append("k_portes], \r\n            T.Fk_grupo_dto_cliente AS [Personas.Fk_grupo_dto_client");
            builder.Append("e], \r\n            T.Fk_grupo_dto_proveedor AS [Personas.Fk_grupo_dto_proveedor],");
            builder.Append(" \r\n            T.Fk_grupo_persona AS [Personas.Fk_grupo_persona], \r\n            ");
            builder.Append("T.Dia_pago1 AS [Personas.Dia_pago1], \r\n            T.Codigo_externo AS [Personas");
            builder.Append(".Codigo_externo], \r\n            T.Dia_pago2 AS [Personas.Dia_pago2], \r\n         ");
            builder.Append("   T.Dia_pago3 AS [Personas.Dia_pago3], \r\n            T.Codigo_socio_colaborador");
            builder.Append(" AS [Personas.Codigo_socio_colaborador], \r\n            T.Fk_serie_liquidacion AS");
            builder.Append(" [Personas.Fk_serie_liquidacion], \r\n            T.Contador_facturas_liq AS [Pers");
            builder.Append("onas.Contador_facturas_liq], \r\n            T.Fk_cargo_habitual AS [Personas.Fk_c");
            builder.Append("argo_habitual], \r\n            T.Porcentaje_IRPF AS [Personas.Porcentaje_IRPF], \r");
            // A line break can also be split. The previous piece ends with "\r" and this one
            // begins with "\n", and together they form the single CRLF before T.Aplicacion_IRPF.
            // Deleting either half leaves a stray control character in the query.
            builder.Append("\n            T.Aplicacion_IRPF AS [Personas.Aplicacion_IRPF], \r\n            T.Ad");
            builder.Append("mite_factura_electronica AS [Personas.Admite_factura_electronica], \r\n           ");
            builder.Append(" T.Correo_electronico_facturas AS [Personas.Correo_electronico_facturas], \r\n    ");
            builder.Append("        T.Ruta_transporte AS [Personas.Ruta_transporte], \r\n            T.Tarifa_");
            builder.Append("tpv AS [Personas.Tarifa_tpv], \r\n            T.Fk_c_contable_cliente_tpv AS [Pers");
            builder.Append("onas.Fk_c_contable_cliente_tpv], \r\n            T.Codigo_cliente_alralia AS [Perso");
            builder.Append("nas.Codigo_cliente_alralia], \r\n            T.Fk_banco_habitual_cliente AS [Person");
            builder.Append("as.Fk_banco_habitual_cliente], \r\n            T.Fk_banco_habitual_proveedor AS [P");
            builder.Append("ersonas.Fk_banco_habitual_proveedor], \r\n            T.Num_carnet_aplicador AS [P");
            builder.Append("ersonas.Num_carnet_aplicador], \r\n            T.Estado_tpv AS [Personas.Estado_tp");
            builder.Append("v], \r\n            T.Codigo_autorizacion_eco AS [Personas.Codigo_autorizacion_eco");
            builder.Append("], \r\n            T.Codigo_autorizacion_ria AS [Personas.Codigo_autorizacion_ria]");
            builder.Append(", \r\n            T.Id_agencia_aceite AS [Personas.Id_agencia_aceite], \r\n         ");
            builder.Append("   T.Albaran_valorado AS [Personas.Albaran_valorado], \r\n            T.Codigo_man");
            builder.Append("dato AS [Personas.Codigo_mandato], \r\n            T.Fecha_mandato AS [Personas.Fe");
            builder.Append("cha_mandato], \r\n            T.Fk_serie_fac_venta AS [Personas.Fk_serie_fac_venta");
            builder.Append("], \r\n            T.Fk_serie_pres_venta AS [Personas.Fk_serie_pres_venta], \r\n    ");
            builder.Append("        T.Fk_serie_ped_venta AS [Personas.Fk_serie_ped_venta], \r\n            T.F");
            builder.Append("k_serie_alb_venta AS [Personas.Fk_serie_alb_venta], \r\n            T.Fk_serie_ped");
            builder.Append("_compra AS [Personas.Fk_serie_ped_compra], \r\n            T.Fk_serie_alb_compra A");
            builder.Append("S [Personas.Fk_serie_alb_compra], \r\n            T.Fk_serie_fac_compra AS [Person");
            builder.Append("as.Fk_serie_fac_compra], \r\n            T.Fk_serie_hoja_carga AS [Personas.Fk_ser");
            builder.Append("ie_hoja_carga], \r\n            T.Riesgo_concedido AS [Personas.Riesgo_concedido],");
            builder.Append(" \r\n            T.Permiso_access_olives AS [Personas.Permiso_access_olives], \r\n  ");
            builder.Append("          T.Usar_serie_habitual_factura_aut AS [Personas.Usar_serie_habitual_fac");
            builder.Append("tura_aut], \r\n            T.Codigo_cyc AS [Personas.Codigo_cyc], \r\n            T.");
            builder.Append("Fk_tipo_cyc AS [Personas.Fk_tipo_cyc], \r\n            T.Ped_compra_valorado AS [P");
            builder.Append("ersonas.Ped_compra_valorado], \r\n            T.Ped_venta_valorado AS [Personas.Pe");
            builder.Append("d_venta_valorado], \r\n            T.Tarifa_habitual_compras AS [Personas.Tarifa_h");
            builder.Append("abitual_compras], \r\n            T.Tipo_impresion_documentos AS [Personas.Tipo_im");
            builder.Append("presion_documentos], \r\n            T.Vat AS Personas_Vat, \r\n            T.Fk_cc_");
            builder.Append("efectos_pendientes_cliente AS [Personas.Fk_cc_efectos_pendientes_cliente], \r\n   ");
            builder.Append("         T.Fk_cc_efectos_pendientes_proveedor AS [Personas.Fk_cc_efectos_pendien");
            builder.Append("tes_proveedor], \r\n            T.Codigo_secundario AS [Personas.Codigo_secundario");
            builder.Append("], \r\n            T.Es_acreedor AS [Personas.Es_acreedor], \r\n            T.[Mostr");
            // T.[Mostrar_añada_documentos] is the one source property in this list written in
            // escaped form. Its brackets surround the whole name, so the non-ASCII letter is read
            // as part of a single identifier. The alias keeps the same spelling, and the outer
            // reference uses that alias.
            builder.Append("ar_añada_documentos] AS [Personas.Mostrar_añada_documentos], \r\n            T.Mos");
            builder.Append("trar_grado_documentos AS [Personas.Mostrar_grado_documentos], \r\n            T.Di");
            builder.Append("as_entrega AS [Personas.Dias_entrega], \r\n            T.Tercero AS Personas_Terce");
            builder.Append("ro, \r\n            T.Id_regepa AS [Personas.Id_regepa], \r\n            T.Dni_propi");
            builder.Append("etario_carnet_aplicador AS [Personas.Dni_propietario_carnet_aplicador], \r\n      ");
            builder.Append("      T.Fecha_caducidad_carnet_aplicador AS [Personas.Fecha_caducidad_carnet_apl");
            builder.Append("icador], \r\n            T.Mostrar_dir_fiscal_facturas AS [Personas.Mostrar_dir_fi");
            builder.Append("scal_facturas], \r\n            T.No_mostrar_vencimientos AS [Personas.No_mostrar_");
            builder.Append("vencimientos], \r\n            T.Cliente_generico_tpv AS [Personas.Cliente_generic");
            builder.Append("o_tpv], \r\n            T.Numeracion_SSCC_externa AS [Personas.Numeracion_SSCC_ext");
            builder.Append("erna], \r\n            T.No_incluir_tesoreria AS [Personas.No_incluir_tesoreria], ");
            builder.Append("\r\n            T.Cliente_interno AS [Personas.Cliente_interno], \r\n            T.I");
            builder.Append("dioma_reportes AS [Personas.Idioma_reportes], \r\n            T.Usuario AS Persona");
            builder.Append("s_Usuario, \r\n            T.Fk_operario AS [Personas.Fk_operario], \r\n            ");
            builder.Append("T.Info_relevante_produccion AS [Personas.Info_relevante_produccion], \r\n         ");
            builder.Append("   T.Cuenta_contable_ventas AS [Personas.Cuenta_contable_ventas], \r\n            ");
            builder.Append("T.Cuenta_contable_compras AS [Personas.Cuenta_contable_compras], \r\n            T");
            builder.Append(".Fk_pais AS [Personas.Fk_pais], \r\n            T.Entidad AS Personas_Entidad, \r\n ");
            builder.Append("           T.SSCC_Propio_Cliente AS [Personas.SSCC_Propio_Cliente], \r\n          ");
            // ventas_habitual_emcs begins with a lowercase letter. The alias keeps that spelling,
            // and the outer reference [Personas.ventas_habitual_emcs] uses it too, so the names
            // stay identical.
            builder.Append("  T.ventas_habitual_emcs AS [Personas.ventas_habitual_emcs], \r\n            T.Blo");
            builder.Append("queo AS Personas_Bloqueo, \r\n            T.Iva_criterio_caja AS [Personas.Iva_cri");
            builder.Append("terio_caja], \r\n            T.Forzar_iva AS [Personas.Forzar_iva], \r\n            ");
            builder.Append("T.Fk_iva_forzado AS [Personas.Fk_iva_forzado], \r\n            T.Fk_cc_retencion_d");
            builder.Append("esp_imp AS [Personas.Fk_cc_retencion_desp_imp], \r\n            T.No_mostrar_lotes");
            builder.Append(" AS [Personas.No_mostrar_lotes], \r\n            T.Forma_pago_TPV AS [Personas.For");
            builder.Append("ma_pago_TPV], \r\n            T.Ultimo_num_autofactura AS [Personas.Ultimo_num_aut");
            builder.Append("ofactura], \r\n            T.Tipo_facturacion_compras AS [Personas.Tipo_facturacio");
            builder.Append("n_compras], \r\n            T.Tipo_facturacion_compras_desc AS [Personas.Tipo_fact");
            builder.Append("uracion_compras_desc], \r\n            T.Arquitecto AS Personas_Arquitecto, \r\n    ");
            builder.Append("        T.Constructor AS Personas_Constructor, \r\n            T.Distribuidor AS P");
            builder.Append("ersonas_Distribuidor, \r\n            T.Promotor AS Personas_Promotor, \r\n         ");
            // rpt_etiqueta_palet is another lowercase source name. It is carried into the alias
            // [Personas.rpt_etiqueta_palet] without any change of case, matching its outer
            // reference.
            builder.Append("   T.Interiorista AS Personas_Interiorista, \r\n            T.rpt_etiqueta_palet A");
            builder.Append("S [Personas.rpt_etiqueta_palet], \r\n            T.Serie_su_factura AS [Personas.S");
            builder.Append("erie_su_factura], \r\n            T.Ult_num_su_factura AS [Personas.Ult_num_su_fac");
            builder.Append("tura], \r\n            T.Tarifa_autoconsumo AS [Personas.Tarifa_autoconsumo], \r\n  ");
            builder.Append("          T.Valoracion AS Personas_Valoracion, \r\n            T.Interes AS Person");
            builder.Append("as_Interes, \r\n            T.Fk_tipo_persona AS [Personas.Fk_tipo_persona], \r\n   ");
            // This piece ends with its own "\r\n", so the next item starts on a fresh line no
            // matter where the piece boundary falls. Boundaries like this carry no meaning for the
            // query.
            builder.Append("         T.Dias_periodicidad_pedidos AS [Personas.Dias_periodicidad_pedidos], \r\n");
            builder.Append("            T.Solsavik AS Personas_Solsavik, \r\n            T.Ultima_etiqueta_solsavik ");
            builder.Append("AS [Personas.Ultima_etiqueta_solsavik], \r\n            T.Fecha_cyc_ult_modif AS [Pe");
            builder.Append("rsonas.Fecha_cyc_ult_modif], \r\n            T.Descuento_pp_prov AS [Personas.Desc");
            builder.Append("uento_pp_prov], \r\n            T.Descuento_esp_prov AS [Personas.Descuento_esp_pr");
            builder.Append("ov], \r\n            T.Firma_digital_tpv AS [Personas.Firma_digital_tpv], \r\n      ");
            builder.Append("      T.Firma_digital_tpv_alb AS [Personas.Firma_digital_tpv_alb], \r\n           ");
            builder.Append(" T.Mostrar_fecha_cad_documentos AS [Personas.Mostrar_fecha_cad_documentos], \r\n  ");
            builder.Append("          T.Nif_rep_legal AS [Personas.Nif_rep_legal], \r\n            T.Nombre_re");
            builder.Append("p_legal AS [Personas.Nombre_rep_legal], \r\n            T.Ult_fecha_firma_LOPD AS ");
            builder.Append("[Personas.Ult_fecha_firma_LOPD], \r\n            T.Portal_DefRepresentante AS [Per");
            builder.Append("sonas.Portal_DefRepresentante], \r\n            T.Portal_DefEmpresa AS [Personas.P");
            builder.Append("ortal_DefEmpresa], \r\n            T.Portal_DefCliente AS [Personas.Portal_DefClie");
            builder.Append("nte], \r\n            T.Portal_DefBBDD AS [Personas.Portal_DefBBDD], \r\n           ");
            builder.Append(" T.Portal_DefBBDD_Aux AS [Personas.Portal_DefBBDD_Aux], \r\n            T.MailJetI");
            builder.Append("D AS Personas_MailJetID, \r\n            T.Dias_cierre_semanal AS [Personas.Dias_c");
            builder.Append("ierre_semanal], \r\n            T.Dia_preferente_visita_comercial AS [Personas.Dia");
            builder.Append("_preferente_visita_comercial], \r\n            T.Hora_preferente_visita_comercial_");
            // Names ending in a digit, such as Hora_preferente_visita_comercial_1, are aliased the
            // same way as the others. The _1 and _2 variants are separate columns, each needing
            // its own alias and its own outer argument.
            builder.Append("1 AS [Personas.Hora_preferente_visita_comercial_1], \r\n            T.Hora_prefere");
            builder.Append("nte_visita_comercial_2 AS [Personas.Hora_preferente_visita_comercial_2], \r\n     ");
            builder.Append("       T.Ampliacion_horario_visita_comercial AS [Personas.Ampliacion_horario_vis");
            builder.Append("ita_comercial], \r\n            T.Frecuencia_preferente_visita_comercial AS [Perso");
            builder.Append("nas.Frecuencia_preferente_visita_comercial], \r\n            T.Comentarios_visita_");
            builder.Append("comercial AS [Personas.Comentarios_visita_comercial], \r\n            T.Dia_prefer");
            builder.Append("ente_preventa_telf AS [Personas.Dia_preferente_preventa_telf], \r\n            T.H");
            builder.Append("ora_preferente_preventa_telf_1 AS [Personas.Hora_preferente_preventa_telf_1], \r\n");
            builder.Append("            T.Hora_preferente_preventa_telf_2 AS [Personas.Hora_preferente_preve");
            builder.Append("nta_telf_2], \r\n            T.Ampliacion_horario_preventa_telf AS [Personas.Ampli");
            builder.Append("acion_horario_preventa_telf], \r\n            T.Frecuencia_preferente_preventa_tel");
            builder.Append("f AS [Personas.Frecuencia_preferente_preventa_telf], \r\n            T.Comentarios");
            builder.Append("_preventa_telf AS [Personas.Comentarios_preventa_telf], \r\n            T.Represen");
            builder.Append("tante_master AS [Personas.Representante_master], \r\n            T.Mail_port AS [P");
            builder.Append("ersonas.Mail_port], \r\n            T.Mail_host AS [Personas.Mail_host], \r\n       ");
            // The Mail_ properties are copied like every other property. The view applies no
            // transformation, so each store value equals the entity's value for that property.
            builder.Append("     T.Mail_username AS [Personas.Mail_username], \r\n            T.Mail_password ");
            builder.Append("AS [Personas.Mail_password], \r\n            T.Mail_servidor_conexion_segura AS [P");
            builder.Append("ersonas.Mail_servidor_conexion_segura], \r\n            T.Mails_envio_prepedidos_o");
            builder.Append("nline AS [Personas.Mails_envio_prepedidos_online], \r\n            T.CodigoNewslet");
            builder.Append("ter AS Personas_CodigoNewsletter, \r\n            T.Notas_internas AS [Personas.No");
            builder.Append("tas_internas], \r\n            T.Fk_codigo_transportista_agrupado AS [Personas.Fk_");
            builder.Append("codigo_transportista_agrupado], \r\n            T.Precio_liquidacion_transportista");
            builder.Append(" AS [Personas.Precio_liquidacion_transportista], \r\n            T.Fk_empresa AS [");
            builder.Append("Personas.Fk_empresa], \r\n            T.Mod_190_clave_percepcion AS [Personas.Mod_");
            builder.Append("190_clave_percepcion], \r\n            T.Mod_190_subclave_percepcion AS [Personas.");
            builder.Append("Mod_190_subclave_percepcion], \r\n            T.Fk_grupo_comision_cliente AS [Pers");
            builder.Append("onas.Fk_grupo_comision_cliente], \r\n            T.Fk_grupo_comision_proveedor AS ");
            builder.Append("[Personas.Fk_grupo_comision_proveedor], \r\n            T.Auto_gen_ped_venta_si_pe");
            builder.Append("d_compra AS [Personas.Auto_gen_ped_venta_si_ped_compra], \r\n            T.No_conf");
            builder.Append("idencial AS [Personas.No_confidencial], \r\n            T.Dias_entrega_ped_compra ");
            // The item for Fk_do ends this piece without its comma, which opens the next piece.
            // When this item is edited or removed, the following ", " must be edited with it.
            builder.Append("AS [Personas.Dias_entrega_ped_compra], \r\n            T.Fk_do AS [Personas.Fk_do]");
            builder.Append(", \r\n            T.Expedientes_auditor AS [Personas.Expedientes_auditor], \r\n     ");
            builder.Append("       T.Expedientes_auditor_master AS [Personas.Expedientes_auditor_master], \r\n");
            builder.Append("            T.Transporte_nuestro AS [Personas.Transporte_nuestro], \r\n           ");
            builder.Append(" T.Codigo_plant_precios_cosecha AS [Personas.Codigo_plant_precios_cosecha], \r\n  ");
            builder.Append("          T.Apellido1_rep_legal AS [Personas.Apellido1_rep_legal], \r\n           ");
            builder.Append(" T.Apellido2_rep_legal AS [Personas.Apellido2_rep_legal], \r\n            T.Sexo_r");
            builder.Append("ep_legal AS [Personas.Sexo_rep_legal], \r\n            T.Fk_codigo_cooperativa AS ");
            builder.Append("[Personas.Fk_codigo_cooperativa], \r\n            T.Fk_codigo_socio AS [Personas.F");
            builder.Append("k_codigo_socio], \r\n            T.Fk_codigo_transportista AS [Personas.Fk_codigo_");
            builder.Append("transportista], \r\n            T.Newsletter_wc AS [Personas.Newsletter_wc], \r\n   ");
            builder.Append("         T.No_efectuar_liq_inmediata AS [Personas.No_efectuar_liq_inmediata], \r\n");
            builder.Append("            T.Fk_forma_pago_liq_inmediata AS [Personas.Fk_forma_pago_liq_inmedia");
            builder.Append("ta], \r\n            T.Emcs_idioma AS [Personas.Emcs_idioma], \r\n            T.Emcs");
            builder.Append("_Tipo_emcs AS [Personas.Emcs_Tipo_emcs], \r\n            T.Emcs_tipo_destino_inter");
            builder.Append("no AS [Personas.Emcs_tipo_destino_interno], \r\n            T.Emcs_tipo_destino_in");
            builder.Append("tra AS [Personas.Emcs_tipo_destino_intra], \r\n            T.Dia_pago_prov1 AS [Pe");
            builder.Append("rsonas.Dia_pago_prov1], \r\n            T.Dia_pago_prov2 AS [Personas.Dia_pago_pro");
            builder.Append("v2], \r\n            T.Dia_pago_prov3 AS [Personas.Dia_pago_prov3], \r\n            ");
            builder.Append("T.Punto_operacional AS [Personas.Punto_operacional], \r\n            T.Fk_Centro A");
            // Fk_Centro keeps its capital C in both the source name and the alias. The outer
            // reference [Personas.Fk_Centro] must spell it the same way.
            builder.Append("S [Personas.Fk_Centro], \r\n            T.Generar_edi_hoja_carga AS [Personas.Gene");
            builder.Append("rar_edi_hoja_carga], \r\n            T.Codigo_ropo AS [Personas.Codigo_ropo], \r\n  ");
            builder.Append("          T.Tipo_etiqueta_palet AS [Personas.Tipo_etiqueta_palet], \r\n           ");
            builder.Append(" T.Usuario_intranet AS [Personas.Usuario_intranet], \r\n            T.Fk_contacto_");
            builder.Append("admin AS [Personas.Fk_contacto_admin], \r\n            T.Usuario_web AS [Personas.");
            builder.Append("Usuario_web], \r\n            T.Elaborador AS Personas_Elaborador, \r\n            T");
            builder.Append(".Envasador AS Personas_Envasador, \r\n            T.Comercializador AS Personas_Co");
            builder.Append("mercializador, \r\n            T.Fecha_modificacion_web AS [Personas.Fecha_modific");
            builder.Append("acion_web], \r\n            T.Registro_sanitario AS [Personas.Registro_sanitario],");
            builder.Append(" \r\n            T.Certificador AS Personas_Certificador, \r\n            T.Entidad_");
            builder.Append("certificadora AS [Personas.Entidad_certificadora], \r\n            T.Codigos_ean A");
            builder.Append("S [Personas.Codigos_ean], \r\n            T.Enviar_edi_hoja_carga AS [Personas.Env");
            builder.Append("iar_edi_hoja_carga], \r\n            T.Transformar_lote_edi AS [Personas.Transform");
            builder.Append("ar_lote_edi], \r\n            T.Nombre_etiqueta_caja AS [Personas.Nombre_etiqueta_");
            builder.Append("caja], \r\n            T.Nombre_etiqueta_palet AS [Personas.Nombre_etiqueta_palet]");
            builder.Append(", \r\n            T.Nombre_etiqueta_caja_clarisoft AS [Personas.Nombre_etiqueta_ca");
            builder.Append("ja_clarisoft], \r\n            T.Nombre_etiqueta_palet_clarisoft AS [Personas.Nomb");
            builder.Append("re_etiqueta_palet_clarisoft], \r\n            T.Dtos_monedero AS [Personas.Dtos_mo");
            // Latitud and Longitud get plain aliases because their names have no underscore. They
            // appear here in the same order as in the outer list, although that order matters only
            // there.
            builder.Append("nedero], \r\n            T.Latitud AS Personas_Latitud, \r\n            T.Longitud A");
            builder.Append("S Personas_Longitud, \r\n            T.Fecha_cad_op_agri_eco AS [Personas.Fecha_ca");
            builder.Append("d_op_agri_eco], \r\n            T.Firmafy_nombre AS [Personas.Firmafy_nombre], \r\n ");
            builder.Append("           T.Firmafy_nif AS [Personas.Firmafy_nif], \r\n            T.Firmafy_carg");
            builder.Append("o AS [Personas.Firmafy_cargo], \r\n            T.Firmafy_email AS [Personas.Firmaf");
            builder.Append("y_email], \r\n            T.Firmafy_telefono AS [Personas.Firmafy_telefono], \r\n   ");
            builder.Append("         T.Firmafy_tipo_notificacion AS [Personas.Firmafy_tipo_notificacion], \r\n");
            builder.Append("            T.Firmafy_cif AS [Personas.Firmafy_cif], \r\n            T.Firmafy_emp");
            builder.Append("resa AS [Personas.Firmafy_empresa], \r\n            T.Lote_km0_prioritario AS [Per");
            builder.Append("sonas.Lote_km0_prioritario], \r\n            T.No_facturar AS [Personas.No_factura");
            builder.Append("r], \r\n            T.Tarifas_permitidas AS [Personas.Tarifas_permitidas], \r\n     ");
            builder.Append("       T.Fecha_cambio_pw_web AS [Personas.Fecha_cambio_pw_web], \r\n            T.");
            builder.Append("Notas_albaranes_facturas AS [Personas.Notas_albaranes_facturas], \r\n            T");
            builder.Append(".Fecha_ultima_liq_intereses AS [Personas.Fecha_ultima_liq_intereses], \r\n        ");
            // Fk_cc_intereses and Intereses_sin_irpf are independent columns. As everywhere in
            // this SELECT, one item maps one source property to one alias, and no item combines
            // two properties.
            builder.Append("    T.Fk_cc_intereses AS [Personas.Fk_cc_intereses], \r\n            T.Intereses_s");
            builder.Append("in_irpf AS [Personas.Intereses_sin_irpf], \r\n            T.Ropo_propietario_razon");
            builder.Append("_fiscal AS [Personas.Ropo_propietario_razon_fiscal], \r\n            T.Ropo_propie");
            builder.Append("tario_direccion AS [Personas.Ropo_propietario_direccion], \r\n            T.Ropo_p");
            builder.Append("ropietario_email AS [Personas.Ropo_propietario_email], \r\n            T.Ropo_prop");
            builder.Append("ietario_telefono AS [Personas.Ropo_propietario_telefono], \r\n            T.Ropo_p");
            builder.Append("ropietario_codigo_postal AS [Personas.Ropo_propietario_codigo_postal], \r\n       ");
            builder.Append("     T.Ropo_propietario_municipio AS [Personas.Ropo_propietario_municipio], \r\n  ");
            builder.Append("          T.Ropo_propietario_pais AS [Personas.Ropo_propietario_pais], \r\n       ");
            builder.Append("     T.Albaran_tpv_imp_alt AS [Personas.Albaran_tpv_imp_alt], \r\n            T.Ma");
            builder.Append("tricula_habitual AS [Personas.Matricula_habitual], \r\n            T.Conductor_nom");
            builder.Append("bre_habitual AS [Personas.Conductor_nombre_habitual], \r\n            T.Conductor_");
            builder.Append("dni_habitual AS [Personas.Conductor_dni_habitual], \r\n            T.Fk_serie_fs A");
            builder.Append("S [Personas.Fk_serie_fs], \r\n            T.Fk_serie_rec_fs AS [Personas.Fk_serie_");
            builder.Append("rec_fs], \r\n            T.Gln_destino_mensaje AS [Personas.Gln_destino_mensaje], ");
            builder.Append("\r\n            T.Gln_pagador AS [Personas.Gln_pagador], \r\n            T.Gln_factu");
            builder.Append("ra AS [Personas.Gln_factura], \r\n            T.Gln_departamento AS [Personas.Gln_");
            builder.Append("departamento], \r\n            T.No_calcular_otros_impuestos_pv AS [Personas.No_ca");
            builder.Append("lcular_otros_impuestos_pv], \r\n            T.Activar_envio_seres AS [Personas.Act");
            builder.Append("ivar_envio_seres], \r\n            T.Codigo_bp_SAP AS [Personas.Codigo_bp_SAP], \r\n");
            builder.Append("            T.Codigo_rea AS [Personas.Codigo_rea], \r\n            T.Fk_representa");
            builder.Append("nte3 AS [Personas.Fk_representante3], \r\n            T.Fk_representante4 AS [Pers");
            builder.Append("onas.Fk_representante4], \r\n            T.Fk_representante5 AS [Personas.Fk_repre");
            builder.Append("sentante5], \r\n            T.Logo_etiqueta_palet AS [Personas.Logo_etiqueta_palet");
            // Logo_etiqueta_palet_largo is the last aliased property, matching the final
            // constructor argument. A property added after it here still needs its own outer
            // argument before the closing parenthesis.
            builder.Append("], \r\n            T.Logo_etiqueta_palet_largo AS [Personas.Logo_etiqueta_palet_la");
            // The inner query reads Entities.Personas under the name T and has no WHERE, JOIN or
            // GROUP BY. Each entity therefore yields exactly one row, an empty set yields an empty
            // view, and no column (Fecha_baja included) filters any row out.
            builder.Append("rgo], \r\n            True AS _from0\r\n        FROM Entities.Personas AS T\r\n    ) A");
            // "AS T1" closes the parenthesised subquery and names it. Every T1 reference in the
            // constructor binds to this name, so it must stay exactly T1 or all those references
            // lose their source.
            builder.Append("S T1");
            // The key must be exactly "SolrelorModelStoreContainer.Personas", the store container
            // name, a dot, then the entity set name. A misspelled or differently cased key would
            // leave the Personas store set without this view. The query text is assembled only
            // here, by a single ToString over every appended piece in order.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Personas", builder.ToString());
        }
    }
}
