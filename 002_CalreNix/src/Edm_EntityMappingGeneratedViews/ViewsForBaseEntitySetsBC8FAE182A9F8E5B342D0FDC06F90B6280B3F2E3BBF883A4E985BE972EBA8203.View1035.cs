/*
 * Produces one Entity Framework mapping view for an EntityViewContainer: an Entity SQL query that
 * turns rows of the store-side FacturasVenta table into SolrelorModel.FacturasVenta entities,
 * paired with the name of the conceptual entity set it serves. The query text is built by
 * appending fixed string pieces, in order, to a single StringBuilder. The pieces join with no
 * separators, so only their full concatenation has meaning. An inner SELECT renames each store
 * column to an alias, and an outer SELECT VALUE passes those aliases by position to the entity
 * type's constructor. The method reads and writes no fields, so each call returns a fresh pair
 * with the same content.
 */
namespace Edm_EntityMappingGeneratedViews {
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203 : EntityViewContainer {

        /// <summary>
        /// Returns the mapping view for the "Entities.FacturasVentas" entity set as a key and
        /// Entity SQL pair. The query reads every row of the store table and builds one
        /// SolrelorModel.FacturasVenta per row, with no filter and no join.
        /// </summary>
        private KeyValuePair<string, string> GetView1035() {
            // The number only sets the builder's starting capacity, so the many appends below can
            // fill one buffer. If the query text grows past it, StringBuilder enlarges itself, so
            // editing the query never needs this value changed for the result to be correct.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(23513);
            // The text opens with a line break and indentation, which Entity SQL ignores. "--
            // Constructing FacturasVentas" is an Entity SQL line comment that runs to the end of
            // its line, so the \r\n after it is what ends the comment. Without that line break,
            // the type constructor that follows would be commented out and the query would not
            // parse. SELECT VALUE makes each result the constructed entity itself rather than a
            // row that wraps it.
            builder.Append(
"\r\n    SELECT VALUE -- Constructing FacturasVentas\r\n        [SolrelorModel.Factur");
            // The bracketed type name is called as a constructor with positional arguments: each
            // argument fills the property at the same position in the entity type's declared
            // order, not the property whose name it resembles. Swapping two arguments of the same
            // type would quietly put values into the wrong properties, and a type mismatch would
            // break the view. For example, T1.FacturasVenta_Serie is the first argument, so it
            // fills whichever property the type declares first.
            builder.Append(
"asVenta](T1.FacturasVenta_Serie, T1.FacturasVenta_Numero, T1.[FacturasVenta.Fk_e");
            // Pieces are cut at fixed widths, not at token boundaries, so identifiers straddle
            // calls, as "[FacturasVenta.Fk_e" here does with "mpresa]" in the next piece. Edit the
            // query as one continuous string: a change inside a piece must keep the characters on
            // both sides of each cut, or a name gets split or merged with its neighbour.
            builder.Append(
"mpresa], T1.[FacturasVenta.Fecha_hora], T1.[FacturasVenta.Fecha_hora_real], T1.F");
            // Two alias spellings appear, and each reference must match its inner alias exactly.
            // Names that contain a dot, such as [FacturasVenta.Fecha_hora_real], need brackets,
            // because an unbracketed dot would be read as member access on T1. Names joined with
            // an underscore, such as FacturasVenta_Fecha, are plain identifiers and need none.
            builder.Append(
"acturasVenta_Fecha, T1.FacturasVenta_Hora, T1.[FacturasVenta.Codigo_cliente], T1");
            // T1 is the name given to the parenthesised inner query at the end of the text, and
            // every argument here reads one of that query's columns. Trace: store column
            // T.Codigo_cliente is renamed [FacturasVenta.Codigo_cliente] inside, then read here as
            // T1.[FacturasVenta.Codigo_cliente] and passed to the constructor at this position.
            builder.Append(
".FacturasVenta_Divisa, T1.[FacturasVenta.Forma_pago], T1.[FacturasVenta.Forma_en");
            builder.Append(
"vio], T1.[FacturasVenta.Dia_pago1], T1.[FacturasVenta.Dia_pago2], T1.[FacturasVe");
            builder.Append(
"nta.Dia_pago3], T1.[FacturasVenta.Codigo_direccion_fiscal], T1.[FacturasVenta.Co");
            builder.Append(
"digo_direccion_envio], T1.[FacturasVenta.Codigo_transportista], T1.FacturasVenta");
            builder.Append(
"_Representante1, T1.FacturasVenta_Representante2, T1.[FacturasVenta.Dto_pp], T1.");
            builder.Append(
"[FacturasVenta.Dto_esp], T1.[FacturasVenta.Su_referencia], T1.[FacturasVenta.Not");
            builder.Append(
"as_internas], T1.[FacturasVenta.Notas_factura], T1.FacturasVenta_Bloqueo, T1.[Fa");
            builder.Append(
"cturasVenta.Horario_entrega], T1.[FacturasVenta.Fecha_recogida], T1.[FacturasVen");
            builder.Append(
"ta.Fecha_limite_entrega], T1.[FacturasVenta.Fecha_entrega_concreta], T1.[Factura");
            builder.Append(
"sVenta.Ref_alternativa], T1.[FacturasVenta.Dias_entrega], T1.[FacturasVenta.Desc");
            // A piece may end on a comma and the next begin with a space, as happens here. A
            // column added or removed at a cut must carry its comma with it, or the argument list
            // ends up with two commas in a row or two names with nothing between them.
            builder.Append(
"_incoterm_extension], T1.FacturasVenta_Contenedores, T1.FacturasVenta_Precintos,");
            builder.Append(
" T1.[FacturasVenta.Num_carnet_aplicador_ficha_persona], T1.[FacturasVenta.Dir_fi");
            builder.Append(
"scal_desc], T1.[FacturasVenta.Dir_fiscal_via], T1.[FacturasVenta.Dir_fiscal_dire");
            builder.Append(
"ccion], T1.[FacturasVenta.Dir_fiscal_direccion2], T1.[FacturasVenta.Dir_fiscal_n");
            builder.Append(
"umero], T1.[FacturasVenta.Dir_fiscal_piso], T1.[FacturasVenta.Dir_fiscal_puerta]");
            builder.Append(
", T1.[FacturasVenta.Dir_fiscal_municipio], T1.[FacturasVenta.Dir_fiscal_cp], T1.");
            builder.Append(
"[FacturasVenta.Dir_fiscal_comarca], T1.[FacturasVenta.Dir_fiscal_provincia], T1.");
            builder.Append(
"[FacturasVenta.Dir_fiscal_pais], T1.[FacturasVenta.Dir_fiscal_cae], T1.[Facturas");
            builder.Append(
"Venta.Dir_fiscal_warehouse], T1.[FacturasVenta.Dir_fiscal_rc], T1.[FacturasVenta");
            builder.Append(
".Desc_forma_pago], T1.[FacturasVenta.Desc_divisa], T1.[FacturasVenta.Desc_forma_");
            builder.Append(
"envio], T1.FacturasVenta_Matricula, T1.[FacturasVenta.Nombre_cliente], T1.[Factu");
            builder.Append(
"rasVenta.Nombre_transportista], T1.[FacturasVenta.Nombre_representante1], T1.[Fa");
            builder.Append(
"cturasVenta.Nombre_representante2], T1.[FacturasVenta.Total_factura], T1.[Factur");
            builder.Append(
"asVenta.Tipo_identificacion_cliente], T1.[FacturasVenta.Identificacion_cliente],");
            builder.Append(
" T1.[FacturasVenta.Tipo_impresion_documentos], T1.[FacturasVenta.Dir_envio_desc]");
            builder.Append(
", T1.[FacturasVenta.Dir_envio_via], T1.[FacturasVenta.Direccion_envio], T1.[Fact");
            builder.Append(
"urasVenta.Direccion_envio2], T1.[FacturasVenta.Dir_envio_numero], T1.[FacturasVe");
            builder.Append(
"nta.Dir_envio_piso], T1.[FacturasVenta.Dir_envio_puerta], T1.[FacturasVenta.Dir_");
            builder.Append(
"envio_cp], T1.[FacturasVenta.Dir_envio_municipio], T1.[FacturasVenta.Dir_envio_c");
            builder.Append(
"omarca], T1.[FacturasVenta.Dir_envio_provincia], T1.[FacturasVenta.Dir_envio_pai");
            builder.Append(
"s], T1.[FacturasVenta.Dir_envio_warehouse], T1.[FacturasVenta.Dir_envio_telefono");
            builder.Append(
"], T1.[FacturasVenta.Dir_envio_rc], T1.[FacturasVenta.Dir_envio_cae], T1.[Factur");
            builder.Append(
"asVenta.Nuestro_cod_cliente], T1.[FacturasVenta.Tags_cliente], T1.[FacturasVenta");
            builder.Append(
".Desc_centro], T1.[FacturasVenta.Desc_serie], T1.[FacturasVenta.Fk_centro], T1.[");
            builder.Append(
"FacturasVenta.Dev_serie], T1.[FacturasVenta.Dev_numero], T1.[FacturasVenta.Dev_f");
            builder.Append(
"echa], T1.[FacturasVenta.Dev_descripcion], T1.[FacturasVenta.Fk_mot_devolucion],");
            builder.Append(
" T1.[FacturasVenta.Fecha_integracion], T1.[FacturasVenta.Contador_integracion], ");
            // Total_cobrar_pagar and Ultima_fecha_impresion are read by position like every other
            // argument. A property added to the entity type needs its alias inserted at the
            // matching place in this list, not tacked on at the end, unless the new property is
            // also last in the type.
            builder.Append(
"T1.[FacturasVenta.Total_cobrar_pagar], T1.[FacturasVenta.Ultima_fecha_impresion]");
            builder.Append(
", T1.[FacturasVenta.Desc_portes], T1.[FacturasVenta.Desc_incoterm], T1.[Facturas");
            builder.Append(
"Venta.Fk_incoterm], T1.FacturasVenta_Cae, T1.FacturasVenta_Porte, T1.[FacturasVe");
            builder.Append(
"nta.Peso_bruto], T1.[FacturasVenta.Peso_neto], T1.[FacturasVenta.Iban_empresa], ");
            builder.Append(
"T1.[FacturasVenta.Importe_entrega_cuenta], T1.FacturasVenta_Cantidad, T1.[Factur");
            builder.Append(
"asVenta.Precio_medio], T1.[FacturasVenta.Numero_lineas], T1.[FacturasVenta.Impor");
            builder.Append(
"te_bruto], T1.[FacturasVenta.Importe_dto1], T1.[FacturasVenta.Importe_dto2], T1.");
            builder.Append(
"[FacturasVenta.Importe_comision1], T1.[FacturasVenta.Importe_comision2], T1.[Fac");
            builder.Append(
"turasVenta.Importe_base], T1.[FacturasVenta.Importe_iva], T1.[FacturasVenta.Impo");
            builder.Append(
"rte_recargo], T1.[FacturasVenta.Importe_irpf], T1.[FacturasVenta.Recoger_banco_c");
            builder.Append(
"liente], T1.[FacturasVenta.Decimales_precio], T1.[FacturasVenta.Decimales_import");
            builder.Append(
"es], T1.[FacturasVenta.Decimales_total_doc], T1.[FacturasVenta.Codigo_secundario");
            builder.Append(
"], T1.[FacturasVenta.Desc_banco_empresa], T1.[FacturasVenta.Bic_swift_banco_empr");
            builder.Append(
"esa], T1.[FacturasVenta.Desc_motivo_devolucion], T1.[FacturasVenta.Mostrar_dir_f");
            builder.Append(
"iscal_facturas], T1.FacturasVenta_Estado, T1.[FacturasVenta.Iban_cliente], T1.[F");
            builder.Append(
"acturasVenta.Entidad_bh_cliente], T1.[FacturasVenta.Desc_entidad_bh_cliente], T1");
            builder.Append(
".[FacturasVenta.Dir_entidad_bh_cliente], T1.[FacturasVenta.Mostrar_grado_documen");
            // The alias [FacturasVenta.Mostrar_añada_documentos] contains a non-ASCII letter. It
            // must match the inner alias character for character, so the source file must keep an
            // encoding that preserves ñ, or the reference no longer resolves.
            builder.Append(
"tos], T1.[FacturasVenta.Mostrar_añada_documentos], T1.[FacturasVenta.Total_pales");
            builder.Append(
"], T1.[FacturasVenta.Total_bultos], T1.[FacturasVenta.Total_cantidad], T1.[Factu");
            builder.Append(
"rasVenta.Nombre_consignatario], T1.[FacturasVenta.Dir_consig_desc], T1.[Facturas");
            builder.Append(
"Venta.Dir_consig_via], T1.[FacturasVenta.Dir_consig_envio], T1.[FacturasVenta.Di");
            builder.Append(
"r_consig_cp], T1.[FacturasVenta.Dir_consig_municipio], T1.[FacturasVenta.Dir_con");
            builder.Append(
"sig_comarca], T1.[FacturasVenta.Dir_consig_provincia], T1.[FacturasVenta.Dir_con");
            builder.Append(
"sig_pais], T1.[FacturasVenta.Dir_consig_cae], T1.[FacturasVenta.Dir_consig_wareh");
            builder.Append(
"ouse], T1.[FacturasVenta.Dir_consig_rc], T1.[FacturasVenta.Dni_propietario_carne");
            builder.Append(
"t_aplicador], T1.[FacturasVenta.num_carnet_aplicador], T1.FacturasVenta_HayFitos");
            // FacturasVenta_NecesitaCarnetFito uses the underscore form while its neighbours use
            // the bracketed dotted form. The form is part of the alias name, so converting one
            // spelling to the other in only one of the two lists leaves a name that does not
            // resolve.
            builder.Append(
"anitarios, T1.FacturasVenta_NecesitaCarnetFito, T1.[FacturasVenta.Texto_factura]");
            builder.Append(
", T1.[FacturasVenta.Contenido_neto], T1.FacturasVenta_FDA, T1.[FacturasVenta.Id_");
            builder.Append(
"iso2], T1.[FacturasVenta.No_mostrar_vencimientos], T1.[FacturasVenta.Numero_EMCS");
            builder.Append(
"], T1.[FacturasVenta.Idioma_reportes], T1.[FacturasVenta.Nuestro_cod_proveedor],");
            builder.Append(
" T1.[FacturasVenta.Fecha_operacion], T1.[FacturasVenta.Fecha_ultimo_envio], T1.[");
            builder.Append(
"FacturasVenta.Iva_criterio_caja], T1.[FacturasVenta.Ruta_transporte], T1.[Factur");
            builder.Append(
"asVenta.No_mostrar_lotes], T1.[FacturasVenta.Persona_contacto], T1.[FacturasVent");
            builder.Append(
"a.Cae_serie], T1.[FacturasVenta.Cae_centro], T1.[FacturasVenta.Fecha_modificacio");
            builder.Append(
"n], T1.[FacturasVenta.Usuario_creacion], T1.[FacturasVenta.Usuario_modificacion]");
            builder.Append(
", T1.[FacturasVenta.Fecha_creacion], T1.[FacturasVenta.Fk_buzon_documentos], T1.");
            builder.Append(
"[FacturasVenta.Dir_postal_via], T1.[FacturasVenta.Dir_postal_direccion], T1.[Fac");
            builder.Append(
"turasVenta.Dir_postal_direccion2], T1.[FacturasVenta.Dir_postal_numero], T1.[Fac");
            builder.Append(
"turasVenta.Dir_postal_piso], T1.[FacturasVenta.Dir_postal_puerta], T1.[FacturasV");
            builder.Append(
"enta.Dir_postal_municipio], T1.[FacturasVenta.Dir_postal_cp], T1.[FacturasVenta.");
            builder.Append(
"Dir_postal_comarca], T1.[FacturasVenta.Dir_postal_provincia], T1.[FacturasVenta.");
            // FacturasVenta_Id sits deep in the argument list rather than first. Positions here
            // follow the entity type's property order, so moving it forward to group it with other
            // identifiers would shift every argument in between.
            builder.Append(
"Dir_postal_pais], T1.[FacturasVenta.Dir_postal_desc], T1.FacturasVenta_Id, T1.[F");
            builder.Append(
"acturasVenta.SerieTipoDoc_link], T1.[FacturasVenta.Serie_link], T1.[FacturasVent");
            builder.Append(
"a.Numero_link], T1.[FacturasVenta.Fk_campana], T1.[FacturasVenta.Latitud_pais_en");
            builder.Append(
"vio], T1.[FacturasVenta.Longitud_pais_envio], T1.[FacturasVenta.Numero_remesa], ");
            builder.Append(
"T1.[FacturasVenta.Id_filtro], T1.[FacturasVenta.Mostrar_fecha_cad_documentos], T");
            builder.Append(
"1.[FacturasVenta.Peso_bruto_arc], T1.[FacturasVenta.Gen_otra_empresa], T1.[Factu");
            builder.Append(
"rasVenta.Codigo_ropo_ficha_persona], T1.[FacturasVenta.Codigo_ropo], T1.[Factura");
            builder.Append(
"sVenta.Desc_pais], T1.[FacturasVenta.Persona_telefono1], T1.[FacturasVenta.Perso");
            // [FacturasVenta.Desc_campaña] also carries ñ, so the same character-for-character
            // match with its inner alias applies.
            builder.Append(
"na_email1], T1.[FacturasVenta.Desc_campaña], T1.[FacturasVenta.Fk_seccion], T1.[");
            builder.Append(
"FacturasVenta.Desc_seccion], T1.[FacturasVenta.Recoger_banco_empresa], T1.[Factu");
            builder.Append(
"rasVenta.Fk_divisa_cliente], T1.[FacturasVenta.Desc_divisa_cliente], T1.[Factura");
            builder.Append(
"sVenta.Desc_breve_divisa_cliente], T1.[FacturasVenta.Cambio_divisa_cliente], T1.");
            builder.Append(
"[FacturasVenta.Dir_fiscal_id_empresa1], T1.[FacturasVenta.Dir_fiscal_id_empresa2");
            builder.Append(
"], T1.[FacturasVenta.SII_Fecha], T1.[FacturasVenta.SII_CSV], T1.[FacturasVenta.S");
            builder.Append(
"II_Estado], T1.[FacturasVenta.CIF_SII], T1.[FacturasVenta.Fecha_envio_seres], T1");
            // Representante3 to Representante5, together with their Importe_comision and
            // Nombre_representante columns, come after all the other arguments rather than beside
            // Representante1 and Representante2. Keep them here, because their positions must
            // match the entity's property order.
            builder.Append(
".[FacturasVenta.Tipo_cambio_local], T1.FacturasVenta_Representante3, T1.Facturas");
            builder.Append(
"Venta_Representante4, T1.FacturasVenta_Representante5, T1.[FacturasVenta.Importe");
            builder.Append(
"_comision3], T1.[FacturasVenta.Importe_comision4], T1.[FacturasVenta.Importe_com");
            builder.Append(
"ision5], T1.[FacturasVenta.Nombre_representante3], T1.[FacturasVenta.Nombre_repr");
            // This piece closes the constructor call, whose parenthesis opened right after the
            // type name. It then starts FROM with a parenthesised inner query and cuts the keyword
            // SELECT in two; the next piece completes it. The parenthesis opened after FROM is
            // closed, together with the alias T1, at the very end of the text.
            builder.Append(
"esentante4], T1.[FacturasVenta.Nombre_representante5])\r\n    FROM (\r\n        SELE");
            // The inner query reads table alias T and gives each store column an alias. The outer
            // list reads only these aliases, never T directly, so a column used by the entity
            // needs an entry here and a matching reference in the outer list. For example, T.Serie
            // becomes FacturasVenta_Serie, which the outer list reads as T1.FacturasVenta_Serie.
            builder.Append(
"CT \r\n            T.Serie AS FacturasVenta_Serie, \r\n            T.Numero AS Factu");
            // Each inner column except the last ends with ", \r\n" followed by the next line's
            // indentation. The commas are what separate the columns; the line breaks and spaces
            // only lay out the text.
            builder.Append(
"rasVenta_Numero, \r\n            T.Fk_empresa AS [FacturasVenta.Fk_empresa], \r\n   ");
            builder.Append(
"         T.Fecha_hora AS [FacturasVenta.Fecha_hora], \r\n            T.Fecha_hora_");
            builder.Append(
"real AS [FacturasVenta.Fecha_hora_real], \r\n            T.Fecha AS FacturasVenta_");
            builder.Append(
"Fecha, \r\n            T.Hora AS FacturasVenta_Hora, \r\n            T.Codigo_client");
            builder.Append(
"e AS [FacturasVenta.Codigo_cliente], \r\n            T.Divisa AS FacturasVenta_Div");
            builder.Append(
"isa, \r\n            T.Forma_pago AS [FacturasVenta.Forma_pago], \r\n            T.F");
            builder.Append(
"orma_envio AS [FacturasVenta.Forma_envio], \r\n            T.Dia_pago1 AS [Factura");
            builder.Append(
"sVenta.Dia_pago1], \r\n            T.Dia_pago2 AS [FacturasVenta.Dia_pago2], \r\n   ");
            // A column name and its alias often straddle a cut, as T.Codigo_direccion_fiscal does
            // across this piece and the next. When looking for a column, search the joined query
            // text, because a search of the source for the whole name can miss it.
            builder.Append(
"         T.Dia_pago3 AS [FacturasVenta.Dia_pago3], \r\n            T.Codigo_direcc");
            builder.Append(
"ion_fiscal AS [FacturasVenta.Codigo_direccion_fiscal], \r\n            T.Codigo_di");
            builder.Append(
"reccion_envio AS [FacturasVenta.Codigo_direccion_envio], \r\n            T.Codigo_");
            builder.Append(
"transportista AS [FacturasVenta.Codigo_transportista], \r\n            T.Represent");
            builder.Append(
"ante1 AS FacturasVenta_Representante1, \r\n            T.Representante2 AS Factura");
            builder.Append(
"sVenta_Representante2, \r\n            T.Dto_pp AS [FacturasVenta.Dto_pp], \r\n     ");
            builder.Append(
"       T.Dto_esp AS [FacturasVenta.Dto_esp], \r\n            T.Su_referencia AS [F");
            builder.Append(
"acturasVenta.Su_referencia], \r\n            T.Notas_internas AS [FacturasVenta.No");
            // Here a \r ends one piece and a \n begins the next. Each escape sequence stays whole
            // inside its own literal, so only the line-break pair straddles the cut. Cutting a
            // literal between a backslash and its letter would not compile.
            builder.Append(
"tas_internas], \r\n            T.Notas_factura AS [FacturasVenta.Notas_factura], \r");
            builder.Append(
"\n            T.Bloqueo AS FacturasVenta_Bloqueo, \r\n            T.Horario_entrega");
            builder.Append(
" AS [FacturasVenta.Horario_entrega], \r\n            T.Fecha_recogida AS [Facturas");
            builder.Append(
"Venta.Fecha_recogida], \r\n            T.Fecha_limite_entrega AS [FacturasVenta.Fe");
            builder.Append(
"cha_limite_entrega], \r\n            T.Fecha_entrega_concreta AS [FacturasVenta.Fe");
            builder.Append(
"cha_entrega_concreta], \r\n            T.Ref_alternativa AS [FacturasVenta.Ref_alt");
            builder.Append(
"ernativa], \r\n            T.Dias_entrega AS [FacturasVenta.Dias_entrega], \r\n     ");
            builder.Append(
"       T.Desc_incoterm_extension AS [FacturasVenta.Desc_incoterm_extension], \r\n ");
            builder.Append(
"           T.Contenedores AS FacturasVenta_Contenedores, \r\n            T.Precint");
            builder.Append(
"os AS FacturasVenta_Precintos, \r\n            T.Num_carnet_aplicador_ficha_person");
            builder.Append(
"a AS [FacturasVenta.Num_carnet_aplicador_ficha_persona], \r\n            T.Dir_fis");
            builder.Append(
"cal_desc AS [FacturasVenta.Dir_fiscal_desc], \r\n            T.Dir_fiscal_via AS [");
            builder.Append(
"FacturasVenta.Dir_fiscal_via], \r\n            T.Dir_fiscal_direccion AS [Facturas");
            builder.Append(
"Venta.Dir_fiscal_direccion], \r\n            T.Dir_fiscal_direccion2 AS [FacturasV");
            builder.Append(
"enta.Dir_fiscal_direccion2], \r\n            T.Dir_fiscal_numero AS [FacturasVenta");
            builder.Append(
".Dir_fiscal_numero], \r\n            T.Dir_fiscal_piso AS [FacturasVenta.Dir_fisca");
            builder.Append(
"l_piso], \r\n            T.Dir_fiscal_puerta AS [FacturasVenta.Dir_fiscal_puerta],");
            builder.Append(
" \r\n            T.Dir_fiscal_municipio AS [FacturasVenta.Dir_fiscal_municipio], \r");
            builder.Append(
"\n            T.Dir_fiscal_cp AS [FacturasVenta.Dir_fiscal_cp], \r\n            T.D");
            builder.Append(
"ir_fiscal_comarca AS [FacturasVenta.Dir_fiscal_comarca], \r\n            T.Dir_fis");
            builder.Append(
"cal_provincia AS [FacturasVenta.Dir_fiscal_provincia], \r\n            T.Dir_fisca");
            builder.Append(
"l_pais AS [FacturasVenta.Dir_fiscal_pais], \r\n            T.Dir_fiscal_cae AS [Fa");
            builder.Append(
"cturasVenta.Dir_fiscal_cae], \r\n            T.Dir_fiscal_warehouse AS [FacturasVe");
            // The order of columns in this inner list does not have to match the constructor's
            // order, because the outer list picks columns by alias. Only the outer argument order
            // is positional, so reordering inner columns changes nothing as long as every alias
            // stays present.
            builder.Append(
"nta.Dir_fiscal_warehouse], \r\n            T.Dir_fiscal_rc AS [FacturasVenta.Dir_f");
            builder.Append(
"iscal_rc], \r\n            T.Desc_forma_pago AS [FacturasVenta.Desc_forma_pago], \r");
            builder.Append(
"\n            T.Desc_divisa AS [FacturasVenta.Desc_divisa], \r\n            T.Desc_");
            builder.Append(
"forma_envio AS [FacturasVenta.Desc_forma_envio], \r\n            T.Matricula AS Fa");
            builder.Append(
"cturasVenta_Matricula, \r\n            T.Nombre_cliente AS [FacturasVenta.Nombre_c");
            builder.Append(
"liente], \r\n            T.Nombre_transportista AS [FacturasVenta.Nombre_transport");
            builder.Append(
"ista], \r\n            T.Nombre_representante1 AS [FacturasVenta.Nombre_representa");
            builder.Append(
"nte1], \r\n            T.Nombre_representante2 AS [FacturasVenta.Nombre_representa");
            builder.Append(
"nte2], \r\n            T.Total_factura AS [FacturasVenta.Total_factura], \r\n       ");
            builder.Append(
"     T.Tipo_identificacion_cliente AS [FacturasVenta.Tipo_identificacion_cliente");
            builder.Append(
"], \r\n            T.Identificacion_cliente AS [FacturasVenta.Identificacion_clien");
            builder.Append(
"te], \r\n            T.Tipo_impresion_documentos AS [FacturasVenta.Tipo_impresion_");
            builder.Append(
"documentos], \r\n            T.Dir_envio_desc AS [FacturasVenta.Dir_envio_desc], \r");
            builder.Append(
"\n            T.Dir_envio_via AS [FacturasVenta.Dir_envio_via], \r\n            T.D");
            builder.Append(
"ireccion_envio AS [FacturasVenta.Direccion_envio], \r\n            T.Direccion_env");
            builder.Append(
"io2 AS [FacturasVenta.Direccion_envio2], \r\n            T.Dir_envio_numero AS [Fa");
            builder.Append(
"cturasVenta.Dir_envio_numero], \r\n            T.Dir_envio_piso AS [FacturasVenta.");
            builder.Append(
"Dir_envio_piso], \r\n            T.Dir_envio_puerta AS [FacturasVenta.Dir_envio_pu");
            builder.Append(
"erta], \r\n            T.Dir_envio_cp AS [FacturasVenta.Dir_envio_cp], \r\n         ");
            builder.Append(
"   T.Dir_envio_municipio AS [FacturasVenta.Dir_envio_municipio], \r\n            T");
            builder.Append(
".Dir_envio_comarca AS [FacturasVenta.Dir_envio_comarca], \r\n            T.Dir_env");
            builder.Append(
"io_provincia AS [FacturasVenta.Dir_envio_provincia], \r\n            T.Dir_envio_p");
            builder.Append(
"ais AS [FacturasVenta.Dir_envio_pais], \r\n            T.Dir_envio_warehouse AS [F");
            builder.Append(
"acturasVenta.Dir_envio_warehouse], \r\n            T.Dir_envio_telefono AS [Factur");
            builder.Append(
"asVenta.Dir_envio_telefono], \r\n            T.Dir_envio_rc AS [FacturasVenta.Dir_");
            builder.Append(
"envio_rc], \r\n            T.Dir_envio_cae AS [FacturasVenta.Dir_envio_cae], \r\n   ");
            builder.Append(
"         T.Nuestro_cod_cliente AS [FacturasVenta.Nuestro_cod_cliente], \r\n       ");
            builder.Append(
"     T.Tags_cliente AS [FacturasVenta.Tags_cliente], \r\n            T.Desc_centro");
            builder.Append(
" AS [FacturasVenta.Desc_centro], \r\n            T.Desc_serie AS [FacturasVenta.De");
            builder.Append(
"sc_serie], \r\n            T.Fk_centro AS [FacturasVenta.Fk_centro], \r\n           ");
            builder.Append(
" T.Dev_serie AS [FacturasVenta.Dev_serie], \r\n            T.Dev_numero AS [Factur");
            builder.Append(
"asVenta.Dev_numero], \r\n            T.Dev_fecha AS [FacturasVenta.Dev_fecha], \r\n ");
            builder.Append(
"           T.Dev_descripcion AS [FacturasVenta.Dev_descripcion], \r\n            T");
            builder.Append(
".Fk_mot_devolucion AS [FacturasVenta.Fk_mot_devolucion], \r\n            T.Fecha_i");
            builder.Append(
"ntegracion AS [FacturasVenta.Fecha_integracion], \r\n            T.Contador_integr");
            builder.Append(
"acion AS [FacturasVenta.Contador_integracion], \r\n            T.Total_cobrar_paga");
            builder.Append(
"r AS [FacturasVenta.Total_cobrar_pagar], \r\n            T.Ultima_fecha_impresion ");
            builder.Append(
"AS [FacturasVenta.Ultima_fecha_impresion], \r\n            T.Desc_portes AS [Factu");
            builder.Append(
"rasVenta.Desc_portes], \r\n            T.Desc_incoterm AS [FacturasVenta.Desc_inco");
            builder.Append(
"term], \r\n            T.Fk_incoterm AS [FacturasVenta.Fk_incoterm], \r\n           ");
            // Single-word store columns such as Cae and Porte get underscore aliases, while
            // Peso_bruto right after gets a bracketed dotted one. The alias is only a name shared
            // by the two lists, so renaming it works only when done in both.
            builder.Append(
" T.Cae AS FacturasVenta_Cae, \r\n            T.Porte AS FacturasVenta_Porte, \r\n   ");
            builder.Append(
"         T.Peso_bruto AS [FacturasVenta.Peso_bruto], \r\n            T.Peso_neto A");
            builder.Append(
"S [FacturasVenta.Peso_neto], \r\n            T.Iban_empresa AS [FacturasVenta.Iban");
            builder.Append(
"_empresa], \r\n            T.Importe_entrega_cuenta AS [FacturasVenta.Importe_entr");
            builder.Append(
"ega_cuenta], \r\n            T.Cantidad AS FacturasVenta_Cantidad, \r\n            T");
            builder.Append(
".Precio_medio AS [FacturasVenta.Precio_medio], \r\n            T.Numero_lineas AS ");
            builder.Append(
"[FacturasVenta.Numero_lineas], \r\n            T.Importe_bruto AS [FacturasVenta.I");
            builder.Append(
"mporte_bruto], \r\n            T.Importe_dto1 AS [FacturasVenta.Importe_dto1], \r\n ");
            builder.Append(
"           T.Importe_dto2 AS [FacturasVenta.Importe_dto2], \r\n            T.Impor");
            builder.Append(
"te_comision1 AS [FacturasVenta.Importe_comision1], \r\n            T.Importe_comis");
            builder.Append(
"ion2 AS [FacturasVenta.Importe_comision2], \r\n            T.Importe_base AS [Fact");
            builder.Append(
"urasVenta.Importe_base], \r\n            T.Importe_iva AS [FacturasVenta.Importe_i");
            builder.Append(
"va], \r\n            T.Importe_recargo AS [FacturasVenta.Importe_recargo], \r\n     ");
            builder.Append(
"       T.Importe_irpf AS [FacturasVenta.Importe_irpf], \r\n            T.Recoger_b");
            builder.Append(
"anco_cliente AS [FacturasVenta.Recoger_banco_cliente], \r\n            T.Decimales");
            builder.Append(
"_precio AS [FacturasVenta.Decimales_precio], \r\n            T.Decimales_importes ");
            builder.Append(
"AS [FacturasVenta.Decimales_importes], \r\n            T.Decimales_total_doc AS [F");
            builder.Append(
"acturasVenta.Decimales_total_doc], \r\n            T.Codigo_secundario AS [Factura");
            builder.Append(
"sVenta.Codigo_secundario], \r\n            T.Desc_banco_empresa AS [FacturasVenta.");
            builder.Append(
"Desc_banco_empresa], \r\n            T.Bic_swift_banco_empresa AS [FacturasVenta.B");
            builder.Append(
"ic_swift_banco_empresa], \r\n            T.Desc_motivo_devolucion AS [FacturasVent");
            builder.Append(
"a.Desc_motivo_devolucion], \r\n            T.Mostrar_dir_fiscal_facturas AS [Factu");
            builder.Append(
"rasVenta.Mostrar_dir_fiscal_facturas], \r\n            T.Estado AS FacturasVenta_E");
            builder.Append(
"stado, \r\n            T.Iban_cliente AS [FacturasVenta.Iban_cliente], \r\n         ");
            builder.Append(
"   T.Entidad_bh_cliente AS [FacturasVenta.Entidad_bh_cliente], \r\n            T.D");
            builder.Append(
"esc_entidad_bh_cliente AS [FacturasVenta.Desc_entidad_bh_cliente], \r\n           ");
            builder.Append(
" T.Dir_entidad_bh_cliente AS [FacturasVenta.Dir_entidad_bh_cliente], \r\n         ");
            builder.Append(
"   T.Mostrar_grado_documentos AS [FacturasVenta.Mostrar_grado_documentos], \r\n   ");
            // Unlike most source columns, Mostrar_añada_documentos is written in brackets, which
            // makes it an escaped identifier taken exactly as written. Keep both the brackets and
            // the ñ so the name still matches the store column.
            builder.Append(
"         T.[Mostrar_añada_documentos] AS [FacturasVenta.Mostrar_añada_documentos");
            builder.Append(
"], \r\n            T.Total_pales AS [FacturasVenta.Total_pales], \r\n            T.T");
            builder.Append(
"otal_bultos AS [FacturasVenta.Total_bultos], \r\n            T.Total_cantidad AS [");
            builder.Append(
"FacturasVenta.Total_cantidad], \r\n            T.Nombre_consignatario AS [Facturas");
            builder.Append(
"Venta.Nombre_consignatario], \r\n            T.Dir_consig_desc AS [FacturasVenta.D");
            builder.Append(
"ir_consig_desc], \r\n            T.Dir_consig_via AS [FacturasVenta.Dir_consig_via");
            builder.Append(
"], \r\n            T.Dir_consig_envio AS [FacturasVenta.Dir_consig_envio], \r\n     ");
            builder.Append(
"       T.Dir_consig_cp AS [FacturasVenta.Dir_consig_cp], \r\n            T.Dir_con");
            builder.Append(
"sig_municipio AS [FacturasVenta.Dir_consig_municipio], \r\n            T.Dir_consi");
            builder.Append(
"g_comarca AS [FacturasVenta.Dir_consig_comarca], \r\n            T.Dir_consig_prov");
            builder.Append(
"incia AS [FacturasVenta.Dir_consig_provincia], \r\n            T.Dir_consig_pais A");
            builder.Append(
"S [FacturasVenta.Dir_consig_pais], \r\n            T.Dir_consig_cae AS [FacturasVe");
            builder.Append(
"nta.Dir_consig_cae], \r\n            T.Dir_consig_warehouse AS [FacturasVenta.Dir_");
            builder.Append(
"consig_warehouse], \r\n            T.Dir_consig_rc AS [FacturasVenta.Dir_consig_rc");
            builder.Append(
"], \r\n            T.Dni_propietario_carnet_aplicador AS [FacturasVenta.Dni_propie");
            builder.Append(
"tario_carnet_aplicador], \r\n            T.num_carnet_aplicador AS [FacturasVenta.");
            // Store column HayFitosanitarios maps to the underscore alias
            // FacturasVenta_HayFitosanitarios, which is split across this piece and the next. The
            // outer list reads it under exactly that name.
            builder.Append(
"num_carnet_aplicador], \r\n            T.HayFitosanitarios AS FacturasVenta_HayFit");
            builder.Append(
"osanitarios, \r\n            T.NecesitaCarnetFito AS FacturasVenta_NecesitaCarnetF");
            builder.Append(
"ito, \r\n            T.Texto_factura AS [FacturasVenta.Texto_factura], \r\n         ");
            builder.Append(
"   T.Contenido_neto AS [FacturasVenta.Contenido_neto], \r\n            T.FDA AS Fa");
            builder.Append(
"cturasVenta_FDA, \r\n            T.Id_iso2 AS [FacturasVenta.Id_iso2], \r\n         ");
            builder.Append(
"   T.No_mostrar_vencimientos AS [FacturasVenta.No_mostrar_vencimientos], \r\n     ");
            builder.Append(
"       T.Numero_EMCS AS [FacturasVenta.Numero_EMCS], \r\n            T.Idioma_repo");
            builder.Append(
"rtes AS [FacturasVenta.Idioma_reportes], \r\n            T.Nuestro_cod_proveedor A");
            builder.Append(
"S [FacturasVenta.Nuestro_cod_proveedor], \r\n            T.Fecha_operacion AS [Fac");
            builder.Append(
"turasVenta.Fecha_operacion], \r\n            T.Fecha_ultimo_envio AS [FacturasVent");
            builder.Append(
"a.Fecha_ultimo_envio], \r\n            T.Iva_criterio_caja AS [FacturasVenta.Iva_c");
            builder.Append(
"riterio_caja], \r\n            T.Ruta_transporte AS [FacturasVenta.Ruta_transporte");
            builder.Append(
"], \r\n            T.No_mostrar_lotes AS [FacturasVenta.No_mostrar_lotes], \r\n     ");
            builder.Append(
"       T.Persona_contacto AS [FacturasVenta.Persona_contacto], \r\n            T.C");
            builder.Append(
"ae_serie AS [FacturasVenta.Cae_serie], \r\n            T.Cae_centro AS [FacturasVe");
            builder.Append(
"nta.Cae_centro], \r\n            T.Fecha_modificacion AS [FacturasVenta.Fecha_modi");
            builder.Append(
"ficacion], \r\n            T.Usuario_creacion AS [FacturasVenta.Usuario_creacion],");
            builder.Append(
" \r\n            T.Usuario_modificacion AS [FacturasVenta.Usuario_modificacion], \r");
            builder.Append(
"\n            T.Fecha_creacion AS [FacturasVenta.Fecha_creacion], \r\n            T");
            builder.Append(
".Fk_buzon_documentos AS [FacturasVenta.Fk_buzon_documentos], \r\n            T.Dir");
            builder.Append(
"_postal_via AS [FacturasVenta.Dir_postal_via], \r\n            T.Dir_postal_direcc");
            builder.Append(
"ion AS [FacturasVenta.Dir_postal_direccion], \r\n            T.Dir_postal_direccio");
            builder.Append(
"n2 AS [FacturasVenta.Dir_postal_direccion2], \r\n            T.Dir_postal_numero A");
            builder.Append(
"S [FacturasVenta.Dir_postal_numero], \r\n            T.Dir_postal_piso AS [Factura");
            builder.Append(
"sVenta.Dir_postal_piso], \r\n            T.Dir_postal_puerta AS [FacturasVenta.Dir");
            builder.Append(
"_postal_puerta], \r\n            T.Dir_postal_municipio AS [FacturasVenta.Dir_post");
            builder.Append(
"al_municipio], \r\n            T.Dir_postal_cp AS [FacturasVenta.Dir_postal_cp], \r");
            builder.Append(
"\n            T.Dir_postal_comarca AS [FacturasVenta.Dir_postal_comarca], \r\n     ");
            builder.Append(
"       T.Dir_postal_provincia AS [FacturasVenta.Dir_postal_provincia], \r\n       ");
            builder.Append(
"     T.Dir_postal_pais AS [FacturasVenta.Dir_postal_pais], \r\n            T.Dir_p");
            // Store column Id gets the underscore alias FacturasVenta_Id. Its place in this inner
            // list is free, while its place in the outer list is fixed by the entity's property
            // order.
            builder.Append(
"ostal_desc AS [FacturasVenta.Dir_postal_desc], \r\n            T.Id AS FacturasVen");
            builder.Append(
"ta_Id, \r\n            T.SerieTipoDoc_link AS [FacturasVenta.SerieTipoDoc_link], \r");
            builder.Append(
"\n            T.Serie_link AS [FacturasVenta.Serie_link], \r\n            T.Numero_");
            builder.Append(
"link AS [FacturasVenta.Numero_link], \r\n            T.Fk_campana AS [FacturasVent");
            builder.Append(
"a.Fk_campana], \r\n            T.Latitud_pais_envio AS [FacturasVenta.Latitud_pais");
            builder.Append(
"_envio], \r\n            T.Longitud_pais_envio AS [FacturasVenta.Longitud_pais_env");
            builder.Append(
"io], \r\n            T.Numero_remesa AS [FacturasVenta.Numero_remesa], \r\n         ");
            builder.Append(
"   T.Id_filtro AS [FacturasVenta.Id_filtro], \r\n            T.Mostrar_fecha_cad_d");
            builder.Append(
"ocumentos AS [FacturasVenta.Mostrar_fecha_cad_documentos], \r\n            T.Peso_");
            builder.Append(
"bruto_arc AS [FacturasVenta.Peso_bruto_arc], \r\n            T.Gen_otra_empresa AS");
            builder.Append(
" [FacturasVenta.Gen_otra_empresa], \r\n            T.Codigo_ropo_ficha_persona AS ");
            builder.Append(
"[FacturasVenta.Codigo_ropo_ficha_persona], \r\n            T.Codigo_ropo AS [Factu");
            builder.Append(
"rasVenta.Codigo_ropo], \r\n            T.Desc_pais AS [FacturasVenta.Desc_pais], \r");
            builder.Append(
"\n            T.Persona_telefono1 AS [FacturasVenta.Persona_telefono1], \r\n       ");
            // The store column [Desc_campaña] is bracketed like Mostrar_añada_documentos. Its
            // alias carries the ñ as well and must match the outer reference exactly.
            builder.Append(
"     T.Persona_email1 AS [FacturasVenta.Persona_email1], \r\n            T.[Desc_c");
            builder.Append(
"ampaña] AS [FacturasVenta.Desc_campaña], \r\n            T.Fk_seccion AS [Facturas");
            builder.Append(
"Venta.Fk_seccion], \r\n            T.Desc_seccion AS [FacturasVenta.Desc_seccion],");
            builder.Append(
" \r\n            T.Recoger_banco_empresa AS [FacturasVenta.Recoger_banco_empresa],");
            builder.Append(
" \r\n            T.Fk_divisa_cliente AS [FacturasVenta.Fk_divisa_cliente], \r\n     ");
            builder.Append(
"       T.Desc_divisa_cliente AS [FacturasVenta.Desc_divisa_cliente], \r\n         ");
            builder.Append(
"   T.Desc_breve_divisa_cliente AS [FacturasVenta.Desc_breve_divisa_cliente], \r\n ");
            builder.Append(
"           T.Cambio_divisa_cliente AS [FacturasVenta.Cambio_divisa_cliente], \r\n ");
            builder.Append(
"           T.Dir_fiscal_id_empresa1 AS [FacturasVenta.Dir_fiscal_id_empresa1], \r");
            builder.Append(
"\n            T.Dir_fiscal_id_empresa2 AS [FacturasVenta.Dir_fiscal_id_empresa2],");
            builder.Append(
" \r\n            T.SII_Fecha AS [FacturasVenta.SII_Fecha], \r\n            T.SII_CSV");
            builder.Append(
" AS [FacturasVenta.SII_CSV], \r\n            T.SII_Estado AS [FacturasVenta.SII_Es");
            builder.Append(
"tado], \r\n            T.CIF_SII AS [FacturasVenta.CIF_SII], \r\n            T.Fecha");
            builder.Append(
"_envio_seres AS [FacturasVenta.Fecha_envio_seres], \r\n            T.Tipo_cambio_l");
            // Representante3 to Representante5 are read here under underscore aliases, while their
            // commission amounts and names further down use bracketed dotted aliases. Each
            // spelling must be repeated unchanged in the outer list.
            builder.Append(
"ocal AS [FacturasVenta.Tipo_cambio_local], \r\n            T.Representante3 AS Fac");
            builder.Append(
"turasVenta_Representante3, \r\n            T.Representante4 AS FacturasVenta_Repre");
            builder.Append(
"sentante4, \r\n            T.Representante5 AS FacturasVenta_Representante5, \r\n   ");
            builder.Append(
"         T.Importe_comision3 AS [FacturasVenta.Importe_comision3], \r\n           ");
            builder.Append(
" T.Importe_comision4 AS [FacturasVenta.Importe_comision4], \r\n            T.Impor");
            builder.Append(
"te_comision5 AS [FacturasVenta.Importe_comision5], \r\n            T.Nombre_repres");
            builder.Append(
"entante3 AS [FacturasVenta.Nombre_representante3], \r\n            T.Nombre_repres");
            builder.Append(
"entante4 AS [FacturasVenta.Nombre_representante4], \r\n            T.Nombre_repres");
            // After the last entity column, the inner list ends with one more constant column,
            // which has no trailing comma. The \r at the end of this piece and the \n at the start
            // of the next form the line break before FROM.
            builder.Append(
"entante5 AS [FacturasVenta.Nombre_representante5], \r\n            True AS _from0\r");
            // SolrelorModelStoreContainer.FacturasVenta is the store-side entity set. If its name
            // differs from the storage model, the view fails when Entity Framework validates it.
            builder.Append(
"\n        FROM SolrelorModelStoreContainer.FacturasVenta AS T\r\n    ) AS T1");
            // The key names the conceptual entity set, with the container name before the dot and
            // the set name after it; the value is the finished query text. The key must name the
            // set this query builds entities for, because the pair ties the two together. ToString
            // runs once, after every piece has been appended, so the returned text is complete.
            return new KeyValuePair<string, string>("Entities.FacturasVentas", builder.ToString());
        }
    }
}
