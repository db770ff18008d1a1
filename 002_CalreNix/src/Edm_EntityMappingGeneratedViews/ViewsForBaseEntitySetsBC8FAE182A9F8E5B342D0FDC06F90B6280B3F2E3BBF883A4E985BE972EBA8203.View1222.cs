/*
 * Builds, as one string, an Entity SQL view that tells Entity Framework how to produce rows of the
 * store entity set AlbaranesCompraLineas from the conceptual entity set of the same name. The
 * method assembles the query text piece by piece in a StringBuilder and returns it paired with the
 * container-qualified store set name. The query has two layers. An inner SELECT renames every
 * property of the conceptual entity T to an alias, and an outer SELECT VALUE passes those aliases,
 * in order, to the constructor of the store type. The class is partial and derives from
 * EntityViewContainer, and this part adds only the one private method.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Entity;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203 : EntityViewContainer
    {
        /// <summary>
        /// Takes no input and reads no fields, so each call builds a fresh, identical string. The
        /// result's key is "SolrelorModelStoreContainer.AlbaranesCompraLineas" and its value is the
        /// full Entity SQL text assembled below.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1222()
        {
            // The number is only an initial capacity. If the appended text is longer, the builder
            // grows by itself, and if it is shorter, the spare room goes unused, so editing the
            // query never requires changing this value for correctness.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(13357);
            // The query text starts with a line break. Whitespace is insignificant to the Entity
            // SQL parser, so this break and all the indentation only affect how the view text
            // reads.
            builder.Append("\r\n");
            // The text after "--" is an Entity SQL comment that runs to the end of the line, so
            // the trailing "\r\n" here matters. Without it, the constructor call appended next
            // would become part of the comment and the query would lose its projection.
            builder.Append("    SELECT VALUE -- Constructing AlbaranesCompraLineas\r\n");
            // This fragment and the next join into the bracketed, namespace-qualified store type
            // name [SolrelorModel.Store.AlbaranesCompraLineas]. The appended pieces are split at
            // arbitrary character positions, so only their concatenation has meaning, and edits
            // must be checked against the joined text.
            builder.Append("        [SolrelorModel");
            // Arguments to a type constructor in Entity SQL bind by position, so this list must
            // stay in the order of the store type's properties. Each argument reads one alias of
            // subquery T1. For example, T1.AlbaranesCompraLineas_Fecha is the value produced by
            // "T.Fecha AS AlbaranesCompraLineas_Fecha" further down.
            builder.Append(".Store.AlbaranesCompraLineas](T1.AlbaranesCompraLineas_Fecha, T1.[AlbaranesCompr");
            // Aliases that contain a dot, such as AlbaranesCompraLineas.Fecha_alb_proveedor, are
            // written in square brackets both here and where they are defined. Without the
            // brackets, the parser would read the dot as member access on T1 and could not resolve
            // the name.
            builder.Append("aLineas.Fecha_alb_proveedor], T1.[AlbaranesCompraLineas.Codigo_persona], T1.Alba");
            builder.Append("ranesCompraLineas_NombreCompleto, T1.[AlbaranesCompraLineas.Su_referencia], T1.A");
            builder.Append("lbaranesCompraLineas_Bascula, T1.[AlbaranesCompraLineas.Doc_Asociado], T1.Albara");
            builder.Append("nesCompraLineas_Id, T1.[AlbaranesCompraLineas.Fk_centro], T1.[AlbaranesCompraLin");
            builder.Append("eas.Desc_centro], T1.AlbaranesCompraLineas_Serie, T1.AlbaranesCompraLineas_Numer");
            builder.Append("o, T1.AlbaranesCompraLineas_Linea, T1.[AlbaranesCompraLineas.Fk_articulo], T1.[A");
            builder.Append("lbaranesCompraLineas.Articulo_descripcion], T1.[AlbaranesCompraLineas.No_inventa");
            builder.Append("riable], T1.[AlbaranesCompraLineas.Fk_articulo_kit], T1.[AlbaranesCompraLineas.L");
            builder.Append("inea_kit], T1.[AlbaranesCompraLineas.Precio_coste_articulo], T1.[AlbaranesCompra");
            builder.Append("Lineas.Precio_bruto], T1.[AlbaranesCompraLineas.Precio_neto], T1.AlbaranesCompra");
            builder.Append("Lineas_Bultos, T1.AlbaranesCompraLineas_Cantidad, T1.[AlbaranesCompraLineas.Impo");
            builder.Append("rte_bruto], T1.[AlbaranesCompraLineas.Imp_dto_pp], T1.[AlbaranesCompraLineas.Imp");
            builder.Append("_dto_esp], T1.[AlbaranesCompraLineas.Tipo_calculo_dto1], T1.[AlbaranesCompraLine");
            builder.Append("as.Valor_dto1], T1.[AlbaranesCompraLineas.Importe_dto1], T1.[AlbaranesCompraLine");
            builder.Append("as.Tipo_calculo_dto2], T1.[AlbaranesCompraLineas.Aplicacion_dto2], T1.[Albaranes");
            builder.Append("CompraLineas.Valor_dto2], T1.[AlbaranesCompraLineas.Importe_dto2], T1.[Albaranes");
            builder.Append("CompraLineas.Tipo_calculo_comisiones], T1.[AlbaranesCompraLineas.Tipo_calculo_co");
            builder.Append("mision2], T1.[AlbaranesCompraLineas.Tipo_calculo_comision3], T1.[AlbaranesCompra");
            builder.Append("Lineas.Tipo_calculo_comision4], T1.[AlbaranesCompraLineas.Tipo_calculo_comision5");
            builder.Append("], T1.[AlbaranesCompraLineas.Valor_comision1], T1.[AlbaranesCompraLineas.Importe");
            builder.Append("_comision1], T1.[AlbaranesCompraLineas.Valor_comision2], T1.[AlbaranesCompraLine");
            builder.Append("as.Importe_comision2], T1.[AlbaranesCompraLineas.Valor_comision3], T1.[Albaranes");
            builder.Append("CompraLineas.Importe_comision3], T1.[AlbaranesCompraLineas.Valor_comision4], T1.");
            builder.Append("[AlbaranesCompraLineas.Importe_comision4], T1.[AlbaranesCompraLineas.Valor_comis");
            builder.Append("ion5], T1.[AlbaranesCompraLineas.Importe_comision5], T1.[AlbaranesCompraLineas.I");
            // Each argument is passed through as it is. The view applies no conversion, default or
            // null check, so a null in a conceptual property reaches the matching store property
            // as null.
            builder.Append("mporte_base], T1.[AlbaranesCompraLineas.Valor_iva], T1.[AlbaranesCompraLineas.Im");
            builder.Append("porte_iva], T1.[AlbaranesCompraLineas.Valor_recargo], T1.[AlbaranesCompraLineas.");
            builder.Append("Importe_recargo], T1.[AlbaranesCompraLineas.Valor_irpf], T1.[AlbaranesCompraLine");
            builder.Append("as.Importe_irpf], T1.[AlbaranesCompraLineas.Importe_otros_impuestos], T1.[Albara");
            builder.Append("nesCompraLineas.Importe_total_linea], T1.[AlbaranesCompraLineas.Centro_analitico");
            builder.Append("1], T1.[AlbaranesCompraLineas.Centro_analitico2], T1.[AlbaranesCompraLineas.Codi");
            builder.Append("go_iva], T1.[AlbaranesCompraLineas.Aplicacion_irpf], T1.[AlbaranesCompraLineas.T");
            builder.Append("ipo_doc_asociado], T1.[AlbaranesCompraLineas.Serie_doc_asociado], T1.[AlbaranesC");
            builder.Append("ompraLineas.Numero_doc_asociado], T1.[AlbaranesCompraLineas.Id_doc_asociado], T1");
            builder.Append(".[AlbaranesCompraLineas.Cantidad_anulada], T1.[AlbaranesCompraLineas.Anular_rest");
            builder.Append("ante], T1.AlbaranesCompraLineas_Observaciones, T1.[AlbaranesCompraLineas.Observa");
            builder.Append("ciones_internas], T1.AlbaranesCompraLineas_Orden, T1.[AlbaranesCompraLineas.Fk_c");
            builder.Append("uenta_contable], T1.[AlbaranesCompraLineas.Fk_do], T1.[AlbaranesCompraLineas.Des");
            builder.Append("c_do], T1.[AlbaranesCompraLineas.Num_eti_desde], T1.[AlbaranesCompraLineas.Num_e");
            builder.Append("ti_hasta], T1.AlbaranesCompraLineas_Promocion, T1.AlbaranesCompraLineas_PVP, T1.");
            builder.Append("[AlbaranesCompraLineas.Importe_impuestos_incluidos], T1.[AlbaranesCompraLineas.I");
            builder.Append("mporte_neto], T1.[AlbaranesCompraLineas.Tarifa_iva_incluido], T1.[AlbaranesCompr");
            builder.Append("aLineas.Precio_tarifa], T1.[AlbaranesCompraLineas.Precio_con_dtos_linea], T1.[Al");
            builder.Append("baranesCompraLineas.Aux_codigo], T1.[AlbaranesCompraLineas.Su_referencia_doc_aso");
            builder.Append("ciado], T1.[AlbaranesCompraLineas.Fk_articulo_agrupacion], T1.[AlbaranesCompraLi");
            builder.Append("neas.Desc_articulo_agrupacion], T1.[AlbaranesCompraLineas.Cliente_interno], T1.[");
            builder.Append("AlbaranesCompraLineas.Articulo_peso_neto], T1.[AlbaranesCompraLineas.Tipo_articu");
            builder.Append("lo_libros], T1.[AlbaranesCompraLineas.Tipo_formato], T1.[AlbaranesCompraLineas.C");
            builder.Append("antidad_Kg], T1.AlbaranesCompraLineas_FechaMaxId, T1.[AlbaranesCompraLineas.Libr");
            builder.Append("o_tipo_mov], T1.[AlbaranesCompraLineas.Libro_num_mov], T1.[AlbaranesCompraLineas");
            builder.Append(".Libro_linea_mov], T1.[AlbaranesCompraLineas.Libro_Id], T1.[AlbaranesCompraLinea");
            builder.Append("s.Desc_articulo_original], T1.[AlbaranesCompraLineas.No_incluir_pesos_listados],");
            builder.Append(" T1.AlbaranesCompraLineas_Capacidad, T1.[AlbaranesCompraLineas.Fk_persona_tercer");
            builder.Append("o], T1.AlbaranesCompraLineas_Cantidad2, T1.AlbaranesCompraLineas_Precio2, T1.[Al");
            builder.Append("baranesCompraLineas.Fk_articulo2], T1.[AlbaranesCompraLineas.Desc_articulo2], T1");
            builder.Append(".[AlbaranesCompraLineas.Clasificacion_ECO], T1.[AlbaranesCompraLineas.Desc_clasi");
            builder.Append("ficacion_Eco], T1.[AlbaranesCompraLineas.Precio_fac_venta], T1.[AlbaranesCompraL");
            builder.Append("ineas.Margen_fac_venta], T1.[AlbaranesCompraLineas.Asociacion_cosecha], T1.[Alba");
            builder.Append("ranesCompraLineas.Dif_precio_tarifa], T1.[AlbaranesCompraLineas.Estado_asociado]");
            // The final argument closes the constructor's parenthesis. Adding a property means
            // adding an argument before this ")" and a matching alias in the inner SELECT. A name
            // mismatch between the two makes the view invalid rather than yielding an empty value.
            builder.Append(", T1.AlbaranesCompraLineas_NombreTercero)\r\n");
            // FROM opens a subquery that is aliased T1 at the end of the text. The outer
            // projection sees only the aliases this subquery defines, not the original property
            // names of T.
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // Property names without an underscore, like Fecha, get the underscore alias
            // AlbaranesCompraLineas_Fecha. Names that contain one, like Fecha_alb_proveedor on the
            // next item, get the bracketed dotted form. The outer list uses whichever form was
            // chosen here, so renaming one side alone breaks the match.
            builder.Append("            T.Fecha AS AlbaranesCompraLineas_Fecha, \r\n");
            builder.Append("            T.Fecha_alb_proveedor ");
            builder.Append("AS [AlbaranesCompraLineas.Fecha_alb_proveedor], \r\n");
            builder.Append("            T.Codigo_persona A");
            builder.Append("S [AlbaranesCompraLineas.Codigo_persona], \r\n");
            builder.Append("            T.NombreCompleto AS Alba");
            builder.Append("ranesCompraLineas_NombreCompleto, \r\n");
            builder.Append("            T.Su_referencia AS [AlbaranesCom");
            builder.Append("praLineas.Su_referencia], \r\n");
            builder.Append("            T.Bascula AS AlbaranesCompraLineas_Bascu");
            builder.Append("la, \r\n");
            // Doc_Asociado follows the same rule: it contains an underscore, so its alias is the
            // bracketed [AlbaranesCompraLineas.Doc_Asociado].
            builder.Append("            T.Doc_Asociado AS [AlbaranesCompraLineas.Doc_Asociado], \r\n");
            // Id has no underscore, so it uses AlbaranesCompraLineas_Id, which the outer list
            // reads as its eighth argument.
            builder.Append("            T.Id AS AlbaranesCompraLineas_Id, \r\n");
            builder.Append("            T.Fk_centro AS [Albarane");
            builder.Append("sCompraLineas.Fk_centro], \r\n");
            builder.Append("            T.Desc_centro AS [AlbaranesCompraLineas.");
            builder.Append("Desc_centro], \r\n");
            builder.Append("            T.Serie AS AlbaranesCompraLineas_Serie, \r\n");
            builder.Append("            T.Numero AS AlbaranesCompraLineas_Numero, \r\n");
            builder.Append("            T.Linea AS AlbaranesCo");
            builder.Append("mpraLineas_Linea, \r\n");
            builder.Append("            T.Fk_articulo AS [AlbaranesCompraLineas.Fk_artic");
            builder.Append("ulo], \r\n");
            builder.Append("            T.Articulo_descripcion AS [AlbaranesCompraLineas.Articulo_de");
            builder.Append("scripcion], \r\n");
            builder.Append("            T.No_inventariable AS [AlbaranesCompraLineas.No_invent");
            builder.Append("ariable], \r\n");
            builder.Append("            T.Fk_articulo_kit AS [AlbaranesCompraLineas.Fk_articulo_");
            builder.Append("kit], \r\n");
            builder.Append("            T.Linea_kit AS [AlbaranesCompraLineas.Linea_kit], \r\n");
            builder.Append("            T.Precio_coste_articulo AS [AlbaranesCompraLineas.Precio_coste_articulo], \r\n");
            builder.Append("            T.Precio_bruto AS [AlbaranesCompraLineas.Precio_bruto], \r\n");
            builder.Append("            T.Precio_neto AS [AlbaranesCompraLineas.Precio_neto], \r\n");
            builder.Append("            T.Bultos A");
            builder.Append("S AlbaranesCompraLineas_Bultos, \r\n");
            builder.Append("            T.Cantidad AS AlbaranesCompraLinea");
            builder.Append("s_Cantidad, \r\n");
            builder.Append("            T.Importe_bruto AS [AlbaranesCompraLineas.Importe_brut");
            builder.Append("o], \r\n");
            builder.Append("            T.Imp_dto_pp AS [AlbaranesCompraLineas.Imp_dto_pp], \r\n");
            builder.Append("            T.Imp_dto_esp AS [AlbaranesCompraLineas.Imp_dto_esp], \r\n");
            // Fragments like "T.Tipo_c" and "alculo_dto1 ..." form one line of the query.
            // Splitting a property name across Append calls changes nothing in the result, but
            // inserting text between the two pieces would corrupt the name.
            builder.Append("            T.Tipo_c");
            builder.Append("alculo_dto1 AS [AlbaranesCompraLineas.Tipo_calculo_dto1], \r\n");
            builder.Append("            T.Valor_");
            builder.Append("dto1 AS [AlbaranesCompraLineas.Valor_dto1], \r\n");
            builder.Append("            T.Importe_dto1 AS [Alb");
            builder.Append("aranesCompraLineas.Importe_dto1], \r\n");
            builder.Append("            T.Tipo_calculo_dto2 AS [Albarane");
            builder.Append("sCompraLineas.Tipo_calculo_dto2], \r\n");
            builder.Append("            T.Aplicacion_dto2 AS [AlbaranesC");
            builder.Append("ompraLineas.Aplicacion_dto2], \r\n");
            builder.Append("            T.Valor_dto2 AS [AlbaranesCompraLine");
            builder.Append("as.Valor_dto2], \r\n");
            builder.Append("            T.Importe_dto2 AS [AlbaranesCompraLineas.Importe_d");
            builder.Append("to2], \r\n");
            // Tipo_calculo_comisiones is plural, while its siblings are Tipo_calculo_comision2
            // through Tipo_calculo_comision5. The alias repeats the property name exactly, and
            // this spelling must also match the one in the outer list.
            builder.Append("            T.Tipo_calculo_comisiones AS [AlbaranesCompraLineas.Tipo_cal");
            builder.Append("culo_comisiones], \r\n");
            builder.Append("            T.Tipo_calculo_comision2 AS [AlbaranesCompraLine");
            builder.Append("as.Tipo_calculo_comision2], \r\n");
            builder.Append("            T.Tipo_calculo_comision3 AS [Albaranes");
            builder.Append("CompraLineas.Tipo_calculo_comision3], \r\n");
            builder.Append("            T.Tipo_calculo_comision4 AS ");
            builder.Append("[AlbaranesCompraLineas.Tipo_calculo_comision4], \r\n");
            builder.Append("            T.Tipo_calculo_com");
            builder.Append("ision5 AS [AlbaranesCompraLineas.Tipo_calculo_comision5], \r\n");
            builder.Append("            T.Valor_");
            builder.Append("comision1 AS [AlbaranesCompraLineas.Valor_comision1], \r\n");
            builder.Append("            T.Importe_co");
            builder.Append("mision1 AS [AlbaranesCompraLineas.Importe_comision1], \r\n");
            builder.Append("            T.Valor_comi");
            builder.Append("sion2 AS [AlbaranesCompraLineas.Valor_comision2], \r\n");
            builder.Append("            T.Importe_comisi");
            builder.Append("on2 AS [AlbaranesCompraLineas.Importe_comision2], \r\n");
            builder.Append("            T.Valor_comision");
            builder.Append("3 AS [AlbaranesCompraLineas.Valor_comision3], \r\n");
            builder.Append("            T.Importe_comision3 ");
            builder.Append("AS [AlbaranesCompraLineas.Importe_comision3], \r\n");
            builder.Append("            T.Valor_comision4 AS");
            builder.Append(" [AlbaranesCompraLineas.Valor_comision4], \r\n");
            builder.Append("            T.Importe_comision4 AS [");
            builder.Append("AlbaranesCompraLineas.Importe_comision4], \r\n");
            builder.Append("            T.Valor_comision5 AS [Al");
            builder.Append("baranesCompraLineas.Valor_comision5], \r\n");
            builder.Append("            T.Importe_comision5 AS [Alba");
            builder.Append("ranesCompraLineas.Importe_comision5], \r\n");
            builder.Append("            T.Importe_base AS [Albaranes");
            builder.Append("CompraLineas.Importe_base], \r\n");
            builder.Append("            T.Valor_iva AS [AlbaranesCompraLineas.");
            builder.Append("Valor_iva], \r\n");
            builder.Append("            T.Importe_iva AS [AlbaranesCompraLineas.Importe_iva], ");
            // Some items end with a separate "\r\n" Append, and the comma that separates items is
            // in the preceding fragment. When moving items, keep exactly one comma between items
            // and none after the last.
            builder.Append("\r\n");
            builder.Append("            T.Valor_recargo AS [AlbaranesCompraLineas.Valor_recargo], \r\n");
            builder.Append("            T.Importe_recargo AS [AlbaranesCompraLineas.Importe_recargo], \r\n");
            builder.Append("            T.Valor_irpf AS [AlbaranesCompraLineas.Valor_irpf], \r\n");
            builder.Append("            T.Importe_ir");
            builder.Append("pf AS [AlbaranesCompraLineas.Importe_irpf], \r\n");
            builder.Append("            T.Importe_otros_impues");
            builder.Append("tos AS [AlbaranesCompraLineas.Importe_otros_impuestos], \r\n");
            builder.Append("            T.Importe_");
            builder.Append("total_linea AS [AlbaranesCompraLineas.Importe_total_linea], \r\n");
            builder.Append("            T.Cent");
            builder.Append("ro_analitico1 AS [AlbaranesCompraLineas.Centro_analitico1], \r\n");
            builder.Append("            T.Cent");
            builder.Append("ro_analitico2 AS [AlbaranesCompraLineas.Centro_analitico2], \r\n");
            builder.Append("            T.Codi");
            builder.Append("go_iva AS [AlbaranesCompraLineas.Codigo_iva], \r\n");
            builder.Append("            T.Aplicacion_irpf AS");
            builder.Append(" [AlbaranesCompraLineas.Aplicacion_irpf], \r\n");
            builder.Append("            T.Tipo_doc_asociado AS [");
            builder.Append("AlbaranesCompraLineas.Tipo_doc_asociado], \r\n");
            builder.Append("            T.Serie_doc_asociado AS ");
            builder.Append("[AlbaranesCompraLineas.Serie_doc_asociado], \r\n");
            builder.Append("            T.Numero_doc_asociado ");
            builder.Append("AS [AlbaranesCompraLineas.Numero_doc_asociado], \r\n");
            builder.Append("            T.Id_doc_asociado ");
            builder.Append("AS [AlbaranesCompraLineas.Id_doc_asociado], \r\n");
            builder.Append("            T.Cantidad_anulada AS ");
            builder.Append("[AlbaranesCompraLineas.Cantidad_anulada], \r\n");
            builder.Append("            T.Anular_restante AS [Al");
            builder.Append("baranesCompraLineas.Anular_restante], \r\n");
            builder.Append("            T.Observaciones AS Albaranes");
            builder.Append("CompraLineas_Observaciones, \r\n");
            builder.Append("            T.Observaciones_internas AS [Albaranes");
            builder.Append("CompraLineas.Observaciones_internas], \r\n");
            builder.Append("            T.Orden AS AlbaranesCompraLi");
            builder.Append("neas_Orden, \r\n");
            builder.Append("            T.Fk_cuenta_contable AS [AlbaranesCompraLineas.Fk_cuen");
            builder.Append("ta_contable], \r\n");
            builder.Append("            T.Fk_do AS [AlbaranesCompraLineas.Fk_do], \r\n");
            builder.Append("            T.Desc_do AS [AlbaranesCompraLineas.Desc_do], \r\n");
            builder.Append("            T.Num_eti_desde ");
            builder.Append("AS [AlbaranesCompraLineas.Num_eti_desde], \r\n");
            builder.Append("            T.Num_eti_hasta AS [Alba");
            builder.Append("ranesCompraLineas.Num_eti_hasta], \r\n");
            builder.Append("            T.Promocion AS AlbaranesCompraLi");
            builder.Append("neas_Promocion, \r\n");
            // PVP is all capitals and has no underscore, so it takes the underscore alias
            // AlbaranesCompraLineas_PVP.
            builder.Append("            T.PVP AS AlbaranesCompraLineas_PVP, \r\n");
            // The indentation is appended as its own fragment here and the expression follows in
            // the next one. The split only affects the source layout, not the query text.
            builder.Append("            ");
            builder.Append("T.Importe_impuestos_incluidos AS [AlbaranesCompraLineas.Importe_impuestos_inclui");
            builder.Append("dos], \r\n");
            builder.Append("            T.Importe_neto AS [AlbaranesCompraLineas.Importe_neto], \r\n");
            builder.Append("            T.Tarifa_iva_incluido AS [AlbaranesCompraLineas.Tarifa_iva_incluido], ");
            builder.Append("\r\n");
            builder.Append("            T.Precio_tarifa AS [AlbaranesCompraLineas.Precio_tarifa], \r\n");
            builder.Append("            T.Precio_con_dtos_linea AS [AlbaranesCompraLineas.Precio_con_dtos_linea], ");
            builder.Append("\r\n");
            builder.Append("            T.Aux_codigo AS [AlbaranesCompraLineas.Aux_codigo], \r\n");
            builder.Append("            ");
            builder.Append("T.Su_referencia_doc_asociado AS [AlbaranesCompraLineas.Su_referencia_doc_asociad");
            builder.Append("o], \r\n");
            builder.Append("            T.Fk_articulo_agrupacion AS [AlbaranesCompraLineas.Fk_articulo");
            builder.Append("_agrupacion], \r\n");
            builder.Append("            T.Desc_articulo_agrupacion AS [AlbaranesCompraLineas");
            builder.Append(".Desc_articulo_agrupacion], \r\n");
            builder.Append("            T.Cliente_interno AS [AlbaranesCompraL");
            builder.Append("ineas.Cliente_interno], \r\n");
            builder.Append("            T.Articulo_peso_neto AS [AlbaranesCompraLi");
            builder.Append("neas.Articulo_peso_neto], \r\n");
            builder.Append("            T.Tipo_articulo_libros AS [AlbaranesComp");
            builder.Append("raLineas.Tipo_articulo_libros], \r\n");
            builder.Append("            T.Tipo_formato AS [AlbaranesCompra");
            builder.Append("Lineas.Tipo_formato], \r\n");
            builder.Append("            T.Cantidad_Kg AS [AlbaranesCompraLineas.Cant");
            builder.Append("idad_Kg], \r\n");
            // FechaMaxId, like Fecha and Id, has no underscore and so gets an underscore alias.
            // The outer list reads it as T1.AlbaranesCompraLineas_FechaMaxId.
            builder.Append("            T.FechaMaxId AS AlbaranesCompraLineas_FechaMaxId, \r\n");
            builder.Append("            T.Libro_tipo_mov AS [AlbaranesCompraLineas.Libro_tipo_mov], \r\n");
            builder.Append("            T.Libro_num_mov AS [AlbaranesCompraLineas.Libro_num_mov], \r\n");
            builder.Append("            T.Libr");
            builder.Append("o_linea_mov AS [AlbaranesCompraLineas.Libro_linea_mov], \r\n");
            builder.Append("            T.Libro_Id");
            builder.Append(" AS [AlbaranesCompraLineas.Libro_Id], \r\n");
            builder.Append("            T.Desc_articulo_original AS ");
            builder.Append("[AlbaranesCompraLineas.Desc_articulo_original], \r\n");
            builder.Append("            T.No_incluir_pesos");
            builder.Append("_listados AS [AlbaranesCompraLineas.No_incluir_pesos_listados], \r\n");
            builder.Append("            T.");
            builder.Append("Capacidad AS AlbaranesCompraLineas_Capacidad, \r\n");
            builder.Append("            T.Fk_persona_tercero");
            builder.Append(" AS [AlbaranesCompraLineas.Fk_persona_tercero], \r\n");
            // Cantidad2 and Precio2 end in digits but contain no underscore, so they follow the
            // underscore-alias rule. Fk_articulo2 below is bracketed because it does contain an
            // underscore.
            builder.Append("            T.Cantidad2 AS Alb");
            builder.Append("aranesCompraLineas_Cantidad2, \r\n");
            builder.Append("            T.Precio2 AS AlbaranesCompraLineas_P");
            builder.Append("recio2, \r\n");
            builder.Append("            T.Fk_articulo2 AS [AlbaranesCompraLineas.Fk_articulo2], \r\n");
            builder.Append("            T.Desc_articulo2 AS [AlbaranesCompraLineas.Desc_articulo2], \r\n");
            builder.Append("            T.Clasificacion_ECO AS [AlbaranesCompraLineas.Clasificacion_ECO], \r\n");
            // Clasificacion_ECO and Desc_clasificacion_Eco differ in the case of their suffix.
            // Each alias copies its property's spelling as it stands, and the outer list must use
            // the same case.
            builder.Append("            T.Desc_clasificacion_Eco AS [AlbaranesCompraLineas.Desc_clasificacion_Eco]");
            builder.Append(", \r\n");
            builder.Append("            T.Precio_fac_venta AS [AlbaranesCompraLineas.Precio_fac_venta], ");
            builder.Append("\r\n");
            builder.Append("            T.Margen_fac_venta AS [AlbaranesCompraLineas.Margen_fac_venta], \r\n");
            builder.Append("            T.Asociacion_cosecha AS [AlbaranesCompraLineas.Asociacion_cosecha], ");
            builder.Append("\r\n");
            builder.Append("            T.Dif_precio_tarifa AS [AlbaranesCompraLineas.Dif_precio_tarifa], ");
            builder.Append("\r\n");
            builder.Append("            T.Estado_asociado AS [AlbaranesCompraLineas.Estado_asociado], \r\n");
            // NombreTercero is the last alias the outer constructor reads and must remain its
            // final argument. The item below ends the select list, so it carries no trailing
            // comma.
            builder.Append("            T.NombreTercero AS AlbaranesCompraLineas_NombreTercero, \r\n");
            builder.Append("            True AS _from0\r\n");
            // The single source is the entity set AlbaranesCompraLineas of the conceptual
            // container Entities. It is read without WHERE, JOIN or GROUP BY, so every conceptual
            // entity yields exactly one store row.
            builder.Append("        FROM Entities.AlbaranesCompraLineas AS T\r\n");
            // Closes the subquery and names it T1, the name every outer argument is qualified
            // with. Nothing is appended after this, so the text ends without a line break.
            builder.Append("    ) AS T1");
            // The key names the store set within SolrelorModelStoreContainer, and the value is the
            // whole query. ToString is called only here, once every fragment is in place, so the
            // returned text is complete.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.AlbaranesCompraLineas", builder.ToString());
        }
    }
}
