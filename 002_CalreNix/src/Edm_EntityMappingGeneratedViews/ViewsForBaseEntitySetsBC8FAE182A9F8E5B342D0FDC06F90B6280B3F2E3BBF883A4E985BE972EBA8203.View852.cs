/*
 * Builds the Entity SQL query view that Entity Framework's mapping layer uses to read the Persona
 * entity set from its store table. GetView852 appends fixed text fragments to one StringBuilder.
 * Together they form an outer SELECT VALUE that calls the SolrelorModel.Persona type constructor
 * with fields of T1, and an inner SELECT that reads the rows of
 * SolrelorModelStoreContainer.Personas and renames each store column to the alias the outer list
 * reads. The finished text is paired with the entity set name Entities.Personas and returned. No
 * state is shared between calls, because each call makes its own builder and string.
 */
namespace Edm_EntityMappingGeneratedViews {
    public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203 : System.Data.Mapping.EntityViewContainer {
        /// <summary>
        /// Returns a pair whose Key names the entity set and whose Value is the whole query text.
        /// The method takes no arguments and reads no field, so every call yields an equal pair;
        /// the text is rebuilt on each call and nothing here caches it. Being private, it can be
        /// called only from code inside this class.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView852() {
            // The capacity given to the builder only sizes its first buffer. If the appended text
            // turns out longer, StringBuilder grows by itself, and if it is shorter the spare room
            // just stays empty. Editing the fragments below never requires changing this number
            // for the query to stay correct; it only affects how many reallocations happen while
            // the text is built.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(29596);
            // SELECT VALUE with a type constructor builds each SolrelorModel.Persona from
            // positional arguments. The order of the T1 columns in this list must follow the
            // declared property order of the Persona type exactly. Reordering, dropping or
            // inserting an argument shifts every later value into the wrong property, or fails
            // when the view is validated.
            queryBuilder.Append("\r\n    SELECT VALUE -- Constructing Personas\r\n        [SolrelorModel.Persona](T1.");
            // The previous append ends its first line with an Entity SQL line comment, --
            // Constructing Personas, which runs up to the next line break. The \r\n placed right
            // after that comment is what lets the constructor call on the following line be parsed
            // at all. Deleting that line break would turn the constructor name and the first
            // argument into comment text, and the query would no longer be valid.
            queryBuilder.Append("Persona_Codigo, T1.[Persona.Razon_social], T1.[Persona.Persona_juridica], T1.Per");
            // The query is written as fixed-width chunks that cut straight through identifiers, so
            // only the joined text matters. For example, the previous chunk ends with T1.Per and
            // this one starts with sona_Socio, which together give T1.Persona_Socio. When editing,
            // change the joined text and check both neighbouring chunks. An added space, a dropped
            // character or a doubled comma at a boundary alters a name or the argument count. The
            // C# still compiles; the error only appears when the Entity SQL is parsed.
            queryBuilder.Append("sona_Socio, T1.Persona_Cliente, T1.Persona_Proveedor, T1.Persona_Transportista, ");
            // Two spellings of names appear in the argument list. Plain aliases such as
            // Persona_Nombre are simple identifiers. Names such as
            // [Persona.Cliente_seccion_credito] contain a dot and must stay in square brackets;
            // without them Entity SQL would read the dot as member access on a field called
            // Persona, which T1 does not have. Whichever form is used, the text after T1. must
            // match, character for character, an alias declared with AS in the inner query further
            // down.
            queryBuilder.Append("T1.Persona_Representante, T1.[Persona.Cliente_seccion_credito], T1.Persona_Nombr");
            queryBuilder.Append("e, T1.Persona_Apellido1, T1.Persona_Apellido2, T1.[Persona.Tipo_identificacion],");
            queryBuilder.Append(" T1.Persona_Identificacion, T1.[Persona.Fecha_alta], T1.[Persona.Fecha_modificac");
            // A chunk boundary can also fall inside a bracketed name. Here [Persona.Estado ends
            // one chunk and _codigo] starts the next, giving [Persona.Estado_codigo]. The split is
            // purely a matter of C# string layout, because the parser only ever sees the joined
            // text. Dropping or duplicating a bracket while moving text across a boundary
            // unbalances the escaping and makes the query invalid.
            queryBuilder.Append("ion], T1.[Persona.Fecha_baja], T1.[Persona.Fecha_nacimiento], T1.[Persona.Estado");
            queryBuilder.Append("_codigo], T1.[Persona.Estado_descripcion], T1.[Persona.Estado_civil_codigo], T1.");
            queryBuilder.Append("[Persona.Estado_civil_desc], T1.[Persona.Sexo_codigo], T1.Persona_Hijos, T1.[Per");
            queryBuilder.Append("sona.Telefono_particular], T1.[Persona.Telefono_trabajo], T1.Persona_Movil, T1.P");
            // Argument order can go wrong without any error. If Persona_Email1 and Persona_Email2
            // were swapped in this list and both store columns have the same type, the query would
            // still parse and type-check. Yet every Persona built from it would have its two
            // addresses exchanged. Compare positions against the Persona type itself, not only
            // against the names, when moving arguments in this list.
            queryBuilder.Append("ersona_Fax, T1.Persona_Email1, T1.Persona_Email2, T1.Persona_Web, T1.[Persona.Cu");
            queryBuilder.Append("enta_twitter], T1.[Persona.Cuenta_facebook], T1.[Persona.Grupo_iva_emitido], T1.");
            queryBuilder.Append("[Persona.Grupo_iva_recibido], T1.Persona_Notas, T1.[Persona.Cuenta_predeterminad");
            // Each argument reaches the constructor as is, with no CAST, so its type comes
            // straight from the store column it aliases. Entity SQL requires each argument to
            // have, or be promotable to, the type of the property at that position. If a store
            // column's type changes in the storage model, the property in the matching position
            // must still accept the new type, or the constructor call fails to type-check.
            queryBuilder.Append("a], T1.[Persona.Codigo_barras], T1.[Persona.Op_agricultura_eco], T1.Persona_Divi");
            queryBuilder.Append("sa, T1.[Persona.Cuenta_contable_cliente], T1.[Persona.Cuenta_contable_proveedor]");
            queryBuilder.Append(", T1.[Persona.Tarifa_habitual], T1.Persona_Tags, T1.[Persona.Fk_grupo_cont_ingre");
            queryBuilder.Append("sos], T1.[Persona.Fk_grupo_cont_gastos], T1.[Persona.Fk_forma_pago_cliente], T1.");
            queryBuilder.Append("[Persona.Fk_forma_pago_proveedor], T1.[Persona.Nuestro_cod_proveedor], T1.[Perso");
            // No COALESCE, CASE or default value is applied to any argument. A null in a store
            // column is therefore handed to the constructor as null, and the property at that
            // position receives null. Any default that a Persona should have when the database
            // holds null cannot come from this view as it is written.
            queryBuilder.Append("na.Nuestro_cod_cliente], T1.[Persona.Fk_idioma], T1.[Persona.Fk_incoterm], T1.[P");
            queryBuilder.Append("ersona.Fk_representante1], T1.[Persona.Fk_representante2], T1.[Persona.Descuento");
            queryBuilder.Append("_pp], T1.[Persona.Descuento_esp], T1.[Persona.Regimen_ss_codigo], T1.[Persona.Re");
            queryBuilder.Append("gimen_ss], T1.[Persona.Tipo_facturacion], T1.[Persona.Tipo_facturacion_desc], T1");
            queryBuilder.Append(".[Persona.Fk_transportista_habitual], T1.[Persona.Fk_portes], T1.[Persona.Fk_gru");
            queryBuilder.Append("po_dto_cliente], T1.[Persona.Fk_grupo_dto_proveedor], T1.[Persona.Fk_grupo_perso");
            // The argument order follows the property order of the type, not the grouping the
            // names suggest. Here Codigo_externo sits between Dia_pago1 and Dia_pago2, and
            // Dia_pago3 follows. Moving Codigo_externo so that the three Dia_pago arguments stand
            // together would shift Dia_pago2 and Dia_pago3 one position earlier. As a result,
            // Dia_pago2 would feed the property that expects Codigo_externo, unless the type
            // declares the same new order.
            queryBuilder.Append("na], T1.[Persona.Dia_pago1], T1.[Persona.Codigo_externo], T1.[Persona.Dia_pago2]");
            queryBuilder.Append(", T1.[Persona.Dia_pago3], T1.[Persona.Codigo_socio_colaborador], T1.[Persona.Fk_");
            queryBuilder.Append("serie_liquidacion], T1.[Persona.Contador_facturas_liq], T1.[Persona.Fk_cargo_hab");
            queryBuilder.Append("itual], T1.[Persona.Porcentaje_IRPF], T1.[Persona.Aplicacion_IRPF], T1.[Persona.");
            queryBuilder.Append("Admite_factura_electronica], T1.[Persona.Correo_electronico_facturas], T1.[Perso");
            queryBuilder.Append("na.Ruta_transporte], T1.[Persona.Tarifa_tpv], T1.[Persona.Fk_c_contable_cliente_");
            queryBuilder.Append("tpv], T1.[Persona.Codigo_cliente_alralia], T1.[Persona.Fk_banco_habitual_cliente]");
            queryBuilder.Append(", T1.[Persona.Fk_banco_habitual_proveedor], T1.[Persona.Num_carnet_aplicador], T");
            queryBuilder.Append("1.[Persona.Estado_tpv], T1.[Persona.Codigo_autorizacion_eco], T1.[Persona.Codigo");
            queryBuilder.Append("_autorizacion_ria], T1.[Persona.Id_agencia_aceite], T1.[Persona.Albaran_valorado");
            queryBuilder.Append("], T1.[Persona.Codigo_mandato], T1.[Persona.Fecha_mandato], T1.[Persona.Fk_serie");
            queryBuilder.Append("_fac_venta], T1.[Persona.Fk_serie_pres_venta], T1.[Persona.Fk_serie_ped_venta], ");
            // Commas and spaces between arguments can end one chunk or begin the next. The
            // previous chunk, for instance, ends with a comma and a space, and this one starts
            // directly with T1. When removing an argument, remove exactly one separating comma
            // with it and check the chunk on each side. A leftover comma produces an empty
            // argument, and a missing one runs two names together.
            queryBuilder.Append("T1.[Persona.Fk_serie_alb_venta], T1.[Persona.Fk_serie_ped_compra], T1.[Persona.F");
            queryBuilder.Append("k_serie_alb_compra], T1.[Persona.Fk_serie_fac_compra], T1.[Persona.Fk_serie_hoja");
            queryBuilder.Append("_carga], T1.[Persona.Riesgo_concedido], T1.[Persona.Permiso_access_olives], T1.[");
            queryBuilder.Append("Persona.Usar_serie_habitual_factura_aut], T1.[Persona.Codigo_cyc], T1.[Persona.F");
            queryBuilder.Append("k_tipo_cyc], T1.[Persona.Ped_compra_valorado], T1.[Persona.Ped_venta_valorado], ");
            queryBuilder.Append("T1.[Persona.Tarifa_habitual_compras], T1.[Persona.Tipo_impresion_documentos], T1");
            queryBuilder.Append(".Persona_Vat, T1.[Persona.Fk_cc_efectos_pendientes_cliente], T1.[Persona.Fk_cc_e");
            queryBuilder.Append("fectos_pendientes_proveedor], T1.[Persona.Codigo_secundario], T1.[Persona.Es_acr");
            queryBuilder.Append("eedor], T1.[Persona.Mostrar_añada_documentos], T1.[Persona.Mostrar_grado_documen");
            queryBuilder.Append("tos], T1.[Persona.Dias_entrega], T1.Persona_Tercero, T1.[Persona.Id_regepa], T1.");
            queryBuilder.Append("[Persona.Dni_propietario_carnet_aplicador], T1.[Persona.Fecha_caducidad_carnet_a");
            queryBuilder.Append("plicador], T1.[Persona.Mostrar_dir_fiscal_facturas], T1.[Persona.No_mostrar_venc");
            queryBuilder.Append("imientos], T1.[Persona.Cliente_generico_tpv], T1.[Persona.Numeracion_SSCC_extern");
            queryBuilder.Append("a], T1.[Persona.No_incluir_tesoreria], T1.[Persona.Cliente_interno], T1.[Persona");
            // The number of arguments must equal the number of properties the Persona constructor
            // takes. After any edit, compare this list with the inner SELECT: every T1 name here
            // needs exactly one AS alias there. An extra inner column, such as _from0 near the
            // end, has no effect on the result, because nothing in this list reads it.
            queryBuilder.Append(".Idioma_reportes], T1.Persona_Usuario, T1.[Persona.Fk_operario], T1.[Persona.Inf");
            queryBuilder.Append("o_relevante_produccion], T1.[Persona.Cuenta_contable_ventas], T1.[Persona.Cuenta");
            queryBuilder.Append("_contable_compras], T1.[Persona.Fk_pais], T1.Persona_Entidad, T1.[Persona.SSCC_P");
            queryBuilder.Append("ropio_Cliente], T1.[Persona.ventas_habitual_emcs], T1.Persona_Bloqueo, T1.[Perso");
            queryBuilder.Append("na.Iva_criterio_caja], T1.[Persona.Forzar_iva], T1.[Persona.Fk_iva_forzado], T1.");
            queryBuilder.Append("[Persona.Fk_cc_retencion_desp_imp], T1.[Persona.No_mostrar_lotes], T1.[Persona.F");
            queryBuilder.Append("orma_pago_TPV], T1.[Persona.Ultimo_num_autofactura], T1.[Persona.Tipo_facturacio");
            queryBuilder.Append("n_compras], T1.[Persona.Tipo_facturacion_compras_desc], T1.Persona_Arquitecto, T");
            queryBuilder.Append("1.Persona_Constructor, T1.Persona_Distribuidor, T1.Persona_Promotor, T1.Persona_");
            queryBuilder.Append("Interiorista, T1.[Persona.rpt_etiqueta_palet], T1.[Persona.Serie_su_factura], T1");
            queryBuilder.Append(".[Persona.Ult_num_su_factura], T1.[Persona.Tarifa_autoconsumo], T1.Persona_Valor");
            queryBuilder.Append("acion, T1.Persona_Interes, T1.[Persona.Fk_tipo_persona], T1.[Persona.Dias_period");
            queryBuilder.Append("icidad_pedidos], T1.Persona_Solsavik, T1.[Persona.Ultima_etiqueta_solsavik], T1.[Per");
            queryBuilder.Append("sona.Fecha_cyc_ult_modif], T1.[Persona.Descuento_pp_prov], T1.[Persona.Descuento");
            queryBuilder.Append("_esp_prov], T1.[Persona.Firma_digital_tpv], T1.[Persona.Firma_digital_tpv_alb], ");
            queryBuilder.Append("T1.[Persona.Mostrar_fecha_cad_documentos], T1.[Persona.Nif_rep_legal], T1.[Perso");
            queryBuilder.Append("na.Nombre_rep_legal], T1.[Persona.Ult_fecha_firma_LOPD], T1.[Persona.Portal_DefR");
            queryBuilder.Append("epresentante], T1.[Persona.Portal_DefEmpresa], T1.[Persona.Portal_DefCliente], T");
            queryBuilder.Append("1.[Persona.Portal_DefBBDD], T1.[Persona.Portal_DefBBDD_Aux], T1.Persona_MailJetI");
            queryBuilder.Append("D, T1.[Persona.Dias_cierre_semanal], T1.[Persona.Dia_preferente_visita_comercial");
            queryBuilder.Append("], T1.[Persona.Hora_preferente_visita_comercial_1], T1.[Persona.Hora_preferente_");
            queryBuilder.Append("visita_comercial_2], T1.[Persona.Ampliacion_horario_visita_comercial], T1.[Perso");
            queryBuilder.Append("na.Frecuencia_preferente_visita_comercial], T1.[Persona.Comentarios_visita_comer");
            queryBuilder.Append("cial], T1.[Persona.Dia_preferente_preventa_telf], T1.[Persona.Hora_preferente_pr");
            queryBuilder.Append("eventa_telf_1], T1.[Persona.Hora_preferente_preventa_telf_2], T1.[Persona.Amplia");
            queryBuilder.Append("cion_horario_preventa_telf], T1.[Persona.Frecuencia_preferente_preventa_telf], T");
            queryBuilder.Append("1.[Persona.Comentarios_preventa_telf], T1.[Persona.Representante_master], T1.[Pe");
            queryBuilder.Append("rsona.Mail_port], T1.[Persona.Mail_host], T1.[Persona.Mail_username], T1.[Person");
            queryBuilder.Append("a.Mail_password], T1.[Persona.Mail_servidor_conexion_segura], T1.[Persona.Mails_");
            queryBuilder.Append("envio_prepedidos_online], T1.Persona_CodigoNewsletter, T1.[Persona.Notas_interna");
            queryBuilder.Append("s], T1.[Persona.Fk_codigo_transportista_agrupado], T1.[Persona.Precio_liquidacio");
            queryBuilder.Append("n_transportista], T1.[Persona.Fk_empresa], T1.[Persona.Mod_190_clave_percepcion]");
            queryBuilder.Append(", T1.[Persona.Mod_190_subclave_percepcion], T1.[Persona.Fk_grupo_comision_client");
            queryBuilder.Append("e], T1.[Persona.Fk_grupo_comision_proveedor], T1.[Persona.Auto_gen_ped_venta_si_");
            queryBuilder.Append("ped_compra], T1.[Persona.No_confidencial], T1.[Persona.Dias_entrega_ped_compra],");
            queryBuilder.Append(" T1.[Persona.Fk_do], T1.[Persona.Expedientes_auditor], T1.[Persona.Expedientes_a");
            queryBuilder.Append("uditor_master], T1.[Persona.Transporte_nuestro], T1.[Persona.Codigo_plant_precio");
            queryBuilder.Append("s_cosecha], T1.[Persona.Apellido1_rep_legal], T1.[Persona.Apellido2_rep_legal], ");
            queryBuilder.Append("T1.[Persona.Sexo_rep_legal], T1.[Persona.Fk_codigo_cooperativa], T1.[Persona.Fk_");
            queryBuilder.Append("codigo_socio], T1.[Persona.Fk_codigo_transportista], T1.[Persona.Newsletter_wc],");
            queryBuilder.Append(" T1.[Persona.No_efectuar_liq_inmediata], T1.[Persona.Fk_forma_pago_liq_inmediata");
            queryBuilder.Append("], T1.[Persona.Emcs_idioma], T1.[Persona.Emcs_Tipo_emcs], T1.[Persona.Emcs_tipo_");
            queryBuilder.Append("destino_interno], T1.[Persona.Emcs_tipo_destino_intra], T1.[Persona.Dia_pago_pro");
            queryBuilder.Append("v1], T1.[Persona.Dia_pago_prov2], T1.[Persona.Dia_pago_prov3], T1.[Persona.Punto");
            queryBuilder.Append("_operacional], T1.[Persona.Fk_Centro], T1.[Persona.Generar_edi_hoja_carga], T1.[");
            queryBuilder.Append("Persona.Codigo_ropo], T1.[Persona.Tipo_etiqueta_palet], T1.[Persona.Usuario_intr");
            queryBuilder.Append("anet], T1.[Persona.Fk_contacto_admin], T1.[Persona.Usuario_web], T1.Persona_Elab");
            queryBuilder.Append("orador, T1.Persona_Envasador, T1.Persona_Comercializador, T1.[Persona.Fecha_modi");
            queryBuilder.Append("ficacion_web], T1.[Persona.Registro_sanitario], T1.Persona_Certificador, T1.[Per");
            queryBuilder.Append("sona.Entidad_certificadora], T1.[Persona.Codigos_ean], T1.[Persona.Enviar_edi_ho");
            queryBuilder.Append("ja_carga], T1.[Persona.Transformar_lote_edi], T1.[Persona.Nombre_etiqueta_caja],");
            queryBuilder.Append(" T1.[Persona.Nombre_etiqueta_palet], T1.[Persona.Nombre_etiqueta_caja_clarisoft]");
            // Every argument refers to T1 and to nothing else, because the subquery is the only
            // source in the FROM clause. A Persona property that had to come from another store
            // set could not be supplied by adding a name here alone. The subquery would also have
            // to produce that column, and it currently reads a single store set.
            queryBuilder.Append(", T1.[Persona.Nombre_etiqueta_palet_clarisoft], T1.[Persona.Dtos_monedero], T1.P");
            queryBuilder.Append("ersona_Latitud, T1.Persona_Longitud, T1.[Persona.Fecha_cad_op_agri_eco], T1.[Per");
            queryBuilder.Append("sona.Firmafy_nombre], T1.[Persona.Firmafy_nif], T1.[Persona.Firmafy_cargo], T1.[");
            queryBuilder.Append("Persona.Firmafy_email], T1.[Persona.Firmafy_telefono], T1.[Persona.Firmafy_cif],");
            queryBuilder.Append(" T1.[Persona.Firmafy_empresa], T1.[Persona.Firmafy_tipo_notificacion], T1.[Perso");
            queryBuilder.Append("na.Lote_km0_prioritario], T1.[Persona.No_facturar], T1.[Persona.Tarifas_permitid");
            queryBuilder.Append("as], T1.[Persona.Fecha_cambio_pw_web], T1.[Persona.Notas_albaranes_facturas], T1");
            queryBuilder.Append(".[Persona.Fk_cc_intereses], T1.[Persona.Fecha_ultima_liq_intereses], T1.[Persona");
            queryBuilder.Append(".Intereses_sin_irpf], T1.[Persona.Ropo_propietario_razon_fiscal], T1.[Persona.Ro");
            queryBuilder.Append("po_propietario_direccion], T1.[Persona.Ropo_propietario_email], T1.[Persona.Ropo");
            queryBuilder.Append("_propietario_telefono], T1.[Persona.Ropo_propietario_codigo_postal], T1.[Persona");
            queryBuilder.Append(".Ropo_propietario_municipio], T1.[Persona.Ropo_propietario_pais], T1.[Persona.Al");
            queryBuilder.Append("baran_tpv_imp_alt], T1.[Persona.Matricula_habitual], T1.[Persona.Conductor_nombr");
            queryBuilder.Append("e_habitual], T1.[Persona.Conductor_dni_habitual], T1.[Persona.Fk_serie_fs], T1.[");
            queryBuilder.Append("Persona.Fk_serie_rec_fs], T1.[Persona.Gln_pagador], T1.[Persona.Gln_factura], T1");
            queryBuilder.Append(".[Persona.Gln_departamento], T1.[Persona.Gln_destino_mensaje], T1.[Persona.No_ca");
            queryBuilder.Append("lcular_otros_impuestos_pv], T1.[Persona.Activar_envio_seres], T1.[Persona.Codigo");
            // Adding a property means changing three places together. The first is a new T.column
            // AS alias line in the inner query. The second is a T1 reference to that alias, placed
            // at the position of the new property in the Persona type. The third is the property
            // in the model itself. Changing only one or two leaves a name with no matching alias,
            // or an argument count that differs from what the constructor expects.
            queryBuilder.Append("_bp_SAP], T1.[Persona.Codigo_rea], T1.[Persona.Fk_representante3], T1.[Persona.F");
            // The parenthesis after Fk_representante5 closes the constructor call. The same chunk
            // then starts FROM ( and the subquery, and it ends in the middle of a line break: \r
            // is here, and \n begins the next chunk. The parenthesis opened after FROM is closed
            // by ) AS T1 in the final chunk, which names the subquery so that each T1. reference
            // above resolves to a field of its rows.
            queryBuilder.Append("k_representante4], T1.[Persona.Fk_representante5])\r\n    FROM (\r\n        SELECT \r");
            // The inner query is a plain SELECT, not SELECT VALUE, so each output row is a record
            // whose fields are named by the AS clauses. The outer list reads those fields by name,
            // so the order of the lines in this inner list does not decide which property gets
            // which value. Only the outer argument order does that. For example, Codigo becomes
            // Persona_Codigo here and is read back as T1.Persona_Codigo, wherever this line sits.
            queryBuilder.Append("\n            T.Codigo AS Persona_Codigo, \r\n            T.Razon_social AS [Person");
            queryBuilder.Append("a.Razon_social], \r\n            T.Persona_juridica AS [Persona.Persona_juridica],");
            // Names after T. are store column names and must match the storage model exactly. The
            // aliases after AS exist only inside this query and can be renamed freely, provided
            // the T1 reference in the argument list is renamed the same way. If a column such as
            // Cliente is renamed in the storage model, only T.Cliente changes here, and the alias
            // Persona_Cliente can stay as it is.
            queryBuilder.Append(" \r\n            T.Socio AS Persona_Socio, \r\n            T.Cliente AS Persona_Clie");
            queryBuilder.Append("nte, \r\n            T.Proveedor AS Persona_Proveedor, \r\n            T.Transportis");
            queryBuilder.Append("ta AS Persona_Transportista, \r\n            T.Representante AS Persona_Representa");
            queryBuilder.Append("nte, \r\n            T.Cliente_seccion_credito AS [Persona.Cliente_seccion_credito");
            queryBuilder.Append("], \r\n            T.Nombre AS Persona_Nombre, \r\n            T.Apellido1 AS Person");
            queryBuilder.Append("a_Apellido1, \r\n            T.Apellido2 AS Persona_Apellido2, \r\n            T.Tip");
            queryBuilder.Append("o_identificacion AS [Persona.Tipo_identificacion], \r\n            T.Identificacio");
            queryBuilder.Append("n AS Persona_Identificacion, \r\n            T.Fecha_alta AS [Persona.Fecha_alta],");
            queryBuilder.Append(" \r\n            T.Fecha_modificacion AS [Persona.Fecha_modificacion], \r\n         ");
            queryBuilder.Append("   T.Fecha_baja AS [Persona.Fecha_baja], \r\n            T.Fecha_nacimiento AS [Pe");
            queryBuilder.Append("rsona.Fecha_nacimiento], \r\n            T.Estado_codigo AS [Persona.Estado_codigo");
            queryBuilder.Append("], \r\n            T.Estado_descripcion AS [Persona.Estado_descripcion], \r\n       ");
            queryBuilder.Append("     T.Estado_civil_codigo AS [Persona.Estado_civil_codigo], \r\n            T.Est");
            queryBuilder.Append("ado_civil_desc AS [Persona.Estado_civil_desc], \r\n            T.Sexo_codigo AS [P");
            queryBuilder.Append("ersona.Sexo_codigo], \r\n            T.Hijos AS Persona_Hijos, \r\n            T.Tel");
            queryBuilder.Append("efono_particular AS [Persona.Telefono_particular], \r\n            T.Telefono_trab");
            queryBuilder.Append("ajo AS [Persona.Telefono_trabajo], \r\n            T.Movil AS Persona_Movil, \r\n   ");
            queryBuilder.Append("         T.Fax AS Persona_Fax, \r\n            T.Email1 AS Persona_Email1, \r\n     ");
            queryBuilder.Append("       T.Email2 AS Persona_Email2, \r\n            T.Web AS Persona_Web, \r\n       ");
            queryBuilder.Append("     T.Cuenta_twitter AS [Persona.Cuenta_twitter], \r\n            T.Cuenta_facebo");
            queryBuilder.Append("ok AS [Persona.Cuenta_facebook], \r\n            T.Grupo_iva_emitido AS [Persona.G");
            queryBuilder.Append("rupo_iva_emitido], \r\n            T.Grupo_iva_recibido AS [Persona.Grupo_iva_reci");
            queryBuilder.Append("bido], \r\n            T.Notas AS Persona_Notas, \r\n            T.Cuenta_predetermi");
            queryBuilder.Append("nada AS [Persona.Cuenta_predeterminada], \r\n            T.Codigo_barras AS [Perso");
            queryBuilder.Append("na.Codigo_barras], \r\n            T.Op_agricultura_eco AS [Persona.Op_agricultura");
            queryBuilder.Append("_eco], \r\n            T.Divisa AS Persona_Divisa, \r\n            T.Cuenta_contable");
            queryBuilder.Append("_cliente AS [Persona.Cuenta_contable_cliente], \r\n            T.Cuenta_contable_p");
            queryBuilder.Append("roveedor AS [Persona.Cuenta_contable_proveedor], \r\n            T.Tarifa_habitual");
            // The \r\n sequences and runs of spaces are whitespace to Entity SQL and only lay the
            // query out one column per line. They can be changed or collapsed without effect on
            // the parsed query. The one exception is the line break after the -- comment in the
            // first chunk.
            queryBuilder.Append(" AS [Persona.Tarifa_habitual], \r\n            T.Tags AS Persona_Tags, \r\n         ");
            queryBuilder.Append("   T.Fk_grupo_cont_ingresos AS [Persona.Fk_grupo_cont_ingresos], \r\n            T");
            queryBuilder.Append(".Fk_grupo_cont_gastos AS [Persona.Fk_grupo_cont_gastos], \r\n            T.Fk_form");
            queryBuilder.Append("a_pago_cliente AS [Persona.Fk_forma_pago_cliente], \r\n            T.Fk_forma_pago");
            queryBuilder.Append("_proveedor AS [Persona.Fk_forma_pago_proveedor], \r\n            T.Nuestro_cod_pro");
            queryBuilder.Append("veedor AS [Persona.Nuestro_cod_proveedor], \r\n            T.Nuestro_cod_cliente A");
            queryBuilder.Append("S [Persona.Nuestro_cod_cliente], \r\n            T.Fk_idioma AS [Persona.Fk_idioma");
            queryBuilder.Append("], \r\n            T.Fk_incoterm AS [Persona.Fk_incoterm], \r\n            T.Fk_repr");
            queryBuilder.Append("esentante1 AS [Persona.Fk_representante1], \r\n            T.Fk_representante2 AS ");
            queryBuilder.Append("[Persona.Fk_representante2], \r\n            T.Descuento_pp AS [Persona.Descuento_");
            queryBuilder.Append("pp], \r\n            T.Descuento_esp AS [Persona.Descuento_esp], \r\n            T.R");
            queryBuilder.Append("egimen_ss_codigo AS [Persona.Regimen_ss_codigo], \r\n            T.Regimen_ss AS [");
            queryBuilder.Append("Persona.Regimen_ss], \r\n            T.Tipo_facturacion AS [Persona.Tipo_facturaci");
            queryBuilder.Append("on], \r\n            T.Tipo_facturacion_desc AS [Persona.Tipo_facturacion_desc], \r");
            queryBuilder.Append("\n            T.Fk_transportista_habitual AS [Persona.Fk_transportista_habitual],");
            queryBuilder.Append(" \r\n            T.Fk_portes AS [Persona.Fk_portes], \r\n            T.Fk_grupo_dto_");
            queryBuilder.Append("cliente AS [Persona.Fk_grupo_dto_cliente], \r\n            T.Fk_grupo_dto_proveedo");
            queryBuilder.Append("r AS [Persona.Fk_grupo_dto_proveedor], \r\n            T.Fk_grupo_persona AS [Pers");
            queryBuilder.Append("ona.Fk_grupo_persona], \r\n            T.Dia_pago1 AS [Persona.Dia_pago1], \r\n     ");
            // In contrast with the argument list, the position of a line in this inner list
            // carries no meaning. Moving T.Codigo_externo AS [Persona.Codigo_externo] elsewhere
            // among these lines leaves every Persona unchanged, because
            // T1.[Persona.Codigo_externo] still finds it by name. Only its comma placement has to
            // stay valid.
            queryBuilder.Append("       T.Codigo_externo AS [Persona.Codigo_externo], \r\n            T.Dia_pago2 A");
            queryBuilder.Append("S [Persona.Dia_pago2], \r\n            T.Dia_pago3 AS [Persona.Dia_pago3], \r\n     ");
            queryBuilder.Append("       T.Codigo_socio_colaborador AS [Persona.Codigo_socio_colaborador], \r\n     ");
            queryBuilder.Append("       T.Fk_serie_liquidacion AS [Persona.Fk_serie_liquidacion], \r\n            T");
            queryBuilder.Append(".Contador_facturas_liq AS [Persona.Contador_facturas_liq], \r\n            T.Fk_ca");
            queryBuilder.Append("rgo_habitual AS [Persona.Fk_cargo_habitual], \r\n            T.Porcentaje_IRPF AS ");
            queryBuilder.Append("[Persona.Porcentaje_IRPF], \r\n            T.Aplicacion_IRPF AS [Persona.Aplicacio");
            queryBuilder.Append("n_IRPF], \r\n            T.Admite_factura_electronica AS [Persona.Admite_factura_e");
            queryBuilder.Append("lectronica], \r\n            T.Correo_electronico_facturas AS [Persona.Correo_elec");
            queryBuilder.Append("tronico_facturas], \r\n            T.Ruta_transporte AS [Persona.Ruta_transporte],");
            queryBuilder.Append(" \r\n            T.Tarifa_tpv AS [Persona.Tarifa_tpv], \r\n            T.Fk_c_contab");
            queryBuilder.Append("le_cliente_tpv AS [Persona.Fk_c_contable_cliente_tpv], \r\n            T.Codigo_cl");
            queryBuilder.Append("iente_alralia AS [Persona.Codigo_cliente_alralia], \r\n            T.Fk_banco_habitu");
            queryBuilder.Append("al_cliente AS [Persona.Fk_banco_habitual_cliente], \r\n            T.Fk_banco_habi");
            queryBuilder.Append("tual_proveedor AS [Persona.Fk_banco_habitual_proveedor], \r\n            T.Num_car");
            queryBuilder.Append("net_aplicador AS [Persona.Num_carnet_aplicador], \r\n            T.Estado_tpv AS [");
            queryBuilder.Append("Persona.Estado_tpv], \r\n            T.Codigo_autorizacion_eco AS [Persona.Codigo_");
            queryBuilder.Append("autorizacion_eco], \r\n            T.Codigo_autorizacion_ria AS [Persona.Codigo_au");
            queryBuilder.Append("torizacion_ria], \r\n            T.Id_agencia_aceite AS [Persona.Id_agencia_aceite");
            queryBuilder.Append("], \r\n            T.Albaran_valorado AS [Persona.Albaran_valorado], \r\n           ");
            queryBuilder.Append(" T.Codigo_mandato AS [Persona.Codigo_mandato], \r\n            T.Fecha_mandato AS ");
            queryBuilder.Append("[Persona.Fecha_mandato], \r\n            T.Fk_serie_fac_venta AS [Persona.Fk_serie");
            queryBuilder.Append("_fac_venta], \r\n            T.Fk_serie_pres_venta AS [Persona.Fk_serie_pres_venta");
            queryBuilder.Append("], \r\n            T.Fk_serie_ped_venta AS [Persona.Fk_serie_ped_venta], \r\n       ");
            queryBuilder.Append("     T.Fk_serie_alb_venta AS [Persona.Fk_serie_alb_venta], \r\n            T.Fk_se");
            queryBuilder.Append("rie_ped_compra AS [Persona.Fk_serie_ped_compra], \r\n            T.Fk_serie_alb_co");
            queryBuilder.Append("mpra AS [Persona.Fk_serie_alb_compra], \r\n            T.Fk_serie_fac_compra AS [P");
            queryBuilder.Append("ersona.Fk_serie_fac_compra], \r\n            T.Fk_serie_hoja_carga AS [Persona.Fk_");
            queryBuilder.Append("serie_hoja_carga], \r\n            T.Riesgo_concedido AS [Persona.Riesgo_concedido");
            queryBuilder.Append("], \r\n            T.Permiso_access_olives AS [Persona.Permiso_access_olives], \r\n ");
            queryBuilder.Append("           T.Usar_serie_habitual_factura_aut AS [Persona.Usar_serie_habitual_fac");
            queryBuilder.Append("tura_aut], \r\n            T.Codigo_cyc AS [Persona.Codigo_cyc], \r\n            T.F");
            queryBuilder.Append("k_tipo_cyc AS [Persona.Fk_tipo_cyc], \r\n            T.Ped_compra_valorado AS [Per");
            queryBuilder.Append("sona.Ped_compra_valorado], \r\n            T.Ped_venta_valorado AS [Persona.Ped_ve");
            queryBuilder.Append("nta_valorado], \r\n            T.Tarifa_habitual_compras AS [Persona.Tarifa_habitu");
            queryBuilder.Append("al_compras], \r\n            T.Tipo_impresion_documentos AS [Persona.Tipo_impresio");
            queryBuilder.Append("n_documentos], \r\n            T.Vat AS Persona_Vat, \r\n            T.Fk_cc_efectos");
            queryBuilder.Append("_pendientes_cliente AS [Persona.Fk_cc_efectos_pendientes_cliente], \r\n           ");
            queryBuilder.Append(" T.Fk_cc_efectos_pendientes_proveedor AS [Persona.Fk_cc_efectos_pendientes_prove");
            queryBuilder.Append("edor], \r\n            T.Codigo_secundario AS [Persona.Codigo_secundario], \r\n     ");
            // Unlike the store columns around it, this one is written in brackets on the T. side.
            // Its name contains ñ, so this file and the storage model must hold the same
            // character. A file saved in an encoding that alters it would produce a column name
            // that matches nothing in the store. The alias keeps the same character and is read
            // back by T1.[Persona.Mostrar_añada_documentos].
            queryBuilder.Append("       T.Es_acreedor AS [Persona.Es_acreedor], \r\n            T.[Mostrar_añada_do");
            queryBuilder.Append("cumentos] AS [Persona.Mostrar_añada_documentos], \r\n            T.Mostrar_grado_d");
            queryBuilder.Append("ocumentos AS [Persona.Mostrar_grado_documentos], \r\n            T.Dias_entrega AS");
            queryBuilder.Append(" [Persona.Dias_entrega], \r\n            T.Tercero AS Persona_Tercero, \r\n         ");
            queryBuilder.Append("   T.Id_regepa AS [Persona.Id_regepa], \r\n            T.Dni_propietario_carnet_ap");
            queryBuilder.Append("licador AS [Persona.Dni_propietario_carnet_aplicador], \r\n            T.Fecha_cad");
            queryBuilder.Append("ucidad_carnet_aplicador AS [Persona.Fecha_caducidad_carnet_aplicador], \r\n       ");
            queryBuilder.Append("     T.Mostrar_dir_fiscal_facturas AS [Persona.Mostrar_dir_fiscal_facturas], \r\n ");
            queryBuilder.Append("           T.No_mostrar_vencimientos AS [Persona.No_mostrar_vencimientos], \r\n   ");
            queryBuilder.Append("         T.Cliente_generico_tpv AS [Persona.Cliente_generico_tpv], \r\n           ");
            queryBuilder.Append(" T.Numeracion_SSCC_externa AS [Persona.Numeracion_SSCC_externa], \r\n            T");
            queryBuilder.Append(".No_incluir_tesoreria AS [Persona.No_incluir_tesoreria], \r\n            T.Cliente");
            queryBuilder.Append("_interno AS [Persona.Cliente_interno], \r\n            T.Idioma_reportes AS [Perso");
            queryBuilder.Append("na.Idioma_reportes], \r\n            T.Usuario AS Persona_Usuario, \r\n            T");
            queryBuilder.Append(".Fk_operario AS [Persona.Fk_operario], \r\n            T.Info_relevante_produccion");
            queryBuilder.Append(" AS [Persona.Info_relevante_produccion], \r\n            T.Cuenta_contable_ventas ");
            queryBuilder.Append("AS [Persona.Cuenta_contable_ventas], \r\n            T.Cuenta_contable_compras AS ");
            queryBuilder.Append("[Persona.Cuenta_contable_compras], \r\n            T.Fk_pais AS [Persona.Fk_pais],");
            queryBuilder.Append(" \r\n            T.Entidad AS Persona_Entidad, \r\n            T.SSCC_Propio_Cliente");
            queryBuilder.Append(" AS [Persona.SSCC_Propio_Cliente], \r\n            T.ventas_habitual_emcs AS [Pers");
            queryBuilder.Append("ona.ventas_habitual_emcs], \r\n            T.Bloqueo AS Persona_Bloqueo, \r\n       ");
            queryBuilder.Append("     T.Iva_criterio_caja AS [Persona.Iva_criterio_caja], \r\n            T.Forzar_");
            queryBuilder.Append("iva AS [Persona.Forzar_iva], \r\n            T.Fk_iva_forzado AS [Persona.Fk_iva_f");
            queryBuilder.Append("orzado], \r\n            T.Fk_cc_retencion_desp_imp AS [Persona.Fk_cc_retencion_de");
            queryBuilder.Append("sp_imp], \r\n            T.No_mostrar_lotes AS [Persona.No_mostrar_lotes], \r\n     ");
            queryBuilder.Append("       T.Forma_pago_TPV AS [Persona.Forma_pago_TPV], \r\n            T.Ultimo_num_");
            queryBuilder.Append("autofactura AS [Persona.Ultimo_num_autofactura], \r\n            T.Tipo_facturacio");
            queryBuilder.Append("n_compras AS [Persona.Tipo_facturacion_compras], \r\n            T.Tipo_facturacio");
            queryBuilder.Append("n_compras_desc AS [Persona.Tipo_facturacion_compras_desc], \r\n            T.Arqui");
            queryBuilder.Append("tecto AS Persona_Arquitecto, \r\n            T.Constructor AS Persona_Constructor,");
            queryBuilder.Append(" \r\n            T.Distribuidor AS Persona_Distribuidor, \r\n            T.Promotor ");
            queryBuilder.Append("AS Persona_Promotor, \r\n            T.Interiorista AS Persona_Interiorista, \r\n   ");
            queryBuilder.Append("         T.rpt_etiqueta_palet AS [Persona.rpt_etiqueta_palet], \r\n            T.S");
            queryBuilder.Append("erie_su_factura AS [Persona.Serie_su_factura], \r\n            T.Ult_num_su_factur");
            queryBuilder.Append("a AS [Persona.Ult_num_su_factura], \r\n            T.Tarifa_autoconsumo AS [Person");
            queryBuilder.Append("a.Tarifa_autoconsumo], \r\n            T.Valoracion AS Persona_Valoracion, \r\n     ");
            queryBuilder.Append("       T.Interes AS Persona_Interes, \r\n            T.Fk_tipo_persona AS [Persona");
            queryBuilder.Append(".Fk_tipo_persona], \r\n            T.Dias_periodicidad_pedidos AS [Persona.Dias_pe");
            // T.Solsavik becomes the plain alias Persona_Solsavik, while the next line gives
            // Ultima_etiqueta_solsavik the bracketed, dotted form. Both spellings work, because
            // each alias is matched only against its own reference in the argument list. A new
            // column may use either style, as long as the AS side and the T1 side are spelled
            // identically.
            queryBuilder.Append("riodicidad_pedidos], \r\n            T.Solsavik AS Persona_Solsavik, \r\n            T.U");
            queryBuilder.Append("ltima_etiqueta_solsavik AS [Persona.Ultima_etiqueta_solsavik], \r\n            T.Fecha");
            queryBuilder.Append("_cyc_ult_modif AS [Persona.Fecha_cyc_ult_modif], \r\n            T.Descuento_pp_pr");
            queryBuilder.Append("ov AS [Persona.Descuento_pp_prov], \r\n            T.Descuento_esp_prov AS [Person");
            queryBuilder.Append("a.Descuento_esp_prov], \r\n            T.Firma_digital_tpv AS [Persona.Firma_digit");
            queryBuilder.Append("al_tpv], \r\n            T.Firma_digital_tpv_alb AS [Persona.Firma_digital_tpv_alb");
            queryBuilder.Append("], \r\n            T.Mostrar_fecha_cad_documentos AS [Persona.Mostrar_fecha_cad_do");
            queryBuilder.Append("cumentos], \r\n            T.Nif_rep_legal AS [Persona.Nif_rep_legal], \r\n         ");
            queryBuilder.Append("   T.Nombre_rep_legal AS [Persona.Nombre_rep_legal], \r\n            T.Ult_fecha_f");
            queryBuilder.Append("irma_LOPD AS [Persona.Ult_fecha_firma_LOPD], \r\n            T.Portal_DefRepresent");
            queryBuilder.Append("ante AS [Persona.Portal_DefRepresentante], \r\n            T.Portal_DefEmpresa AS ");
            queryBuilder.Append("[Persona.Portal_DefEmpresa], \r\n            T.Portal_DefCliente AS [Persona.Porta");
            queryBuilder.Append("l_DefCliente], \r\n            T.Portal_DefBBDD AS [Persona.Portal_DefBBDD], \r\n   ");
            queryBuilder.Append("         T.Portal_DefBBDD_Aux AS [Persona.Portal_DefBBDD_Aux], \r\n            T.M");
            queryBuilder.Append("ailJetID AS Persona_MailJetID, \r\n            T.Dias_cierre_semanal AS [Persona.D");
            queryBuilder.Append("ias_cierre_semanal], \r\n            T.Dia_preferente_visita_comercial AS [Persona");
            queryBuilder.Append(".Dia_preferente_visita_comercial], \r\n            T.Hora_preferente_visita_comerc");
            queryBuilder.Append("ial_1 AS [Persona.Hora_preferente_visita_comercial_1], \r\n            T.Hora_pref");
            queryBuilder.Append("erente_visita_comercial_2 AS [Persona.Hora_preferente_visita_comercial_2], \r\n   ");
            queryBuilder.Append("         T.Ampliacion_horario_visita_comercial AS [Persona.Ampliacion_horario_vi");
            queryBuilder.Append("sita_comercial], \r\n            T.Frecuencia_preferente_visita_comercial AS [Pers");
            queryBuilder.Append("ona.Frecuencia_preferente_visita_comercial], \r\n            T.Comentarios_visita_");
            queryBuilder.Append("comercial AS [Persona.Comentarios_visita_comercial], \r\n            T.Dia_prefere");
            queryBuilder.Append("nte_preventa_telf AS [Persona.Dia_preferente_preventa_telf], \r\n            T.Hor");
            queryBuilder.Append("a_preferente_preventa_telf_1 AS [Persona.Hora_preferente_preventa_telf_1], \r\n   ");
            queryBuilder.Append("         T.Hora_preferente_preventa_telf_2 AS [Persona.Hora_preferente_preventa_");
            queryBuilder.Append("telf_2], \r\n            T.Ampliacion_horario_preventa_telf AS [Persona.Ampliacion");
            queryBuilder.Append("_horario_preventa_telf], \r\n            T.Frecuencia_preferente_preventa_telf AS ");
            queryBuilder.Append("[Persona.Frecuencia_preferente_preventa_telf], \r\n            T.Comentarios_preve");
            queryBuilder.Append("nta_telf AS [Persona.Comentarios_preventa_telf], \r\n            T.Representante_m");
            queryBuilder.Append("aster AS [Persona.Representante_master], \r\n            T.Mail_port AS [Persona.M");
            queryBuilder.Append("ail_port], \r\n            T.Mail_host AS [Persona.Mail_host], \r\n            T.Mai");
            queryBuilder.Append("l_username AS [Persona.Mail_username], \r\n            T.Mail_password AS [Persona");
            queryBuilder.Append(".Mail_password], \r\n            T.Mail_servidor_conexion_segura AS [Persona.Mail_");
            queryBuilder.Append("servidor_conexion_segura], \r\n            T.Mails_envio_prepedidos_online AS [Per");
            queryBuilder.Append("sona.Mails_envio_prepedidos_online], \r\n            T.CodigoNewsletter AS Persona");
            queryBuilder.Append("_CodigoNewsletter, \r\n            T.Notas_internas AS [Persona.Notas_internas], \r");
            queryBuilder.Append("\n            T.Fk_codigo_transportista_agrupado AS [Persona.Fk_codigo_transporti");
            queryBuilder.Append("sta_agrupado], \r\n            T.Precio_liquidacion_transportista AS [Persona.Prec");
            queryBuilder.Append("io_liquidacion_transportista], \r\n            T.Fk_empresa AS [Persona.Fk_empresa");
            queryBuilder.Append("], \r\n            T.Mod_190_clave_percepcion AS [Persona.Mod_190_clave_percepcion");
            queryBuilder.Append("], \r\n            T.Mod_190_subclave_percepcion AS [Persona.Mod_190_subclave_perc");
            queryBuilder.Append("epcion], \r\n            T.Fk_grupo_comision_cliente AS [Persona.Fk_grupo_comision");
            queryBuilder.Append("_cliente], \r\n            T.Fk_grupo_comision_proveedor AS [Persona.Fk_grupo_comi");
            queryBuilder.Append("sion_proveedor], \r\n            T.Auto_gen_ped_venta_si_ped_compra AS [Persona.Au");
            queryBuilder.Append("to_gen_ped_venta_si_ped_compra], \r\n            T.No_confidencial AS [Persona.No_");
            queryBuilder.Append("confidencial], \r\n            T.Dias_entrega_ped_compra AS [Persona.Dias_entrega_");
            queryBuilder.Append("ped_compra], \r\n            T.Fk_do AS [Persona.Fk_do], \r\n            T.Expedient");
            queryBuilder.Append("es_auditor AS [Persona.Expedientes_auditor], \r\n            T.Expedientes_auditor");
            queryBuilder.Append("_master AS [Persona.Expedientes_auditor_master], \r\n            T.Transporte_nues");
            queryBuilder.Append("tro AS [Persona.Transporte_nuestro], \r\n            T.Codigo_plant_precios_cosech");
            queryBuilder.Append("a AS [Persona.Codigo_plant_precios_cosecha], \r\n            T.Apellido1_rep_legal");
            queryBuilder.Append(" AS [Persona.Apellido1_rep_legal], \r\n            T.Apellido2_rep_legal AS [Perso");
            queryBuilder.Append("na.Apellido2_rep_legal], \r\n            T.Sexo_rep_legal AS [Persona.Sexo_rep_leg");
            queryBuilder.Append("al], \r\n            T.Fk_codigo_cooperativa AS [Persona.Fk_codigo_cooperativa], \r");
            queryBuilder.Append("\n            T.Fk_codigo_socio AS [Persona.Fk_codigo_socio], \r\n            T.Fk_");
            queryBuilder.Append("codigo_transportista AS [Persona.Fk_codigo_transportista], \r\n            T.Newsl");
            queryBuilder.Append("etter_wc AS [Persona.Newsletter_wc], \r\n            T.No_efectuar_liq_inmediata A");
            queryBuilder.Append("S [Persona.No_efectuar_liq_inmediata], \r\n            T.Fk_forma_pago_liq_inmedia");
            queryBuilder.Append("ta AS [Persona.Fk_forma_pago_liq_inmediata], \r\n            T.Emcs_idioma AS [Per");
            queryBuilder.Append("sona.Emcs_idioma], \r\n            T.Emcs_Tipo_emcs AS [Persona.Emcs_Tipo_emcs], \r");
            queryBuilder.Append("\n            T.Emcs_tipo_destino_interno AS [Persona.Emcs_tipo_destino_interno],");
            queryBuilder.Append(" \r\n            T.Emcs_tipo_destino_intra AS [Persona.Emcs_tipo_destino_intra], \r");
            queryBuilder.Append("\n            T.Dia_pago_prov1 AS [Persona.Dia_pago_prov1], \r\n            T.Dia_p");
            queryBuilder.Append("ago_prov2 AS [Persona.Dia_pago_prov2], \r\n            T.Dia_pago_prov3 AS [Person");
            queryBuilder.Append("a.Dia_pago_prov3], \r\n            T.Punto_operacional AS [Persona.Punto_operacion");
            queryBuilder.Append("al], \r\n            T.Fk_Centro AS [Persona.Fk_Centro], \r\n            T.Generar_e");
            queryBuilder.Append("di_hoja_carga AS [Persona.Generar_edi_hoja_carga], \r\n            T.Codigo_ropo A");
            queryBuilder.Append("S [Persona.Codigo_ropo], \r\n            T.Tipo_etiqueta_palet AS [Persona.Tipo_et");
            queryBuilder.Append("iqueta_palet], \r\n            T.Usuario_intranet AS [Persona.Usuario_intranet], \r");
            queryBuilder.Append("\n            T.Fk_contacto_admin AS [Persona.Fk_contacto_admin], \r\n            T");
            // The inner lines are laid out in the same sequence as the argument list. This allows
            // the two lists to be compared line by line when checking that every argument has its
            // alias. The sequence is a convenience for reading only; the query does not depend on
            // it.
            queryBuilder.Append(".Usuario_web AS [Persona.Usuario_web], \r\n            T.Elaborador AS Persona_Ela");
            queryBuilder.Append("borador, \r\n            T.Envasador AS Persona_Envasador, \r\n            T.Comerci");
            queryBuilder.Append("alizador AS Persona_Comercializador, \r\n            T.Fecha_modificacion_web AS [");
            queryBuilder.Append("Persona.Fecha_modificacion_web], \r\n            T.Registro_sanitario AS [Persona.");
            queryBuilder.Append("Registro_sanitario], \r\n            T.Certificador AS Persona_Certificador, \r\n   ");
            queryBuilder.Append("         T.Entidad_certificadora AS [Persona.Entidad_certificadora], \r\n         ");
            queryBuilder.Append("   T.Codigos_ean AS [Persona.Codigos_ean], \r\n            T.Enviar_edi_hoja_carga");
            queryBuilder.Append(" AS [Persona.Enviar_edi_hoja_carga], \r\n            T.Transformar_lote_edi AS [Pe");
            queryBuilder.Append("rsona.Transformar_lote_edi], \r\n            T.Nombre_etiqueta_caja AS [Persona.No");
            queryBuilder.Append("mbre_etiqueta_caja], \r\n            T.Nombre_etiqueta_palet AS [Persona.Nombre_et");
            queryBuilder.Append("iqueta_palet], \r\n            T.Nombre_etiqueta_caja_clarisoft AS [Persona.Nombre");
            queryBuilder.Append("_etiqueta_caja_clarisoft], \r\n            T.Nombre_etiqueta_palet_clarisoft AS [P");
            queryBuilder.Append("ersona.Nombre_etiqueta_palet_clarisoft], \r\n            T.Dtos_monedero AS [Perso");
            queryBuilder.Append("na.Dtos_monedero], \r\n            T.Latitud AS Persona_Latitud, \r\n            T.L");
            queryBuilder.Append("ongitud AS Persona_Longitud, \r\n            T.Fecha_cad_op_agri_eco AS [Persona.F");
            queryBuilder.Append("echa_cad_op_agri_eco], \r\n            T.Firmafy_nombre AS [Persona.Firmafy_nombre");
            queryBuilder.Append("], \r\n            T.Firmafy_nif AS [Persona.Firmafy_nif], \r\n            T.Firmafy");
            queryBuilder.Append("_cargo AS [Persona.Firmafy_cargo], \r\n            T.Firmafy_email AS [Persona.Fir");
            queryBuilder.Append("mafy_email], \r\n            T.Firmafy_telefono AS [Persona.Firmafy_telefono], \r\n ");
            queryBuilder.Append("           T.Firmafy_cif AS [Persona.Firmafy_cif], \r\n            T.Firmafy_empre");
            queryBuilder.Append("sa AS [Persona.Firmafy_empresa], \r\n            T.Firmafy_tipo_notificacion AS [P");
            queryBuilder.Append("ersona.Firmafy_tipo_notificacion], \r\n            T.Lote_km0_prioritario AS [Pers");
            queryBuilder.Append("ona.Lote_km0_prioritario], \r\n            T.No_facturar AS [Persona.No_facturar],");
            queryBuilder.Append(" \r\n            T.Tarifas_permitidas AS [Persona.Tarifas_permitidas], \r\n         ");
            queryBuilder.Append("   T.Fecha_cambio_pw_web AS [Persona.Fecha_cambio_pw_web], \r\n            T.Notas");
            queryBuilder.Append("_albaranes_facturas AS [Persona.Notas_albaranes_facturas], \r\n            T.Fk_cc");
            queryBuilder.Append("_intereses AS [Persona.Fk_cc_intereses], \r\n            T.Fecha_ultima_liq_intere");
            queryBuilder.Append("ses AS [Persona.Fecha_ultima_liq_intereses], \r\n            T.Intereses_sin_irpf ");
            queryBuilder.Append("AS [Persona.Intereses_sin_irpf], \r\n            T.Ropo_propietario_razon_fiscal A");
            queryBuilder.Append("S [Persona.Ropo_propietario_razon_fiscal], \r\n            T.Ropo_propietario_dire");
            queryBuilder.Append("ccion AS [Persona.Ropo_propietario_direccion], \r\n            T.Ropo_propietario_");
            queryBuilder.Append("email AS [Persona.Ropo_propietario_email], \r\n            T.Ropo_propietario_tele");
            queryBuilder.Append("fono AS [Persona.Ropo_propietario_telefono], \r\n            T.Ropo_propietario_co");
            queryBuilder.Append("digo_postal AS [Persona.Ropo_propietario_codigo_postal], \r\n            T.Ropo_pr");
            queryBuilder.Append("opietario_municipio AS [Persona.Ropo_propietario_municipio], \r\n            T.Rop");
            queryBuilder.Append("o_propietario_pais AS [Persona.Ropo_propietario_pais], \r\n            T.Albaran_t");
            queryBuilder.Append("pv_imp_alt AS [Persona.Albaran_tpv_imp_alt], \r\n            T.Matricula_habitual ");
            queryBuilder.Append("AS [Persona.Matricula_habitual], \r\n            T.Conductor_nombre_habitual AS [P");
            queryBuilder.Append("ersona.Conductor_nombre_habitual], \r\n            T.Conductor_dni_habitual AS [Pe");
            queryBuilder.Append("rsona.Conductor_dni_habitual], \r\n            T.Fk_serie_fs AS [Persona.Fk_serie_");
            queryBuilder.Append("fs], \r\n            T.Fk_serie_rec_fs AS [Persona.Fk_serie_rec_fs], \r\n           ");
            queryBuilder.Append(" T.Gln_pagador AS [Persona.Gln_pagador], \r\n            T.Gln_factura AS [Persona");
            queryBuilder.Append(".Gln_factura], \r\n            T.Gln_departamento AS [Persona.Gln_departamento], \r");
            queryBuilder.Append("\n            T.Gln_destino_mensaje AS [Persona.Gln_destino_mensaje], \r\n         ");
            queryBuilder.Append("   T.No_calcular_otros_impuestos_pv AS [Persona.No_calcular_otros_impuestos_pv],");
            queryBuilder.Append(" \r\n            T.Activar_envio_seres AS [Persona.Activar_envio_seres], \r\n       ");
            queryBuilder.Append("     T.Codigo_bp_SAP AS [Persona.Codigo_bp_SAP], \r\n            T.Codigo_rea AS [");
            queryBuilder.Append("Persona.Codigo_rea], \r\n            T.Fk_representante3 AS [Persona.Fk_representa");
            queryBuilder.Append("nte3], \r\n            T.Fk_representante4 AS [Persona.Fk_representante4], \r\n     ");
            // _from0 is a constant column whose value is True on every row. It is the last field
            // of the inner record, and the argument list never reads it, so it supplies no Persona
            // property. It also filters nothing, because the query has no WHERE clause. It is the
            // only inner line without a trailing comma, so a column added after it needs a comma
            // placed before it.
            queryBuilder.Append("       T.Fk_representante5 AS [Persona.Fk_representante5], \r\n            True AS");
            // The subquery reads the store entity set SolrelorModelStoreContainer.Personas with no
            // WHERE, JOIN or GROUP BY. Each store row therefore yields exactly one Persona, and an
            // empty store set yields an empty set of Personas. The closing ) AS T1 matches the
            // parenthesis opened after FROM and gives the subquery rows the name used by every
            // reference in the argument list.
            queryBuilder.Append(" _from0\r\n        FROM SolrelorModelStoreContainer.Personas AS T\r\n    ) AS T1");
            // ToString joins all appended chunks into the final query text. The key
            // Entities.Personas pairs that text with the conceptual entity set, written as the
            // container name Entities followed by the set name Personas. That set must hold
            // elements of SolrelorModel.Persona, since Persona is the only type this query
            // constructs. Pairing the same text with another set name would give that set a view
            // producing the wrong type.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas", queryBuilder.ToString());
        }
    }
}
