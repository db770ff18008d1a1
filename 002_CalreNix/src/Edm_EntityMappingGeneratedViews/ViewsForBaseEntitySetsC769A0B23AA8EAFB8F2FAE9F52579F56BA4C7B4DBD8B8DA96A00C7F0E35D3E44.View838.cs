#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Text;
    
    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : EntityViewContainer
    {
        /// <summary>
        /// Returns the Entity SQL query view for the entity set named in the key. Each row of the
        /// store table Personas becomes one SolrelorModel.Persona instance. The key string must
        /// match the entity set name exactly, container included, or the view will not be paired
        /// with its set.
        /// </summary>
        private KeyValuePair<string, string> GetView838()
        {
            // Starts the buffer with room for 29822 characters, so the several hundred appends
            // below can write into it without the builder repeatedly reallocating and copying. The
            // figure affects only memory use. If the finished text were longer, StringBuilder
            // would grow on its own; if shorter, the spare capacity simply goes unused. Editing
            // the query therefore never requires updating this number for correctness.
            var builder = new StringBuilder(29822);
            // Begins the outer query. SELECT VALUE yields each constructed Persona itself rather
            // than a row with one column holding it. The text after -- is an Entity SQL comment,
            // and only the \r\n embedded right after it ends that comment. Without that line
            // break, the constructor call [SolrelorModel.Persona]( would fall inside the comment
            // and the query would no longer parse. The argument list opens here, with T1. running
            // on into the next append.
            builder.Append("\r\n    SELECT VALUE -- Constructing Personas\r\n        [SolrelorModel.Persona](T1.");
            // Each append holds a slice of the query of roughly equal length, and identifiers are
            // cut wherever the slice ends: here T1.Per continues as sona_Socio on the following
            // line. Only the concatenated text has meaning. An edit inside one slice must
            // therefore keep the joins with its neighbours intact, or a name will be split by
            // stray characters and fail to resolve.
            builder.Append("Persona_Codigo, T1.[Persona.Razon_social], T1.[Persona.Persona_juridica], T1.Per");
            // Outer arguments refer to inner aliases in two spellings, and each must be written
            // exactly like its alias. T1.Persona_Socio is a plain identifier matching T.Socio AS
            // Persona_Socio. T1.[Persona.Razon_social] uses brackets so that the dot is part of
            // the name rather than member access, matching T.Razon_social AS
            // [Persona.Razon_social]. Written without brackets, T1.Persona.Razon_social would
            // instead look for a member Razon_social on a column named Persona.
            builder.Append("sona_Socio, T1.Persona_Cliente, T1.Persona_Proveedor, T1.Persona_Transportista, ");
            builder.Append("T1.Persona_Representante, T1.[Persona.Cliente_seccion_credito], T1.Persona_Nombr");
            // Entity SQL type constructors take their arguments by position, so the order of this
            // list decides which Persona property receives each value. For example, the first
            // argument, T1.Persona_Codigo, fills the first property, and T1.Persona_Nombre, tenth
            // in the list, fills the tenth. Inserting, removing or swapping an argument shifts
            // every later value onto a different property. That fails when the types clash and
            // misplaces data when they happen to agree.
            builder.Append("e, T1.Persona_Apellido1, T1.Persona_Apellido2, T1.[Persona.Tipo_identificacion],");
            builder.Append(" T1.Persona_Identificacion, T1.[Persona.Fecha_alta], T1.[Persona.Fecha_modificac");
            // The inner SELECT fixes only the alias names, not an order that matters. The outer
            // list looks each value up by alias, so the inner AS clauses could be reordered
            // without effect, while this outer list cannot. Date-named columns such as Fecha_alta,
            // Fecha_modificacion, Fecha_baja and Fecha_nacimiento pass straight through, because
            // no function or conversion is applied anywhere in the view.
            builder.Append("ion], T1.[Persona.Fecha_baja], T1.[Persona.Fecha_nacimiento], T1.[Persona.Estado");
            builder.Append("_codigo], T1.[Persona.Estado_descripcion], T1.[Persona.Estado_civil_codigo], T1.");
            builder.Append("[Persona.Estado_civil_desc], T1.[Persona.Sexo_codigo], T1.Persona_Hijos, T1.[Per");
            builder.Append("sona.Telefono_particular], T1.[Persona.Telefono_trabajo], T1.Persona_Movil, T1.P");
            builder.Append("ersona_Fax, T1.Persona_Email1, T1.Persona_Email2, T1.Persona_Web, T1.[Persona.Cu");
            builder.Append("enta_twitter], T1.[Persona.Cuenta_facebook], T1.[Persona.Grupo_iva_emitido], T1.");
            // No expression at either level tests for null, so a null column value reaches its
            // constructor argument unchanged. Whether the entity accepts it depends on how that
            // property is declared in the model, not on anything in this query text.
            builder.Append("[Persona.Grupo_iva_recibido], T1.Persona_Notas, T1.[Persona.Cuenta_predeterminad");
            builder.Append("a], T1.[Persona.Codigo_barras], T1.[Persona.Op_agricultura_eco], T1.Persona_Divi");
            builder.Append("sa, T1.[Persona.Cuenta_contable_cliente], T1.[Persona.Cuenta_contable_proveedor]");
            // Columns prefixed Fk_, such as Fk_grupo_cont_ingresos, are projected like any other
            // scalar. No join or navigation appears in the view, so building a Persona reads only
            // this one table and consults no other.
            builder.Append(", T1.[Persona.Tarifa_habitual], T1.Persona_Tags, T1.[Persona.Fk_grupo_cont_ingre");
            builder.Append("sos], T1.[Persona.Fk_grupo_cont_gastos], T1.[Persona.Fk_forma_pago_cliente], T1.");
            builder.Append("[Persona.Fk_forma_pago_proveedor], T1.[Persona.Nuestro_cod_proveedor], T1.[Perso");
            builder.Append("na.Nuestro_cod_cliente], T1.[Persona.Fk_idioma], T1.[Persona.Fk_incoterm], T1.[P");
            builder.Append("ersona.Fk_representante1], T1.[Persona.Fk_representante2], T1.[Persona.Descuento");
            builder.Append("_pp], T1.[Persona.Descuento_esp], T1.[Persona.Regimen_ss_codigo], T1.[Persona.Re");
            // Pairs such as Tipo_facturacion and Tipo_facturacion_desc are two independent columns
            // feeding two independent arguments; the view does not derive one from the other.
            builder.Append("gimen_ss], T1.[Persona.Tipo_facturacion], T1.[Persona.Tipo_facturacion_desc], T1");
            builder.Append(".[Persona.Fk_transportista_habitual], T1.[Persona.Fk_portes], T1.[Persona.Fk_gru");
            builder.Append("po_dto_cliente], T1.[Persona.Fk_grupo_dto_proveedor], T1.[Persona.Fk_grupo_perso");
            // The argument order is neither alphabetical nor grouped by name. Codigo_externo sits
            // between Dia_pago1 and Dia_pago2, and the inner query lists them in that same order.
            // Because the outer position is what assigns properties, this list must not be sorted
            // or regrouped for tidiness.
            builder.Append("na], T1.[Persona.Dia_pago1], T1.[Persona.Codigo_externo], T1.[Persona.Dia_pago2]");
            builder.Append(", T1.[Persona.Dia_pago3], T1.[Persona.Codigo_socio_colaborador], T1.[Persona.Fk_");
            builder.Append("serie_liquidacion], T1.[Persona.Contador_facturas_liq], T1.[Persona.Fk_cargo_hab");
            builder.Append("itual], T1.[Persona.Porcentaje_IRPF], T1.[Persona.Aplicacion_IRPF], T1.[Persona.");
            builder.Append("Admite_factura_electronica], T1.[Persona.Correo_electronico_facturas], T1.[Perso");
            // Slices break inside bracketed names too: [Persona.Fk_c_contable_cliente_ here runs
            // on as tpv] in the next append. The closing bracket must survive any edit. An
            // unclosed bracket would merge the rest of the argument list into a single identifier.
            builder.Append("na.Ruta_transporte], T1.[Persona.Tarifa_tpv], T1.[Persona.Fk_c_contable_cliente_");
            builder.Append("tpv], T1.[Persona.Codigo_cliente_alralia], T1.[Persona.Fk_banco_habitual_cliente]");
            builder.Append(", T1.[Persona.Fk_banco_habitual_proveedor], T1.[Persona.Num_carnet_aplicador], T");
            builder.Append("1.[Persona.Estado_tpv], T1.[Persona.Codigo_autorizacion_eco], T1.[Persona.Codigo");
            builder.Append("_autorizacion_ria], T1.[Persona.Id_agencia_aceite], T1.[Persona.Albaran_valorado");
            builder.Append("], T1.[Persona.Codigo_mandato], T1.[Persona.Fecha_mandato], T1.[Persona.Fk_serie");
            builder.Append("_fac_venta], T1.[Persona.Fk_serie_pres_venta], T1.[Persona.Fk_serie_ped_venta], ");
            builder.Append("T1.[Persona.Fk_serie_alb_venta], T1.[Persona.Fk_serie_ped_compra], T1.[Persona.F");
            builder.Append("k_serie_alb_compra], T1.[Persona.Fk_serie_fac_compra], T1.[Persona.Fk_serie_hoja");
            builder.Append("_carga], T1.[Persona.Riesgo_concedido], T1.[Persona.Permiso_access_olives], T1.[");
            // The argument list is long but flat. Every entry is a simple T1 column reference
            // separated by a comma, with no nested expressions. The only things an edit can break
            // here are the name, the bracket style, the comma and the position.
            builder.Append("Persona.Usar_serie_habitual_factura_aut], T1.[Persona.Codigo_cyc], T1.[Persona.F");
            builder.Append("k_tipo_cyc], T1.[Persona.Ped_compra_valorado], T1.[Persona.Ped_venta_valorado], ");
            builder.Append("T1.[Persona.Tarifa_habitual_compras], T1.[Persona.Tipo_impresion_documentos], T1");
            builder.Append(".Persona_Vat, T1.[Persona.Fk_cc_efectos_pendientes_cliente], T1.[Persona.Fk_cc_e");
            builder.Append("fectos_pendientes_proveedor], T1.[Persona.Codigo_secundario], T1.[Persona.Es_acr");
            // T1.[Persona.Mostrar_añada_documentos] contains a non-ASCII letter inside the
            // bracketed alias. The inner query produces the identical character sequence. Both
            // sides must keep that same character if either is edited or the file is re-encoded,
            // or the reference will no longer resolve.
            builder.Append("eedor], T1.[Persona.Mostrar_añada_documentos], T1.[Persona.Mostrar_grado_documen");
            builder.Append("tos], T1.[Persona.Dias_entrega], T1.Persona_Tercero, T1.[Persona.Id_regepa], T1.");
            builder.Append("[Persona.Dni_propietario_carnet_aplicador], T1.[Persona.Fecha_caducidad_carnet_a");
            builder.Append("plicador], T1.[Persona.Mostrar_dir_fiscal_facturas], T1.[Persona.No_mostrar_venc");
            builder.Append("imientos], T1.[Persona.Cliente_generico_tpv], T1.[Persona.Numeracion_SSCC_extern");
            builder.Append("a], T1.[Persona.No_incluir_tesoreria], T1.[Persona.Cliente_interno], T1.[Persona");
            builder.Append(".Idioma_reportes], T1.Persona_Usuario, T1.[Persona.Fk_operario], T1.[Persona.Inf");
            builder.Append("o_relevante_produccion], T1.[Persona.Cuenta_contable_ventas], T1.[Persona.Cuenta");
            builder.Append("_contable_compras], T1.[Persona.Fk_pais], T1.Persona_Entidad, T1.[Persona.SSCC_P");
            // T1.Persona_Bloqueo sits among bracketed names but uses the plain form, because its
            // inner alias is Persona_Bloqueo. Bracket style is decided alias by alias, not by what
            // surrounds it. Check each argument against its own AS clause rather than copying a
            // neighbour's style.
            builder.Append("ropio_Cliente], T1.[Persona.ventas_habitual_emcs], T1.Persona_Bloqueo, T1.[Perso");
            builder.Append("na.Iva_criterio_caja], T1.[Persona.Forzar_iva], T1.[Persona.Fk_iva_forzado], T1.");
            builder.Append("[Persona.Fk_cc_retencion_desp_imp], T1.[Persona.No_mostrar_lotes], T1.[Persona.F");
            builder.Append("orma_pago_TPV], T1.[Persona.Ultimo_num_autofactura], T1.[Persona.Tipo_facturacio");
            builder.Append("n_compras], T1.[Persona.Tipo_facturacion_compras_desc], T1.Persona_Arquitecto, T");
            builder.Append("1.Persona_Constructor, T1.Persona_Distribuidor, T1.Persona_Promotor, T1.Persona_");
            builder.Append("Interiorista, T1.[Persona.rpt_etiqueta_palet], T1.[Persona.Serie_su_factura], T1");
            builder.Append(".[Persona.Ult_num_su_factura], T1.[Persona.Tarifa_autoconsumo], T1.Persona_Valor");
            builder.Append("acion, T1.Persona_Interes, T1.[Persona.Fk_tipo_persona], T1.[Persona.Dias_period");
            // This slice is longer than its neighbours, which shows that nothing depends on where
            // a slice ends, only on the concatenated text. T1.Persona_Solsavik uses the plain form
            // matching T.Solsavik AS Persona_Solsavik.
            builder.Append("icidad_pedidos], T1.Persona_Solsavik, T1.[Persona.Ultima_etiqueta_solsavik], T1.[Per");
            builder.Append("sona.Fecha_cyc_ult_modif], T1.[Persona.Descuento_pp_prov], T1.[Persona.Descuento");
            builder.Append("_esp_prov], T1.[Persona.Firma_digital_tpv], T1.[Persona.Firma_digital_tpv_alb], ");
            builder.Append("T1.[Persona.Mostrar_fecha_cad_documentos], T1.[Persona.Nif_rep_legal], T1.[Perso");
            builder.Append("na.Nombre_rep_legal], T1.[Persona.Ult_fecha_firma_LOPD], T1.[Persona.Portal_DefR");
            builder.Append("epresentante], T1.[Persona.Portal_DefEmpresa], T1.[Persona.Portal_DefCliente], T");
            builder.Append("1.[Persona.Portal_DefBBDD], T1.[Persona.Portal_DefBBDD_Aux], T1.Persona_MailJetI");
            builder.Append("D, T1.[Persona.Dias_cierre_semanal], T1.[Persona.Dia_preferente_visita_comercial");
            builder.Append("], T1.[Persona.Hora_preferente_visita_comercial_1], T1.[Persona.Hora_preferente_");
            builder.Append("visita_comercial_2], T1.[Persona.Ampliacion_horario_visita_comercial], T1.[Perso");
            builder.Append("na.Frecuencia_preferente_visita_comercial], T1.[Persona.Comentarios_visita_comer");
            builder.Append("cial], T1.[Persona.Dia_preferente_preventa_telf], T1.[Persona.Hora_preferente_pr");
            builder.Append("eventa_telf_1], T1.[Persona.Hora_preferente_preventa_telf_2], T1.[Persona.Amplia");
            builder.Append("cion_horario_preventa_telf], T1.[Persona.Frecuencia_preferente_preventa_telf], T");
            builder.Append("1.[Persona.Comentarios_preventa_telf], T1.[Persona.Representante_master], T1.[Pe");
            builder.Append("rsona.Mail_port], T1.[Persona.Mail_host], T1.[Persona.Mail_username], T1.[Person");
            builder.Append("a.Mail_password], T1.[Persona.Mail_servidor_conexion_segura], T1.[Persona.Mails_");
            builder.Append("envio_prepedidos_online], T1.Persona_CodigoNewsletter, T1.[Persona.Notas_interna");
            builder.Append("s], T1.[Persona.Fk_codigo_transportista_agrupado], T1.[Persona.Precio_liquidacio");
            builder.Append("n_transportista], T1.[Persona.Fk_empresa], T1.[Persona.Mod_190_clave_percepcion]");
            builder.Append(", T1.[Persona.Mod_190_subclave_percepcion], T1.[Persona.Fk_grupo_comision_client");
            builder.Append("e], T1.[Persona.Fk_grupo_comision_proveedor], T1.[Persona.Auto_gen_ped_venta_si_");
            builder.Append("ped_compra], T1.[Persona.No_confidencial], T1.[Persona.Dias_entrega_ped_compra],");
            builder.Append(" T1.[Persona.Fk_do], T1.[Persona.Expedientes_auditor], T1.[Persona.Expedientes_a");
            builder.Append("uditor_master], T1.[Persona.Transporte_nuestro], T1.[Persona.Codigo_plant_precio");
            builder.Append("s_cosecha], T1.[Persona.Apellido1_rep_legal], T1.[Persona.Apellido2_rep_legal], ");
            builder.Append("T1.[Persona.Sexo_rep_legal], T1.[Persona.Fk_codigo_cooperativa], T1.[Persona.Fk_");
            builder.Append("codigo_socio], T1.[Persona.Fk_codigo_transportista], T1.[Persona.Newsletter_wc],");
            builder.Append(" T1.[Persona.No_efectuar_liq_inmediata], T1.[Persona.Fk_forma_pago_liq_inmediata");
            builder.Append("], T1.[Persona.Emcs_idioma], T1.[Persona.Emcs_Tipo_emcs], T1.[Persona.Emcs_tipo_");
            builder.Append("destino_interno], T1.[Persona.Emcs_tipo_destino_intra], T1.[Persona.Dia_pago_pro");
            builder.Append("v1], T1.[Persona.Dia_pago_prov2], T1.[Persona.Dia_pago_prov3], T1.[Persona.Punto");
            builder.Append("_operacional], T1.[Persona.Fk_Centro], T1.[Persona.Generar_edi_hoja_carga], T1.[");
            builder.Append("Persona.Codigo_ropo], T1.[Persona.Tipo_etiqueta_palet], T1.[Persona.Usuario_intr");
            builder.Append("anet], T1.[Persona.Fk_contacto_admin], T1.[Persona.Usuario_web], T1.Persona_Elab");
            builder.Append("orador, T1.Persona_Envasador, T1.Persona_Comercializador, T1.[Persona.Fecha_modi");
            builder.Append("ficacion_web], T1.[Persona.Registro_sanitario], T1.Persona_Certificador, T1.[Per");
            builder.Append("sona.Entidad_certificadora], T1.[Persona.Codigos_ean], T1.[Persona.Enviar_edi_ho");
            builder.Append("ja_carga], T1.[Persona.Transformar_lote_edi], T1.[Persona.Nombre_etiqueta_caja],");
            builder.Append(" T1.[Persona.Nombre_etiqueta_palet], T1.[Persona.Nombre_etiqueta_caja_clarisoft]");
            builder.Append(", T1.[Persona.Nombre_etiqueta_palet_clarisoft], T1.[Persona.Dtos_monedero], T1.P");
            // T1.Persona_Latitud and T1.Persona_Longitud are adjacent arguments fed by T.Latitud
            // and T.Longitud. As with every column, the value passes through without rounding or
            // conversion, so its precision is whatever the store column and the property type
            // allow.
            builder.Append("ersona_Latitud, T1.Persona_Longitud, T1.[Persona.Fecha_cad_op_agri_eco], T1.[Per");
            builder.Append("sona.Firmafy_nombre], T1.[Persona.Firmafy_nif], T1.[Persona.Firmafy_cargo], T1.[");
            builder.Append("Persona.Firmafy_email], T1.[Persona.Firmafy_telefono], T1.[Persona.Firmafy_cif],");
            builder.Append(" T1.[Persona.Firmafy_empresa], T1.[Persona.Firmafy_tipo_notificacion], T1.[Perso");
            builder.Append("na.Lote_km0_prioritario], T1.[Persona.No_facturar], T1.[Persona.Tarifas_permitid");
            builder.Append("as], T1.[Persona.Fecha_cambio_pw_web], T1.[Persona.Notas_albaranes_facturas], T1");
            builder.Append(".[Persona.Fk_cc_intereses], T1.[Persona.Fecha_ultima_liq_intereses], T1.[Persona");
            builder.Append(".Intereses_sin_irpf], T1.[Persona.Ropo_propietario_razon_fiscal], T1.[Persona.Ro");
            builder.Append("po_propietario_direccion], T1.[Persona.Ropo_propietario_email], T1.[Persona.Ropo");
            builder.Append("_propietario_telefono], T1.[Persona.Ropo_propietario_codigo_postal], T1.[Persona");
            builder.Append(".Ropo_propietario_municipio], T1.[Persona.Ropo_propietario_pais], T1.[Persona.Al");
            builder.Append("baran_tpv_imp_alt], T1.[Persona.Matricula_habitual], T1.[Persona.Conductor_nombr");
            builder.Append("e_habitual], T1.[Persona.Conductor_dni_habitual], T1.[Persona.Fk_serie_fs], T1.[");
            builder.Append("Persona.Fk_serie_rec_fs], T1.[Persona.Gln_pagador], T1.[Persona.Gln_factura], T1");
            builder.Append(".[Persona.Gln_departamento], T1.[Persona.Gln_destino_mensaje], T1.[Persona.No_ca");
            builder.Append("lcular_otros_impuestos_pv], T1.[Persona.Activar_envio_seres], T1.[Persona.Codigo");
            // Fk_representante3 through Fk_representante5 come near the end, far from
            // Fk_representante1 and Fk_representante2, which appear much earlier. Position follows
            // Persona's property order rather than name similarity. Moving these arguments next to
            // their namesakes would shift every value in between onto a different property.
            builder.Append("_bp_SAP], T1.[Persona.Codigo_rea], T1.[Persona.Fk_representante3], T1.[Persona.F");
            builder.Append("k_representante4], T1.[Persona.Fk_representante5], T1.[Persona.Logo_etiqueta_pal");
            // Closes the constructor call after its last argument,
            // T1.[Persona.Logo_etiqueta_palet_largo], and opens FROM (, the subquery whose rows
            // the outer SELECT VALUE ranges over one at a time. Everything from here to the final
            // ) AS T1 is the inner query. The name T1 is bound only there, so the outer references
            // above resolve against the finished text as a whole.
            builder.Append("et], T1.[Persona.Logo_etiqueta_palet_largo])\r\n    FROM (\r\n        SELECT \r\n     ");
            // First inner projection: the store column Codigo is read as T.Codigo and renamed
            // Persona_Codigo, the exact name the first constructor argument asks for. Every inner
            // line follows this pattern, with the source column left of AS and the alias right of
            // it. This is the only place where a store column name is tied to its entity-side
            // name.
            builder.Append("       T.Codigo AS Persona_Codigo, \r\n            T.Razon_social AS [Persona.Razo");
            // The \r\n and runs of spaces in each inner slice only lay the query out one column
            // per line. Entity SQL treats them as whitespace, so they can change without affecting
            // the view. At least some separator must remain between tokens, and the \r\n after the
            // -- comment above must stay.
            builder.Append("n_social], \r\n            T.Persona_juridica AS [Persona.Persona_juridica], \r\n   ");
            // Source name and alias can differ by more than brackets. T.Socio becomes
            // Persona_Socio with a prefix added, while a bracketed alias such as
            // [Persona.Persona_juridica] keeps the column name unchanged after the dot. Either
            // way, the outer argument must copy the alias, not the column name.
            builder.Append("         T.Socio AS Persona_Socio, \r\n            T.Cliente AS Persona_Cliente, \r");
            builder.Append("\n            T.Proveedor AS Persona_Proveedor, \r\n            T.Transportista AS ");
            builder.Append("Persona_Transportista, \r\n            T.Representante AS Persona_Representante, \r");
            builder.Append("\n            T.Cliente_seccion_credito AS [Persona.Cliente_seccion_credito], \r\n ");
            builder.Append("           T.Nombre AS Persona_Nombre, \r\n            T.Apellido1 AS Persona_Apel");
            builder.Append("lido1, \r\n            T.Apellido2 AS Persona_Apellido2, \r\n            T.Tipo_iden");
            builder.Append("tificacion AS [Persona.Tipo_identificacion], \r\n            T.Identificacion AS P");
            // Each inner projection ends with a comma before its line break. The last one, True AS
            // _from0, has none. A column added after it would need that missing comma too, and a
            // column added anywhere also needs its matching argument at the right position in the
            // outer list.
            builder.Append("ersona_Identificacion, \r\n            T.Fecha_alta AS [Persona.Fecha_alta], \r\n   ");
            builder.Append("         T.Fecha_modificacion AS [Persona.Fecha_modificacion], \r\n            T.F");
            builder.Append("echa_baja AS [Persona.Fecha_baja], \r\n            T.Fecha_nacimiento AS [Persona.");
            builder.Append("Fecha_nacimiento], \r\n            T.Estado_codigo AS [Persona.Estado_codigo], \r\n ");
            builder.Append("           T.Estado_descripcion AS [Persona.Estado_descripcion], \r\n            T");
            builder.Append(".Estado_civil_codigo AS [Persona.Estado_civil_codigo], \r\n            T.Estado_ci");
            builder.Append("vil_desc AS [Persona.Estado_civil_desc], \r\n            T.Sexo_codigo AS [Persona");
            builder.Append(".Sexo_codigo], \r\n            T.Hijos AS Persona_Hijos, \r\n            T.Telefono_");
            builder.Append("particular AS [Persona.Telefono_particular], \r\n            T.Telefono_trabajo AS");
            builder.Append(" [Persona.Telefono_trabajo], \r\n            T.Movil AS Persona_Movil, \r\n         ");
            builder.Append("   T.Fax AS Persona_Fax, \r\n            T.Email1 AS Persona_Email1, \r\n           ");
            builder.Append(" T.Email2 AS Persona_Email2, \r\n            T.Web AS Persona_Web, \r\n            T");
            builder.Append(".Cuenta_twitter AS [Persona.Cuenta_twitter], \r\n            T.Cuenta_facebook AS ");
            builder.Append("[Persona.Cuenta_facebook], \r\n            T.Grupo_iva_emitido AS [Persona.Grupo_i");
            builder.Append("va_emitido], \r\n            T.Grupo_iva_recibido AS [Persona.Grupo_iva_recibido],");
            builder.Append(" \r\n            T.Notas AS Persona_Notas, \r\n            T.Cuenta_predeterminada A");
            builder.Append("S [Persona.Cuenta_predeterminada], \r\n            T.Codigo_barras AS [Persona.Cod");
            builder.Append("igo_barras], \r\n            T.Op_agricultura_eco AS [Persona.Op_agricultura_eco],");
            builder.Append(" \r\n            T.Divisa AS Persona_Divisa, \r\n            T.Cuenta_contable_clien");
            builder.Append("te AS [Persona.Cuenta_contable_cliente], \r\n            T.Cuenta_contable_proveed");
            builder.Append("or AS [Persona.Cuenta_contable_proveedor], \r\n            T.Tarifa_habitual AS [P");
            // T.Tags AS Persona_Tags, like every line here, carries no cast. The value keeps the
            // store column's type and must already fit the property it lands on, since nothing in
            // the query adapts it.
            builder.Append("ersona.Tarifa_habitual], \r\n            T.Tags AS Persona_Tags, \r\n            T.F");
            builder.Append("k_grupo_cont_ingresos AS [Persona.Fk_grupo_cont_ingresos], \r\n            T.Fk_gr");
            builder.Append("upo_cont_gastos AS [Persona.Fk_grupo_cont_gastos], \r\n            T.Fk_forma_pago");
            builder.Append("_cliente AS [Persona.Fk_forma_pago_cliente], \r\n            T.Fk_forma_pago_prove");
            builder.Append("edor AS [Persona.Fk_forma_pago_proveedor], \r\n            T.Nuestro_cod_proveedor");
            builder.Append(" AS [Persona.Nuestro_cod_proveedor], \r\n            T.Nuestro_cod_cliente AS [Per");
            builder.Append("sona.Nuestro_cod_cliente], \r\n            T.Fk_idioma AS [Persona.Fk_idioma], \r\n ");
            builder.Append("           T.Fk_incoterm AS [Persona.Fk_incoterm], \r\n            T.Fk_representa");
            builder.Append("nte1 AS [Persona.Fk_representante1], \r\n            T.Fk_representante2 AS [Perso");
            builder.Append("na.Fk_representante2], \r\n            T.Descuento_pp AS [Persona.Descuento_pp], \r");
            builder.Append("\n            T.Descuento_esp AS [Persona.Descuento_esp], \r\n            T.Regimen");
            builder.Append("_ss_codigo AS [Persona.Regimen_ss_codigo], \r\n            T.Regimen_ss AS [Person");
            builder.Append("a.Regimen_ss], \r\n            T.Tipo_facturacion AS [Persona.Tipo_facturacion], \r");
            builder.Append("\n            T.Tipo_facturacion_desc AS [Persona.Tipo_facturacion_desc], \r\n     ");
            builder.Append("       T.Fk_transportista_habitual AS [Persona.Fk_transportista_habitual], \r\n   ");
            builder.Append("         T.Fk_portes AS [Persona.Fk_portes], \r\n            T.Fk_grupo_dto_client");
            builder.Append("e AS [Persona.Fk_grupo_dto_cliente], \r\n            T.Fk_grupo_dto_proveedor AS [");
            builder.Append("Persona.Fk_grupo_dto_proveedor], \r\n            T.Fk_grupo_persona AS [Persona.Fk");
            builder.Append("_grupo_persona], \r\n            T.Dia_pago1 AS [Persona.Dia_pago1], \r\n           ");
            builder.Append(" T.Codigo_externo AS [Persona.Codigo_externo], \r\n            T.Dia_pago2 AS [Per");
            builder.Append("sona.Dia_pago2], \r\n            T.Dia_pago3 AS [Persona.Dia_pago3], \r\n           ");
            builder.Append(" T.Codigo_socio_colaborador AS [Persona.Codigo_socio_colaborador], \r\n           ");
            builder.Append(" T.Fk_serie_liquidacion AS [Persona.Fk_serie_liquidacion], \r\n            T.Conta");
            builder.Append("dor_facturas_liq AS [Persona.Contador_facturas_liq], \r\n            T.Fk_cargo_ha");
            builder.Append("bitual AS [Persona.Fk_cargo_habitual], \r\n            T.Porcentaje_IRPF AS [Perso");
            builder.Append("na.Porcentaje_IRPF], \r\n            T.Aplicacion_IRPF AS [Persona.Aplicacion_IRPF");
            // Slices also cut alias names on the inner side: [Persona.Admite_factura_electro
            // continues as nica] on the next line. The outer copy of the same alias breaks at a
            // different place. Renaming one copy requires finding the other even though the two
            // are split differently.
            builder.Append("], \r\n            T.Admite_factura_electronica AS [Persona.Admite_factura_electro");
            builder.Append("nica], \r\n            T.Correo_electronico_facturas AS [Persona.Correo_electronic");
            builder.Append("o_facturas], \r\n            T.Ruta_transporte AS [Persona.Ruta_transporte], \r\n   ");
            builder.Append("         T.Tarifa_tpv AS [Persona.Tarifa_tpv], \r\n            T.Fk_c_contable_cli");
            builder.Append("ente_tpv AS [Persona.Fk_c_contable_cliente_tpv], \r\n            T.Codigo_cliente_");
            builder.Append("alralia AS [Persona.Codigo_cliente_alralia], \r\n            T.Fk_banco_habitual_cli");
            builder.Append("ente AS [Persona.Fk_banco_habitual_cliente], \r\n            T.Fk_banco_habitual_p");
            builder.Append("roveedor AS [Persona.Fk_banco_habitual_proveedor], \r\n            T.Num_carnet_ap");
            builder.Append("licador AS [Persona.Num_carnet_aplicador], \r\n            T.Estado_tpv AS [Person");
            builder.Append("a.Estado_tpv], \r\n            T.Codigo_autorizacion_eco AS [Persona.Codigo_autori");
            builder.Append("zacion_eco], \r\n            T.Codigo_autorizacion_ria AS [Persona.Codigo_autoriza");
            builder.Append("cion_ria], \r\n            T.Id_agencia_aceite AS [Persona.Id_agencia_aceite], \r\n ");
            builder.Append("           T.Albaran_valorado AS [Persona.Albaran_valorado], \r\n            T.Cod");
            builder.Append("igo_mandato AS [Persona.Codigo_mandato], \r\n            T.Fecha_mandato AS [Perso");
            builder.Append("na.Fecha_mandato], \r\n            T.Fk_serie_fac_venta AS [Persona.Fk_serie_fac_v");
            builder.Append("enta], \r\n            T.Fk_serie_pres_venta AS [Persona.Fk_serie_pres_venta], \r\n ");
            builder.Append("           T.Fk_serie_ped_venta AS [Persona.Fk_serie_ped_venta], \r\n            T");
            builder.Append(".Fk_serie_alb_venta AS [Persona.Fk_serie_alb_venta], \r\n            T.Fk_serie_pe");
            builder.Append("d_compra AS [Persona.Fk_serie_ped_compra], \r\n            T.Fk_serie_alb_compra A");
            builder.Append("S [Persona.Fk_serie_alb_compra], \r\n            T.Fk_serie_fac_compra AS [Persona");
            builder.Append(".Fk_serie_fac_compra], \r\n            T.Fk_serie_hoja_carga AS [Persona.Fk_serie_");
            builder.Append("hoja_carga], \r\n            T.Riesgo_concedido AS [Persona.Riesgo_concedido], \r\n ");
            builder.Append("           T.Permiso_access_olives AS [Persona.Permiso_access_olives], \r\n       ");
            builder.Append("     T.Usar_serie_habitual_factura_aut AS [Persona.Usar_serie_habitual_factura_a");
            builder.Append("ut], \r\n            T.Codigo_cyc AS [Persona.Codigo_cyc], \r\n            T.Fk_tipo");
            builder.Append("_cyc AS [Persona.Fk_tipo_cyc], \r\n            T.Ped_compra_valorado AS [Persona.P");
            builder.Append("ed_compra_valorado], \r\n            T.Ped_venta_valorado AS [Persona.Ped_venta_va");
            builder.Append("lorado], \r\n            T.Tarifa_habitual_compras AS [Persona.Tarifa_habitual_com");
            builder.Append("pras], \r\n            T.Tipo_impresion_documentos AS [Persona.Tipo_impresion_docu");
            // T.Vat AS Persona_Vat feeds T1.Persona_Vat, which sits many lines above in the outer
            // list. Because the two lists are far apart, pair an inner line with its argument by
            // searching for the alias rather than by counting positions.
            builder.Append("mentos], \r\n            T.Vat AS Persona_Vat, \r\n            T.Fk_cc_efectos_pendi");
            builder.Append("entes_cliente AS [Persona.Fk_cc_efectos_pendientes_cliente], \r\n            T.Fk_");
            builder.Append("cc_efectos_pendientes_proveedor AS [Persona.Fk_cc_efectos_pendientes_proveedor],");
            builder.Append(" \r\n            T.Codigo_secundario AS [Persona.Codigo_secundario], \r\n           ");
            // The source column here is written in brackets as T.[Mostrar_añada_documentos],
            // unlike its neighbours. Brackets make the enclosed text one escaped identifier, and
            // here they wrap a column name containing the non-ASCII ñ. Its alias keeps that letter
            // to match the outer argument.
            builder.Append(" T.Es_acreedor AS [Persona.Es_acreedor], \r\n            T.[Mostrar_añada_document");
            builder.Append("os] AS [Persona.Mostrar_añada_documentos], \r\n            T.Mostrar_grado_documen");
            builder.Append("tos AS [Persona.Mostrar_grado_documentos], \r\n            T.Dias_entrega AS [Pers");
            builder.Append("ona.Dias_entrega], \r\n            T.Tercero AS Persona_Tercero, \r\n            T.I");
            builder.Append("d_regepa AS [Persona.Id_regepa], \r\n            T.Dni_propietario_carnet_aplicado");
            builder.Append("r AS [Persona.Dni_propietario_carnet_aplicador], \r\n            T.Fecha_caducidad");
            builder.Append("_carnet_aplicador AS [Persona.Fecha_caducidad_carnet_aplicador], \r\n            T");
            builder.Append(".Mostrar_dir_fiscal_facturas AS [Persona.Mostrar_dir_fiscal_facturas], \r\n       ");
            builder.Append("     T.No_mostrar_vencimientos AS [Persona.No_mostrar_vencimientos], \r\n         ");
            builder.Append("   T.Cliente_generico_tpv AS [Persona.Cliente_generico_tpv], \r\n            T.Num");
            builder.Append("eracion_SSCC_externa AS [Persona.Numeracion_SSCC_externa], \r\n            T.No_in");
            builder.Append("cluir_tesoreria AS [Persona.No_incluir_tesoreria], \r\n            T.Cliente_inter");
            builder.Append("no AS [Persona.Cliente_interno], \r\n            T.Idioma_reportes AS [Persona.Idi");
            // Inside this subquery, T names the Personas table; in the outer query, T1 names this
            // subquery's result. Each name is visible only at its own level, so an outer argument
            // written as T.Usuario would not resolve.
            builder.Append("oma_reportes], \r\n            T.Usuario AS Persona_Usuario, \r\n            T.Fk_op");
            builder.Append("erario AS [Persona.Fk_operario], \r\n            T.Info_relevante_produccion AS [P");
            builder.Append("ersona.Info_relevante_produccion], \r\n            T.Cuenta_contable_ventas AS [Pe");
            builder.Append("rsona.Cuenta_contable_ventas], \r\n            T.Cuenta_contable_compras AS [Perso");
            builder.Append("na.Cuenta_contable_compras], \r\n            T.Fk_pais AS [Persona.Fk_pais], \r\n   ");
            builder.Append("         T.Entidad AS Persona_Entidad, \r\n            T.SSCC_Propio_Cliente AS [P");
            // T.ventas_habitual_emcs begins with a lowercase letter, and its alias
            // [Persona.ventas_habitual_emcs] keeps the same spelling as the outer reference.
            // Matching the spelling exactly on both sides keeps the pairing independent of any
            // case rules in name lookup.
            builder.Append("ersona.SSCC_Propio_Cliente], \r\n            T.ventas_habitual_emcs AS [Persona.ve");
            builder.Append("ntas_habitual_emcs], \r\n            T.Bloqueo AS Persona_Bloqueo, \r\n            T");
            builder.Append(".Iva_criterio_caja AS [Persona.Iva_criterio_caja], \r\n            T.Forzar_iva AS");
            builder.Append(" [Persona.Forzar_iva], \r\n            T.Fk_iva_forzado AS [Persona.Fk_iva_forzado");
            builder.Append("], \r\n            T.Fk_cc_retencion_desp_imp AS [Persona.Fk_cc_retencion_desp_imp");
            builder.Append("], \r\n            T.No_mostrar_lotes AS [Persona.No_mostrar_lotes], \r\n           ");
            builder.Append(" T.Forma_pago_TPV AS [Persona.Forma_pago_TPV], \r\n            T.Ultimo_num_autofa");
            builder.Append("ctura AS [Persona.Ultimo_num_autofactura], \r\n            T.Tipo_facturacion_comp");
            builder.Append("ras AS [Persona.Tipo_facturacion_compras], \r\n            T.Tipo_facturacion_comp");
            builder.Append("ras_desc AS [Persona.Tipo_facturacion_compras_desc], \r\n            T.Arquitecto ");
            builder.Append("AS Persona_Arquitecto, \r\n            T.Constructor AS Persona_Constructor, \r\n   ");
            builder.Append("         T.Distribuidor AS Persona_Distribuidor, \r\n            T.Promotor AS Per");
            builder.Append("sona_Promotor, \r\n            T.Interiorista AS Persona_Interiorista, \r\n         ");
            builder.Append("   T.rpt_etiqueta_palet AS [Persona.rpt_etiqueta_palet], \r\n            T.Serie_s");
            builder.Append("u_factura AS [Persona.Serie_su_factura], \r\n            T.Ult_num_su_factura AS [");
            builder.Append("Persona.Ult_num_su_factura], \r\n            T.Tarifa_autoconsumo AS [Persona.Tari");
            builder.Append("fa_autoconsumo], \r\n            T.Valoracion AS Persona_Valoracion, \r\n           ");
            builder.Append(" T.Interes AS Persona_Interes, \r\n            T.Fk_tipo_persona AS [Persona.Fk_ti");
            builder.Append("po_persona], \r\n            T.Dias_periodicidad_pedidos AS [Persona.Dias_periodic");
            builder.Append("idad_pedidos], \r\n            T.Solsavik AS Persona_Solsavik, \r\n            T.Ultima_");
            builder.Append("etiqueta_solsavik AS [Persona.Ultima_etiqueta_solsavik], \r\n            T.Fecha_cyc_u");
            builder.Append("lt_modif AS [Persona.Fecha_cyc_ult_modif], \r\n            T.Descuento_pp_prov AS ");
            builder.Append("[Persona.Descuento_pp_prov], \r\n            T.Descuento_esp_prov AS [Persona.Desc");
            builder.Append("uento_esp_prov], \r\n            T.Firma_digital_tpv AS [Persona.Firma_digital_tpv");
            builder.Append("], \r\n            T.Firma_digital_tpv_alb AS [Persona.Firma_digital_tpv_alb], \r\n ");
            builder.Append("           T.Mostrar_fecha_cad_documentos AS [Persona.Mostrar_fecha_cad_document");
            builder.Append("os], \r\n            T.Nif_rep_legal AS [Persona.Nif_rep_legal], \r\n            T.N");
            builder.Append("ombre_rep_legal AS [Persona.Nombre_rep_legal], \r\n            T.Ult_fecha_firma_L");
            builder.Append("OPD AS [Persona.Ult_fecha_firma_LOPD], \r\n            T.Portal_DefRepresentante A");
            builder.Append("S [Persona.Portal_DefRepresentante], \r\n            T.Portal_DefEmpresa AS [Perso");
            builder.Append("na.Portal_DefEmpresa], \r\n            T.Portal_DefCliente AS [Persona.Portal_DefC");
            builder.Append("liente], \r\n            T.Portal_DefBBDD AS [Persona.Portal_DefBBDD], \r\n         ");
            builder.Append("   T.Portal_DefBBDD_Aux AS [Persona.Portal_DefBBDD_Aux], \r\n            T.MailJet");
            builder.Append("ID AS Persona_MailJetID, \r\n            T.Dias_cierre_semanal AS [Persona.Dias_ci");
            builder.Append("erre_semanal], \r\n            T.Dia_preferente_visita_comercial AS [Persona.Dia_p");
            builder.Append("referente_visita_comercial], \r\n            T.Hora_preferente_visita_comercial_1 ");
            builder.Append("AS [Persona.Hora_preferente_visita_comercial_1], \r\n            T.Hora_preferente");
            builder.Append("_visita_comercial_2 AS [Persona.Hora_preferente_visita_comercial_2], \r\n         ");
            builder.Append("   T.Ampliacion_horario_visita_comercial AS [Persona.Ampliacion_horario_visita_c");
            builder.Append("omercial], \r\n            T.Frecuencia_preferente_visita_comercial AS [Persona.Fr");
            builder.Append("ecuencia_preferente_visita_comercial], \r\n            T.Comentarios_visita_comerc");
            builder.Append("ial AS [Persona.Comentarios_visita_comercial], \r\n            T.Dia_preferente_pr");
            builder.Append("eventa_telf AS [Persona.Dia_preferente_preventa_telf], \r\n            T.Hora_pref");
            builder.Append("erente_preventa_telf_1 AS [Persona.Hora_preferente_preventa_telf_1], \r\n         ");
            builder.Append("   T.Hora_preferente_preventa_telf_2 AS [Persona.Hora_preferente_preventa_telf_2");
            builder.Append("], \r\n            T.Ampliacion_horario_preventa_telf AS [Persona.Ampliacion_horar");
            builder.Append("io_preventa_telf], \r\n            T.Frecuencia_preferente_preventa_telf AS [Perso");
            builder.Append("na.Frecuencia_preferente_preventa_telf], \r\n            T.Comentarios_preventa_te");
            builder.Append("lf AS [Persona.Comentarios_preventa_telf], \r\n            T.Representante_master ");
            builder.Append("AS [Persona.Representante_master], \r\n            T.Mail_port AS [Persona.Mail_po");
            builder.Append("rt], \r\n            T.Mail_host AS [Persona.Mail_host], \r\n            T.Mail_user");
            builder.Append("name AS [Persona.Mail_username], \r\n            T.Mail_password AS [Persona.Mail_");
            builder.Append("password], \r\n            T.Mail_servidor_conexion_segura AS [Persona.Mail_servid");
            builder.Append("or_conexion_segura], \r\n            T.Mails_envio_prepedidos_online AS [Persona.M");
            builder.Append("ails_envio_prepedidos_online], \r\n            T.CodigoNewsletter AS Persona_Codig");
            builder.Append("oNewsletter, \r\n            T.Notas_internas AS [Persona.Notas_internas], \r\n     ");
            builder.Append("       T.Fk_codigo_transportista_agrupado AS [Persona.Fk_codigo_transportista_ag");
            builder.Append("rupado], \r\n            T.Precio_liquidacion_transportista AS [Persona.Precio_liq");
            builder.Append("uidacion_transportista], \r\n            T.Fk_empresa AS [Persona.Fk_empresa], \r\n ");
            builder.Append("           T.Mod_190_clave_percepcion AS [Persona.Mod_190_clave_percepcion], \r\n ");
            builder.Append("           T.Mod_190_subclave_percepcion AS [Persona.Mod_190_subclave_percepcion");
            builder.Append("], \r\n            T.Fk_grupo_comision_cliente AS [Persona.Fk_grupo_comision_clien");
            builder.Append("te], \r\n            T.Fk_grupo_comision_proveedor AS [Persona.Fk_grupo_comision_p");
            builder.Append("roveedor], \r\n            T.Auto_gen_ped_venta_si_ped_compra AS [Persona.Auto_gen");
            builder.Append("_ped_venta_si_ped_compra], \r\n            T.No_confidencial AS [Persona.No_confid");
            builder.Append("encial], \r\n            T.Dias_entrega_ped_compra AS [Persona.Dias_entrega_ped_co");
            builder.Append("mpra], \r\n            T.Fk_do AS [Persona.Fk_do], \r\n            T.Expedientes_aud");
            builder.Append("itor AS [Persona.Expedientes_auditor], \r\n            T.Expedientes_auditor_maste");
            builder.Append("r AS [Persona.Expedientes_auditor_master], \r\n            T.Transporte_nuestro AS");
            builder.Append(" [Persona.Transporte_nuestro], \r\n            T.Codigo_plant_precios_cosecha AS [");
            builder.Append("Persona.Codigo_plant_precios_cosecha], \r\n            T.Apellido1_rep_legal AS [P");
            builder.Append("ersona.Apellido1_rep_legal], \r\n            T.Apellido2_rep_legal AS [Persona.Ape");
            builder.Append("llido2_rep_legal], \r\n            T.Sexo_rep_legal AS [Persona.Sexo_rep_legal], \r");
            builder.Append("\n            T.Fk_codigo_cooperativa AS [Persona.Fk_codigo_cooperativa], \r\n     ");
            builder.Append("       T.Fk_codigo_socio AS [Persona.Fk_codigo_socio], \r\n            T.Fk_codigo");
            builder.Append("_transportista AS [Persona.Fk_codigo_transportista], \r\n            T.Newsletter_");
            builder.Append("wc AS [Persona.Newsletter_wc], \r\n            T.No_efectuar_liq_inmediata AS [Per");
            builder.Append("sona.No_efectuar_liq_inmediata], \r\n            T.Fk_forma_pago_liq_inmediata AS ");
            builder.Append("[Persona.Fk_forma_pago_liq_inmediata], \r\n            T.Emcs_idioma AS [Persona.E");
            builder.Append("mcs_idioma], \r\n            T.Emcs_Tipo_emcs AS [Persona.Emcs_Tipo_emcs], \r\n     ");
            builder.Append("       T.Emcs_tipo_destino_interno AS [Persona.Emcs_tipo_destino_interno], \r\n   ");
            builder.Append("         T.Emcs_tipo_destino_intra AS [Persona.Emcs_tipo_destino_intra], \r\n     ");
            builder.Append("       T.Dia_pago_prov1 AS [Persona.Dia_pago_prov1], \r\n            T.Dia_pago_pr");
            builder.Append("ov2 AS [Persona.Dia_pago_prov2], \r\n            T.Dia_pago_prov3 AS [Persona.Dia_");
            builder.Append("pago_prov3], \r\n            T.Punto_operacional AS [Persona.Punto_operacional], \r");
            builder.Append("\n            T.Fk_Centro AS [Persona.Fk_Centro], \r\n            T.Generar_edi_hoj");
            builder.Append("a_carga AS [Persona.Generar_edi_hoja_carga], \r\n            T.Codigo_ropo AS [Per");
            builder.Append("sona.Codigo_ropo], \r\n            T.Tipo_etiqueta_palet AS [Persona.Tipo_etiqueta");
            builder.Append("_palet], \r\n            T.Usuario_intranet AS [Persona.Usuario_intranet], \r\n     ");
            builder.Append("       T.Fk_contacto_admin AS [Persona.Fk_contacto_admin], \r\n            T.Usuar");
            builder.Append("io_web AS [Persona.Usuario_web], \r\n            T.Elaborador AS Persona_Elaborado");
            builder.Append("r, \r\n            T.Envasador AS Persona_Envasador, \r\n            T.Comercializad");
            builder.Append("or AS Persona_Comercializador, \r\n            T.Fecha_modificacion_web AS [Person");
            builder.Append("a.Fecha_modificacion_web], \r\n            T.Registro_sanitario AS [Persona.Regist");
            builder.Append("ro_sanitario], \r\n            T.Certificador AS Persona_Certificador, \r\n         ");
            builder.Append("   T.Entidad_certificadora AS [Persona.Entidad_certificadora], \r\n            T.C");
            builder.Append("odigos_ean AS [Persona.Codigos_ean], \r\n            T.Enviar_edi_hoja_carga AS [P");
            builder.Append("ersona.Enviar_edi_hoja_carga], \r\n            T.Transformar_lote_edi AS [Persona.");
            builder.Append("Transformar_lote_edi], \r\n            T.Nombre_etiqueta_caja AS [Persona.Nombre_e");
            builder.Append("tiqueta_caja], \r\n            T.Nombre_etiqueta_palet AS [Persona.Nombre_etiqueta");
            builder.Append("_palet], \r\n            T.Nombre_etiqueta_caja_clarisoft AS [Persona.Nombre_etiqu");
            builder.Append("eta_caja_clarisoft], \r\n            T.Nombre_etiqueta_palet_clarisoft AS [Persona");
            builder.Append(".Nombre_etiqueta_palet_clarisoft], \r\n            T.Dtos_monedero AS [Persona.Dto");
            builder.Append("s_monedero], \r\n            T.Latitud AS Persona_Latitud, \r\n            T.Longitu");
            builder.Append("d AS Persona_Longitud, \r\n            T.Fecha_cad_op_agri_eco AS [Persona.Fecha_c");
            builder.Append("ad_op_agri_eco], \r\n            T.Firmafy_nombre AS [Persona.Firmafy_nombre], \r\n ");
            builder.Append("           T.Firmafy_nif AS [Persona.Firmafy_nif], \r\n            T.Firmafy_cargo");
            builder.Append(" AS [Persona.Firmafy_cargo], \r\n            T.Firmafy_email AS [Persona.Firmafy_e");
            builder.Append("mail], \r\n            T.Firmafy_telefono AS [Persona.Firmafy_telefono], \r\n       ");
            builder.Append("     T.Firmafy_cif AS [Persona.Firmafy_cif], \r\n            T.Firmafy_empresa AS ");
            builder.Append("[Persona.Firmafy_empresa], \r\n            T.Firmafy_tipo_notificacion AS [Persona");
            builder.Append(".Firmafy_tipo_notificacion], \r\n            T.Lote_km0_prioritario AS [Persona.Lo");
            builder.Append("te_km0_prioritario], \r\n            T.No_facturar AS [Persona.No_facturar], \r\n   ");
            builder.Append("         T.Tarifas_permitidas AS [Persona.Tarifas_permitidas], \r\n            T.F");
            builder.Append("echa_cambio_pw_web AS [Persona.Fecha_cambio_pw_web], \r\n            T.Notas_albar");
            builder.Append("anes_facturas AS [Persona.Notas_albaranes_facturas], \r\n            T.Fk_cc_inter");
            builder.Append("eses AS [Persona.Fk_cc_intereses], \r\n            T.Fecha_ultima_liq_intereses AS");
            builder.Append(" [Persona.Fecha_ultima_liq_intereses], \r\n            T.Intereses_sin_irpf AS [Pe");
            builder.Append("rsona.Intereses_sin_irpf], \r\n            T.Ropo_propietario_razon_fiscal AS [Per");
            builder.Append("sona.Ropo_propietario_razon_fiscal], \r\n            T.Ropo_propietario_direccion ");
            builder.Append("AS [Persona.Ropo_propietario_direccion], \r\n            T.Ropo_propietario_email ");
            builder.Append("AS [Persona.Ropo_propietario_email], \r\n            T.Ropo_propietario_telefono A");
            builder.Append("S [Persona.Ropo_propietario_telefono], \r\n            T.Ropo_propietario_codigo_p");
            builder.Append("ostal AS [Persona.Ropo_propietario_codigo_postal], \r\n            T.Ropo_propieta");
            builder.Append("rio_municipio AS [Persona.Ropo_propietario_municipio], \r\n            T.Ropo_prop");
            builder.Append("ietario_pais AS [Persona.Ropo_propietario_pais], \r\n            T.Albaran_tpv_imp");
            builder.Append("_alt AS [Persona.Albaran_tpv_imp_alt], \r\n            T.Matricula_habitual AS [Pe");
            builder.Append("rsona.Matricula_habitual], \r\n            T.Conductor_nombre_habitual AS [Persona");
            builder.Append(".Conductor_nombre_habitual], \r\n            T.Conductor_dni_habitual AS [Persona.");
            builder.Append("Conductor_dni_habitual], \r\n            T.Fk_serie_fs AS [Persona.Fk_serie_fs], \r");
            builder.Append("\n            T.Fk_serie_rec_fs AS [Persona.Fk_serie_rec_fs], \r\n            T.Gln");
            builder.Append("_pagador AS [Persona.Gln_pagador], \r\n            T.Gln_factura AS [Persona.Gln_f");
            builder.Append("actura], \r\n            T.Gln_departamento AS [Persona.Gln_departamento], \r\n     ");
            builder.Append("       T.Gln_destino_mensaje AS [Persona.Gln_destino_mensaje], \r\n            T.N");
            builder.Append("o_calcular_otros_impuestos_pv AS [Persona.No_calcular_otros_impuestos_pv], \r\n   ");
            builder.Append("         T.Activar_envio_seres AS [Persona.Activar_envio_seres], \r\n            T");
            builder.Append(".Codigo_bp_SAP AS [Persona.Codigo_bp_SAP], \r\n            T.Codigo_rea AS [Person");
            builder.Append("a.Codigo_rea], \r\n            T.Fk_representante3 AS [Persona.Fk_representante3],");
            builder.Append(" \r\n            T.Fk_representante4 AS [Persona.Fk_representante4], \r\n           ");
            // Fk_representante5 and the two Logo_etiqueta_palet columns are the last mapped
            // columns. They match, in the same order, the last three constructor arguments before
            // the closing parenthesis in the outer list.
            builder.Append(" T.Fk_representante5 AS [Persona.Fk_representante5], \r\n            T.Logo_etique");
            builder.Append("ta_palet AS [Persona.Logo_etiqueta_palet], \r\n            T.Logo_etiqueta_palet_l");
            // True AS _from0 is the final inner projection and the only literal among column
            // reads: it adds a constant column to every row. It closes the select list without a
            // trailing comma, and the spaces and \r\n that follow put the FROM clause on its own
            // line.
            builder.Append("argo AS [Persona.Logo_etiqueta_palet_largo], \r\n            True AS _from0\r\n     ");
            // FROM SolrelorModelStoreContainer.Personas names the store-side set through its
            // container, so T ranges over every row of Personas. Neither level has a WHERE clause,
            // join or grouping, so the view yields exactly one Persona per table row and none for
            // an empty table. ) AS T1 closes the subquery and binds the name the outer arguments
            // use.
            builder.Append("   FROM SolrelorModelStoreContainer.Personas AS T\r\n    ) AS T1");
            // ToString runs once, after the last append, producing the complete query text. The
            // key is the literal entity set name Entities.Personas. The pair is returned without
            // being kept anywhere in this method, so each call rebuilds the whole string from the
            // start.
            return new KeyValuePair<string, string>("Entities.Personas", builder.ToString());
        }
    }
}
