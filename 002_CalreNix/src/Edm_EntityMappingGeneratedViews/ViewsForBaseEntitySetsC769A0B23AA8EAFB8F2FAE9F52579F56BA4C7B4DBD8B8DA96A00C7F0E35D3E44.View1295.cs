/*
 * Builds the Entity SQL text that turns each row of the store-side V_Personas extent in
 * SolrelorModelStoreContainer into a SolrelorModel.V_Personas entity, and returns it paired with
 * the name Entities.V_Personas. GetView1295 appends the query to one StringBuilder in pieces. The
 * first pieces hold the SELECT VALUE header and the type constructor's argument list, which reads
 * from the row alias T1. The last piece closes that list and adds the inner SELECT, which renames
 * every store column T.X to [V_Personas.X] and reads FROM the store extent. The builder is the
 * only state, it is local to one call, and the pieces form a valid query only when joined in the
 * order they are appended.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;

    /// <summary>
    /// Implementation of view container for extent(s) defined in EntityContainer SolrelorModelStoreContainer.
    /// </summary>    
    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : EntityViewContainer
    {
        /// <summary>
        /// Returns a pair whose key is the conceptual entity set name and whose value is the
        /// complete query text. Nothing is cached or read from fields, so every call rebuilds an
        /// identical string. The method takes no input and never touches the database. The C#
        /// compiler does not check the text inside the literals, so a broken identifier, comma or
        /// bracket is only caught later, when the string is parsed as Entity SQL.
        /// </summary>
        private KeyValuePair<string, string> GetView1295()
        {
            // The capacity argument only presizes the buffer. StringBuilder grows past it when
            // more text is appended, so this number has no effect on the returned string. After
            // the query is edited, the number can stay as it is or be set to the new length to
            // avoid one reallocation.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(28847);
            // The verbatim literal keeps its line breaks, and here that matters. In Entity SQL, --
            // starts a comment that runs to the end of the line, so the newline after
            // "Constructing V_Personas" is what lets [SolrelorModel.V_Personas be read as code.
            // Joining those lines would comment out the type name. The opening bracket is left
            // unclosed on purpose: the next piece begins with the ] that closes it, followed by
            // the ( that opens the constructor's arguments.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Personas
        [SolrelorModel.V_Personas");
            // From here on, the argument list of the type constructor is appended.
            // SolrelorModel.V_Personas(...) builds the entity positionally: the first argument
            // fills the type's first property, the second fills the second, and so on. The order
            // of the T1.[...] references is therefore the rule to keep. For example, swapping
            // Razon_social and Persona_juridica would put each value into the other's property, or
            // the query would be rejected if their types differ.
            builder.Append((@"](T1.[V_Personas.Codigo], T1.[V_Personas.NombreCompleto], T1.[V_Personas.Razon_s" +
                @"ocial], T1.[V_Personas.Persona_juridica], T1.[V_Personas.Socio], T1.[V_Personas."));
            // Pieces are cut wherever the text was split, even inside an identifier. This call
            // ends with "T1.[V_Personas." and the next one supplies the column name and the
            // closing bracket. Inside a call, the + operator splits names the same way, as in Es_
            // / acreedor. To add or remove a column, edit the joined text, then check that every [
            // still meets its ] across each boundary.
            builder.Append((@"Tercero], T1.[V_Personas.Cliente], T1.[V_Personas.Proveedor], T1.[V_Personas.Es_" +
                @"acreedor], T1.[V_Personas.Transportista], T1.[V_Personas.Representante], T1.[V_P" +
                @"ersonas."));
            // Each T1.[V_Personas.X] reads one field of the row that the inner SELECT produces,
            // which is bound as T1. The brackets make V_Personas.X a single identifier that
            // contains a dot, not a member access on something called V_Personas. Without them,
            // the parser would try to resolve V_Personas as a name in scope and the query would
            // fail. The bracketed name must match an alias in the inner SELECT exactly, apart from
            // letter case.
            builder.Append((@"Cliente_seccion_credito], T1.[V_Personas.Solsavik], T1.[V_Personas.Nombre]" +
                @", T1.[V_Personas.Apellido1], T1.[V_Personas.Apellido2], T1.[V_Personas.Tipo_iden" +
                @"tificacion], T1.[V_Personas.Identificacion], T1.[V_Personas.Fecha_alta], T1.[V_P" +
                @"ersonas."));
            // Columns are passed through with no casts, defaults or null checks. A null in the
            // store row, for instance an empty Fecha_baja, reaches the constructor as a null
            // argument. Whether that is accepted depends on how the matching property is declared
            // in the conceptual model, not on this text.
            builder.Append((@"Fecha_modificacion], T1.[V_Personas.Fecha_baja], T1.[V_Personas.Fecha_na" +
                @"cimiento], T1.[V_Personas.Estado_codigo], T1.[V_Personas.Cliente_generico_tpv], " +
                @"T1.[V_Personas."));
            // Codes and their descriptions arrive as separate columns, for example
            // Estado_civil_codigo next to Estado_civil_desc. The query does no lookup or join to
            // derive one from the other. Every column named in the inner SELECT has to exist on
            // the store entity type, or the text fails to parse.
            builder.Append((@"Estado_descripcion], T1.[V_Personas.Estado_civil_codigo], T1.[V_Personas" +
                @".Estado_civil_desc], T1.[V_Personas.Sexo_codigo], T1.[V_Personas.Hijos], " +
                @"T1.[V_Personas."));
            // Listing a reference twice here would give the constructor one argument more than the
            // type has properties, and the query would be rejected. Leaving one out has the same
            // effect in the other direction. The argument count has to match the property count
            // exactly.
            builder.Append((@"Telefono_particular], T1.[V_Personas.Tele" +
                @"fono_trabajo], T1.[V_Personas.Movil], T1.[V_Personas.Fax], T1.[V_Personas.Email" +
                @"1], T1.[V_Personas."));
            // Only the order of this outer list is significant. The inner SELECT could list the
            // same aliases in any order, because each T1.[...] looks its field up by name.
            // Reordering the outer list, on the other hand, changes which property each value
            // lands in.
            builder.Append((@"Email2], T1.[V_Personas.Web], T1.[V_Personas.Cuenta_twitter], T1.[V_Perso" +
                @"nas.Cuenta_facebook], T1.[V_Personas.Grupo_iva_emitido], T1.[V_Personas.Grupo_i" +
                @"va_recibido], T1.[V_Personas."));
            // Each piece ends with "T1.[V_Personas." so that the next call only has to begin with
            // a column name. Keeping that pattern when adding a piece avoids splitting a name at a
            // point that is hard to spot when reading the appends one by one.
            builder.Append((@"Notas], T1.[V_Personas.Cuenta_predeterminada], T1.[V_Personas.Bloqueo], " +
                @"T1.[V_Personas.Codigo_barras], T1.[V_Personas.Op_agricultura_eco], T1.[V_Personas" +
                @".Divisa], T1.[V_Personas."));
            // Columns with the Fk_ prefix are carried here as plain scalar values. The view
            // creates no navigation or association for them; it only copies whatever key value the
            // store row holds into the matching entity property.
            builder.Append((@"Cuenta_contable_cliente], T1.[V_Personas.Cuenta_contable_proveedor], T1.[" +
                @"V_Personas.Fk_cc_efectos_pendientes_proveedor], T1.[V_Personas.Fk_cc_efectos_pen" +
                @"dientes_cliente], T1.[V_Personas.Tarifa_habitual], T1.[V_Personas."));
            // This argument to Append is one long string built from several verbatim literals
            // joined with +. Because every part is a constant, the joined text is fixed when the
            // code is built. A missing + or quote is a C# compile error, while a missing comma or
            // bracket inside the text compiles fine and only fails when the query is parsed.
            builder.Append((@"Tags], T1.[V_Personas.Fk_grupo_cont_ingresos], T1.[V_Personas.Fk_grupo_co" +
                @"nt_gastos], T1.[V_Personas.Fk_forma_pago_cliente], T1.[V_Personas.Fk_forma_pago_" +
                @"proveedor], T1.[V_Personas.Nuestro_cod_proveedor], T1.[V_Personas.Nuestro_cod_cli" +
                @"ente], T1.[V_Personas.Fk_idioma], T1.[V_Personas.Fk_incoterm], T1.[V_Personas." +
                @"Fk_representante1], T1.[V_Personas.Fk_representante2], T1.[V_Personas.Descuento_pp" +
                @"], T1.[V_Personas."));
            // Every reference reads from T1 alone, and there is no join. One store row therefore
            // produces exactly one entity, and all of its fields come from that same row.
            builder.Append((@"Descuento_esp], T1.[V_Personas.Regimen_ss_codigo], T1.[V_Personas.Regimen_s" +
                @"s], T1.[V_Personas.Tipo_facturacion], T1.[V_Personas.Tipo_facturacion_desc], T1.[V_Pe" +
                @"rsonas.Tipo_facturacion_compras], T1.[V_Personas."));
            // Description columns such as Desc_portes and Tipo_facturacion_compras_desc are read
            // from the store like any other column. The query computes none of them, so whatever
            // text the store row holds, including null, is what the entity receives.
            builder.Append((@"Tipo_facturacion_compras_desc], T1.[V_Personas.Fk_transportista_habitual], T1." +
                @"[V_Personas.Fk_portes], T1.[V_Personas.Desc_portes], T1.[V_Personas.Fk_grupo_dto_cliente]" +
                @", T1.[V_Personas.Fk_grupo_dto_proveedor], T1.[V_Personas.Fk_grupo_persona], T1.["));
            // The order is neither alphabetical nor grouped: Codigo_externo sits between Dia_pago1
            // and Dia_pago2. That position is part of the positional contract with the entity
            // type. Do not sort it into sequence unless the type's properties are reordered to
            // match.
            builder.Append((@"V_Personas.Dia_pago1], T1.[V_Personas.Codigo_externo], T1.[V_Personas.Dia_pago2]" +
                @", T1.[V_Personas.Dia_pago3], T1.[V_Personas.Dia_pago_prov1], T1.[V_Personas.Dia_" +
                @"pago_prov2], T1.[V_Personas.Dia_pago_prov3], T1.[V_Personas."));
            // Names keep their mixed casing, as in Porcentaje_IRPF. Entity SQL compares
            // identifiers without regard to case, so a difference in casing alone between this
            // list and the inner aliases would still resolve, but any difference in spelling makes
            // the reference fail.
            builder.Append((@"Codigo_socio_colaborador], T1.[V_Personas.Fk_serie_liquidacion], T1.[V_Perso" +
                @"nas.Contador_facturas_liq], T1.[V_Personas.Fk_cargo_habitual], T1.[V_Personas.Porcentaje_IRPF], T1.[V_Pe" +
                @"rsonas.Aplicacion_IRPF], T1.[V_Personas.Admite_factura_electronica], T1.[V_Perso" +
                @"nas."));
            // Names that look like abbreviations or external codes, such as Codigo_cliente_alralia
            // and Codigo_ropo, are simply store column names. They are passed through unchanged
            // like every other column.
            builder.Append((@"Correo_electronico_facturas], T1.[V_Personas.Ruta_transporte], T1.[V_Persona" +
                @"s.Tarifa_tpv], T1.[V_Personas.Fk_c_contable_cliente_tpv], T1.[V_Personas.Codigo_" +
                @"cliente_alralia], T1.[V_Personas.Fk_banco_habitual_cliente], T1.[V_Personas.Fk_ba" +
                @"nco_habitual_proveedor], T1.[V_Personas.Num_carnet_aplicador], T1.[V_Personas.Co" +
                @"digo_ropo], T1.[V_Personas."));
            // Unlike most earlier pieces, this call carries a long run of names before its first
            // +. The split points carry no meaning; only the joined text counts. Date columns such
            // as Fecha_mandato pass through here with no conversion.
            builder.Append((@"Estado_tpv], T1.[V_Personas.Codigo_autorizacion_eco], T1.[V_Personas.Codigo_autorizacion_ria], T1.[V_Personas.Id_agencia_aceite], T1.[V_Personas.Albaran_valorado], T1.[V_Personas.Codigo_mandato], T1.[V_Pe" +
                @"rsonas.Fecha_mandato], T1.[V_Personas.Fk_serie_fac_venta], T1.[V_Personas.Fk_serie_pres_v" +
                @"enta], T1.[V_Personas.Fk_serie_ped_venta], T1.[V_Personas.Fk_serie_alb_venta], T" +
                @"1.[V_Personas.Fk_serie_ped_compra], T1.[V_Personas."));
            // Flag-like columns with negated names, such as No_mostrar_vencimientos, are copied as
            // stored. The view does not invert, combine or default them, so a null in the store
            // arrives as null.
            builder.Append((@"Fk_serie_alb_compra], T1.[V_Personas.Fk_serie_fac_compra], T1.[V_Personas.Fk_serie_hoja_carga], T1.[V_Personas.Riesgo_concedido], T1.[V_Personas.Permiso_access_olives], T1.[V_Personas.Usar_" +
                @"serie_habitual_factura_aut], T1.[V_Personas.Codigo_cyc], T1.[V_Personas.Fk_tipo_" +
                @"cyc], T1.[V_Personas.Desc_tipo_cyc], T1.[V_Personas.Ped_compra_valorado], T1.[V_" +
                @"Personas.No_mostrar_vencimientos], T1.[V_Personas.Ped_venta_valorado], T1.[V_Per" +
                @"sonas."));
            // This piece holds two address groups, Env_ and Fis_, copied field by field with no
            // merging. Their internal order differs: Env_codigo comes first in its group, while
            // Fis_codigo comes third. That difference is part of the positional contract. The
            // piece also carries [V_Personas.Mostrar_añada_documentos]. In the inner SELECT the
            // store column itself is written as T.[Mostrar_añada_documentos], the only store
            // column in brackets there, and those brackets should be kept when editing.
            builder.Append((@"Iban_cliente], T1.[V_Personas.Tipo_impresion_documentos], T1.[V_Personas.M" +
                @"ostrar_dir_fiscal_facturas], T1.[V_Personas.Codigo_secundario], T1.[V_Personas.R" +
                @"epresentante1_nombre], T1.[V_Personas.Representante2_nombre], T1.[V_Personas.Env" +
                @"_codigo], T1.[V_Personas.Env_via_publica], T1.[V_Personas.Env_descripcion], T1.[" +
                @"V_Personas.Env_direccion], T1.[V_Personas.Env_numero], T1.[V_Personas.Env_piso]," +
                @" T1.[V_Personas.Env_puerta], T1.[V_Personas.Env_municipio], T1.[V_Personas.Env_c" +
                @"odigo_postal], T1.[V_Personas.Env_comarca], T1.[V_Personas.Env_provincia], T1.[V" +
                @"_Personas.Fis_via_publica], T1.[V_Personas.Fis_descripcion], T1.[V_Personas.Fis_" +
                @"codigo], T1.[V_Personas.Fis_direccion], T1.[V_Personas.Fis_numero], T1.[V_Person" +
                @"as.Fis_piso], T1.[V_Personas.Fis_puerta], T1.[V_Personas.Fis_municipio], T1.[V_P" +
                @"ersonas.Fis_codigo_postal], T1.[V_Personas.Fis_comarca], T1.[V_Personas.Fis_prov" +
                @"incia], T1.[V_Personas.Fis_pais], T1.[V_Personas.Fis_pais_iso2], T1.[V_Personas." +
                @"Iniciales], T1.[V_Personas.Codigo_bh_cliente], T1.[V_Personas.Entidad_bh_cliente" +
                @"], T1.[V_Personas.Desc_entidad_bh_cliente], T1.[V_Personas.Dir_entidad_bh_client" +
                @"e], T1.[V_Personas.Mostrar_grado_documentos], T1.[V_Personas.Mostrar_añada_docum" +
                @"entos], T1.[V_Personas.Mostrar_fecha_cad_documentos], T1.[V_Personas.Dni_propiet" +
                @"ario_carnet_aplicador], T1.[V_Personas.Fecha_caducidad_carnet_aplicador], T1.[V_" +
                @"Personas.No_incluir_tesoreria], T1.[V_Personas.Cliente_interno], T1.[V_Personas."));
            // The last Append closes the constructor call and adds the FROM clause. Its inner
            // SELECT reads SolrelorModelStoreContainer.V_Personas AS T and renames each T.X to
            // [V_Personas.X]. That subquery is bound as T1, which is where every outer reference
            // resolves. With no WHERE clause, each store row yields one entity, and an empty store
            // extent yields an empty result. Besides the renamed columns, each inner row also
            // carries the constant True AS _from0.
            builder.Append((@"Idioma_reportes], T1.[V_Personas.Usuario], T1.[V_Personas.Fk_operario], T1." +
                @"[V_Personas.NombreOperario], T1.[V_Personas.IdOperario], T1.[V_Personas.Cuenta_contab" +
                @"le_ventas], T1.[V_Personas.Cuenta_contable_compras], T1.[V_Personas.Entidad], T1" +
                @".[V_Personas.SSCC_propio_cliente], T1.[V_Personas.ventas_habitual_emcs], T1.[V_P" +
                @"ersonas.Iva_criterio_caja], T1.[V_Personas.No_mostrar_lotes], T1.[V_Personas.Ult" +
                @"imo_num_autofactura], T1.[V_Personas.Forma_pago_TPV], T1.[V_Personas.Fk_cc_reten" +
                @"cion_desp_imp], T1.[V_Personas.Fk_iva_forzado], T1.[V_Personas.Forzar_iva], T1.[" +
                @"V_Personas.Fk_pais], T1.[V_Personas.Desc_pais], T1.[V_Personas.Fis_telefono], T1" +
                @".[V_Personas.Arquitecto], T1.[V_Personas.rpt_etiqueta_palet], T1.[V_Personas.Con" +
                @"structor], T1.[V_Personas.Distribuidor], T1.[V_Personas.Promotor], T1.[V_Persona" +
                @"s.Interiorista], T1.[V_Personas.Serie_su_factura], T1.[V_Personas.Ult_num_su_fac" +
                @"tura], T1.[V_Personas.Tarifa_autoconsumo], T1.[V_Personas.DescTipoPersona], T1.[" +
                @"V_Personas.Fk_tipo_persona], T1.[V_Personas.Dias_periodicidad_pedidos], T1.[V_Pe" +
                @"rsonas.Fecha_cyc_ult_modif], T1.[V_Personas.Latitud], T1.[V_Personas.Longitud], " +
                @"T1.[V_Personas.Descuento_pp_prov], T1.[V_Personas.Descuento_esp_prov], T1.[V_Per" +
                @"sonas.Nombre_rep_legal], T1.[V_Personas.Nif_rep_legal], T1.[V_Personas.Apellido1" +
                @"_rep_legal], T1.[V_Personas.Apellido2_rep_legal], T1.[V_Personas.Sexo_rep_legal]" +
                @", T1.[V_Personas.Ult_fecha_firma_LOPD], T1.[V_Personas.Fk_empresa], T1.[V_Person" +
                @"as.Mod_190_clave_percepcion], T1.[V_Personas.Mod_190_subclave_percepcion], T1.[V" +
                @"_Personas.Fis_fk_municipio], T1.[V_Personas.Dias_cierre_semanal], T1.[V_Personas" +
                @".Dia_preferente_visita_comercial], T1.[V_Personas.Hora_preferente_visita_comerci" +
                @"al_1], T1.[V_Personas.Hora_preferente_visita_comercial_2], T1.[V_Personas.Amplia" +
                @"cion_horario_visita_comercial], T1.[V_Personas.Frecuencia_preferente_visita_come" +
                @"rcial], T1.[V_Personas.Comentarios_visita_comercial], T1.[V_Personas.Fk_grupo_co" +
                @"mision_cliente], T1.[V_Personas.Fk_grupo_comision_proveedor], T1.[V_Personas.Dia" +
                @"s_entrega_ped_compra], T1.[V_Personas.Codigo_plant_precios_cosecha], T1.[V_Perso" +
                @"nas.Tipo_etiqueta_palet], T1.[V_Personas.Emcs_idioma], T1.[V_Personas.Emcs_Tipo_" +
                @"emcs], T1.[V_Personas.Emcs_tipo_destino_interno], T1.[V_Personas.Emcs_tipo_desti" +
                @"no_intra], T1.[V_Personas.Usuario_intranet], T1.[V_Personas.Fk_contacto_admin], " +
                @"T1.[V_Personas.Nombre_contacto_admin], T1.[V_Personas.Elaborador], T1.[V_Persona" +
                @"s.Envasador], T1.[V_Personas.Comercializador], T1.[V_Personas.Fecha_modificacion" +
                @"_web], T1.[V_Personas.Registro_sanitario], T1.[V_Personas.Certificador], T1.[V_P" +
                @"ersonas.Entidad_certificadora], T1.[V_Personas.Info_relevante_produccion], T1.[V" +
                @"_Personas.Nombre_etiqueta_caja], T1.[V_Personas.Nombre_etiqueta_caja_clarisoft]," +
                @" T1.[V_Personas.Nombre_etiqueta_palet], T1.[V_Personas.Nombre_etiqueta_palet_cla" +
                @"risoft], T1.[V_Personas.Firmafy_nombre], T1.[V_Personas.Firmafy_nif], T1.[V_Pers" +
                @"onas.Firmafy_cargo], T1.[V_Personas.Firmafy_email], T1.[V_Personas.Firmafy_telef" +
                @"ono], T1.[V_Personas.Firmafy_tipo_notificacion], T1.[V_Personas.Firmafy_cif], T1" +
                @".[V_Personas.Firmafy_empresa], T1.[V_Personas.Fecha_cambio_pw_web], T1.[V_Person" +
                @"as.No_facturar], T1.[V_Personas.Tarifas_permitidas], T1.[V_Personas.Clasificacio" +
                @"n], T1.[V_Personas.GruposPersona], T1.[V_Personas.NombresGruposPersona], T1.[V_P" +
                @"ersonas.No_confidencial], T1.[V_Personas.Generar_edi_hoja_carga], T1.[V_Personas" +
                @".Dtos_monedero], T1.[V_Personas.Fecha_cad_op_agri_eco], T1.[V_Personas.Lote_km0_" +
                @"prioritario], T1.[V_Personas.Firma_digital_tpv], T1.[V_Personas.Firma_digital_tp" +
                @"v_alb], T1.[V_Personas.Matricula_habitual], T1.[V_Personas.Conductor_nombre_habi" +
                @"tual], T1.[V_Personas.Conductor_dni_habitual], T1.[V_Personas.Id_regepa], T1.[V_" +
                @"Personas.No_calcular_otros_impuestos_pv], T1.[V_Personas.Activar_envio_seres], T" +
                @"1.[V_Personas.Codigo_bp_SAP], T1.[V_Personas.Codigo_rea], T1.[V_Personas.Fk_repr" +
                @"esentante3], T1.[V_Personas.Fk_representante4], T1.[V_Personas.Fk_representante5" +
                @"], T1.[V_Personas.Representante3_nombre], T1.[V_Personas.Representante4_nombre]," +
                @" T1.[V_Personas.Representante5_nombre])
    FROM (
        SELECT 
            T.Codigo AS [V_Personas.Codigo], 
            T.NombreCompleto AS [V_Personas.NombreCompleto], 
            T.Razon_social AS [V_Personas.Razon_social], 
            T.Persona_juridica AS [V_Personas.Persona_juridica], 
            T.Socio AS [V_Personas.Socio], 
            T.Tercero AS [V_Personas.Tercero], 
            T.Cliente AS [V_Personas.Cliente], 
            T.Proveedor AS [V_Personas.Proveedor], 
            T.Es_acreedor AS [V_Personas.Es_acreedor], 
            T.Transportista AS [V_Personas.Transportista], 
            T.Representante AS [V_Personas.Representante], 
            T.Cliente_seccion_credito AS [V_Personas.Cliente_seccion_credito], 
            T.Solsavik AS [V_Personas.Solsavik], 
            T.Nombre AS [V_Personas.Nombre], 
            T.Apellido1 AS [V_Personas.Apellido1], 
            T.Apellido2 AS [V_Personas.Apellido2], 
            T.Tipo_identificacion AS [V_Personas.Tipo_identificacion], 
            T.Identificacion AS [V_Personas.Identificacion], 
            T.Fecha_alta AS [V_Personas.Fecha_alta], 
            T.Fecha_modificacion AS [V_Personas.Fecha_modificacion], 
            T.Fecha_baja AS [V_Personas.Fecha_baja], 
            T.Fecha_nacimiento AS [V_Personas.Fecha_nacimiento], 
            T.Estado_codigo AS [V_Personas.Estado_codigo], 
            T.Cliente_generico_tpv AS [V_Personas.Cliente_generico_tpv], 
            T.Estado_descripcion AS [V_Personas.Estado_descripcion], 
            T.Estado_civil_codigo AS [V_Personas.Estado_civil_codigo], 
            T.Estado_civil_desc AS [V_Personas.Estado_civil_desc], 
            T.Sexo_codigo AS [V_Personas.Sexo_codigo], 
            T.Hijos AS [V_Personas.Hijos], 
            T.Telefono_particular AS [V_Personas.Telefono_particular], 
            T.Telefono_trabajo AS [V_Personas.Telefono_trabajo], 
            T.Movil AS [V_Personas.Movil], 
            T.Fax AS [V_Personas.Fax], 
            T.Email1 AS [V_Personas.Email1], 
            T.Email2 AS [V_Personas.Email2], 
            T.Web AS [V_Personas.Web], 
            T.Cuenta_twitter AS [V_Personas.Cuenta_twitter], 
            T.Cuenta_facebook AS [V_Personas.Cuenta_facebook], 
            T.Grupo_iva_emitido AS [V_Personas.Grupo_iva_emitido], 
            T.Grupo_iva_recibido AS [V_Personas.Grupo_iva_recibido], 
            T.Notas AS [V_Personas.Notas], 
            T.Cuenta_predeterminada AS [V_Personas.Cuenta_predeterminada], 
            T.Bloqueo AS [V_Personas.Bloqueo], 
            T.Codigo_barras AS [V_Personas.Codigo_barras], 
            T.Op_agricultura_eco AS [V_Personas.Op_agricultura_eco], 
            T.Divisa AS [V_Personas.Divisa], 
            T.Cuenta_contable_cliente AS [V_Personas.Cuenta_contable_cliente], 
            T.Cuenta_contable_proveedor AS [V_Personas.Cuenta_contable_proveedor], 
            T.Fk_cc_efectos_pendientes_proveedor AS [V_Personas.Fk_cc_efectos_pendientes_proveedor], 
            T.Fk_cc_efectos_pendientes_cliente AS [V_Personas.Fk_cc_efectos_pendientes_cliente], 
            T.Tarifa_habitual AS [V_Personas.Tarifa_habitual], 
            T.Tags AS [V_Personas.Tags], 
            T.Fk_grupo_cont_ingresos AS [V_Personas.Fk_grupo_cont_ingresos], 
            T.Fk_grupo_cont_gastos AS [V_Personas.Fk_grupo_cont_gastos], 
            T.Fk_forma_pago_cliente AS [V_Personas.Fk_forma_pago_cliente], 
            T.Fk_forma_pago_proveedor AS [V_Personas.Fk_forma_pago_proveedor], 
            T.Nuestro_cod_proveedor AS [V_Personas.Nuestro_cod_proveedor], 
            T.Nuestro_cod_cliente AS [V_Personas.Nuestro_cod_cliente], 
            T.Fk_idioma AS [V_Personas.Fk_idioma], 
            T.Fk_incoterm AS [V_Personas.Fk_incoterm], 
            T.Fk_representante1 AS [V_Personas.Fk_representante1], 
            T.Fk_representante2 AS [V_Personas.Fk_representante2], 
            T.Descuento_pp AS [V_Personas.Descuento_pp], 
            T.Descuento_esp AS [V_Personas.Descuento_esp], 
            T.Regimen_ss_codigo AS [V_Personas.Regimen_ss_codigo], 
            T.Regimen_ss AS [V_Personas.Regimen_ss], 
            T.Tipo_facturacion AS [V_Personas.Tipo_facturacion], 
            T.Tipo_facturacion_desc AS [V_Personas.Tipo_facturacion_desc], 
            T.Tipo_facturacion_compras AS [V_Personas.Tipo_facturacion_compras], 
            T.Tipo_facturacion_compras_desc AS [V_Personas.Tipo_facturacion_compras_desc], 
            T.Fk_transportista_habitual AS [V_Personas.Fk_transportista_habitual], 
            T.Fk_portes AS [V_Personas.Fk_portes], 
            T.Desc_portes AS [V_Personas.Desc_portes], 
            T.Fk_grupo_dto_cliente AS [V_Personas.Fk_grupo_dto_cliente], 
            T.Fk_grupo_dto_proveedor AS [V_Personas.Fk_grupo_dto_proveedor], 
            T.Fk_grupo_persona AS [V_Personas.Fk_grupo_persona], 
            T.Dia_pago1 AS [V_Personas.Dia_pago1], 
            T.Codigo_externo AS [V_Personas.Codigo_externo], 
            T.Dia_pago2 AS [V_Personas.Dia_pago2], 
            T.Dia_pago3 AS [V_Personas.Dia_pago3], 
            T.Dia_pago_prov1 AS [V_Personas.Dia_pago_prov1], 
            T.Dia_pago_prov2 AS [V_Personas.Dia_pago_prov2], 
            T.Dia_pago_prov3 AS [V_Personas.Dia_pago_prov3], 
            T.Codigo_socio_colaborador AS [V_Personas.Codigo_socio_colaborador], 
            T.Fk_serie_liquidacion AS [V_Personas.Fk_serie_liquidacion], 
            T.Contador_facturas_liq AS [V_Personas.Contador_facturas_liq], 
            T.Fk_cargo_habitual AS [V_Personas.Fk_cargo_habitual], 
            T.Porcentaje_IRPF AS [V_Personas.Porcentaje_IRPF], 
            T.Aplicacion_IRPF AS [V_Personas.Aplicacion_IRPF], 
            T.Admite_factura_electronica AS [V_Personas.Admite_factura_electronica], 
            T.Correo_electronico_facturas AS [V_Personas.Correo_electronico_facturas], 
            T.Ruta_transporte AS [V_Personas.Ruta_transporte], 
            T.Tarifa_tpv AS [V_Personas.Tarifa_tpv], 
            T.Fk_c_contable_cliente_tpv AS [V_Personas.Fk_c_contable_cliente_tpv], 
            T.Codigo_cliente_alralia AS [V_Personas.Codigo_cliente_alralia], 
            T.Fk_banco_habitual_cliente AS [V_Personas.Fk_banco_habitual_cliente], 
            T.Fk_banco_habitual_proveedor AS [V_Personas.Fk_banco_habitual_proveedor], 
            T.Num_carnet_aplicador AS [V_Personas.Num_carnet_aplicador], 
            T.Codigo_ropo AS [V_Personas.Codigo_ropo], 
            T.Estado_tpv AS [V_Personas.Estado_tpv], 
            T.Codigo_autorizacion_eco AS [V_Personas.Codigo_autorizacion_eco], 
            T.Codigo_autorizacion_ria AS [V_Personas.Codigo_autorizacion_ria], 
            T.Id_agencia_aceite AS [V_Personas.Id_agencia_aceite], 
            T.Albaran_valorado AS [V_Personas.Albaran_valorado], 
            T.Codigo_mandato AS [V_Personas.Codigo_mandato], 
            T.Fecha_mandato AS [V_Personas.Fecha_mandato], 
            T.Fk_serie_fac_venta AS [V_Personas.Fk_serie_fac_venta], 
            T.Fk_serie_pres_venta AS [V_Personas.Fk_serie_pres_venta], 
            T.Fk_serie_ped_venta AS [V_Personas.Fk_serie_ped_venta], 
            T.Fk_serie_alb_venta AS [V_Personas.Fk_serie_alb_venta], 
            T.Fk_serie_ped_compra AS [V_Personas.Fk_serie_ped_compra], 
            T.Fk_serie_alb_compra AS [V_Personas.Fk_serie_alb_compra], 
            T.Fk_serie_fac_compra AS [V_Personas.Fk_serie_fac_compra], 
            T.Fk_serie_hoja_carga AS [V_Personas.Fk_serie_hoja_carga], 
            T.Riesgo_concedido AS [V_Personas.Riesgo_concedido], 
            T.Permiso_access_olives AS [V_Personas.Permiso_access_olives], 
            T.Usar_serie_habitual_factura_aut AS [V_Personas.Usar_serie_habitual_factura_aut], 
            T.Codigo_cyc AS [V_Personas.Codigo_cyc], 
            T.Fk_tipo_cyc AS [V_Personas.Fk_tipo_cyc], 
            T.Desc_tipo_cyc AS [V_Personas.Desc_tipo_cyc], 
            T.Ped_compra_valorado AS [V_Personas.Ped_compra_valorado], 
            T.No_mostrar_vencimientos AS [V_Personas.No_mostrar_vencimientos], 
            T.Ped_venta_valorado AS [V_Personas.Ped_venta_valorado], 
            T.Iban_cliente AS [V_Personas.Iban_cliente], 
            T.Tipo_impresion_documentos AS [V_Personas.Tipo_impresion_documentos], 
            T.Mostrar_dir_fiscal_facturas AS [V_Personas.Mostrar_dir_fiscal_facturas], 
            T.Codigo_secundario AS [V_Personas.Codigo_secundario], 
            T.Representante1_nombre AS [V_Personas.Representante1_nombre], 
            T.Representante2_nombre AS [V_Personas.Representante2_nombre], 
            T.Env_codigo AS [V_Personas.Env_codigo], 
            T.Env_via_publica AS [V_Personas.Env_via_publica], 
            T.Env_descripcion AS [V_Personas.Env_descripcion], 
            T.Env_direccion AS [V_Personas.Env_direccion], 
            T.Env_numero AS [V_Personas.Env_numero], 
            T.Env_piso AS [V_Personas.Env_piso], 
            T.Env_puerta AS [V_Personas.Env_puerta], 
            T.Env_municipio AS [V_Personas.Env_municipio], 
            T.Env_codigo_postal AS [V_Personas.Env_codigo_postal], 
            T.Env_comarca AS [V_Personas.Env_comarca], 
            T.Env_provincia AS [V_Personas.Env_provincia], 
            T.Fis_via_publica AS [V_Personas.Fis_via_publica], 
            T.Fis_descripcion AS [V_Personas.Fis_descripcion], 
            T.Fis_codigo AS [V_Personas.Fis_codigo], 
            T.Fis_direccion AS [V_Personas.Fis_direccion], 
            T.Fis_numero AS [V_Personas.Fis_numero], 
            T.Fis_piso AS [V_Personas.Fis_piso], 
            T.Fis_puerta AS [V_Personas.Fis_puerta], 
            T.Fis_municipio AS [V_Personas.Fis_municipio], 
            T.Fis_codigo_postal AS [V_Personas.Fis_codigo_postal], 
            T.Fis_comarca AS [V_Personas.Fis_comarca], 
            T.Fis_provincia AS [V_Personas.Fis_provincia], 
            T.Fis_pais AS [V_Personas.Fis_pais], 
            T.Fis_pais_iso2 AS [V_Personas.Fis_pais_iso2], 
            T.Iniciales AS [V_Personas.Iniciales], 
            T.Codigo_bh_cliente AS [V_Personas.Codigo_bh_cliente], 
            T.Entidad_bh_cliente AS [V_Personas.Entidad_bh_cliente], 
            T.Desc_entidad_bh_cliente AS [V_Personas.Desc_entidad_bh_cliente], 
            T.Dir_entidad_bh_cliente AS [V_Personas.Dir_entidad_bh_cliente], 
            T.Mostrar_grado_documentos AS [V_Personas.Mostrar_grado_documentos], 
            T.[Mostrar_añada_documentos] AS [V_Personas.Mostrar_añada_documentos], 
            T.Mostrar_fecha_cad_documentos AS [V_Personas.Mostrar_fecha_cad_documentos], 
            T.Dni_propietario_carnet_aplicador AS [V_Personas.Dni_propietario_carnet_aplicador], 
            T.Fecha_caducidad_carnet_aplicador AS [V_Personas.Fecha_caducidad_carnet_aplicador], 
            T.No_incluir_tesoreria AS [V_Personas.No_incluir_tesoreria], 
            T.Cliente_interno AS [V_Personas.Cliente_interno], 
            T.Idioma_reportes AS [V_Personas.Idioma_reportes], 
            T.Usuario AS [V_Personas.Usuario], 
            T.Fk_operario AS [V_Personas.Fk_operario], 
            T.NombreOperario AS [V_Personas.NombreOperario], 
            T.IdOperario AS [V_Personas.IdOperario], 
            T.Cuenta_contable_ventas AS [V_Personas.Cuenta_contable_ventas], 
            T.Cuenta_contable_compras AS [V_Personas.Cuenta_contable_compras], 
            T.Entidad AS [V_Personas.Entidad], 
            T.SSCC_propio_cliente AS [V_Personas.SSCC_propio_cliente], 
            T.ventas_habitual_emcs AS [V_Personas.ventas_habitual_emcs], 
            T.Iva_criterio_caja AS [V_Personas.Iva_criterio_caja], 
            T.No_mostrar_lotes AS [V_Personas.No_mostrar_lotes], 
            T.Ultimo_num_autofactura AS [V_Personas.Ultimo_num_autofactura], 
            T.Forma_pago_TPV AS [V_Personas.Forma_pago_TPV], 
            T.Fk_cc_retencion_desp_imp AS [V_Personas.Fk_cc_retencion_desp_imp], 
            T.Fk_iva_forzado AS [V_Personas.Fk_iva_forzado], 
            T.Forzar_iva AS [V_Personas.Forzar_iva], 
            T.Fk_pais AS [V_Personas.Fk_pais], 
            T.Desc_pais AS [V_Personas.Desc_pais], 
            T.Fis_telefono AS [V_Personas.Fis_telefono], 
            T.Arquitecto AS [V_Personas.Arquitecto], 
            T.rpt_etiqueta_palet AS [V_Personas.rpt_etiqueta_palet], 
            T.Constructor AS [V_Personas.Constructor], 
            T.Distribuidor AS [V_Personas.Distribuidor], 
            T.Promotor AS [V_Personas.Promotor], 
            T.Interiorista AS [V_Personas.Interiorista], 
            T.Serie_su_factura AS [V_Personas.Serie_su_factura], 
            T.Ult_num_su_factura AS [V_Personas.Ult_num_su_factura], 
            T.Tarifa_autoconsumo AS [V_Personas.Tarifa_autoconsumo], 
            T.DescTipoPersona AS [V_Personas.DescTipoPersona], 
            T.Fk_tipo_persona AS [V_Personas.Fk_tipo_persona], 
            T.Dias_periodicidad_pedidos AS [V_Personas.Dias_periodicidad_pedidos], 
            T.Fecha_cyc_ult_modif AS [V_Personas.Fecha_cyc_ult_modif], 
            T.Latitud AS [V_Personas.Latitud], 
            T.Longitud AS [V_Personas.Longitud], 
            T.Descuento_pp_prov AS [V_Personas.Descuento_pp_prov], 
            T.Descuento_esp_prov AS [V_Personas.Descuento_esp_prov], 
            T.Nombre_rep_legal AS [V_Personas.Nombre_rep_legal], 
            T.Nif_rep_legal AS [V_Personas.Nif_rep_legal], 
            T.Apellido1_rep_legal AS [V_Personas.Apellido1_rep_legal], 
            T.Apellido2_rep_legal AS [V_Personas.Apellido2_rep_legal], 
            T.Sexo_rep_legal AS [V_Personas.Sexo_rep_legal], 
            T.Ult_fecha_firma_LOPD AS [V_Personas.Ult_fecha_firma_LOPD], 
            T.Fk_empresa AS [V_Personas.Fk_empresa], 
            T.Mod_190_clave_percepcion AS [V_Personas.Mod_190_clave_percepcion], 
            T.Mod_190_subclave_percepcion AS [V_Personas.Mod_190_subclave_percepcion], 
            T.Fis_fk_municipio AS [V_Personas.Fis_fk_municipio], 
            T.Dias_cierre_semanal AS [V_Personas.Dias_cierre_semanal], 
            T.Dia_preferente_visita_comercial AS [V_Personas.Dia_preferente_visita_comercial], 
            T.Hora_preferente_visita_comercial_1 AS [V_Personas.Hora_preferente_visita_comercial_1], 
            T.Hora_preferente_visita_comercial_2 AS [V_Personas.Hora_preferente_visita_comercial_2], 
            T.Ampliacion_horario_visita_comercial AS [V_Personas.Ampliacion_horario_visita_comercial], 
            T.Frecuencia_preferente_visita_comercial AS [V_Personas.Frecuencia_preferente_visita_comercial], 
            T.Comentarios_visita_comercial AS [V_Personas.Comentarios_visita_comercial], 
            T.Fk_grupo_comision_cliente AS [V_Personas.Fk_grupo_comision_cliente], 
            T.Fk_grupo_comision_proveedor AS [V_Personas.Fk_grupo_comision_proveedor], 
            T.Dias_entrega_ped_compra AS [V_Personas.Dias_entrega_ped_compra], 
            T.Codigo_plant_precios_cosecha AS [V_Personas.Codigo_plant_precios_cosecha], 
            T.Tipo_etiqueta_palet AS [V_Personas.Tipo_etiqueta_palet], 
            T.Emcs_idioma AS [V_Personas.Emcs_idioma], 
            T.Emcs_Tipo_emcs AS [V_Personas.Emcs_Tipo_emcs], 
            T.Emcs_tipo_destino_interno AS [V_Personas.Emcs_tipo_destino_interno], 
            T.Emcs_tipo_destino_intra AS [V_Personas.Emcs_tipo_destino_intra], 
            T.Usuario_intranet AS [V_Personas.Usuario_intranet], 
            T.Fk_contacto_admin AS [V_Personas.Fk_contacto_admin], 
            T.Nombre_contacto_admin AS [V_Personas.Nombre_contacto_admin], 
            T.Elaborador AS [V_Personas.Elaborador], 
            T.Envasador AS [V_Personas.Envasador], 
            T.Comercializador AS [V_Personas.Comercializador], 
            T.Fecha_modificacion_web AS [V_Personas.Fecha_modificacion_web], 
            T.Registro_sanitario AS [V_Personas.Registro_sanitario], 
            T.Certificador AS [V_Personas.Certificador], 
            T.Entidad_certificadora AS [V_Personas.Entidad_certificadora], 
            T.Info_relevante_produccion AS [V_Personas.Info_relevante_produccion], 
            T.Nombre_etiqueta_caja AS [V_Personas.Nombre_etiqueta_caja], 
            T.Nombre_etiqueta_caja_clarisoft AS [V_Personas.Nombre_etiqueta_caja_clarisoft], 
            T.Nombre_etiqueta_palet AS [V_Personas.Nombre_etiqueta_palet], 
            T.Nombre_etiqueta_palet_clarisoft AS [V_Personas.Nombre_etiqueta_palet_clarisoft], 
            T.Firmafy_nombre AS [V_Personas.Firmafy_nombre], 
            T.Firmafy_nif AS [V_Personas.Firmafy_nif], 
            T.Firmafy_cargo AS [V_Personas.Firmafy_cargo], 
            T.Firmafy_email AS [V_Personas.Firmafy_email], 
            T.Firmafy_telefono AS [V_Personas.Firmafy_telefono], 
            T.Firmafy_tipo_notificacion AS [V_Personas.Firmafy_tipo_notificacion], 
            T.Firmafy_cif AS [V_Personas.Firmafy_cif], 
            T.Firmafy_empresa AS [V_Personas.Firmafy_empresa], 
            T.Fecha_cambio_pw_web AS [V_Personas.Fecha_cambio_pw_web], 
            T.No_facturar AS [V_Personas.No_facturar], 
            T.Tarifas_permitidas AS [V_Personas.Tarifas_permitidas], 
            T.Clasificacion AS [V_Personas.Clasificacion], 
            T.GruposPersona AS [V_Personas.GruposPersona], 
            T.NombresGruposPersona AS [V_Personas.NombresGruposPersona], 
            T.No_confidencial AS [V_Personas.No_confidencial], 
            T.Generar_edi_hoja_carga AS [V_Personas.Generar_edi_hoja_carga], 
            T.Dtos_monedero AS [V_Personas.Dtos_monedero], 
            T.Fecha_cad_op_agri_eco AS [V_Personas.Fecha_cad_op_agri_eco], 
            T.Lote_km0_prioritario AS [V_Personas.Lote_km0_prioritario], 
            T.Firma_digital_tpv AS [V_Personas.Firma_digital_tpv], 
            T.Firma_digital_tpv_alb AS [V_Personas.Firma_digital_tpv_alb], 
            T.Matricula_habitual AS [V_Personas.Matricula_habitual], 
            T.Conductor_nombre_habitual AS [V_Personas.Conductor_nombre_habitual], 
            T.Conductor_dni_habitual AS [V_Personas.Conductor_dni_habitual], 
            T.Id_regepa AS [V_Personas.Id_regepa], 
            T.No_calcular_otros_impuestos_pv AS [V_Personas.No_calcular_otros_impuestos_pv], 
            T.Activar_envio_seres AS [V_Personas.Activar_envio_seres], 
            T.Codigo_bp_SAP AS [V_Personas.Codigo_bp_SAP], 
            T.Codigo_rea AS [V_Personas.Codigo_rea], 
            T.Fk_representante3 AS [V_Personas.Fk_representante3], 
            T.Fk_representante4 AS [V_Personas.Fk_representante4], 
            T.Fk_representante5 AS [V_Personas.Fk_representante5], 
            T.Representante3_nombre AS [V_Personas.Representante3_nombre], 
            T.Representante4_nombre AS [V_Personas.Representante4_nombre], 
            T.Representante5_nombre AS [V_Personas.Representante5_nombre], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_Personas AS T
    ) AS T1"));
            // The key names the conceptual entity set in container-dot-set form,
            // Entities.V_Personas, while the query itself reads from the store container
            // SolrelorModelStoreContainer. The pair ties the two sides together. Renaming the
            // entity set or its container means changing this key to the new qualified name.
            // ToString copies the builder's contents into a new string, which no later change to
            // the builder can alter.
            return new KeyValuePair<string, string>("Entities.V_Personas", builder.ToString());
        }
    }
}
