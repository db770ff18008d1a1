/*
 * Produces the mapping view for the store extent SolrelorModelStoreContainer.FacturasVenta as
 * Entity SQL text and returns it paired with that extent name. GetView1034 takes no arguments and
 * reads no fields. It only appends fixed string fragments to a local StringBuilder, in order, and
 * returns the finished text, so every call returns the same pair. The text has two layers: an
 * inner SELECT over the conceptual entity set Entities.FacturasVentas gives each property an
 * alias, and an outer SELECT VALUE passes those aliases, in a fixed order, to the
 * SolrelorModel.Store.FacturasVenta constructor. The method is a private member of a partial class
 * derived from System.Data.Mapping.EntityViewContainer.
 */
namespace Edm_EntityMappingGeneratedViews
{
    
    /// <summary>
    /// Represents a container of views.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Gets the view for SolrelorModelStoreContainer.FacturasVenta.
        /// </summary>
        /// <returns>A <see cref="System.Collections.Generic.KeyValuePair{TKey,TValue}"/> whose <c>Key</c> is the "extent name" and <c>Value</c> is an Entity SQL query.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1034()
        {
            // The initial capacity of 23500 characters lets the appends below fill one buffer
            // instead of reallocating again and again as the text grows. It is only a starting
            // size. If the query ever grows past it, StringBuilder enlarges itself, and if the
            // text is shorter, the unused room does not change the result. Nothing reads builder
            // before ToString at the end, so the returned text is exactly these fragments in the
            // order they are appended.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(23500);
            // This text is Entity SQL, not the server's SQL dialect. The outer SELECT VALUE builds
            // one SolrelorModel.Store.FacturasVenta instance per row of the inner query T1. The
            // leading CR/LF pairs and spaces only format the text and do not change what it means.
            builder.Append("\r\n    SELECT VALUE -- Constructing FacturasVenta\r\n        [SolrelorModel.Store.F");
            // The query is cut into fixed-width pieces that ignore identifier boundaries, so a
            // name can start in one Append and end in the next. For example, the previous piece
            // ends with [SolrelorModel.Store.F and this one begins with acturasVenta], and
            // together they form [SolrelorModel.Store.FacturasVenta]. Editing one piece alone can
            // break a name or a bracket pair. Work on the joined text and keep every character,
            // including the spaces and commas at piece edges.
            builder.Append("acturasVenta](T1.FacturasVenta_Serie, T1.FacturasVenta_Numero, T1.[FacturasVenta");
            // Entity SQL matches the arguments of a named type constructor by position, not by
            // name. The first value fills the first property of SolrelorModel.Store.FacturasVenta,
            // the second fills the second, and so on. Here T1.FacturasVenta_Serie comes first and
            // T1.FacturasVenta_Numero second. If two arguments of compatible types were swapped,
            // each value would silently land in the other property. This list must therefore
            // follow the store type's property order exactly.
            builder.Append(".Fk_empresa], T1.[FacturasVenta.Fecha_hora], T1.[FacturasVenta.Fecha_hora_real],");
            // Two alias styles appear side by side. Names such as FacturasVenta_Fecha are plain
            // identifiers. Names such as [FacturasVenta.Codigo_cliente] contain a dot and must
            // stay in square brackets, because a bare dot would be read as member access on T1.
            // Both styles behave the same way: each is only the column name the inner SELECT
            // assigned, and both halves must spell it identically.
            builder.Append(" T1.FacturasVenta_Fecha, T1.FacturasVenta_Hora, T1.[FacturasVenta.Codigo_cliente");
            builder.Append("], T1.FacturasVenta_Divisa, T1.[FacturasVenta.Forma_pago], T1.[FacturasVenta.For");
            builder.Append("ma_envio], T1.[FacturasVenta.Dia_pago1], T1.[FacturasVenta.Dia_pago2], T1.[Factu");
            builder.Append("rasVenta.Dia_pago3], T1.[FacturasVenta.Codigo_direccion_fiscal], T1.[FacturasVen");
            builder.Append("ta.Codigo_direccion_envio], T1.[FacturasVenta.Codigo_transportista], T1.Facturas");
            // Each T1 reference here resolves to one column named in the inner projection below.
            // For example, T1.FacturasVenta_Representante1 is the column produced by
            // T.Representante1 AS FacturasVenta_Representante1. If an alias is renamed on one side
            // only, the reference no longer resolves and the view cannot be used, so the two
            // halves must always be edited together.
            builder.Append("Venta_Representante1, T1.FacturasVenta_Representante2, T1.FacturasVenta_Represen");
            builder.Append("tante3, T1.FacturasVenta_Representante4, T1.FacturasVenta_Representante5, T1.[Fa");
            builder.Append("cturasVenta.Dto_pp], T1.[FacturasVenta.Dto_esp], T1.[FacturasVenta.Su_referencia");
            builder.Append("], T1.[FacturasVenta.Notas_internas], T1.[FacturasVenta.Notas_factura], T1.Factu");
            builder.Append("rasVenta_Bloqueo, T1.[FacturasVenta.Horario_entrega], T1.[FacturasVenta.Fecha_re");
            builder.Append("cogida], T1.[FacturasVenta.Fecha_limite_entrega], T1.[FacturasVenta.Fecha_entreg");
            builder.Append("a_concreta], T1.[FacturasVenta.Ref_alternativa], T1.[FacturasVenta.Dias_entrega]");
            builder.Append(", T1.[FacturasVenta.Desc_incoterm_extension], T1.FacturasVenta_Contenedores, T1.");
            builder.Append("FacturasVenta_Precintos, T1.[FacturasVenta.Num_carnet_aplicador_ficha_persona], ");
            builder.Append("T1.[FacturasVenta.Codigo_ropo_ficha_persona], T1.[FacturasVenta.Dir_fiscal_desc]");
            builder.Append(", T1.[FacturasVenta.Dir_fiscal_via], T1.[FacturasVenta.Dir_fiscal_direccion], T1");
            builder.Append(".[FacturasVenta.Dir_fiscal_direccion2], T1.[FacturasVenta.Dir_fiscal_numero], T1");
            builder.Append(".[FacturasVenta.Dir_fiscal_piso], T1.[FacturasVenta.Dir_fiscal_puerta], T1.[Fact");
            builder.Append("urasVenta.Dir_fiscal_municipio], T1.[FacturasVenta.Dir_fiscal_cp], T1.[FacturasV");
            builder.Append("enta.Dir_fiscal_comarca], T1.[FacturasVenta.Dir_fiscal_provincia], T1.[FacturasV");
            builder.Append("enta.Dir_fiscal_pais], T1.[FacturasVenta.Dir_fiscal_id_empresa1], T1.[FacturasVe");
            builder.Append("nta.Dir_fiscal_id_empresa2], T1.[FacturasVenta.Dir_fiscal_cae], T1.[FacturasVent");
            builder.Append("a.Dir_fiscal_warehouse], T1.[FacturasVenta.Dir_fiscal_rc], T1.[FacturasVenta.Des");
            builder.Append("c_forma_pago], T1.[FacturasVenta.Desc_divisa], T1.[FacturasVenta.Desc_forma_envi");
            // Adding a property to the store type takes three matching edits: the property on
            // SolrelorModel.Store.FacturasVenta, an argument at the same position in this list,
            // and a column with the same alias in the inner SELECT. Leaving out the inner column
            // makes the outer reference unresolvable. Leaving out the argument shifts every later
            // value one slot and leaves the constructor with the wrong number of arguments.
            builder.Append("o], T1.FacturasVenta_Matricula, T1.[FacturasVenta.Nombre_cliente], T1.[FacturasV");
            builder.Append("enta.Nombre_transportista], T1.[FacturasVenta.Nombre_representante1], T1.[Factur");
            builder.Append("asVenta.Nombre_representante2], T1.[FacturasVenta.Nombre_representante3], T1.[Fa");
            builder.Append("cturasVenta.Nombre_representante4], T1.[FacturasVenta.Nombre_representante5], T1");
            builder.Append(".[FacturasVenta.Total_factura], T1.[FacturasVenta.Tipo_identificacion_cliente], ");
            builder.Append("T1.[FacturasVenta.Identificacion_cliente], T1.[FacturasVenta.Tipo_impresion_docu");
            builder.Append("mentos], T1.[FacturasVenta.Dir_envio_desc], T1.[FacturasVenta.Dir_envio_via], T1");
            builder.Append(".[FacturasVenta.Direccion_envio], T1.[FacturasVenta.Direccion_envio2], T1.[Factu");
            builder.Append("rasVenta.Dir_envio_numero], T1.[FacturasVenta.Dir_envio_piso], T1.[FacturasVenta");
            builder.Append(".Dir_envio_puerta], T1.[FacturasVenta.Dir_envio_cp], T1.[FacturasVenta.Dir_envio");
            builder.Append("_municipio], T1.[FacturasVenta.Dir_envio_comarca], T1.[FacturasVenta.Dir_envio_p");
            builder.Append("rovincia], T1.[FacturasVenta.Dir_envio_pais], T1.[FacturasVenta.Dir_envio_wareho");
            builder.Append("use], T1.[FacturasVenta.Dir_envio_telefono], T1.[FacturasVenta.Dir_envio_rc], T1");
            builder.Append(".[FacturasVenta.Dir_envio_cae], T1.[FacturasVenta.Latitud_pais_envio], T1.[Factu");
            builder.Append("rasVenta.Longitud_pais_envio], T1.[FacturasVenta.Nuestro_cod_cliente], T1.[Factu");
            builder.Append("rasVenta.Nuestro_cod_proveedor], T1.[FacturasVenta.Desc_pais], T1.[FacturasVenta");
            builder.Append(".Tags_cliente], T1.[FacturasVenta.Desc_centro], T1.[FacturasVenta.Desc_serie], T");
            builder.Append("1.[FacturasVenta.Fk_centro], T1.[FacturasVenta.Dev_serie], T1.[FacturasVenta.Dev");
            builder.Append("_numero], T1.[FacturasVenta.Dev_fecha], T1.[FacturasVenta.Dev_descripcion], T1.[");
            builder.Append("FacturasVenta.Fk_mot_devolucion], T1.[FacturasVenta.Fecha_integracion], T1.[Fact");
            builder.Append("urasVenta.Contador_integracion], T1.[FacturasVenta.Total_cobrar_pagar], T1.[Fact");
            builder.Append("urasVenta.Ultima_fecha_impresion], T1.[FacturasVenta.Desc_portes], T1.[FacturasV");
            builder.Append("enta.Desc_incoterm], T1.[FacturasVenta.Fk_incoterm], T1.FacturasVenta_Cae, T1.Fa");
            builder.Append("cturasVenta_Porte, T1.[FacturasVenta.Peso_bruto], T1.[FacturasVenta.Peso_bruto_a");
            builder.Append("rc], T1.[FacturasVenta.Peso_neto], T1.[FacturasVenta.Iban_empresa], T1.[Facturas");
            builder.Append("Venta.Importe_entrega_cuenta], T1.FacturasVenta_Cantidad, T1.[FacturasVenta.Prec");
            builder.Append("io_medio], T1.[FacturasVenta.Numero_lineas], T1.[FacturasVenta.Importe_bruto], T");
            builder.Append("1.[FacturasVenta.Importe_dto1], T1.[FacturasVenta.Importe_dto2], T1.[FacturasVen");
            builder.Append("ta.Importe_comision1], T1.[FacturasVenta.Importe_comision2], T1.[FacturasVenta.I");
            builder.Append("mporte_comision3], T1.[FacturasVenta.Importe_comision4], T1.[FacturasVenta.Impor");
            builder.Append("te_comision5], T1.[FacturasVenta.Importe_base], T1.[FacturasVenta.Importe_iva], ");
            builder.Append("T1.[FacturasVenta.Importe_recargo], T1.[FacturasVenta.Importe_irpf], T1.[Factura");
            builder.Append("sVenta.Recoger_banco_cliente], T1.[FacturasVenta.Recoger_banco_empresa], T1.[Fac");
            builder.Append("turasVenta.Decimales_precio], T1.[FacturasVenta.Decimales_importes], T1.[Factura");
            builder.Append("sVenta.Decimales_total_doc], T1.[FacturasVenta.Codigo_secundario], T1.[FacturasV");
            builder.Append("enta.Desc_banco_empresa], T1.[FacturasVenta.Bic_swift_banco_empresa], T1.[Factur");
            builder.Append("asVenta.Desc_motivo_devolucion], T1.[FacturasVenta.Mostrar_dir_fiscal_facturas],");
            builder.Append(" T1.FacturasVenta_Estado, T1.[FacturasVenta.Iban_cliente], T1.[FacturasVenta.Ent");
            builder.Append("idad_bh_cliente], T1.[FacturasVenta.Desc_entidad_bh_cliente], T1.[FacturasVenta.");
            builder.Append("Dir_entidad_bh_cliente], T1.[FacturasVenta.Mostrar_grado_documentos], T1.[Factur");
            // The alias [FacturasVenta.Mostrar_añada_documentos] has a non-ASCII letter inside its
            // brackets. It must match the inner alias character for character, so keep the file's
            // text encoding when editing. If the letter were re-encoded on one side, the two names
            // would stop matching.
            builder.Append("asVenta.Mostrar_añada_documentos], T1.[FacturasVenta.Total_pales], T1.[FacturasV");
            builder.Append("enta.Total_bultos], T1.[FacturasVenta.Total_cantidad], T1.[FacturasVenta.Nombre_");
            builder.Append("consignatario], T1.[FacturasVenta.Dir_consig_desc], T1.[FacturasVenta.Dir_consig");
            builder.Append("_via], T1.[FacturasVenta.Dir_consig_envio], T1.[FacturasVenta.Dir_consig_cp], T1");
            builder.Append(".[FacturasVenta.Dir_consig_municipio], T1.[FacturasVenta.Dir_consig_comarca], T1");
            builder.Append(".[FacturasVenta.Dir_consig_provincia], T1.[FacturasVenta.Dir_consig_pais], T1.[F");
            builder.Append("acturasVenta.Dir_consig_cae], T1.[FacturasVenta.Dir_consig_warehouse], T1.[Factu");
            builder.Append("rasVenta.Dir_consig_rc], T1.[FacturasVenta.Dni_propietario_carnet_aplicador], T1");
            builder.Append(".[FacturasVenta.num_carnet_aplicador], T1.[FacturasVenta.Codigo_ropo], T1.Factur");
            builder.Append("asVenta_HayFitosanitarios, T1.FacturasVenta_NecesitaCarnetFito, T1.[FacturasVent");
            builder.Append("a.Texto_factura], T1.[FacturasVenta.Numero_EMCS], T1.[FacturasVenta.Contenido_ne");
            builder.Append("to], T1.FacturasVenta_FDA, T1.[FacturasVenta.Id_iso2], T1.[FacturasVenta.No_most");
            builder.Append("rar_vencimientos], T1.[FacturasVenta.Idioma_reportes], T1.[FacturasVenta.Fecha_o");
            // The place of T1.FacturasVenta_Id in this list is set only by the store type's
            // property order. Moving it, for instance to the front next to T1.FacturasVenta_Serie,
            // would give its value to whichever property owns that slot.
            builder.Append("peracion], T1.[FacturasVenta.Fecha_ultimo_envio], T1.FacturasVenta_Id, T1.[Factu");
            builder.Append("rasVenta.Id_filtro], T1.[FacturasVenta.Iva_criterio_caja], T1.[FacturasVenta.Rut");
            builder.Append("a_transporte], T1.[FacturasVenta.No_mostrar_lotes], T1.[FacturasVenta.Persona_co");
            builder.Append("ntacto], T1.[FacturasVenta.Cae_serie], T1.[FacturasVenta.Cae_centro], T1.[Factur");
            builder.Append("asVenta.Fecha_modificacion], T1.[FacturasVenta.Usuario_creacion], T1.[FacturasVe");
            builder.Append("nta.Usuario_modificacion], T1.[FacturasVenta.Fecha_creacion], T1.[FacturasVenta.");
            builder.Append("Fk_buzon_documentos], T1.[FacturasVenta.Dir_postal_desc], T1.[FacturasVenta.Dir_");
            builder.Append("postal_via], T1.[FacturasVenta.Dir_postal_direccion], T1.[FacturasVenta.Dir_post");
            builder.Append("al_direccion2], T1.[FacturasVenta.Dir_postal_numero], T1.[FacturasVenta.Dir_post");
            builder.Append("al_piso], T1.[FacturasVenta.Dir_postal_puerta], T1.[FacturasVenta.Dir_postal_mun");
            builder.Append("icipio], T1.[FacturasVenta.Dir_postal_cp], T1.[FacturasVenta.Dir_postal_comarca]");
            builder.Append(", T1.[FacturasVenta.Dir_postal_provincia], T1.[FacturasVenta.Dir_postal_pais], T");
            builder.Append("1.[FacturasVenta.SerieTipoDoc_link], T1.[FacturasVenta.Serie_link], T1.[Facturas");
            // [FacturasVenta.Desc_campaña] also carries a non-ASCII letter, and it must match the
            // inner alias exactly. If the two differ, the reference fails to resolve; it does not
            // fall back to another column.
            builder.Append("Venta.Numero_link], T1.[FacturasVenta.Fk_campana], T1.[FacturasVenta.Desc_campañ");
            builder.Append("a], T1.[FacturasVenta.Numero_remesa], T1.[FacturasVenta.Mostrar_fecha_cad_docume");
            builder.Append("ntos], T1.[FacturasVenta.Gen_otra_empresa], T1.[FacturasVenta.Persona_telefono1]");
            builder.Append(", T1.[FacturasVenta.Persona_email1], T1.[FacturasVenta.Fk_seccion], T1.[Facturas");
            builder.Append("Venta.Desc_seccion], T1.[FacturasVenta.Fk_divisa_cliente], T1.[FacturasVenta.Des");
            builder.Append("c_divisa_cliente], T1.[FacturasVenta.Desc_breve_divisa_cliente], T1.[FacturasVen");
            builder.Append("ta.Cambio_divisa_cliente], T1.[FacturasVenta.SII_Fecha], T1.[FacturasVenta.SII_C");
            builder.Append("SV], T1.[FacturasVenta.SII_Estado], T1.[FacturasVenta.CIF_SII], T1.[FacturasVent");
            // The parenthesis after [FacturasVenta.Tipo_cambio_local] closes the constructor call
            // that began with [SolrelorModel.Store.FacturasVenta](. The FROM ( that follows opens
            // the inner query, and the closing ) AS T1 at the end gives it the name that every
            // argument above relies on.
            builder.Append("a.Fecha_envio_seres], T1.[FacturasVenta.Tipo_cambio_local])\r\n    FROM (\r\n       ");
            // The inner SELECT only renames. Every item has the form T.Property AS alias, with no
            // arithmetic, casts, functions or defaults, so the constructor receives each entity
            // property value unconverted. The column order here does not matter, because the outer
            // query reads T1 columns by alias, not by position. Only the constructor list above
            // depends on order.
            builder.Append(" SELECT \r\n            T.Serie AS FacturasVenta_Serie, \r\n            T.Numero AS ");
            // T.Fk_empresa AS [FacturasVenta.Fk_empresa] shows the bracketed form used for dotted
            // aliases. The outer list reads this value as T1.[FacturasVenta.Fk_empresa], in third
            // place after Serie and Numero. The brackets belong only to the alias. The source
            // side, T.Fk_empresa, needs none because it is a plain property name.
            builder.Append("FacturasVenta_Numero, \r\n            T.Fk_empresa AS [FacturasVenta.Fk_empresa], ");
            builder.Append("\r\n            T.Fecha_hora AS [FacturasVenta.Fecha_hora], \r\n            T.Fecha_");
            builder.Append("hora_real AS [FacturasVenta.Fecha_hora_real], \r\n            T.Fecha AS FacturasV");
            builder.Append("enta_Fecha, \r\n            T.Hora AS FacturasVenta_Hora, \r\n            T.Codigo_c");
            builder.Append("liente AS [FacturasVenta.Codigo_cliente], \r\n            T.Divisa AS FacturasVent");
            builder.Append("a_Divisa, \r\n            T.Forma_pago AS [FacturasVenta.Forma_pago], \r\n          ");
            builder.Append("  T.Forma_envio AS [FacturasVenta.Forma_envio], \r\n            T.Dia_pago1 AS [Fa");
            builder.Append("cturasVenta.Dia_pago1], \r\n            T.Dia_pago2 AS [FacturasVenta.Dia_pago2], ");
            builder.Append("\r\n            T.Dia_pago3 AS [FacturasVenta.Dia_pago3], \r\n            T.Codigo_d");
            builder.Append("ireccion_fiscal AS [FacturasVenta.Codigo_direccion_fiscal], \r\n            T.Codi");
            builder.Append("go_direccion_envio AS [FacturasVenta.Codigo_direccion_envio], \r\n            T.Co");
            builder.Append("digo_transportista AS [FacturasVenta.Codigo_transportista], \r\n            T.Repr");
            builder.Append("esentante1 AS FacturasVenta_Representante1, \r\n            T.Representante2 AS Fa");
            builder.Append("cturasVenta_Representante2, \r\n            T.Representante3 AS FacturasVenta_Repr");
            builder.Append("esentante3, \r\n            T.Representante4 AS FacturasVenta_Representante4, \r\n  ");
            builder.Append("          T.Representante5 AS FacturasVenta_Representante5, \r\n            T.Dto_");
            builder.Append("pp AS [FacturasVenta.Dto_pp], \r\n            T.Dto_esp AS [FacturasVenta.Dto_esp]");
            builder.Append(", \r\n            T.Su_referencia AS [FacturasVenta.Su_referencia], \r\n            ");
            builder.Append("T.Notas_internas AS [FacturasVenta.Notas_internas], \r\n            T.Notas_factur");
            // T.Bloqueo gets the underscore alias FacturasVenta_Bloqueo, which matches
            // T1.FacturasVenta_Bloqueo in the constructor list. The alias style makes no
            // difference to the result; what matters is that the same text appears in both places.
            builder.Append("a AS [FacturasVenta.Notas_factura], \r\n            T.Bloqueo AS FacturasVenta_Blo");
            builder.Append("queo, \r\n            T.Horario_entrega AS [FacturasVenta.Horario_entrega], \r\n    ");
            builder.Append("        T.Fecha_recogida AS [FacturasVenta.Fecha_recogida], \r\n            T.Fech");
            builder.Append("a_limite_entrega AS [FacturasVenta.Fecha_limite_entrega], \r\n            T.Fecha_");
            builder.Append("entrega_concreta AS [FacturasVenta.Fecha_entrega_concreta], \r\n            T.Ref_");
            builder.Append("alternativa AS [FacturasVenta.Ref_alternativa], \r\n            T.Dias_entrega AS ");
            builder.Append("[FacturasVenta.Dias_entrega], \r\n            T.Desc_incoterm_extension AS [Factur");
            builder.Append("asVenta.Desc_incoterm_extension], \r\n            T.Contenedores AS FacturasVenta_");
            // The alias is the only link between the two halves. Searching for alias text such as
            // FacturasVenta_Precintos therefore finds both the place where a value is produced and
            // the place where it is consumed, which is the quickest way to check an edit.
            builder.Append("Contenedores, \r\n            T.Precintos AS FacturasVenta_Precintos, \r\n          ");
            builder.Append("  T.Num_carnet_aplicador_ficha_persona AS [FacturasVenta.Num_carnet_aplicador_fi");
            builder.Append("cha_persona], \r\n            T.Codigo_ropo_ficha_persona AS [FacturasVenta.Codigo");
            builder.Append("_ropo_ficha_persona], \r\n            T.Dir_fiscal_desc AS [FacturasVenta.Dir_fisc");
            builder.Append("al_desc], \r\n            T.Dir_fiscal_via AS [FacturasVenta.Dir_fiscal_via], \r\n  ");
            builder.Append("          T.Dir_fiscal_direccion AS [FacturasVenta.Dir_fiscal_direccion], \r\n    ");
            builder.Append("        T.Dir_fiscal_direccion2 AS [FacturasVenta.Dir_fiscal_direccion2], \r\n    ");
            builder.Append("        T.Dir_fiscal_numero AS [FacturasVenta.Dir_fiscal_numero], \r\n            ");
            builder.Append("T.Dir_fiscal_piso AS [FacturasVenta.Dir_fiscal_piso], \r\n            T.Dir_fiscal");
            builder.Append("_puerta AS [FacturasVenta.Dir_fiscal_puerta], \r\n            T.Dir_fiscal_municip");
            builder.Append("io AS [FacturasVenta.Dir_fiscal_municipio], \r\n            T.Dir_fiscal_cp AS [Fa");
            builder.Append("cturasVenta.Dir_fiscal_cp], \r\n            T.Dir_fiscal_comarca AS [FacturasVenta");
            builder.Append(".Dir_fiscal_comarca], \r\n            T.Dir_fiscal_provincia AS [FacturasVenta.Dir");
            builder.Append("_fiscal_provincia], \r\n            T.Dir_fiscal_pais AS [FacturasVenta.Dir_fiscal");
            builder.Append("_pais], \r\n            T.Dir_fiscal_id_empresa1 AS [FacturasVenta.Dir_fiscal_id_e");
            builder.Append("mpresa1], \r\n            T.Dir_fiscal_id_empresa2 AS [FacturasVenta.Dir_fiscal_id");
            builder.Append("_empresa2], \r\n            T.Dir_fiscal_cae AS [FacturasVenta.Dir_fiscal_cae], \r\n");
            builder.Append("            T.Dir_fiscal_warehouse AS [FacturasVenta.Dir_fiscal_warehouse], \r\n  ");
            builder.Append("          T.Dir_fiscal_rc AS [FacturasVenta.Dir_fiscal_rc], \r\n            T.Desc");
            builder.Append("_forma_pago AS [FacturasVenta.Desc_forma_pago], \r\n            T.Desc_divisa AS [");
            builder.Append("FacturasVenta.Desc_divisa], \r\n            T.Desc_forma_envio AS [FacturasVenta.D");
            builder.Append("esc_forma_envio], \r\n            T.Matricula AS FacturasVenta_Matricula, \r\n      ");
            builder.Append("      T.Nombre_cliente AS [FacturasVenta.Nombre_cliente], \r\n            T.Nombre");
            builder.Append("_transportista AS [FacturasVenta.Nombre_transportista], \r\n            T.Nombre_r");
            builder.Append("epresentante1 AS [FacturasVenta.Nombre_representante1], \r\n            T.Nombre_r");
            builder.Append("epresentante2 AS [FacturasVenta.Nombre_representante2], \r\n            T.Nombre_r");
            builder.Append("epresentante3 AS [FacturasVenta.Nombre_representante3], \r\n            T.Nombre_r");
            builder.Append("epresentante4 AS [FacturasVenta.Nombre_representante4], \r\n            T.Nombre_r");
            builder.Append("epresentante5 AS [FacturasVenta.Nombre_representante5], \r\n            T.Total_fa");
            builder.Append("ctura AS [FacturasVenta.Total_factura], \r\n            T.Tipo_identificacion_clie");
            builder.Append("nte AS [FacturasVenta.Tipo_identificacion_cliente], \r\n            T.Identificaci");
            builder.Append("on_cliente AS [FacturasVenta.Identificacion_cliente], \r\n            T.Tipo_impre");
            builder.Append("sion_documentos AS [FacturasVenta.Tipo_impresion_documentos], \r\n            T.Di");
            builder.Append("r_envio_desc AS [FacturasVenta.Dir_envio_desc], \r\n            T.Dir_envio_via AS");
            builder.Append(" [FacturasVenta.Dir_envio_via], \r\n            T.Direccion_envio AS [FacturasVent");
            builder.Append("a.Direccion_envio], \r\n            T.Direccion_envio2 AS [FacturasVenta.Direccion");
            builder.Append("_envio2], \r\n            T.Dir_envio_numero AS [FacturasVenta.Dir_envio_numero], ");
            builder.Append("\r\n            T.Dir_envio_piso AS [FacturasVenta.Dir_envio_piso], \r\n            ");
            builder.Append("T.Dir_envio_puerta AS [FacturasVenta.Dir_envio_puerta], \r\n            T.Dir_envi");
            builder.Append("o_cp AS [FacturasVenta.Dir_envio_cp], \r\n            T.Dir_envio_municipio AS [Fa");
            builder.Append("cturasVenta.Dir_envio_municipio], \r\n            T.Dir_envio_comarca AS [Facturas");
            builder.Append("Venta.Dir_envio_comarca], \r\n            T.Dir_envio_provincia AS [FacturasVenta.");
            builder.Append("Dir_envio_provincia], \r\n            T.Dir_envio_pais AS [FacturasVenta.Dir_envio");
            builder.Append("_pais], \r\n            T.Dir_envio_warehouse AS [FacturasVenta.Dir_envio_warehous");
            builder.Append("e], \r\n            T.Dir_envio_telefono AS [FacturasVenta.Dir_envio_telefono], \r\n");
            builder.Append("            T.Dir_envio_rc AS [FacturasVenta.Dir_envio_rc], \r\n            T.Dir_");
            builder.Append("envio_cae AS [FacturasVenta.Dir_envio_cae], \r\n            T.Latitud_pais_envio A");
            builder.Append("S [FacturasVenta.Latitud_pais_envio], \r\n            T.Longitud_pais_envio AS [Fa");
            builder.Append("cturasVenta.Longitud_pais_envio], \r\n            T.Nuestro_cod_cliente AS [Factur");
            builder.Append("asVenta.Nuestro_cod_cliente], \r\n            T.Nuestro_cod_proveedor AS [Facturas");
            builder.Append("Venta.Nuestro_cod_proveedor], \r\n            T.Desc_pais AS [FacturasVenta.Desc_p");
            builder.Append("ais], \r\n            T.Tags_cliente AS [FacturasVenta.Tags_cliente], \r\n          ");
            builder.Append("  T.Desc_centro AS [FacturasVenta.Desc_centro], \r\n            T.Desc_serie AS [F");
            builder.Append("acturasVenta.Desc_serie], \r\n            T.Fk_centro AS [FacturasVenta.Fk_centro]");
            // Dev_serie, Dev_numero and the other Dev_ values are copied one source property per
            // alias, like the rest. Nothing here tests or filters them, so a null in the entity
            // becomes a null argument to the constructor.
            builder.Append(", \r\n            T.Dev_serie AS [FacturasVenta.Dev_serie], \r\n            T.Dev_nu");
            builder.Append("mero AS [FacturasVenta.Dev_numero], \r\n            T.Dev_fecha AS [FacturasVenta.");
            builder.Append("Dev_fecha], \r\n            T.Dev_descripcion AS [FacturasVenta.Dev_descripcion], ");
            builder.Append("\r\n            T.Fk_mot_devolucion AS [FacturasVenta.Fk_mot_devolucion], \r\n      ");
            builder.Append("      T.Fecha_integracion AS [FacturasVenta.Fecha_integracion], \r\n            T.");
            builder.Append("Contador_integracion AS [FacturasVenta.Contador_integracion], \r\n            T.To");
            builder.Append("tal_cobrar_pagar AS [FacturasVenta.Total_cobrar_pagar], \r\n            T.Ultima_f");
            builder.Append("echa_impresion AS [FacturasVenta.Ultima_fecha_impresion], \r\n            T.Desc_p");
            builder.Append("ortes AS [FacturasVenta.Desc_portes], \r\n            T.Desc_incoterm AS [Facturas");
            builder.Append("Venta.Desc_incoterm], \r\n            T.Fk_incoterm AS [FacturasVenta.Fk_incoterm]");
            builder.Append(", \r\n            T.Cae AS FacturasVenta_Cae, \r\n            T.Porte AS FacturasVen");
            builder.Append("ta_Porte, \r\n            T.Peso_bruto AS [FacturasVenta.Peso_bruto], \r\n          ");
            builder.Append("  T.Peso_bruto_arc AS [FacturasVenta.Peso_bruto_arc], \r\n            T.Peso_neto ");
            builder.Append("AS [FacturasVenta.Peso_neto], \r\n            T.Iban_empresa AS [FacturasVenta.Iba");
            builder.Append("n_empresa], \r\n            T.Importe_entrega_cuenta AS [FacturasVenta.Importe_ent");
            builder.Append("rega_cuenta], \r\n            T.Cantidad AS FacturasVenta_Cantidad, \r\n            ");
            // The amount columns, such as Importe_base, Importe_iva, Importe_irpf and
            // Total_factura, are separate copies with no arithmetic between them. The view neither
            // computes a total from the Importe_ values or Numero_lineas nor checks that they
            // agree.
            builder.Append("T.Precio_medio AS [FacturasVenta.Precio_medio], \r\n            T.Numero_lineas AS");
            builder.Append(" [FacturasVenta.Numero_lineas], \r\n            T.Importe_bruto AS [FacturasVenta.");
            builder.Append("Importe_bruto], \r\n            T.Importe_dto1 AS [FacturasVenta.Importe_dto1], \r\n");
            builder.Append("            T.Importe_dto2 AS [FacturasVenta.Importe_dto2], \r\n            T.Impo");
            builder.Append("rte_comision1 AS [FacturasVenta.Importe_comision1], \r\n            T.Importe_comi");
            builder.Append("sion2 AS [FacturasVenta.Importe_comision2], \r\n            T.Importe_comision3 AS");
            builder.Append(" [FacturasVenta.Importe_comision3], \r\n            T.Importe_comision4 AS [Factur");
            builder.Append("asVenta.Importe_comision4], \r\n            T.Importe_comision5 AS [FacturasVenta.");
            builder.Append("Importe_comision5], \r\n            T.Importe_base AS [FacturasVenta.Importe_base]");
            builder.Append(", \r\n            T.Importe_iva AS [FacturasVenta.Importe_iva], \r\n            T.Im");
            builder.Append("porte_recargo AS [FacturasVenta.Importe_recargo], \r\n            T.Importe_irpf A");
            builder.Append("S [FacturasVenta.Importe_irpf], \r\n            T.Recoger_banco_cliente AS [Factur");
            builder.Append("asVenta.Recoger_banco_cliente], \r\n            T.Recoger_banco_empresa AS [Factur");
            builder.Append("asVenta.Recoger_banco_empresa], \r\n            T.Decimales_precio AS [FacturasVen");
            builder.Append("ta.Decimales_precio], \r\n            T.Decimales_importes AS [FacturasVenta.Decim");
            builder.Append("ales_importes], \r\n            T.Decimales_total_doc AS [FacturasVenta.Decimales_");
            builder.Append("total_doc], \r\n            T.Codigo_secundario AS [FacturasVenta.Codigo_secundari");
            builder.Append("o], \r\n            T.Desc_banco_empresa AS [FacturasVenta.Desc_banco_empresa], \r\n");
            builder.Append("            T.Bic_swift_banco_empresa AS [FacturasVenta.Bic_swift_banco_empresa]");
            builder.Append(", \r\n            T.Desc_motivo_devolucion AS [FacturasVenta.Desc_motivo_devolucio");
            builder.Append("n], \r\n            T.Mostrar_dir_fiscal_facturas AS [FacturasVenta.Mostrar_dir_fi");
            builder.Append("scal_facturas], \r\n            T.Estado AS FacturasVenta_Estado, \r\n            T.");
            builder.Append("Iban_cliente AS [FacturasVenta.Iban_cliente], \r\n            T.Entidad_bh_cliente");
            builder.Append(" AS [FacturasVenta.Entidad_bh_cliente], \r\n            T.Desc_entidad_bh_cliente ");
            builder.Append("AS [FacturasVenta.Desc_entidad_bh_cliente], \r\n            T.Dir_entidad_bh_clien");
            builder.Append("te AS [FacturasVenta.Dir_entidad_bh_cliente], \r\n            T.Mostrar_grado_docu");
            // The source name T.[Mostrar_añada_documentos] is written in brackets, while most
            // source names in this list are written bare. When editing, keep the brackets and the
            // exact letters. The name must resolve to a property of the entities in
            // Entities.FacturasVentas, and the alias on the right must match the outer reference.
            builder.Append("mentos AS [FacturasVenta.Mostrar_grado_documentos], \r\n            T.[Mostrar_aña");
            builder.Append("da_documentos] AS [FacturasVenta.Mostrar_añada_documentos], \r\n            T.Tota");
            builder.Append("l_pales AS [FacturasVenta.Total_pales], \r\n            T.Total_bultos AS [Factura");
            builder.Append("sVenta.Total_bultos], \r\n            T.Total_cantidad AS [FacturasVenta.Total_can");
            builder.Append("tidad], \r\n            T.Nombre_consignatario AS [FacturasVenta.Nombre_consignata");
            builder.Append("rio], \r\n            T.Dir_consig_desc AS [FacturasVenta.Dir_consig_desc], \r\n    ");
            builder.Append("        T.Dir_consig_via AS [FacturasVenta.Dir_consig_via], \r\n            T.Dir_");
            builder.Append("consig_envio AS [FacturasVenta.Dir_consig_envio], \r\n            T.Dir_consig_cp ");
            builder.Append("AS [FacturasVenta.Dir_consig_cp], \r\n            T.Dir_consig_municipio AS [Factu");
            builder.Append("rasVenta.Dir_consig_municipio], \r\n            T.Dir_consig_comarca AS [FacturasV");
            builder.Append("enta.Dir_consig_comarca], \r\n            T.Dir_consig_provincia AS [FacturasVenta");
            builder.Append(".Dir_consig_provincia], \r\n            T.Dir_consig_pais AS [FacturasVenta.Dir_co");
            builder.Append("nsig_pais], \r\n            T.Dir_consig_cae AS [FacturasVenta.Dir_consig_cae], \r\n");
            builder.Append("            T.Dir_consig_warehouse AS [FacturasVenta.Dir_consig_warehouse], \r\n  ");
            builder.Append("          T.Dir_consig_rc AS [FacturasVenta.Dir_consig_rc], \r\n            T.Dni_");
            builder.Append("propietario_carnet_aplicador AS [FacturasVenta.Dni_propietario_carnet_aplicador]");
            // The source name num_carnet_aplicador starts with a lowercase letter, unlike its
            // neighbours. The same spelling appears in the alias and in the outer reference, so
            // leave it unchanged.
            builder.Append(", \r\n            T.num_carnet_aplicador AS [FacturasVenta.num_carnet_aplicador], ");
            builder.Append("\r\n            T.Codigo_ropo AS [FacturasVenta.Codigo_ropo], \r\n            T.HayF");
            builder.Append("itosanitarios AS FacturasVenta_HayFitosanitarios, \r\n            T.NecesitaCarnet");
            builder.Append("Fito AS FacturasVenta_NecesitaCarnetFito, \r\n            T.Texto_factura AS [Fact");
            builder.Append("urasVenta.Texto_factura], \r\n            T.Numero_EMCS AS [FacturasVenta.Numero_E");
            builder.Append("MCS], \r\n            T.Contenido_neto AS [FacturasVenta.Contenido_neto], \r\n      ");
            builder.Append("      T.FDA AS FacturasVenta_FDA, \r\n            T.Id_iso2 AS [FacturasVenta.Id_i");
            builder.Append("so2], \r\n            T.No_mostrar_vencimientos AS [FacturasVenta.No_mostrar_venci");
            builder.Append("mientos], \r\n            T.Idioma_reportes AS [FacturasVenta.Idioma_reportes], \r\n");
            builder.Append("            T.Fecha_operacion AS [FacturasVenta.Fecha_operacion], \r\n            ");
            builder.Append("T.Fecha_ultimo_envio AS [FacturasVenta.Fecha_ultimo_envio], \r\n            T.Id A");
            builder.Append("S FacturasVenta_Id, \r\n            T.Id_filtro AS [FacturasVenta.Id_filtro], \r\n  ");
            builder.Append("          T.Iva_criterio_caja AS [FacturasVenta.Iva_criterio_caja], \r\n          ");
            builder.Append("  T.Ruta_transporte AS [FacturasVenta.Ruta_transporte], \r\n            T.No_mostr");
            builder.Append("ar_lotes AS [FacturasVenta.No_mostrar_lotes], \r\n            T.Persona_contacto A");
            builder.Append("S [FacturasVenta.Persona_contacto], \r\n            T.Cae_serie AS [FacturasVenta.");
            builder.Append("Cae_serie], \r\n            T.Cae_centro AS [FacturasVenta.Cae_centro], \r\n        ");
            // The creation and modification fields, such as Fecha_modificacion and
            // Usuario_creacion, are copied from the entity like any other property. This view sets
            // no timestamp or user of its own.
            builder.Append("    T.Fecha_modificacion AS [FacturasVenta.Fecha_modificacion], \r\n            T.");
            builder.Append("Usuario_creacion AS [FacturasVenta.Usuario_creacion], \r\n            T.Usuario_mo");
            builder.Append("dificacion AS [FacturasVenta.Usuario_modificacion], \r\n            T.Fecha_creaci");
            builder.Append("on AS [FacturasVenta.Fecha_creacion], \r\n            T.Fk_buzon_documentos AS [Fa");
            builder.Append("cturasVenta.Fk_buzon_documentos], \r\n            T.Dir_postal_desc AS [FacturasVe");
            builder.Append("nta.Dir_postal_desc], \r\n            T.Dir_postal_via AS [FacturasVenta.Dir_posta");
            builder.Append("l_via], \r\n            T.Dir_postal_direccion AS [FacturasVenta.Dir_postal_direcc");
            builder.Append("ion], \r\n            T.Dir_postal_direccion2 AS [FacturasVenta.Dir_postal_direcci");
            builder.Append("on2], \r\n            T.Dir_postal_numero AS [FacturasVenta.Dir_postal_numero], \r\n");
            builder.Append("            T.Dir_postal_piso AS [FacturasVenta.Dir_postal_piso], \r\n            ");
            builder.Append("T.Dir_postal_puerta AS [FacturasVenta.Dir_postal_puerta], \r\n            T.Dir_po");
            builder.Append("stal_municipio AS [FacturasVenta.Dir_postal_municipio], \r\n            T.Dir_post");
            builder.Append("al_cp AS [FacturasVenta.Dir_postal_cp], \r\n            T.Dir_postal_comarca AS [F");
            builder.Append("acturasVenta.Dir_postal_comarca], \r\n            T.Dir_postal_provincia AS [Factu");
            builder.Append("rasVenta.Dir_postal_provincia], \r\n            T.Dir_postal_pais AS [FacturasVent");
            builder.Append("a.Dir_postal_pais], \r\n            T.SerieTipoDoc_link AS [FacturasVenta.SerieTip");
            builder.Append("oDoc_link], \r\n            T.Serie_link AS [FacturasVenta.Serie_link], \r\n        ");
            builder.Append("    T.Numero_link AS [FacturasVenta.Numero_link], \r\n            T.Fk_campana AS ");
            // T.[Desc_campaña] follows the same pattern as Mostrar_añada_documentos: the source
            // name is bracketed, and the alias must match its outer reference letter for letter.
            builder.Append("[FacturasVenta.Fk_campana], \r\n            T.[Desc_campaña] AS [FacturasVenta.Des");
            builder.Append("c_campaña], \r\n            T.Numero_remesa AS [FacturasVenta.Numero_remesa], \r\n  ");
            builder.Append("          T.Mostrar_fecha_cad_documentos AS [FacturasVenta.Mostrar_fecha_cad_doc");
            builder.Append("umentos], \r\n            T.Gen_otra_empresa AS [FacturasVenta.Gen_otra_empresa], ");
            builder.Append("\r\n            T.Persona_telefono1 AS [FacturasVenta.Persona_telefono1], \r\n      ");
            builder.Append("      T.Persona_email1 AS [FacturasVenta.Persona_email1], \r\n            T.Fk_sec");
            builder.Append("cion AS [FacturasVenta.Fk_seccion], \r\n            T.Desc_seccion AS [FacturasVen");
            builder.Append("ta.Desc_seccion], \r\n            T.Fk_divisa_cliente AS [FacturasVenta.Fk_divisa_");
            builder.Append("cliente], \r\n            T.Desc_divisa_cliente AS [FacturasVenta.Desc_divisa_clie");
            builder.Append("nte], \r\n            T.Desc_breve_divisa_cliente AS [FacturasVenta.Desc_breve_div");
            builder.Append("isa_cliente], \r\n            T.Cambio_divisa_cliente AS [FacturasVenta.Cambio_div");
            // Names with inner capitals, such as SII_CSV and CIF_SII, keep the same spelling on
            // both sides of AS. The alias on the right is the name the constructor list reads.
            builder.Append("isa_cliente], \r\n            T.SII_Fecha AS [FacturasVenta.SII_Fecha], \r\n        ");
            builder.Append("    T.SII_CSV AS [FacturasVenta.SII_CSV], \r\n            T.SII_Estado AS [Factura");
            builder.Append("sVenta.SII_Estado], \r\n            T.CIF_SII AS [FacturasVenta.CIF_SII], \r\n      ");
            builder.Append("      T.Fecha_envio_seres AS [FacturasVenta.Fecha_envio_seres], \r\n            T.");
            // The constant column _from0 is true for every row, because the query reads a single
            // source with no condition. The constructor takes its values only from the
            // FacturasVenta aliases, so _from0 adds no property to the constructed instance.
            // Tipo_cambio_local, just before it, is the last column that does.
            builder.Append("Tipo_cambio_local AS [FacturasVenta.Tipo_cambio_local], \r\n            True AS _f");
            // The source is the conceptual entity set Entities.FacturasVentas, not a store table,
            // so this view defines the store extent in terms of the entities. There is no WHERE,
            // join or grouping. Every entity in that set yields exactly one row of T1, and an
            // empty set yields an empty view.
            builder.Append("rom0\r\n        FROM Entities.FacturasVentas AS T\r\n    ) AS T1");
            // The key must be the exact extent name, SolrelorModelStoreContainer.FacturasVenta,
            // because the framework looks up this view by that name. A key that does not match a
            // store extent leaves the view unused or causes a mismatch when the views are loaded.
            // The value is the finished query string. If the mapping or the store schema changes,
            // this text must be rebuilt to match, because the framework checks the precompiled
            // views against the current mapping before it uses them.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FacturasVenta", builder.ToString());
        }
    }
}
