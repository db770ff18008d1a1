/*
 * Supplies Entity Framework with one pre-built mapping view. GetView1296 joins fixed Entity SQL
 * fragments in a StringBuilder and returns the text as a KeyValuePair, paired with the name of the
 * store extent it fills. The class derives from System.Data.Mapping.EntityViewContainer, the
 * Entity Framework base type for containers of pre-generated views. The query reads the entity set
 * Entities.V_PersonasGrupos through an inner subquery that gives each column a dotted alias. An
 * outer SELECT VALUE then passes those aliases, by position, to the store type constructor. No
 * state carries over between calls: each call allocates its own builder, and the appends run
 * strictly top to bottom, so the order of the Append calls is the order of the query text.
 */
namespace Edm_EntityMappingGeneratedViews {
    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : System.Data.Mapping.EntityViewContainer {
        
        /// <summary>
        /// Returns one pre-built view as a pair. The key names the store extent
        /// "SolrelorModelStoreContainer.V_PersonasGrupos", and the value is the Entity SQL text that
        /// fills it. The query has two layers. The outer SELECT VALUE builds each store row with a
        /// type constructor. The inner subquery projects every column from the source set under a
        /// dotted alias.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1296() {
            // The number passed here is only the builder's starting capacity. If the appended text
            // grows past it, StringBuilder enlarges its buffer on its own. The value therefore
            // changes how often memory is reallocated and never what ToString returns. Editing it
            // cannot alter the query; it can only make building cheaper or costlier. A negative
            // capacity would throw ArgumentOutOfRangeException before any text is appended.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(32384);
            // The chunks are cut at fixed widths, not at token boundaries, so a name is often
            // split between two calls. This call ends with "[SolrelorModel.Stor" and the next one
            // starts with "e.V_PersonasGrupos](". Together they read
            // [SolrelorModel.Store.V_PersonasGrupos](. Edit the query on the joined text, not
            // chunk by chunk, or a token may be broken. The text after the double dash is an
            // Entity SQL line comment. The line break that ends it is required: without it, the
            // comment would swallow the type constructor that follows.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_PersonasGrupos\r\n        [SolrelorModel.Stor");
            // The type constructor for SolrelorModel.Store.V_PersonasGrupos takes its arguments by
            // position, not by name. The columns must appear in the order the store type declares
            // its properties. Reordering two entries with compatible types would swap their values
            // silently. Reordering entries with incompatible types would fail when the view is
            // loaded.
            builder.Append("e.V_PersonasGrupos](T1.[V_PersonasGrupos.Codigo_grupo], T1.[V_PersonasGrupos.Des");
            // Each argument has the form T1.[V_PersonasGrupos.Name]. T1 is the alias given to the
            // inner subquery at the very end of the text. The brackets turn the dotted alias into
            // one escaped identifier. Without them, Entity SQL would read V_PersonasGrupos as a
            // member of T1 and Name as a member of that, and the lookup would fail. The text
            // inside the brackets must match, character for character, an alias written after AS
            // in the inner projection.
            builder.Append("c_grupo], T1.[V_PersonasGrupos.Codigo], T1.[V_PersonasGrupos.NombreCompleto], T1");
            builder.Append(".[V_PersonasGrupos.Razon_social], T1.[V_PersonasGrupos.Persona_juridica], T1.[V_");
            builder.Append("PersonasGrupos.Socio], T1.[V_PersonasGrupos.Tercero], T1.[V_PersonasGrupos.Clien");
            builder.Append("te], T1.[V_PersonasGrupos.Proveedor], T1.[V_PersonasGrupos.Es_acreedor], T1.[V_P");
            builder.Append("ersonasGrupos.Transportista], T1.[V_PersonasGrupos.Representante], T1.[V_Persona");
            builder.Append("sGrupos.Cliente_seccion_credito], T1.[V_PersonasGrupos.Solsavik], T1.[V_PersonasGr");
            builder.Append("upos.Nombre], T1.[V_PersonasGrupos.Apellido1], T1.[V_PersonasGrupos.Apellido2], ");
            // The outer argument list has no line breaks between its arguments, and how the text
            // wraps does not matter to Entity SQL. The separators do matter. Each argument but the
            // last is followed by a comma. A missing comma runs two references together, and a
            // doubled comma leaves an empty argument; either way the text no longer parses.
            builder.Append("T1.[V_PersonasGrupos.Tipo_identificacion], T1.[V_PersonasGrupos.Identificacion],");
            builder.Append(" T1.[V_PersonasGrupos.Fecha_alta], T1.[V_PersonasGrupos.Fecha_modificacion], T1.");
            builder.Append("[V_PersonasGrupos.Fecha_baja], T1.[V_PersonasGrupos.Fecha_nacimiento], T1.[V_Per");
            builder.Append("sonasGrupos.Estado_codigo], T1.[V_PersonasGrupos.Cliente_generico_tpv], T1.[V_Pe");
            builder.Append("rsonasGrupos.Estado_descripcion], T1.[V_PersonasGrupos.Estado_civil_codigo], T1.");
            builder.Append("[V_PersonasGrupos.Estado_civil_desc], T1.[V_PersonasGrupos.Sexo_codigo], T1.[V_P");
            builder.Append("ersonasGrupos.Hijos], T1.[V_PersonasGrupos.Telefono_particular], T1.[V_PersonasG");
            builder.Append("rupos.Telefono_trabajo], T1.[V_PersonasGrupos.Movil], T1.[V_PersonasGrupos.Fax],");
            builder.Append(" T1.[V_PersonasGrupos.Email1], T1.[V_PersonasGrupos.Email2], T1.[V_PersonasGrupo");
            builder.Append("s.Web], T1.[V_PersonasGrupos.Cuenta_twitter], T1.[V_PersonasGrupos.Cuenta_facebo");
            builder.Append("ok], T1.[V_PersonasGrupos.Grupo_iva_emitido], T1.[V_PersonasGrupos.Grupo_iva_rec");
            builder.Append("ibido], T1.[V_PersonasGrupos.Notas], T1.[V_PersonasGrupos.Cuenta_predeterminada]");
            // Adding a column needs coordinated edits on both layers. The inner SELECT needs a
            // projection T.Column AS [V_PersonasGrupos.Column]. This list needs an argument
            // T1.[V_PersonasGrupos.Column], placed where the matching property sits in the store
            // type, because the type constructor takes one argument per property in declaration
            // order. If the argument is left out, the constructor gets too few arguments. If the
            // projection is left out, the argument names an alias that T1 does not have.
            builder.Append(", T1.[V_PersonasGrupos.Bloqueo], T1.[V_PersonasGrupos.Codigo_barras], T1.[V_Pers");
            builder.Append("onasGrupos.Op_agricultura_eco], T1.[V_PersonasGrupos.Divisa], T1.[V_PersonasGrup");
            builder.Append("os.Cuenta_contable_cliente], T1.[V_PersonasGrupos.Cuenta_contable_proveedor], T1");
            // Pairs of related columns do not follow one pattern. Here
            // Fk_cc_efectos_pendientes_proveedor comes before Fk_cc_efectos_pendientes_cliente.
            // Just above, Cuenta_contable_cliente comes before Cuenta_contable_proveedor, and just
            // below, Fk_forma_pago_cliente comes before Fk_forma_pago_proveedor. The constructor
            // never sorts its arguments by name. Each pair must keep the order of the store type's
            // properties, even where a uniform pattern would look tidier.
            builder.Append(".[V_PersonasGrupos.Fk_cc_efectos_pendientes_proveedor], T1.[V_PersonasGrupos.Fk_");
            builder.Append("cc_efectos_pendientes_cliente], T1.[V_PersonasGrupos.Tarifa_habitual], T1.[V_Per");
            builder.Append("sonasGrupos.Tags], T1.[V_PersonasGrupos.Fk_grupo_cont_ingresos], T1.[V_PersonasG");
            builder.Append("rupos.Fk_grupo_cont_gastos], T1.[V_PersonasGrupos.Fk_forma_pago_cliente], T1.[V_");
            builder.Append("PersonasGrupos.Fk_forma_pago_proveedor], T1.[V_PersonasGrupos.Nuestro_cod_provee");
            builder.Append("dor], T1.[V_PersonasGrupos.Nuestro_cod_cliente], T1.[V_PersonasGrupos.Fk_idioma]");
            builder.Append(", T1.[V_PersonasGrupos.Fk_incoterm], T1.[V_PersonasGrupos.Fk_representante1], T1");
            builder.Append(".[V_PersonasGrupos.Fk_representante2], T1.[V_PersonasGrupos.Fk_representante3], ");
            builder.Append("T1.[V_PersonasGrupos.Fk_representante4], T1.[V_PersonasGrupos.Fk_representante5]");
            // Descuento_pp and Descuento_esp have counterparts, Descuento_pp_prov and
            // Descuento_esp_prov, much later in the list. The constructor ignores how alike two
            // names are; only the position of each argument counts. Moving related columns
            // together would shift every argument between the old and the new place by one
            // position and break the mapping for all of them.
            builder.Append(", T1.[V_PersonasGrupos.Descuento_pp], T1.[V_PersonasGrupos.Descuento_esp], T1.[V");
            builder.Append("_PersonasGrupos.Regimen_ss_codigo], T1.[V_PersonasGrupos.Regimen_ss], T1.[V_Pers");
            builder.Append("onasGrupos.Tipo_facturacion], T1.[V_PersonasGrupos.Tipo_facturacion_desc], T1.[V");
            builder.Append("_PersonasGrupos.Tipo_facturacion_compras], T1.[V_PersonasGrupos.Tipo_facturacion");
            builder.Append("_compras_desc], T1.[V_PersonasGrupos.Fk_transportista_habitual], T1.[V_PersonasG");
            builder.Append("rupos.Fk_portes], T1.[V_PersonasGrupos.Desc_portes], T1.[V_PersonasGrupos.Fk_gru");
            builder.Append("po_dto_cliente], T1.[V_PersonasGrupos.Fk_grupo_dto_proveedor], T1.[V_PersonasGru");
            // Codigo_externo sits between Dia_pago1 and Dia_pago2, and the inner projection keeps
            // the same sequence. Only this outer list must follow the store type's property order.
            // The outer references find inner columns by alias, so the inner order does not decide
            // which value goes where. Keeping both lists in the same sequence still makes it easy
            // to check one against the other.
            builder.Append("pos.Fk_grupo_persona], T1.[V_PersonasGrupos.Dia_pago1], T1.[V_PersonasGrupos.Cod");
            builder.Append("igo_externo], T1.[V_PersonasGrupos.Dia_pago2], T1.[V_PersonasGrupos.Dia_pago3], ");
            builder.Append("T1.[V_PersonasGrupos.Dia_pago_prov1], T1.[V_PersonasGrupos.Dia_pago_prov2], T1.[");
            builder.Append("V_PersonasGrupos.Dia_pago_prov3], T1.[V_PersonasGrupos.Codigo_socio_colaborador]");
            builder.Append(", T1.[V_PersonasGrupos.Fk_serie_liquidacion], T1.[V_PersonasGrupos.Contador_fact");
            builder.Append("uras_liq], T1.[V_PersonasGrupos.Fk_cargo_habitual], T1.[V_PersonasGrupos.Porcent");
            builder.Append("aje_IRPF], T1.[V_PersonasGrupos.Aplicacion_IRPF], T1.[V_PersonasGrupos.Admite_fa");
            builder.Append("ctura_electronica], T1.[V_PersonasGrupos.Correo_electronico_facturas], T1.[V_Per");
            builder.Append("sonasGrupos.Ruta_transporte], T1.[V_PersonasGrupos.Tarifa_tpv], T1.[V_PersonasGr");
            builder.Append("upos.Fk_c_contable_cliente_tpv], T1.[V_PersonasGrupos.Codigo_cliente_alralia], T1");
            // Fk_banco_habitual_cliente and Fk_banco_habitual_proveedor differ only in their last
            // part. The second is split across two calls, as Fk_banco_hab and itual_proveedor. A
            // search of the source for a full column name can therefore miss it. Search the joined
            // query text, or a short fragment of the name, to find every occurrence before
            // renaming.
            builder.Append(".[V_PersonasGrupos.Fk_banco_habitual_cliente], T1.[V_PersonasGrupos.Fk_banco_hab");
            builder.Append("itual_proveedor], T1.[V_PersonasGrupos.Num_carnet_aplicador], T1.[V_PersonasGrup");
            builder.Append("os.Codigo_ropo], T1.[V_PersonasGrupos.Estado_tpv], T1.[V_PersonasGrupos.Codigo_a");
            builder.Append("utorizacion_eco], T1.[V_PersonasGrupos.Codigo_autorizacion_ria], T1.[V_PersonasG");
            builder.Append("rupos.Id_agencia_aceite], T1.[V_PersonasGrupos.Albaran_valorado], T1.[V_Personas");
            builder.Append("Grupos.Codigo_mandato], T1.[V_PersonasGrupos.Fecha_mandato], T1.[V_PersonasGrupo");
            // The Fk_serie_ columns follow no single sub-order. The venta series run fac, pres,
            // ped, alb, but the compra series that follow run ped, alb, fac, and
            // Fk_serie_hoja_carga closes the run. Inserting a new series column by analogy with
            // one group could place it wrongly for the other. Take its position from the store
            // type alone.
            builder.Append("s.Fk_serie_fac_venta], T1.[V_PersonasGrupos.Fk_serie_pres_venta], T1.[V_Personas");
            builder.Append("Grupos.Fk_serie_ped_venta], T1.[V_PersonasGrupos.Fk_serie_alb_venta], T1.[V_Pers");
            builder.Append("onasGrupos.Fk_serie_ped_compra], T1.[V_PersonasGrupos.Fk_serie_alb_compra], T1.[");
            builder.Append("V_PersonasGrupos.Fk_serie_fac_compra], T1.[V_PersonasGrupos.Fk_serie_hoja_carga]");
            builder.Append(", T1.[V_PersonasGrupos.Riesgo_concedido], T1.[V_PersonasGrupos.Permiso_access_ol");
            builder.Append("ives], T1.[V_PersonasGrupos.Usar_serie_habitual_factura_aut], T1.[V_PersonasGrup");
            builder.Append("os.Codigo_cyc], T1.[V_PersonasGrupos.Fk_tipo_cyc], T1.[V_PersonasGrupos.Desc_tip");
            builder.Append("o_cyc], T1.[V_PersonasGrupos.Ped_compra_valorado], T1.[V_PersonasGrupos.No_mostr");
            builder.Append("ar_vencimientos], T1.[V_PersonasGrupos.Ped_venta_valorado], T1.[V_PersonasGrupos");
            // The leading period in this chunk belongs to the identifier begun in the previous
            // call. "T1.[V_PersonasGrupos" plus ".Iban_cliente]" gives
            // T1.[V_PersonasGrupos.Iban_cliente]. A space inserted at a chunk boundary here would
            // fall inside the bracketed alias. It would then name a different alias that the
            // subquery does not provide, and the view would fail to resolve.
            builder.Append(".Iban_cliente], T1.[V_PersonasGrupos.Tipo_impresion_documentos], T1.[V_PersonasG");
            builder.Append("rupos.Mostrar_dir_fiscal_facturas], T1.[V_PersonasGrupos.Codigo_secundario], T1.");
            builder.Append("[V_PersonasGrupos.Representante1_nombre], T1.[V_PersonasGrupos.Representante2_no");
            builder.Append("mbre], T1.[V_PersonasGrupos.Representante3_nombre], T1.[V_PersonasGrupos.Represe");
            builder.Append("ntante4_nombre], T1.[V_PersonasGrupos.Representante5_nombre], T1.[V_PersonasGrup");
            builder.Append("os.Env_codigo], T1.[V_PersonasGrupos.Env_via_publica], T1.[V_PersonasGrupos.Env_");
            builder.Append("descripcion], T1.[V_PersonasGrupos.Env_direccion], T1.[V_PersonasGrupos.Env_nume");
            builder.Append("ro], T1.[V_PersonasGrupos.Env_piso], T1.[V_PersonasGrupos.Env_puerta], T1.[V_Per");
            builder.Append("sonasGrupos.Env_municipio], T1.[V_PersonasGrupos.Env_codigo_postal], T1.[V_Perso");
            builder.Append("nasGrupos.Env_comarca], T1.[V_PersonasGrupos.Env_provincia], T1.[V_PersonasGrupo");
            // Fis_codigo is third in its group, after Fis_via_publica and Fis_descripcion, while
            // Env_codigo opens the Env_ group. The two address groups are therefore not parallel.
            // If the Fis_ columns were reordered to copy the Env_ sequence, Fis_codigo would move
            // up two places, and Fis_via_publica and Fis_descripcion would each move down one. All
            // three values would then feed neighbouring properties.
            builder.Append("s.Fis_via_publica], T1.[V_PersonasGrupos.Fis_descripcion], T1.[V_PersonasGrupos.");
            builder.Append("Fis_codigo], T1.[V_PersonasGrupos.Fis_direccion], T1.[V_PersonasGrupos.Fis_numer");
            builder.Append("o], T1.[V_PersonasGrupos.Fis_piso], T1.[V_PersonasGrupos.Fis_puerta], T1.[V_Pers");
            builder.Append("onasGrupos.Fis_municipio], T1.[V_PersonasGrupos.Fis_codigo_postal], T1.[V_Person");
            builder.Append("asGrupos.Fis_comarca], T1.[V_PersonasGrupos.Fis_provincia], T1.[V_PersonasGrupos");
            // Fis_pais and Fis_pais_iso2 are separate arguments, even though one name begins with
            // the other. Each bracketed identifier is closed explicitly, so no prefix matching
            // takes place. A reference resolves only to the inner alias that equals it in full.
            builder.Append(".Fis_pais], T1.[V_PersonasGrupos.Fis_pais_iso2], T1.[V_PersonasGrupos.Iniciales]");
            builder.Append(", T1.[V_PersonasGrupos.Codigo_bh_cliente], T1.[V_PersonasGrupos.Entidad_bh_clien");
            builder.Append("te], T1.[V_PersonasGrupos.Desc_entidad_bh_cliente], T1.[V_PersonasGrupos.Dir_ent");
            builder.Append("idad_bh_cliente], T1.[V_PersonasGrupos.Mostrar_grado_documentos], T1.[V_Personas");
            // Mostrar_añada_documentos is the one column name in this list with a character
            // outside plain ASCII. The literal holds that character as written, so the source must
            // be read and saved in an encoding that keeps it. If the character changed, both the
            // outer reference and the inner alias would change with it. The source column in the
            // projection would then no longer match the entity set.
            builder.Append("Grupos.Mostrar_añada_documentos], T1.[V_PersonasGrupos.Mostrar_fecha_cad_documen");
            builder.Append("tos], T1.[V_PersonasGrupos.Dni_propietario_carnet_aplicador], T1.[V_PersonasGrup");
            builder.Append("os.Fecha_caducidad_carnet_aplicador], T1.[V_PersonasGrupos.No_incluir_tesoreria]");
            builder.Append(", T1.[V_PersonasGrupos.Cliente_interno], T1.[V_PersonasGrupos.Idioma_reportes], ");
            // The identifiers mix naming styles: Fk_operario, NombreOperario and IdOperario sit
            // side by side, and ventas_habitual_emcs later starts in lower case. Copy each name
            // exactly as written, including case, so that the outer reference, the inner alias and
            // the source column stay identical on both layers.
            builder.Append("T1.[V_PersonasGrupos.Usuario], T1.[V_PersonasGrupos.Fk_operario], T1.[V_Personas");
            builder.Append("Grupos.NombreOperario], T1.[V_PersonasGrupos.IdOperario], T1.[V_PersonasGrupos.C");
            builder.Append("uenta_contable_ventas], T1.[V_PersonasGrupos.Cuenta_contable_compras], T1.[V_Per");
            builder.Append("sonasGrupos.Entidad], T1.[V_PersonasGrupos.SSCC_propio_cliente], T1.[V_PersonasG");
            builder.Append("rupos.ventas_habitual_emcs], T1.[V_PersonasGrupos.Iva_criterio_caja], T1.[V_Pers");
            builder.Append("onasGrupos.No_mostrar_lotes], T1.[V_PersonasGrupos.Ultimo_num_autofactura], T1.[");
            // Forma_pago_TPV and Fk_cc_retencion_desp_imp are passed straight through, like the
            // rest. The outer list applies no cast or expression to any argument. Each constructor
            // argument therefore has the type of its source column. No conversion in the query
            // adjusts a value to the type of the store property it fills.
            builder.Append("V_PersonasGrupos.Forma_pago_TPV], T1.[V_PersonasGrupos.Fk_cc_retencion_desp_imp]");
            builder.Append(", T1.[V_PersonasGrupos.Fk_iva_forzado], T1.[V_PersonasGrupos.Forzar_iva], T1.[V_");
            builder.Append("PersonasGrupos.Fk_pais], T1.[V_PersonasGrupos.Desc_pais], T1.[V_PersonasGrupos.F");
            // Fis_telefono sits here, far from the Fis_ address columns, and Fis_fk_municipio
            // appears later still. Placement follows the store type's property order, not name
            // prefixes. A new column that shares a prefix with others does not necessarily belong
            // next to them.
            builder.Append("is_telefono], T1.[V_PersonasGrupos.Arquitecto], T1.[V_PersonasGrupos.rpt_etiquet");
            builder.Append("a_palet], T1.[V_PersonasGrupos.Constructor], T1.[V_PersonasGrupos.Distribuidor],");
            builder.Append(" T1.[V_PersonasGrupos.Promotor], T1.[V_PersonasGrupos.Interiorista], T1.[V_Perso");
            builder.Append("nasGrupos.Serie_su_factura], T1.[V_PersonasGrupos.Ult_num_su_factura], T1.[V_Per");
            builder.Append("sonasGrupos.Tarifa_autoconsumo], T1.[V_PersonasGrupos.DescTipoPersona], T1.[V_Pe");
            builder.Append("rsonasGrupos.Fk_tipo_persona], T1.[V_PersonasGrupos.Dias_periodicidad_pedidos], ");
            builder.Append("T1.[V_PersonasGrupos.Fecha_cyc_ult_modif], T1.[V_PersonasGrupos.Latitud], T1.[V_");
            builder.Append("PersonasGrupos.Longitud], T1.[V_PersonasGrupos.Descuento_pp_prov], T1.[V_Persona");
            builder.Append("sGrupos.Descuento_esp_prov], T1.[V_PersonasGrupos.Nombre_rep_legal], T1.[V_Perso");
            builder.Append("nasGrupos.Nif_rep_legal], T1.[V_PersonasGrupos.Apellido1_rep_legal], T1.[V_Perso");
            builder.Append("nasGrupos.Apellido2_rep_legal], T1.[V_PersonasGrupos.Sexo_rep_legal], T1.[V_Pers");
            builder.Append("onasGrupos.Ult_fecha_firma_LOPD], T1.[V_PersonasGrupos.Fk_empresa], T1.[V_Person");
            builder.Append("asGrupos.Mod_190_clave_percepcion], T1.[V_PersonasGrupos.Mod_190_subclave_percep");
            builder.Append("cion], T1.[V_PersonasGrupos.Fis_fk_municipio], T1.[V_PersonasGrupos.Dias_cierre_");
            builder.Append("semanal], T1.[V_PersonasGrupos.Dia_preferente_visita_comercial], T1.[V_PersonasG");
            builder.Append("rupos.Hora_preferente_visita_comercial_1], T1.[V_PersonasGrupos.Hora_preferente_");
            builder.Append("visita_comercial_2], T1.[V_PersonasGrupos.Ampliacion_horario_visita_comercial], ");
            builder.Append("T1.[V_PersonasGrupos.Frecuencia_preferente_visita_comercial], T1.[V_PersonasGrup");
            builder.Append("os.Comentarios_visita_comercial], T1.[V_PersonasGrupos.Fk_grupo_comision_cliente");
            // This chunk opens with the closing bracket of Fk_grupo_comision_cliente, begun in the
            // previous call. If a bracket is lost at a split point, the escaped identifier stays
            // open. The parser then reads on into the following arguments until it meets a
            // bracket, and the query fails to parse.
            builder.Append("], T1.[V_PersonasGrupos.Fk_grupo_comision_proveedor], T1.[V_PersonasGrupos.Dias_");
            builder.Append("entrega_ped_compra], T1.[V_PersonasGrupos.Codigo_plant_precios_cosecha], T1.[V_P");
            builder.Append("ersonasGrupos.Tipo_etiqueta_palet], T1.[V_PersonasGrupos.Emcs_idioma], T1.[V_Per");
            builder.Append("sonasGrupos.Emcs_Tipo_emcs], T1.[V_PersonasGrupos.Emcs_tipo_destino_interno], T1");
            builder.Append(".[V_PersonasGrupos.Emcs_tipo_destino_intra], T1.[V_PersonasGrupos.Usuario_intran");
            builder.Append("et], T1.[V_PersonasGrupos.Fk_contacto_admin], T1.[V_PersonasGrupos.Nombre_contac");
            builder.Append("to_admin], T1.[V_PersonasGrupos.Elaborador], T1.[V_PersonasGrupos.Envasador], T1");
            builder.Append(".[V_PersonasGrupos.Comercializador], T1.[V_PersonasGrupos.Fecha_modificacion_web");
            builder.Append("], T1.[V_PersonasGrupos.Registro_sanitario], T1.[V_PersonasGrupos.Certificador],");
            builder.Append(" T1.[V_PersonasGrupos.Entidad_certificadora], T1.[V_PersonasGrupos.Info_relevant");
            builder.Append("e_produccion], T1.[V_PersonasGrupos.Nombre_etiqueta_caja], T1.[V_PersonasGrupos.");
            builder.Append("Nombre_etiqueta_caja_clarisoft], T1.[V_PersonasGrupos.Nombre_etiqueta_palet], T1");
            builder.Append(".[V_PersonasGrupos.Nombre_etiqueta_palet_clarisoft], T1.[V_PersonasGrupos.Firmaf");
            builder.Append("y_nombre], T1.[V_PersonasGrupos.Firmafy_nif], T1.[V_PersonasGrupos.Firmafy_cargo");
            builder.Append("], T1.[V_PersonasGrupos.Firmafy_email], T1.[V_PersonasGrupos.Firmafy_telefono], ");
            builder.Append("T1.[V_PersonasGrupos.Firmafy_tipo_notificacion], T1.[V_PersonasGrupos.Firmafy_ci");
            builder.Append("f], T1.[V_PersonasGrupos.Firmafy_empresa], T1.[V_PersonasGrupos.Fecha_cambio_pw_");
            builder.Append("web], T1.[V_PersonasGrupos.No_facturar], T1.[V_PersonasGrupos.Tarifas_permitidas");
            builder.Append("], T1.[V_PersonasGrupos.Codigo_bp_SAP], T1.[V_PersonasGrupos.Clasificacion], T1.");
            builder.Append("[V_PersonasGrupos.GruposPersona], T1.[V_PersonasGrupos.NombresGruposPersona], T1");
            builder.Append(".[V_PersonasGrupos.No_confidencial], T1.[V_PersonasGrupos.Generar_edi_hoja_carga");
            builder.Append("], T1.[V_PersonasGrupos.Dtos_monedero], T1.[V_PersonasGrupos.Fecha_cad_op_agri_e");
            builder.Append("co], T1.[V_PersonasGrupos.Lote_km0_prioritario], T1.[V_PersonasGrupos.Firma_digi");
            builder.Append("tal_tpv], T1.[V_PersonasGrupos.Firma_digital_tpv_alb], T1.[V_PersonasGrupos.Matr");
            builder.Append("icula_habitual], T1.[V_PersonasGrupos.Conductor_nombre_habitual], T1.[V_Personas");
            builder.Append("Grupos.Conductor_dni_habitual], T1.[V_PersonasGrupos.Id_regepa], T1.[V_PersonasG");
            builder.Append("rupos.No_calcular_otros_impuestos_pv], T1.[V_PersonasGrupos.Activar_envio_seres]");
            // This chunk closes the constructor call with the parenthesis after Codigo_rea and
            // opens the FROM clause with a parenthesised subquery. The subquery needs both the
            // parentheses and the alias that ends the text, AS T1, for the outer references to
            // resolve. Dropping either one leaves every T1.[...] argument unresolved.
            builder.Append(", T1.[V_PersonasGrupos.Codigo_rea])\r\n    FROM (\r\n        SELECT \r\n            T.");
            // From here on, each projection has the shape T.Source AS [V_PersonasGrupos.Source]. T
            // is the alias of the entity set, and the bracketed name is the alias the outer
            // constructor reads. In this query the source name and the alias suffix are identical,
            // but only the alias has to match the outer reference. Renaming a source column means
            // changing only the part before AS.
            builder.Append("Codigo_grupo AS [V_PersonasGrupos.Codigo_grupo], \r\n            T.Desc_grupo AS [");
            // Tracing one value: this line projects T.Codigo AS [V_PersonasGrupos.Codigo]. In the
            // outer list, T1.[V_PersonasGrupos.Codigo] is the third argument, after Codigo_grupo
            // and Desc_grupo. The Codigo value of each source row therefore fills the third
            // property of the store type. If that outer reference moved one place to the left,
            // Codigo would fill the second property, and Desc_grupo would fill the third.
            builder.Append("V_PersonasGrupos.Desc_grupo], \r\n            T.Codigo AS [V_PersonasGrupos.Codigo");
            builder.Append("], \r\n            T.NombreCompleto AS [V_PersonasGrupos.NombreCompleto], \r\n      ");
            builder.Append("      T.Razon_social AS [V_PersonasGrupos.Razon_social], \r\n            T.Persona");
            builder.Append("_juridica AS [V_PersonasGrupos.Persona_juridica], \r\n            T.Socio AS [V_Pe");
            builder.Append("rsonasGrupos.Socio], \r\n            T.Tercero AS [V_PersonasGrupos.Tercero], \r\n  ");
            builder.Append("          T.Cliente AS [V_PersonasGrupos.Cliente], \r\n            T.Proveedor AS ");
            builder.Append("[V_PersonasGrupos.Proveedor], \r\n            T.Es_acreedor AS [V_PersonasGrupos.E");
            builder.Append("s_acreedor], \r\n            T.Transportista AS [V_PersonasGrupos.Transportista], ");
            // The line break and indentation before each projection only lay out the text. Entity
            // SQL ignores whitespace between tokens, so these escapes can change without affecting
            // the view, as long as they stay outside the bracketed aliases and the commas between
            // projections remain.
            builder.Append("\r\n            T.Representante AS [V_PersonasGrupos.Representante], \r\n           ");
            builder.Append(" T.Cliente_seccion_credito AS [V_PersonasGrupos.Cliente_seccion_credito], \r\n    ");
            builder.Append("        T.Solsavik AS [V_PersonasGrupos.Solsavik], \r\n            T.Nombre AS [V_Pers");
            builder.Append("onasGrupos.Nombre], \r\n            T.Apellido1 AS [V_PersonasGrupos.Apellido1], \r");
            builder.Append("\n            T.Apellido2 AS [V_PersonasGrupos.Apellido2], \r\n            T.Tipo_i");
            builder.Append("dentificacion AS [V_PersonasGrupos.Tipo_identificacion], \r\n            T.Identif");
            builder.Append("icacion AS [V_PersonasGrupos.Identificacion], \r\n            T.Fecha_alta AS [V_P");
            builder.Append("ersonasGrupos.Fecha_alta], \r\n            T.Fecha_modificacion AS [V_PersonasGrup");
            builder.Append("os.Fecha_modificacion], \r\n            T.Fecha_baja AS [V_PersonasGrupos.Fecha_ba");
            builder.Append("ja], \r\n            T.Fecha_nacimiento AS [V_PersonasGrupos.Fecha_nacimiento], \r\n");
            builder.Append("            T.Estado_codigo AS [V_PersonasGrupos.Estado_codigo], \r\n            T");
            builder.Append(".Cliente_generico_tpv AS [V_PersonasGrupos.Cliente_generico_tpv], \r\n            ");
            builder.Append("T.Estado_descripcion AS [V_PersonasGrupos.Estado_descripcion], \r\n            T.E");
            builder.Append("stado_civil_codigo AS [V_PersonasGrupos.Estado_civil_codigo], \r\n            T.Es");
            builder.Append("tado_civil_desc AS [V_PersonasGrupos.Estado_civil_desc], \r\n            T.Sexo_co");
            builder.Append("digo AS [V_PersonasGrupos.Sexo_codigo], \r\n            T.Hijos AS [V_PersonasGrup");
            builder.Append("os.Hijos], \r\n            T.Telefono_particular AS [V_PersonasGrupos.Telefono_par");
            builder.Append("ticular], \r\n            T.Telefono_trabajo AS [V_PersonasGrupos.Telefono_trabajo");
            builder.Append("], \r\n            T.Movil AS [V_PersonasGrupos.Movil], \r\n            T.Fax AS [V_");
            builder.Append("PersonasGrupos.Fax], \r\n            T.Email1 AS [V_PersonasGrupos.Email1], \r\n    ");
            builder.Append("        T.Email2 AS [V_PersonasGrupos.Email2], \r\n            T.Web AS [V_Persona");
            builder.Append("sGrupos.Web], \r\n            T.Cuenta_twitter AS [V_PersonasGrupos.Cuenta_twitter");
            builder.Append("], \r\n            T.Cuenta_facebook AS [V_PersonasGrupos.Cuenta_facebook], \r\n    ");
            builder.Append("        T.Grupo_iva_emitido AS [V_PersonasGrupos.Grupo_iva_emitido], \r\n         ");
            builder.Append("   T.Grupo_iva_recibido AS [V_PersonasGrupos.Grupo_iva_recibido], \r\n            ");
            builder.Append("T.Notas AS [V_PersonasGrupos.Notas], \r\n            T.Cuenta_predeterminada AS [V");
            builder.Append("_PersonasGrupos.Cuenta_predeterminada], \r\n            T.Bloqueo AS [V_PersonasGr");
            // The comma that ends a projection can fall at the start of the next chunk, as it does
            // after Codigo_barras here. Commas separate projections rather than end them, so the
            // last projection before FROM carries none. To add a projection at the end, put a
            // comma after the projection that was last before writing the new one.
            builder.Append("upos.Bloqueo], \r\n            T.Codigo_barras AS [V_PersonasGrupos.Codigo_barras]");
            builder.Append(", \r\n            T.Op_agricultura_eco AS [V_PersonasGrupos.Op_agricultura_eco], \r");
            builder.Append("\n            T.Divisa AS [V_PersonasGrupos.Divisa], \r\n            T.Cuenta_conta");
            builder.Append("ble_cliente AS [V_PersonasGrupos.Cuenta_contable_cliente], \r\n            T.Cuent");
            builder.Append("a_contable_proveedor AS [V_PersonasGrupos.Cuenta_contable_proveedor], \r\n        ");
            builder.Append("    T.Fk_cc_efectos_pendientes_proveedor AS [V_PersonasGrupos.Fk_cc_efectos_pend");
            builder.Append("ientes_proveedor], \r\n            T.Fk_cc_efectos_pendientes_cliente AS [V_Person");
            builder.Append("asGrupos.Fk_cc_efectos_pendientes_cliente], \r\n            T.Tarifa_habitual AS [");
            builder.Append("V_PersonasGrupos.Tarifa_habitual], \r\n            T.Tags AS [V_PersonasGrupos.Tag");
            builder.Append("s], \r\n            T.Fk_grupo_cont_ingresos AS [V_PersonasGrupos.Fk_grupo_cont_in");
            builder.Append("gresos], \r\n            T.Fk_grupo_cont_gastos AS [V_PersonasGrupos.Fk_grupo_cont");
            builder.Append("_gastos], \r\n            T.Fk_forma_pago_cliente AS [V_PersonasGrupos.Fk_forma_pa");
            builder.Append("go_cliente], \r\n            T.Fk_forma_pago_proveedor AS [V_PersonasGrupos.Fk_for");
            builder.Append("ma_pago_proveedor], \r\n            T.Nuestro_cod_proveedor AS [V_PersonasGrupos.N");
            builder.Append("uestro_cod_proveedor], \r\n            T.Nuestro_cod_cliente AS [V_PersonasGrupos.");
            builder.Append("Nuestro_cod_cliente], \r\n            T.Fk_idioma AS [V_PersonasGrupos.Fk_idioma],");
            builder.Append(" \r\n            T.Fk_incoterm AS [V_PersonasGrupos.Fk_incoterm], \r\n            T.");
            builder.Append("Fk_representante1 AS [V_PersonasGrupos.Fk_representante1], \r\n            T.Fk_re");
            builder.Append("presentante2 AS [V_PersonasGrupos.Fk_representante2], \r\n            T.Fk_represe");
            builder.Append("ntante3 AS [V_PersonasGrupos.Fk_representante3], \r\n            T.Fk_representant");
            builder.Append("e4 AS [V_PersonasGrupos.Fk_representante4], \r\n            T.Fk_representante5 AS");
            builder.Append(" [V_PersonasGrupos.Fk_representante5], \r\n            T.Descuento_pp AS [V_Person");
            builder.Append("asGrupos.Descuento_pp], \r\n            T.Descuento_esp AS [V_PersonasGrupos.Descu");
            builder.Append("ento_esp], \r\n            T.Regimen_ss_codigo AS [V_PersonasGrupos.Regimen_ss_cod");
            builder.Append("igo], \r\n            T.Regimen_ss AS [V_PersonasGrupos.Regimen_ss], \r\n           ");
            builder.Append(" T.Tipo_facturacion AS [V_PersonasGrupos.Tipo_facturacion], \r\n            T.Tipo");
            builder.Append("_facturacion_desc AS [V_PersonasGrupos.Tipo_facturacion_desc], \r\n            T.T");
            builder.Append("ipo_facturacion_compras AS [V_PersonasGrupos.Tipo_facturacion_compras], \r\n      ");
            builder.Append("      T.Tipo_facturacion_compras_desc AS [V_PersonasGrupos.Tipo_facturacion_comp");
            builder.Append("ras_desc], \r\n            T.Fk_transportista_habitual AS [V_PersonasGrupos.Fk_tra");
            builder.Append("nsportista_habitual], \r\n            T.Fk_portes AS [V_PersonasGrupos.Fk_portes],");
            builder.Append(" \r\n            T.Desc_portes AS [V_PersonasGrupos.Desc_portes], \r\n            T.");
            builder.Append("Fk_grupo_dto_cliente AS [V_PersonasGrupos.Fk_grupo_dto_cliente], \r\n            T");
            builder.Append(".Fk_grupo_dto_proveedor AS [V_PersonasGrupos.Fk_grupo_dto_proveedor], \r\n        ");
            builder.Append("    T.Fk_grupo_persona AS [V_PersonasGrupos.Fk_grupo_persona], \r\n            T.D");
            builder.Append("ia_pago1 AS [V_PersonasGrupos.Dia_pago1], \r\n            T.Codigo_externo AS [V_P");
            builder.Append("ersonasGrupos.Codigo_externo], \r\n            T.Dia_pago2 AS [V_PersonasGrupos.Di");
            builder.Append("a_pago2], \r\n            T.Dia_pago3 AS [V_PersonasGrupos.Dia_pago3], \r\n         ");
            builder.Append("   T.Dia_pago_prov1 AS [V_PersonasGrupos.Dia_pago_prov1], \r\n            T.Dia_pa");
            builder.Append("go_prov2 AS [V_PersonasGrupos.Dia_pago_prov2], \r\n            T.Dia_pago_prov3 AS");
            builder.Append(" [V_PersonasGrupos.Dia_pago_prov3], \r\n            T.Codigo_socio_colaborador AS ");
            builder.Append("[V_PersonasGrupos.Codigo_socio_colaborador], \r\n            T.Fk_serie_liquidacio");
            builder.Append("n AS [V_PersonasGrupos.Fk_serie_liquidacion], \r\n            T.Contador_facturas_");
            builder.Append("liq AS [V_PersonasGrupos.Contador_facturas_liq], \r\n            T.Fk_cargo_habitu");
            builder.Append("al AS [V_PersonasGrupos.Fk_cargo_habitual], \r\n            T.Porcentaje_IRPF AS [");
            builder.Append("V_PersonasGrupos.Porcentaje_IRPF], \r\n            T.Aplicacion_IRPF AS [V_Persona");
            builder.Append("sGrupos.Aplicacion_IRPF], \r\n            T.Admite_factura_electronica AS [V_Perso");
            builder.Append("nasGrupos.Admite_factura_electronica], \r\n            T.Correo_electronico_factur");
            builder.Append("as AS [V_PersonasGrupos.Correo_electronico_facturas], \r\n            T.Ruta_trans");
            builder.Append("porte AS [V_PersonasGrupos.Ruta_transporte], \r\n            T.Tarifa_tpv AS [V_Pe");
            builder.Append("rsonasGrupos.Tarifa_tpv], \r\n            T.Fk_c_contable_cliente_tpv AS [V_Person");
            builder.Append("asGrupos.Fk_c_contable_cliente_tpv], \r\n            T.Codigo_cliente_alralia AS [V");
            builder.Append("_PersonasGrupos.Codigo_cliente_alralia], \r\n            T.Fk_banco_habitual_client");
            builder.Append("e AS [V_PersonasGrupos.Fk_banco_habitual_cliente], \r\n            T.Fk_banco_habi");
            builder.Append("tual_proveedor AS [V_PersonasGrupos.Fk_banco_habitual_proveedor], \r\n            ");
            builder.Append("T.Num_carnet_aplicador AS [V_PersonasGrupos.Num_carnet_aplicador], \r\n           ");
            builder.Append(" T.Codigo_ropo AS [V_PersonasGrupos.Codigo_ropo], \r\n            T.Estado_tpv AS ");
            builder.Append("[V_PersonasGrupos.Estado_tpv], \r\n            T.Codigo_autorizacion_eco AS [V_Per");
            builder.Append("sonasGrupos.Codigo_autorizacion_eco], \r\n            T.Codigo_autorizacion_ria AS");
            builder.Append(" [V_PersonasGrupos.Codigo_autorizacion_ria], \r\n            T.Id_agencia_aceite A");
            builder.Append("S [V_PersonasGrupos.Id_agencia_aceite], \r\n            T.Albaran_valorado AS [V_P");
            builder.Append("ersonasGrupos.Albaran_valorado], \r\n            T.Codigo_mandato AS [V_PersonasGr");
            builder.Append("upos.Codigo_mandato], \r\n            T.Fecha_mandato AS [V_PersonasGrupos.Fecha_m");
            builder.Append("andato], \r\n            T.Fk_serie_fac_venta AS [V_PersonasGrupos.Fk_serie_fac_ve");
            builder.Append("nta], \r\n            T.Fk_serie_pres_venta AS [V_PersonasGrupos.Fk_serie_pres_ven");
            builder.Append("ta], \r\n            T.Fk_serie_ped_venta AS [V_PersonasGrupos.Fk_serie_ped_venta]");
            builder.Append(", \r\n            T.Fk_serie_alb_venta AS [V_PersonasGrupos.Fk_serie_alb_venta], \r");
            builder.Append("\n            T.Fk_serie_ped_compra AS [V_PersonasGrupos.Fk_serie_ped_compra], \r\n");
            builder.Append("            T.Fk_serie_alb_compra AS [V_PersonasGrupos.Fk_serie_alb_compra], \r\n ");
            builder.Append("           T.Fk_serie_fac_compra AS [V_PersonasGrupos.Fk_serie_fac_compra], \r\n  ");
            builder.Append("          T.Fk_serie_hoja_carga AS [V_PersonasGrupos.Fk_serie_hoja_carga], \r\n   ");
            builder.Append("         T.Riesgo_concedido AS [V_PersonasGrupos.Riesgo_concedido], \r\n          ");
            builder.Append("  T.Permiso_access_olives AS [V_PersonasGrupos.Permiso_access_olives], \r\n       ");
            builder.Append("     T.Usar_serie_habitual_factura_aut AS [V_PersonasGrupos.Usar_serie_habitual_");
            builder.Append("factura_aut], \r\n            T.Codigo_cyc AS [V_PersonasGrupos.Codigo_cyc], \r\n   ");
            builder.Append("         T.Fk_tipo_cyc AS [V_PersonasGrupos.Fk_tipo_cyc], \r\n            T.Desc_t");
            builder.Append("ipo_cyc AS [V_PersonasGrupos.Desc_tipo_cyc], \r\n            T.Ped_compra_valorado");
            builder.Append(" AS [V_PersonasGrupos.Ped_compra_valorado], \r\n            T.No_mostrar_vencimien");
            builder.Append("tos AS [V_PersonasGrupos.No_mostrar_vencimientos], \r\n            T.Ped_venta_val");
            builder.Append("orado AS [V_PersonasGrupos.Ped_venta_valorado], \r\n            T.Iban_cliente AS ");
            builder.Append("[V_PersonasGrupos.Iban_cliente], \r\n            T.Tipo_impresion_documentos AS [V");
            builder.Append("_PersonasGrupos.Tipo_impresion_documentos], \r\n            T.Mostrar_dir_fiscal_f");
            builder.Append("acturas AS [V_PersonasGrupos.Mostrar_dir_fiscal_facturas], \r\n            T.Codig");
            builder.Append("o_secundario AS [V_PersonasGrupos.Codigo_secundario], \r\n            T.Representa");
            builder.Append("nte1_nombre AS [V_PersonasGrupos.Representante1_nombre], \r\n            T.Represe");
            builder.Append("ntante2_nombre AS [V_PersonasGrupos.Representante2_nombre], \r\n            T.Repr");
            builder.Append("esentante3_nombre AS [V_PersonasGrupos.Representante3_nombre], \r\n            T.R");
            builder.Append("epresentante4_nombre AS [V_PersonasGrupos.Representante4_nombre], \r\n            ");
            builder.Append("T.Representante5_nombre AS [V_PersonasGrupos.Representante5_nombre], \r\n         ");
            builder.Append("   T.Env_codigo AS [V_PersonasGrupos.Env_codigo], \r\n            T.Env_via_public");
            builder.Append("a AS [V_PersonasGrupos.Env_via_publica], \r\n            T.Env_descripcion AS [V_P");
            builder.Append("ersonasGrupos.Env_descripcion], \r\n            T.Env_direccion AS [V_PersonasGrup");
            builder.Append("os.Env_direccion], \r\n            T.Env_numero AS [V_PersonasGrupos.Env_numero], ");
            builder.Append("\r\n            T.Env_piso AS [V_PersonasGrupos.Env_piso], \r\n            T.Env_pue");
            builder.Append("rta AS [V_PersonasGrupos.Env_puerta], \r\n            T.Env_municipio AS [V_Person");
            builder.Append("asGrupos.Env_municipio], \r\n            T.Env_codigo_postal AS [V_PersonasGrupos.");
            builder.Append("Env_codigo_postal], \r\n            T.Env_comarca AS [V_PersonasGrupos.Env_comarca");
            builder.Append("], \r\n            T.Env_provincia AS [V_PersonasGrupos.Env_provincia], \r\n        ");
            builder.Append("    T.Fis_via_publica AS [V_PersonasGrupos.Fis_via_publica], \r\n            T.Fis");
            builder.Append("_descripcion AS [V_PersonasGrupos.Fis_descripcion], \r\n            T.Fis_codigo A");
            builder.Append("S [V_PersonasGrupos.Fis_codigo], \r\n            T.Fis_direccion AS [V_PersonasGru");
            builder.Append("pos.Fis_direccion], \r\n            T.Fis_numero AS [V_PersonasGrupos.Fis_numero],");
            builder.Append(" \r\n            T.Fis_piso AS [V_PersonasGrupos.Fis_piso], \r\n            T.Fis_pu");
            builder.Append("erta AS [V_PersonasGrupos.Fis_puerta], \r\n            T.Fis_municipio AS [V_Perso");
            builder.Append("nasGrupos.Fis_municipio], \r\n            T.Fis_codigo_postal AS [V_PersonasGrupos");
            builder.Append(".Fis_codigo_postal], \r\n            T.Fis_comarca AS [V_PersonasGrupos.Fis_comarc");
            builder.Append("a], \r\n            T.Fis_provincia AS [V_PersonasGrupos.Fis_provincia], \r\n       ");
            builder.Append("     T.Fis_pais AS [V_PersonasGrupos.Fis_pais], \r\n            T.Fis_pais_iso2 AS");
            builder.Append(" [V_PersonasGrupos.Fis_pais_iso2], \r\n            T.Iniciales AS [V_PersonasGrupo");
            builder.Append("s.Iniciales], \r\n            T.Codigo_bh_cliente AS [V_PersonasGrupos.Codigo_bh_c");
            builder.Append("liente], \r\n            T.Entidad_bh_cliente AS [V_PersonasGrupos.Entidad_bh_clie");
            builder.Append("nte], \r\n            T.Desc_entidad_bh_cliente AS [V_PersonasGrupos.Desc_entidad_");
            builder.Append("bh_cliente], \r\n            T.Dir_entidad_bh_cliente AS [V_PersonasGrupos.Dir_ent");
            builder.Append("idad_bh_cliente], \r\n            T.Mostrar_grado_documentos AS [V_PersonasGrupos.");
            // This is the one source column written in brackets, T.[Mostrar_añada_documentos]. The
            // brackets make it an escaped identifier, so the name is read literally, whatever
            // characters it contains. Keep them when editing this projection. Also keep the alias
            // on the right identical to the outer argument of the same name.
            builder.Append("Mostrar_grado_documentos], \r\n            T.[Mostrar_añada_documentos] AS [V_Pers");
            builder.Append("onasGrupos.Mostrar_añada_documentos], \r\n            T.Mostrar_fecha_cad_document");
            builder.Append("os AS [V_PersonasGrupos.Mostrar_fecha_cad_documentos], \r\n            T.Dni_propi");
            builder.Append("etario_carnet_aplicador AS [V_PersonasGrupos.Dni_propietario_carnet_aplicador], ");
            builder.Append("\r\n            T.Fecha_caducidad_carnet_aplicador AS [V_PersonasGrupos.Fecha_cadu");
            builder.Append("cidad_carnet_aplicador], \r\n            T.No_incluir_tesoreria AS [V_PersonasGrup");
            builder.Append("os.No_incluir_tesoreria], \r\n            T.Cliente_interno AS [V_PersonasGrupos.C");
            builder.Append("liente_interno], \r\n            T.Idioma_reportes AS [V_PersonasGrupos.Idioma_rep");
            builder.Append("ortes], \r\n            T.Usuario AS [V_PersonasGrupos.Usuario], \r\n            T.F");
            builder.Append("k_operario AS [V_PersonasGrupos.Fk_operario], \r\n            T.NombreOperario AS ");
            builder.Append("[V_PersonasGrupos.NombreOperario], \r\n            T.IdOperario AS [V_PersonasGrup");
            builder.Append("os.IdOperario], \r\n            T.Cuenta_contable_ventas AS [V_PersonasGrupos.Cuen");
            builder.Append("ta_contable_ventas], \r\n            T.Cuenta_contable_compras AS [V_PersonasGrupo");
            builder.Append("s.Cuenta_contable_compras], \r\n            T.Entidad AS [V_PersonasGrupos.Entidad");
            builder.Append("], \r\n            T.SSCC_propio_cliente AS [V_PersonasGrupos.SSCC_propio_cliente]");
            builder.Append(", \r\n            T.ventas_habitual_emcs AS [V_PersonasGrupos.ventas_habitual_emcs");
            builder.Append("], \r\n            T.Iva_criterio_caja AS [V_PersonasGrupos.Iva_criterio_caja], \r\n");
            builder.Append("            T.No_mostrar_lotes AS [V_PersonasGrupos.No_mostrar_lotes], \r\n       ");
            builder.Append("     T.Ultimo_num_autofactura AS [V_PersonasGrupos.Ultimo_num_autofactura], \r\n  ");
            builder.Append("          T.Forma_pago_TPV AS [V_PersonasGrupos.Forma_pago_TPV], \r\n            T");
            builder.Append(".Fk_cc_retencion_desp_imp AS [V_PersonasGrupos.Fk_cc_retencion_desp_imp], \r\n    ");
            builder.Append("        T.Fk_iva_forzado AS [V_PersonasGrupos.Fk_iva_forzado], \r\n            T.F");
            builder.Append("orzar_iva AS [V_PersonasGrupos.Forzar_iva], \r\n            T.Fk_pais AS [V_Person");
            builder.Append("asGrupos.Fk_pais], \r\n            T.Desc_pais AS [V_PersonasGrupos.Desc_pais], \r\n");
            builder.Append("            T.Fis_telefono AS [V_PersonasGrupos.Fis_telefono], \r\n            T.A");
            builder.Append("rquitecto AS [V_PersonasGrupos.Arquitecto], \r\n            T.rpt_etiqueta_palet A");
            builder.Append("S [V_PersonasGrupos.rpt_etiqueta_palet], \r\n            T.Constructor AS [V_Perso");
            builder.Append("nasGrupos.Constructor], \r\n            T.Distribuidor AS [V_PersonasGrupos.Distri");
            builder.Append("buidor], \r\n            T.Promotor AS [V_PersonasGrupos.Promotor], \r\n            ");
            builder.Append("T.Interiorista AS [V_PersonasGrupos.Interiorista], \r\n            T.Serie_su_fact");
            builder.Append("ura AS [V_PersonasGrupos.Serie_su_factura], \r\n            T.Ult_num_su_factura A");
            builder.Append("S [V_PersonasGrupos.Ult_num_su_factura], \r\n            T.Tarifa_autoconsumo AS [");
            builder.Append("V_PersonasGrupos.Tarifa_autoconsumo], \r\n            T.DescTipoPersona AS [V_Pers");
            builder.Append("onasGrupos.DescTipoPersona], \r\n            T.Fk_tipo_persona AS [V_PersonasGrupo");
            builder.Append("s.Fk_tipo_persona], \r\n            T.Dias_periodicidad_pedidos AS [V_PersonasGrup");
            builder.Append("os.Dias_periodicidad_pedidos], \r\n            T.Fecha_cyc_ult_modif AS [V_Persona");
            builder.Append("sGrupos.Fecha_cyc_ult_modif], \r\n            T.Latitud AS [V_PersonasGrupos.Latit");
            builder.Append("ud], \r\n            T.Longitud AS [V_PersonasGrupos.Longitud], \r\n            T.De");
            builder.Append("scuento_pp_prov AS [V_PersonasGrupos.Descuento_pp_prov], \r\n            T.Descuen");
            builder.Append("to_esp_prov AS [V_PersonasGrupos.Descuento_esp_prov], \r\n            T.Nombre_rep");
            builder.Append("_legal AS [V_PersonasGrupos.Nombre_rep_legal], \r\n            T.Nif_rep_legal AS ");
            builder.Append("[V_PersonasGrupos.Nif_rep_legal], \r\n            T.Apellido1_rep_legal AS [V_Pers");
            builder.Append("onasGrupos.Apellido1_rep_legal], \r\n            T.Apellido2_rep_legal AS [V_Perso");
            builder.Append("nasGrupos.Apellido2_rep_legal], \r\n            T.Sexo_rep_legal AS [V_PersonasGru");
            builder.Append("pos.Sexo_rep_legal], \r\n            T.Ult_fecha_firma_LOPD AS [V_PersonasGrupos.U");
            builder.Append("lt_fecha_firma_LOPD], \r\n            T.Fk_empresa AS [V_PersonasGrupos.Fk_empresa");
            builder.Append("], \r\n            T.Mod_190_clave_percepcion AS [V_PersonasGrupos.Mod_190_clave_p");
            builder.Append("ercepcion], \r\n            T.Mod_190_subclave_percepcion AS [V_PersonasGrupos.Mod");
            builder.Append("_190_subclave_percepcion], \r\n            T.Fis_fk_municipio AS [V_PersonasGrupos");
            builder.Append(".Fis_fk_municipio], \r\n            T.Dias_cierre_semanal AS [V_PersonasGrupos.Dia");
            builder.Append("s_cierre_semanal], \r\n            T.Dia_preferente_visita_comercial AS [V_Persona");
            builder.Append("sGrupos.Dia_preferente_visita_comercial], \r\n            T.Hora_preferente_visita");
            builder.Append("_comercial_1 AS [V_PersonasGrupos.Hora_preferente_visita_comercial_1], \r\n       ");
            builder.Append("     T.Hora_preferente_visita_comercial_2 AS [V_PersonasGrupos.Hora_preferente_v");
            builder.Append("isita_comercial_2], \r\n            T.Ampliacion_horario_visita_comercial AS [V_Pe");
            builder.Append("rsonasGrupos.Ampliacion_horario_visita_comercial], \r\n            T.Frecuencia_pr");
            builder.Append("eferente_visita_comercial AS [V_PersonasGrupos.Frecuencia_preferente_visita_come");
            builder.Append("rcial], \r\n            T.Comentarios_visita_comercial AS [V_PersonasGrupos.Coment");
            builder.Append("arios_visita_comercial], \r\n            T.Fk_grupo_comision_cliente AS [V_Persona");
            builder.Append("sGrupos.Fk_grupo_comision_cliente], \r\n            T.Fk_grupo_comision_proveedor ");
            builder.Append("AS [V_PersonasGrupos.Fk_grupo_comision_proveedor], \r\n            T.Dias_entrega_");
            builder.Append("ped_compra AS [V_PersonasGrupos.Dias_entrega_ped_compra], \r\n            T.Codigo");
            builder.Append("_plant_precios_cosecha AS [V_PersonasGrupos.Codigo_plant_precios_cosecha], \r\n   ");
            builder.Append("         T.Tipo_etiqueta_palet AS [V_PersonasGrupos.Tipo_etiqueta_palet], \r\n    ");
            builder.Append("        T.Emcs_idioma AS [V_PersonasGrupos.Emcs_idioma], \r\n            T.Emcs_Ti");
            builder.Append("po_emcs AS [V_PersonasGrupos.Emcs_Tipo_emcs], \r\n            T.Emcs_tipo_destino_");
            builder.Append("interno AS [V_PersonasGrupos.Emcs_tipo_destino_interno], \r\n            T.Emcs_ti");
            builder.Append("po_destino_intra AS [V_PersonasGrupos.Emcs_tipo_destino_intra], \r\n            T.");
            builder.Append("Usuario_intranet AS [V_PersonasGrupos.Usuario_intranet], \r\n            T.Fk_cont");
            builder.Append("acto_admin AS [V_PersonasGrupos.Fk_contacto_admin], \r\n            T.Nombre_conta");
            builder.Append("cto_admin AS [V_PersonasGrupos.Nombre_contacto_admin], \r\n            T.Elaborado");
            builder.Append("r AS [V_PersonasGrupos.Elaborador], \r\n            T.Envasador AS [V_PersonasGrup");
            builder.Append("os.Envasador], \r\n            T.Comercializador AS [V_PersonasGrupos.Comercializa");
            builder.Append("dor], \r\n            T.Fecha_modificacion_web AS [V_PersonasGrupos.Fecha_modifica");
            builder.Append("cion_web], \r\n            T.Registro_sanitario AS [V_PersonasGrupos.Registro_sani");
            builder.Append("tario], \r\n            T.Certificador AS [V_PersonasGrupos.Certificador], \r\n     ");
            builder.Append("       T.Entidad_certificadora AS [V_PersonasGrupos.Entidad_certificadora], \r\n  ");
            builder.Append("          T.Info_relevante_produccion AS [V_PersonasGrupos.Info_relevante_produc");
            builder.Append("cion], \r\n            T.Nombre_etiqueta_caja AS [V_PersonasGrupos.Nombre_etiqueta");
            builder.Append("_caja], \r\n            T.Nombre_etiqueta_caja_clarisoft AS [V_PersonasGrupos.Nomb");
            builder.Append("re_etiqueta_caja_clarisoft], \r\n            T.Nombre_etiqueta_palet AS [V_Persona");
            builder.Append("sGrupos.Nombre_etiqueta_palet], \r\n            T.Nombre_etiqueta_palet_clarisoft ");
            builder.Append("AS [V_PersonasGrupos.Nombre_etiqueta_palet_clarisoft], \r\n            T.Firmafy_n");
            builder.Append("ombre AS [V_PersonasGrupos.Firmafy_nombre], \r\n            T.Firmafy_nif AS [V_Pe");
            builder.Append("rsonasGrupos.Firmafy_nif], \r\n            T.Firmafy_cargo AS [V_PersonasGrupos.Fi");
            builder.Append("rmafy_cargo], \r\n            T.Firmafy_email AS [V_PersonasGrupos.Firmafy_email],");
            builder.Append(" \r\n            T.Firmafy_telefono AS [V_PersonasGrupos.Firmafy_telefono], \r\n    ");
            builder.Append("        T.Firmafy_tipo_notificacion AS [V_PersonasGrupos.Firmafy_tipo_notificaci");
            builder.Append("on], \r\n            T.Firmafy_cif AS [V_PersonasGrupos.Firmafy_cif], \r\n          ");
            builder.Append("  T.Firmafy_empresa AS [V_PersonasGrupos.Firmafy_empresa], \r\n            T.Fecha");
            builder.Append("_cambio_pw_web AS [V_PersonasGrupos.Fecha_cambio_pw_web], \r\n            T.No_fac");
            builder.Append("turar AS [V_PersonasGrupos.No_facturar], \r\n            T.Tarifas_permitidas AS [");
            builder.Append("V_PersonasGrupos.Tarifas_permitidas], \r\n            T.Codigo_bp_SAP AS [V_Person");
            builder.Append("asGrupos.Codigo_bp_SAP], \r\n            T.Clasificacion AS [V_PersonasGrupos.Clas");
            builder.Append("ificacion], \r\n            T.GruposPersona AS [V_PersonasGrupos.GruposPersona], \r");
            builder.Append("\n            T.NombresGruposPersona AS [V_PersonasGrupos.NombresGruposPersona], ");
            builder.Append("\r\n            T.No_confidencial AS [V_PersonasGrupos.No_confidencial], \r\n       ");
            builder.Append("     T.Generar_edi_hoja_carga AS [V_PersonasGrupos.Generar_edi_hoja_carga], \r\n  ");
            builder.Append("          T.Dtos_monedero AS [V_PersonasGrupos.Dtos_monedero], \r\n            T.F");
            builder.Append("echa_cad_op_agri_eco AS [V_PersonasGrupos.Fecha_cad_op_agri_eco], \r\n            ");
            builder.Append("T.Lote_km0_prioritario AS [V_PersonasGrupos.Lote_km0_prioritario], \r\n           ");
            builder.Append(" T.Firma_digital_tpv AS [V_PersonasGrupos.Firma_digital_tpv], \r\n            T.Fi");
            builder.Append("rma_digital_tpv_alb AS [V_PersonasGrupos.Firma_digital_tpv_alb], \r\n            T");
            builder.Append(".Matricula_habitual AS [V_PersonasGrupos.Matricula_habitual], \r\n            T.Co");
            builder.Append("nductor_nombre_habitual AS [V_PersonasGrupos.Conductor_nombre_habitual], \r\n     ");
            builder.Append("       T.Conductor_dni_habitual AS [V_PersonasGrupos.Conductor_dni_habitual], \r\n");
            builder.Append("            T.Id_regepa AS [V_PersonasGrupos.Id_regepa], \r\n            T.No_calc");
            builder.Append("ular_otros_impuestos_pv AS [V_PersonasGrupos.No_calcular_otros_impuestos_pv], \r\n");
            builder.Append("            T.Activar_envio_seres AS [V_PersonasGrupos.Activar_envio_seres], \r\n ");
            // After Codigo_rea comes True AS _from0, a column that holds the Boolean literal True.
            // Because it is a constant, it has the same value in each row of the subquery. The
            // outer list reads projections by alias, not by position, so a new mapped column may
            // go either before or after it.
            builder.Append("           T.Codigo_rea AS [V_PersonasGrupos.Codigo_rea], \r\n            True AS ");
            // The subquery reads Entities.V_PersonasGrupos with no WHERE, JOIN or GROUP BY. It
            // yields one row per entity in the set, and the outer SELECT VALUE builds one store
            // row from each, so the view reads entities and produces store rows. An empty entity
            // set gives an empty result, not an error. The closing AS T1 is the name the outer
            // references use.
            builder.Append("_from0\r\n        FROM Entities.V_PersonasGrupos AS T\r\n    ) AS T1");
            // The key is the container name, a period and the extent name. It must spell the
            // extent exactly as the store model declares it, or the view cannot be matched to its
            // extent. ToString produces a new string from the accumulated text. Each call repeats
            // the whole build and returns a fresh pair; nothing is cached between calls.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PersonasGrupos", builder.ToString());
        }
    }
}
