/*
 * Builds and returns one precomputed Entity Framework mapping view as Entity SQL text, paired with
 * the name of the store set it describes. The single method appends fragments to a StringBuilder.
 * The resulting query reads the conceptual set Entities.FacturasCompraLineas through an inner
 * projection that renames each column, then builds an instance of the store type
 * SolrelorModel.Store.FacturasCompraLineas from those renamed columns. No state is shared and
 * nothing depends on call order: every call rebuilds the same string from constants.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203 : EntityViewContainer
    {
        /// <summary>
        /// Gets the view for Set [SolrelorModelStoreContainer].[FacturasCompraLineas]
        /// </summary>
        /// <returns>The view</returns>
        KeyValuePair<string, string> GetView1044()
        {
            // The capacity is only an initial size hint to avoid regrowth during the appends that
            // follow. The returned text is the same whatever this number is; if the text ends up
            // longer, the builder simply grows.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(12707);
            // Appending an empty literal adds no characters, so the view text actually begins with
            // the line break on the next line.
            builder.Append("");
            // Entity SQL treats line breaks and indentation as whitespace, so this leading break
            // and the indentation in later fragments only shape how the stored text reads; they do
            // not change the query's meaning.
            builder.Append("\r\n");
            // Text after "--" is an Entity SQL comment that runs to the end of its line. The line
            // break that ends it is split between the "\r" here and the "\n" appended next. If
            // that break were dropped, the comment would also absorb the type constructor on the
            // following line and the query would lose its projection.
            builder.Append("    SELECT VALUE -- Constructing FacturasCompraLineas\r");
            // Completes the "\r\n" pair begun by the previous fragment. The same split pattern
            // repeats through the whole method, with each "\r" followed by a separate "\n" append.
            builder.Append("\n");
            // An Entity SQL type constructor fills the store entity's properties positionally, so
            // argument order must follow the order in which the store type declares its
            // properties. Each argument names a column of subquery T1 by the exact alias the inner
            // SELECT gave it. Aliases containing a dot must be bracketed here, or the dot would be
            // read as member access. For example, the first argument T1.FacturasCompraLineas_Fecha
            // carries T.Fecha from the source row into the first property. Adjacent literals
            // joined with + are concatenated at compile time, so the line wraps add no characters.
            builder.Append("        [SolrelorModel.Store.FacturasCompraLineas](T1.FacturasCompraLineas_Fecha, T1.[FacturasCompraLineas.Codigo_persona], " +
                    "T1.FacturasCompraLineas_NombreCompleto, T1.FacturasCompraLineas_Id, T1.FacturasCompraLineas_Serie, " +
                    "T1.FacturasCompraLineas_Numero, T1.FacturasCompraLineas_Linea, T1.[FacturasCompraLineas.Fk_articulo], " +
                    "T1.[FacturasCompraLineas.Articulo_descripcion], T1.[FacturasCompraLineas.No_inventariable], " +
                    "T1.[FacturasCompraLineas.Fk_articulo_kit], T1.[FacturasCompraLineas.Linea_kit], " +
                    "T1.[FacturasCompraLineas.Precio_coste_articulo], T1.[FacturasCompraLineas.Precio_bruto], " +
                    "T1.[FacturasCompraLineas.Precio_neto], T1.FacturasCompraLineas_Bultos, T1.FacturasCompraLineas_Cantidad, " +
                    "T1.[FacturasCompraLineas.Importe_bruto], T1.[FacturasCompraLineas.Imp_dto_pp], T1.[FacturasCompraLineas.Imp_dto_esp], " +
                    "T1.[FacturasCompraLineas.Tipo_calculo_dto1], T1.[FacturasCompraLineas.Valor_dto1], T1.[FacturasCompraLineas.Importe_dto1], " +
                    "T1.[FacturasCompraLineas.Tipo_calculo_dto2], T1.[FacturasCompraLineas.Aplicacion_dto2], " +
                    "T1.[FacturasCompraLineas.Valor_dto2], T1.[FacturasCompraLineas.Importe_dto2], " +
                    "T1.[FacturasCompraLineas.Tipo_calculo_comisiones], T1.[FacturasCompraLineas.Tipo_calculo_comision2], " +
                    "T1.[FacturasCompraLineas.Tipo_calculo_comision3], T1.[FacturasCompraLineas.Tipo_calculo_comision4], " +
                    "T1.[FacturasCompraLineas.Tipo_calculo_comision5], T1.[FacturasCompraLineas.Valor_comision1], " +
                    "T1.[FacturasCompraLineas.Importe_comision1], T1.[FacturasCompraLineas.Valor_comision2], " +
                    "T1.[FacturasCompraLineas.Importe_comision2], T1.[FacturasCompraLineas.Valor_comision3], " +
                    "T1.[FacturasCompraLineas.Importe_comision3], T1.[FacturasCompraLineas.Valor_comision4], " +
                    "T1.[FacturasCompraLineas.Importe_comision4], T1.[FacturasCompraLineas.Valor_comision5], " +
                    "T1.[FacturasCompraLineas.Importe_comision5], T1.[FacturasCompraLineas.Importe_base], " +
                    "T1.[FacturasCompraLineas.Valor_iva], T1.[FacturasCompraLineas.Importe_iva], " +
                    "T1.[FacturasCompraLineas.Valor_recargo], T1.[FacturasCompraLineas.Importe_recargo], " +
                    "T1.[FacturasCompraLineas.Valor_irpf], T1.[FacturasCompraLineas.Importe_irpf], " +
                    "T1.[FacturasCompraLineas.Importe_otros_impuestos], T1.[FacturasCompraLineas.Importe_total_linea], " +
                    "T1.[FacturasCompraLineas.Centro_analitico1], T1.[FacturasCompraLineas.Centro_analitico2], " +
                    "T1.[FacturasCompraLineas.Codigo_iva], T1.[FacturasCompraLineas.Aplicacion_irpf], " +
                    "T1.[FacturasCompraLineas.Tipo_doc_asociado], T1.[FacturasCompraLineas.Serie_doc_asociado], " +
                    "T1.[FacturasCompraLineas.Numero_doc_asociado], T1.[FacturasCompraLineas.Id_doc_asociado], " +
                    "T1.[FacturasCompraLineas.Cantidad_anulada], T1.[FacturasCompraLineas.Anular_restante], " +
                    "T1.FacturasCompraLineas_Observaciones, T1.[FacturasCompraLineas.Observaciones_internas], " +
                    "T1.FacturasCompraLineas_Orden, T1.[FacturasCompraLineas.Fk_do], T1.[FacturasCompraLineas.Num_eti_desde], " +
                    "T1.[FacturasCompraLineas.Num_eti_hasta], T1.[FacturasCompraLineas.Fk_cuenta_contable], " +
                    "T1.[FacturasCompraLineas.Desc_cuenta_contable], T1.FacturasCompraLineas_Promocion, T1.FacturasCompraLineas_PVP, " +
                    "T1.[FacturasCompraLineas.Importe_impuestos_incluidos], T1.[FacturasCompraLineas.Importe_neto], " +
                    "T1.[FacturasCompraLineas.Tarifa_iva_incluido], T1.[FacturasCompraLineas.Precio_tarifa], " +
                    "T1.[FacturasCompraLineas.Precio_con_dtos_linea], T1.[FacturasCompraLineas.Aux_codigo], " +
                    "T1.[FacturasCompraLineas.Cantidad_por_bulto], T1.[FacturasCompraLineas.Fk_articulo_agrupacion], " +
                    "T1.[FacturasCompraLineas.Desc_articulo_agrupacion], T1.[FacturasCompraLineas.Desc_articulo_original], " +
                    "T1.[FacturasCompraLineas.No_incluir_pesos_listados], T1.FacturasCompraLineas_Capacidad, " +
                    "T1.[FacturasCompraLineas.Peso_neto], T1.FacturasCompraLineas_Cantidad2, T1.FacturasCompraLineas_Precio2, " +
                    "T1.[FacturasCompraLineas.Cantidad_litros], T1.[FacturasCompraLineas.Cantidad_Kg], " +
                    "T1.[FacturasCompraLineas.Fecha_recepcion], T1.[FacturasCompraLineas.Clasificacion_ECO], " +
                    "T1.[FacturasCompraLineas.Desc_clasificacion_Eco], T1.[FacturasCompraLineas.Fk_articulo2], " +
                    "T1.[FacturasCompraLineas.Desc_articulo2], T1.FacturasCompraLineas_Representante1, " +
                    "T1.FacturasCompraLineas_Representante2, T1.FacturasCompraLineas_Representante3, " +
                    "T1.FacturasCompraLineas_Representante4, T1.FacturasCompraLineas_Representante5, " +
                    "T1.[FacturasCompraLineas.Id_cabecera], T1.[FacturasCompraLineas.Su_referencia], " +
                    "T1.[FacturasCompraLineas.Fecha_doc_asociado], T1.[FacturasCompraLineas.Precio_fac_venta], " +
                    "T1.[FacturasCompraLineas.Margen_fac_venta], T1.[FacturasCompraLineas.Persona_telefono1], " +
                    "T1.[FacturasCompraLineas.Persona_email1], T1.[FacturasCompraLineas.Fk_persona_tercero], " +
                    "T1.[FacturasCompraLineas.Nombre_tercero], T1.[FacturasCompraLineas.Dif_precio_tarifa])\r");
            // Ends the constructor line. FROM must be separated from the closing parenthesis by
            // whitespace, which this break provides.
            builder.Append("\n");
            // Opens the derived table that is closed and named T1 in the final fragment; the outer
            // constructor can see only the columns this subquery exposes, under their new names.
            builder.Append("    FROM (\r");
            builder.Append("\n");
            // The inner SELECT is a plain row projection without VALUE, so each item is a named
            // column. Renaming here is what lets the outer list refer to these columns as T1 plus
            // an alias.
            builder.Append("        SELECT \r");
            builder.Append("\n");
            // Two alias styles appear in this list: bare names joined with an underscore, and
            // bracketed names containing a dot. Both are only identifiers. Whichever form a column
            // uses here, the constructor argument must use exactly the same one.
            builder.Append("            T.Fecha AS FacturasCompraLineas_Fecha, \r");
            builder.Append("\n");
            // The bracketed alias contains a dot, so the brackets are required for it to parse as
            // one identifier. The trailing "\r" is joined to the literal before it at compile
            // time, so the line still ends with the same "\r\n" split.
            builder.Append("            T.Codigo_persona AS [FacturasCompraLineas.Codigo_persona], " +
                    "\r");
            builder.Append("\n");
            // Concatenating an empty literal after "\r" leaves the fragment unchanged; the line
            // ends exactly like its neighbours.
            builder.Append("            T.NombreCompleto AS FacturasCompraLineas_NombreCompleto, \r" +
                    "");
            builder.Append("\n");
            // The source column keeps its own name and only the alias is prefixed, so renaming a
            // column in the conceptual model requires changing the T. side of this line but not
            // the alias.
            builder.Append("            T.Id AS FacturasCompraLineas_Id, \r");
            builder.Append("\n");
            builder.Append("            T.Serie AS FacturasCompraLineas_Serie, \r");
            builder.Append("\n");
            builder.Append("            T.Numero AS FacturasCompraLineas_Numero, \r");
            builder.Append("\n");
            builder.Append("            T.Linea AS FacturasCompraLineas_Linea, \r");
            builder.Append("\n");
            builder.Append("            T.Fk_articulo AS [FacturasCompraLineas.Fk_articulo], \r");
            builder.Append("\n");
            // The literal is split in the middle of the alias, but compile-time concatenation
            // rejoins it into one unbroken identifier. Editing either half alone would produce an
            // alias the constructor on the first projection line no longer matches.
            builder.Append("            T.Articulo_descripcion AS [FacturasCompraLineas.Articulo_d" +
                    "escripcion], \r");
            builder.Append("\n");
            builder.Append("            T.No_inventariable AS [FacturasCompraLineas.No_inventariab" +
                    "le], \r");
            builder.Append("\n");
            builder.Append("            T.Fk_articulo_kit AS [FacturasCompraLineas.Fk_articulo_kit" +
                    "], \r");
            builder.Append("\n");
            builder.Append("            T.Linea_kit AS [FacturasCompraLineas.Linea_kit], \r");
            builder.Append("\n");
            // Each item has the shape "T.column AS alias, " followed by a line break. The comma
            // separates it from the next item. A missing comma would make the next column name
            // parse as a second alias and the query would fail to compile.
            builder.Append("            T.Precio_coste_articulo AS [FacturasCompraLineas.Precio_cos" +
                    "te_articulo], \r");
            builder.Append("\n");
            builder.Append("            T.Precio_bruto AS [FacturasCompraLineas.Precio_bruto], \r");
            builder.Append("\n");
            builder.Append("            T.Precio_neto AS [FacturasCompraLineas.Precio_neto], \r");
            builder.Append("\n");
            builder.Append("            T.Bultos AS FacturasCompraLineas_Bultos, \r");
            builder.Append("\n");
            // This alias uses the underscore form. Changing it to the bracketed form here without
            // the same change in the constructor argument list would make T1 lack the column that
            // list names.
            builder.Append("            T.Cantidad AS FacturasCompraLineas_Cantidad, \r");
            builder.Append("\n");
            builder.Append("            T.Importe_bruto AS [FacturasCompraLineas.Importe_bruto], " +
                    "\r");
            builder.Append("\n");
            builder.Append("            T.Imp_dto_pp AS [FacturasCompraLineas.Imp_dto_pp], \r");
            builder.Append("\n");
            builder.Append("            T.Imp_dto_esp AS [FacturasCompraLineas.Imp_dto_esp], \r");
            builder.Append("\n");
            // The numbered aliases in this block differ only by a trailing digit. When copying a
            // line to add a column, the source column, the alias and the matching constructor
            // argument must all be updated, or two aliases may collide.
            builder.Append("            T.Tipo_calculo_dto1 AS [FacturasCompraLineas.Tipo_calculo_" +
                    "dto1], \r");
            builder.Append("\n");
            builder.Append("            T.Valor_dto1 AS [FacturasCompraLineas.Valor_dto1], \r");
            builder.Append("\n");
            builder.Append("            T.Importe_dto1 AS [FacturasCompraLineas.Importe_dto1], \r");
            builder.Append("\n");
            builder.Append("            T.Tipo_calculo_dto2 AS [FacturasCompraLineas.Tipo_calculo_" +
                    "dto2], \r");
            builder.Append("\n");
            builder.Append("            T.Aplicacion_dto2 AS [FacturasCompraLineas.Aplicacion_dto2" +
                    "], \r");
            builder.Append("\n");
            builder.Append("            T.Valor_dto2 AS [FacturasCompraLineas.Valor_dto2], \r");
            builder.Append("\n");
            builder.Append("            T.Importe_dto2 AS [FacturasCompraLineas.Importe_dto2], \r");
            builder.Append("\n");
            // The commission calculation-type columns appear here in the same order as in the
            // constructor list. Reordering them here has no effect, because the outer list selects
            // by alias, but reordering the constructor arguments would shift values into different
            // properties.
            builder.Append("            T.Tipo_calculo_comisiones AS [FacturasCompraLineas.Tipo_cal" +
                    "culo_comisiones], \r");
            builder.Append("\n");
            builder.Append("            T.Tipo_calculo_comision2 AS [FacturasCompraLineas.Tipo_calc" +
                    "ulo_comision2], \r");
            builder.Append("\n");
            builder.Append("            T.Tipo_calculo_comision3 AS [FacturasCompraLineas.Tipo_calc" +
                    "ulo_comision3], \r");
            builder.Append("\n");
            builder.Append("            T.Tipo_calculo_comision4 AS [FacturasCompraLineas.Tipo_calc" +
                    "ulo_comision4], \r");
            builder.Append("\n");
            builder.Append("            T.Tipo_calculo_comision5 AS [FacturasCompraLineas.Tipo_calc" +
                    "ulo_comision5], \r");
            builder.Append("\n");
            // Value and amount columns alternate for each commission number from 1 to 5. The same
            // alternation appears in the constructor list, which follows the order of this
            // projection.
            builder.Append("            T.Valor_comision1 AS [FacturasCompraLineas.Valor_comision1" +
                    "], \r");
            builder.Append("\n");
            builder.Append("            T.Importe_comision1 AS [FacturasCompraLineas.Importe_comisi" +
                    "on1], \r");
            builder.Append("\n");
            builder.Append("            T.Valor_comision2 AS [FacturasCompraLineas.Valor_comision2" +
                    "], \r");
            builder.Append("\n");
            builder.Append("            T.Importe_comision2 AS [FacturasCompraLineas.Importe_comisi" +
                    "on2], \r");
            builder.Append("\n");
            builder.Append("            T.Valor_comision3 AS [FacturasCompraLineas.Valor_comision3" +
                    "], \r");
            builder.Append("\n");
            builder.Append("            T.Importe_comision3 AS [FacturasCompraLineas.Importe_comisi" +
                    "on3], \r");
            builder.Append("\n");
            builder.Append("            T.Valor_comision4 AS [FacturasCompraLineas.Valor_comision4" +
                    "], \r");
            builder.Append("\n");
            builder.Append("            T.Importe_comision4 AS [FacturasCompraLineas.Importe_comisi" +
                    "on4], \r");
            builder.Append("\n");
            builder.Append("            T.Valor_comision5 AS [FacturasCompraLineas.Valor_comision5" +
                    "], \r");
            builder.Append("\n");
            builder.Append("            T.Importe_comision5 AS [FacturasCompraLineas.Importe_comisi" +
                    "on5], \r");
            builder.Append("\n");
            // Like every renamed column here, this value passes through unchanged. The view
            // performs no arithmetic, casting or filtering, so each store property receives the
            // conceptual property's value as is.
            builder.Append("            T.Importe_base AS [FacturasCompraLineas.Importe_base], \r");
            builder.Append("\n");
            builder.Append("            T.Valor_iva AS [FacturasCompraLineas.Valor_iva], \r");
            builder.Append("\n");
            builder.Append("            T.Importe_iva AS [FacturasCompraLineas.Importe_iva], \r");
            builder.Append("\n");
            // This fragment ends in a compile-time join with an empty literal, as on other lines.
            // The resulting text still ends with "\r", and the following append supplies "\n".
            builder.Append("            T.Valor_recargo AS [FacturasCompraLineas.Valor_recargo], \r" +
                    "");
            builder.Append("\n");
            builder.Append("            T.Importe_recargo AS [FacturasCompraLineas.Importe_recargo" +
                    "], \r");
            builder.Append("\n");
            builder.Append("            T.Valor_irpf AS [FacturasCompraLineas.Valor_irpf], \r");
            builder.Append("\n");
            builder.Append("            T.Importe_irpf AS [FacturasCompraLineas.Importe_irpf], \r");
            builder.Append("\n");
            builder.Append("            T.Importe_otros_impuestos AS [FacturasCompraLineas.Importe" +
                    "_otros_impuestos], \r");
            builder.Append("\n");
            builder.Append("            T.Importe_total_linea AS [FacturasCompraLineas.Importe_tot" +
                    "al_linea], \r");
            builder.Append("\n");
            builder.Append("            T.Centro_analitico1 AS [FacturasCompraLineas.Centro_analit" +
                    "ico1], \r");
            builder.Append("\n");
            builder.Append("            T.Centro_analitico2 AS [FacturasCompraLineas.Centro_analit" +
                    "ico2], \r");
            builder.Append("\n");
            builder.Append("            T.Codigo_iva AS [FacturasCompraLineas.Codigo_iva], \r");
            builder.Append("\n");
            builder.Append("            T.Aplicacion_irpf AS [FacturasCompraLineas.Aplicacion_irpf" +
                    "], \r");
            builder.Append("\n");
            // These associated-document columns are copied one to one like the rest. The view
            // imposes no link or constraint between them, so any consistency rules must live
            // elsewhere.
            builder.Append("            T.Tipo_doc_asociado AS [FacturasCompraLineas.Tipo_doc_asoci" +
                    "ado], \r");
            builder.Append("\n");
            builder.Append("            T.Serie_doc_asociado AS [FacturasCompraLineas.Serie_doc_aso" +
                    "ciado], \r");
            builder.Append("\n");
            builder.Append("            T.Numero_doc_asociado AS [FacturasCompraLineas.Numero_doc_a" +
                    "sociado], \r");
            builder.Append("\n");
            builder.Append("            T.Id_doc_asociado AS [FacturasCompraLineas.Id_doc_asociado]" +
                    ", \r");
            builder.Append("\n");
            builder.Append("            T.Cantidad_anulada AS [FacturasCompraLineas.Cantidad_anulad" +
                    "a], \r");
            builder.Append("\n");
            builder.Append("            T.Anular_restante AS [FacturasCompraLineas.Anular_restante]" +
                    ", \r");
            builder.Append("\n");
            // The remarks column uses the underscore alias while its internal counterpart two
            // lines below uses the bracketed form. The constructor list mirrors each choice
            // separately, so neither alias can be switched on its own.
            builder.Append("            T.Observaciones AS FacturasCompraLineas_Observaciones, \r");
            builder.Append("\n");
            builder.Append("            T.Observaciones_internas AS [FacturasCompraLineas.Observac" +
                    "iones_internas], \r");
            builder.Append("\n");
            builder.Append("            T.Orden AS FacturasCompraLineas_Orden, \r");
            builder.Append("\n");
            builder.Append("            T.Fk_do AS [FacturasCompraLineas.Fk_do], \r");
            builder.Append("\n");
            builder.Append("            T.Num_eti_desde AS [FacturasCompraLineas.Num_eti_desde], \r" +
                    "");
            builder.Append("\n");
            builder.Append("            T.Num_eti_hasta AS [FacturasCompraLineas.Num_eti_hasta], \r" +
                    "");
            builder.Append("\n");
            builder.Append("            T.Fk_cuenta_contable AS [FacturasCompraLineas.Fk_cuenta_con" +
                    "table], \r");
            builder.Append("\n");
            builder.Append("            T.Desc_cuenta_contable AS [FacturasCompraLineas.Desc_cuenta" +
                    "_contable], \r");
            builder.Append("\n");
            // Short source names such as this one and PVP still map through a prefixed alias,
            // which keeps the alias names in the subquery distinct from the source column names.
            builder.Append("            T.Promocion AS FacturasCompraLineas_Promocion, \r");
            builder.Append("\n");
            builder.Append("            T.PVP AS FacturasCompraLineas_PVP, \r");
            builder.Append("\n");
            builder.Append("            T.Importe_impuestos_incluidos AS [FacturasCompraLineas.Impo" +
                    "rte_impuestos_incluidos], \r");
            builder.Append("\n");
            builder.Append("            T.Importe_neto AS [FacturasCompraLineas.Importe_neto], \r");
            builder.Append("\n");
            builder.Append("            T.Tarifa_iva_incluido AS [FacturasCompraLineas.Tarifa_iva_i" +
                    "ncluido], \r");
            builder.Append("\n");
            builder.Append("            T.Precio_tarifa AS [FacturasCompraLineas.Precio_tarifa], \r");
            builder.Append("\n");
            builder.Append("            T.Precio_con_dtos_linea AS [FacturasCompraLineas.Precio_con" +
                    "_dtos_linea], \r");
            builder.Append("\n");
            builder.Append("            T.Aux_codigo AS [FacturasCompraLineas.Aux_codigo], \r");
            builder.Append("\n");
            builder.Append("            T.Cantidad_por_bulto AS [FacturasCompraLineas.Cantidad_por_" +
                    "bulto], \r");
            builder.Append("\n");
            builder.Append("            T.Fk_articulo_agrupacion AS [FacturasCompraLineas.Fk_articu" +
                    "lo_agrupacion], \r");
            builder.Append("\n");
            builder.Append("            T.Desc_articulo_agrupacion AS [FacturasCompraLineas.Desc_ar" +
                    "ticulo_agrupacion], \r");
            builder.Append("\n");
            builder.Append("            T.Desc_articulo_original AS [FacturasCompraLineas.Desc_arti" +
                    "culo_original], \r");
            builder.Append("\n");
            builder.Append("            T.No_incluir_pesos_listados AS [FacturasCompraLineas.No_inc" +
                    "luir_pesos_listados], \r");
            builder.Append("\n");
            // Capacity, weight and the second quantity and price columns follow the same
            // pass-through rule. Their store properties receive exactly these values in the
            // position the constructor list gives them.
            builder.Append("            T.Capacidad AS FacturasCompraLineas_Capacidad, \r");
            builder.Append("\n");
            builder.Append("            T.Peso_neto AS [FacturasCompraLineas.Peso_neto], \r");
            builder.Append("\n");
            builder.Append("            T.Cantidad2 AS FacturasCompraLineas_Cantidad2, \r");
            builder.Append("\n");
            builder.Append("            T.Precio2 AS FacturasCompraLineas_Precio2, \r");
            builder.Append("\n");
            builder.Append("            T.Cantidad_litros AS [FacturasCompraLineas.Cantidad_litros" +
                    "], \r");
            builder.Append("\n");
            builder.Append("            T.Cantidad_Kg AS [FacturasCompraLineas.Cantidad_Kg], \r");
            builder.Append("\n");
            builder.Append("            T.Fecha_recepcion AS [FacturasCompraLineas.Fecha_recepcion]" +
                    ", \r");
            builder.Append("\n");
            builder.Append("            T.Clasificacion_ECO AS [FacturasCompraLineas.Clasificacion_" +
                    "ECO], \r");
            builder.Append("\n");
            builder.Append("            T.Desc_clasificacion_Eco AS [FacturasCompraLineas.Desc_clas" +
                    "ificacion_Eco], \r");
            builder.Append("\n");
            builder.Append("            T.Fk_articulo2 AS [FacturasCompraLineas.Fk_articulo2], \r");
            builder.Append("\n");
            builder.Append("            T.Desc_articulo2 AS [FacturasCompraLineas.Desc_articulo2], " +
                    "\r");
            builder.Append("\n");
            // The numbered representative columns use the underscore alias form, and the
            // constructor list names them in the same order from 1 to 5.
            builder.Append("            T.Representante1 AS FacturasCompraLineas_Representante1, \r" +
                    "");
            builder.Append("\n");
            builder.Append("            T.Representante2 AS FacturasCompraLineas_Representante2, \r" +
                    "");
            builder.Append("\n");
            builder.Append("            T.Representante3 AS FacturasCompraLineas_Representante3, \r" +
                    "");
            builder.Append("\n");
            builder.Append("            T.Representante4 AS FacturasCompraLineas_Representante4, \r" +
                    "");
            builder.Append("\n");
            builder.Append("            T.Representante5 AS FacturasCompraLineas_Representante5, \r" +
                    "");
            builder.Append("\n");
            builder.Append("            T.Id_cabecera AS [FacturasCompraLineas.Id_cabecera], \r");
            builder.Append("\n");
            builder.Append("            T.Su_referencia AS [FacturasCompraLineas.Su_referencia], \r" +
                    "");
            builder.Append("\n");
            builder.Append("            T.Fecha_doc_asociado AS [FacturasCompraLineas.Fecha_doc_aso" +
                    "ciado], \r");
            builder.Append("\n");
            builder.Append("            T.Precio_fac_venta AS [FacturasCompraLineas.Precio_fac_venta" +
                    "], \r");
            builder.Append("\n");
            builder.Append("            T.Margen_fac_venta AS [FacturasCompraLineas.Margen_fac_venta" +
                    "], \r");
            builder.Append("\n");
            // Contact columns are carried like any other column; the view neither masks nor
            // transforms them.
            builder.Append("            T.Persona_telefono1 AS [FacturasCompraLineas.Persona_telefon" +
                    "o1], \r");
            builder.Append("\n");
            builder.Append("            T.Persona_email1 AS [FacturasCompraLineas.Persona_email1], " +
                    "\r");
            builder.Append("\n");
            builder.Append("            T.Fk_persona_tercero AS [FacturasCompraLineas.Fk_persona_te" +
                    "rcero], \r");
            builder.Append("\n");
            builder.Append("            T.Nombre_tercero AS [FacturasCompraLineas.Nombre_tercero], " +
                    "\r");
            builder.Append("\n");
            // This is the last column the constructor reads. It still needs its trailing comma
            // because one more projection item follows it.
            builder.Append("            T.Dif_precio_tarifa AS [FacturasCompraLineas.Dif_precio_tar" +
                    "ifa], \r");
            builder.Append("\n");
            // The final projection item has no trailing comma because nothing follows it. It adds
            // a column whose value is the constant true for each row, and the outer constructor
            // list does not reference it.
            builder.Append("            True AS _from0\r");
            builder.Append("\n");
            // Rows come from the conceptual set Entities.FacturasCompraLineas with no WHERE
            // clause, so each conceptual row produces exactly one store row. An empty conceptual
            // set produces an empty result rather than an error.
            builder.Append("        FROM Entities.FacturasCompraLineas AS T\r");
            builder.Append("\n");
            // Closes the parenthesis opened by the FROM fragment and names the derived table T1,
            // which every constructor argument uses as its prefix. No line break follows, so the
            // text ends right after the alias.
            builder.Append("    ) AS T1");
            // The key is the qualified store set name, container plus set, identifying the extent
            // this view describes. The value is the full Entity SQL text. ToString produces it
            // once all fragments are appended, so the builder does not outlive the call.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.FacturasCompraLineas", builder.ToString());
        }
    }
}
