/*
 * Supplies ready-made Entity SQL query views for four entity sets, in a class derived from Entity
 * Framework's System.Data.Mapping.EntityViewContainer. Each method returns a pair: the
 * container-qualified entity set name and the view text. Every view has the same shape. An inner
 * SELECT reads one table from SolrelorModelStoreContainer and renames each column to a bracketed
 * Set.Column alias. An outer SELECT VALUE then passes those aliases, by position, to the
 * constructor of the matching SolrelorModel type. The methods share no state, are private, and can
 * run in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Alb_venta_lineas set. The text is assembled from many Append
        /// calls, so the query is only complete once all of them have run in the order written. The
        /// result pairs "Entities.Alb_venta_lineas" with that text. This is the longest view here,
        /// because every column of the store table appears twice: once as a constructor argument
        /// and once as an inner SELECT alias.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView719()
        {
            // The number passed to the builder is only an initial capacity. If the appended text
            // is longer, StringBuilder grows by itself. If it is shorter, the spare room is
            // unused. Either way the string returned by ToString is the same, so this value
            // affects allocation only, not the query.
            var viewText = new System.Text.StringBuilder(9988);
            // The "--" starts an Entity SQL line comment that runs to the next "\r\n". The newline
            // right after "Constructing Alb_venta_lineas" is therefore required: without it, the
            // constructor call that follows would be swallowed into the comment and the query
            // would lose its projection. The other line breaks and indentation are layout only.
            viewText.Append("\r\n    SELECT VALUE -- Constructing Alb_venta_lineas\r\n        [SolrelorModel.Alb_");
            // The fragments break at arbitrary points, often in the middle of a name. Here
            // "[SolrelorModel.Alb_" from the previous Append and "venta_lineas]" from this one
            // join into a single type name. When editing, work on the joined text rather than on a
            // single fragment, and keep every fragment's characters.
            viewText.Append("venta_lineas](T1.[Alb_venta_lineas.Id], T1.[Alb_venta_lineas.Serie], T1.[Alb_ven");
            viewText.Append("ta_lineas.Numero], T1.[Alb_venta_lineas.Linea], T1.[Alb_venta_lineas.Fk_articulo");
            viewText.Append("], T1.[Alb_venta_lineas.Articulo_descripcion], T1.[Alb_venta_lineas.No_inventari");
            viewText.Append("able], T1.[Alb_venta_lineas.Fk_articulo_kit], T1.[Alb_venta_lineas.Linea_kit], T");
            viewText.Append("1.[Alb_venta_lineas.Precio_coste_articulo], T1.[Alb_venta_lineas.Precio_bruto], ");
            viewText.Append("T1.[Alb_venta_lineas.Precio_neto], T1.[Alb_venta_lineas.Bultos], T1.[Alb_venta_l");
            viewText.Append("ineas.Cantidad], T1.[Alb_venta_lineas.Importe_bruto], T1.[Alb_venta_lineas.Imp_d");
            viewText.Append("to_pp], T1.[Alb_venta_lineas.Imp_dto_esp], T1.[Alb_venta_lineas.Tipo_calculo_dto");
            viewText.Append("1], T1.[Alb_venta_lineas.Valor_dto1], T1.[Alb_venta_lineas.Importe_dto1], T1.[Al");
            viewText.Append("b_venta_lineas.Tipo_calculo_dto2], T1.[Alb_venta_lineas.Aplicacion_dto2], T1.[Al");
            viewText.Append("b_venta_lineas.Valor_dto2], T1.[Alb_venta_lineas.Importe_dto2], T1.[Alb_venta_li");
            viewText.Append("neas.Tipo_calculo_comisiones], T1.[Alb_venta_lineas.Valor_comision1], T1.[Alb_ve");
            viewText.Append("nta_lineas.Importe_comision1], T1.[Alb_venta_lineas.Valor_comision2], T1.[Alb_ve");
            viewText.Append("nta_lineas.Importe_comision2], T1.[Alb_venta_lineas.Importe_base], T1.[Alb_venta");
            viewText.Append("_lineas.Valor_iva], T1.[Alb_venta_lineas.Importe_iva], T1.[Alb_venta_lineas.Valo");
            viewText.Append("r_recargo], T1.[Alb_venta_lineas.Importe_recargo], T1.[Alb_venta_lineas.Valor_ir");
            viewText.Append("pf], T1.[Alb_venta_lineas.Importe_irpf], T1.[Alb_venta_lineas.Importe_otros_impu");
            viewText.Append("estos], T1.[Alb_venta_lineas.Importe_total_linea], T1.[Alb_venta_lineas.Centro_a");
            viewText.Append("nalitico1], T1.[Alb_venta_lineas.Centro_analitico2], T1.[Alb_venta_lineas.Codigo");
            viewText.Append("_iva], T1.[Alb_venta_lineas.Aplicacion_irpf], T1.[Alb_venta_lineas.Tipo_doc_asoc");
            viewText.Append("iado], T1.[Alb_venta_lineas.Serie_doc_asociado], T1.[Alb_venta_lineas.Numero_doc");
            viewText.Append("_asociado], T1.[Alb_venta_lineas.Id_doc_asociado], T1.[Alb_venta_lineas.Cantidad");
            viewText.Append("_anulada], T1.[Alb_venta_lineas.Anular_restante], T1.[Alb_venta_lineas.Observaci");
            viewText.Append("ones], T1.[Alb_venta_lineas.Orden], T1.[Alb_venta_lineas.Fk_cuenta_contable], T1");
            viewText.Append(".[Alb_venta_lineas.Peso_bruto], T1.[Alb_venta_lineas.Peso_neto], T1.[Alb_venta_l");
            viewText.Append("ineas.Descripcion_dto1], T1.[Alb_venta_lineas.Descripcion_dto2], T1.[Alb_venta_l");
            viewText.Append("ineas.Promocion], T1.[Alb_venta_lineas.PVP], T1.[Alb_venta_lineas.Importe_impues");
            viewText.Append("tos_incluidos], T1.[Alb_venta_lineas.Importe_neto], T1.[Alb_venta_lineas.Fk_expe");
            viewText.Append("diente], T1.[Alb_venta_lineas.Serie_expediente], T1.[Alb_venta_lineas.Numero_exp");
            viewText.Append("ediente], T1.[Alb_venta_lineas.Tarifa_iva_incluido], T1.[Alb_venta_lineas.Num_pa");
            viewText.Append("les], T1.[Alb_venta_lineas.Num_pisos_pale], T1.[Alb_venta_lineas.Precio_tarifa],");
            viewText.Append(" T1.[Alb_venta_lineas.Precio_con_dtos_linea], T1.[Alb_venta_lineas.Cantidad_por_");
            viewText.Append("bulto], T1.[Alb_venta_lineas.Cantidad2], T1.[Alb_venta_lineas.Precio2], T1.[Alb_");
            viewText.Append("venta_lineas.Remesa_gasoil], T1.[Alb_venta_lineas.Cantidad_con_Tara], T1.[Alb_ve");
            viewText.Append("nta_lineas.Cantidad_tara], T1.[Alb_venta_lineas.Observaciones_internas], T1.[Alb");
            viewText.Append("_venta_lineas.SSCCs], T1.[Alb_venta_lineas.Automatica], T1.[Alb_venta_lineas.Imp");
            viewText.Append("orte_base_incrementado], T1.[Alb_venta_lineas.Valor_comision3], T1.[Alb_venta_li");
            viewText.Append("neas.Importe_comision3], T1.[Alb_venta_lineas.Valor_comision4], T1.[Alb_venta_li");
            viewText.Append("neas.Importe_comision4], T1.[Alb_venta_lineas.Valor_comision5], T1.[Alb_venta_li");
            viewText.Append("neas.Importe_comision5], T1.[Alb_venta_lineas.Tipo_calculo_comision2], T1.[Alb_v");
            viewText.Append("enta_lineas.Tipo_calculo_comision3], T1.[Alb_venta_lineas.Tipo_calculo_comision4");
            viewText.Append("], T1.[Alb_venta_lineas.Tipo_calculo_comision5], T1.[Alb_venta_lineas.Id_finca],");
            // This fragment ends in "Lectura_actual], T" and the next one begins with
            // "1.[Alb_venta_lineas.Comisiones_manual])". Only together do they form the last
            // constructor argument, T1.[Alb_venta_lineas.Comisiones_manual]. The closing
            // parenthesis that follows ends the argument list.
            viewText.Append(" T1.[Alb_venta_lineas.Lectura_anterior], T1.[Alb_venta_lineas.Lectura_actual], T");
            // Each argument to the constructor above is bound by position to a property of
            // SolrelorModel.Alb_venta_lineas. Adding, removing or reordering a column therefore has
            // to be done both in that list and in the inner SELECT below, and both must follow the
            // model's property order.
            viewText.Append("1.[Alb_venta_lineas.Comisiones_manual])\r\n    FROM (\r\n        SELECT \r\n          ");
            // Each store column T.X is given the alias [Alb_venta_lineas.X]. The brackets make the
            // dot part of one identifier, not a member access. That is how an outer reference such
            // as T1.[Alb_venta_lineas.Id] finds the column of the derived table T1. Renaming an
            // alias here without renaming its outer reference would leave that argument
            // unresolved.
            viewText.Append("  T.Id AS [Alb_venta_lineas.Id], \r\n            T.Serie AS [Alb_venta_lineas.Seri");
            viewText.Append("e], \r\n            T.Numero AS [Alb_venta_lineas.Numero], \r\n            T.Linea A");
            viewText.Append("S [Alb_venta_lineas.Linea], \r\n            T.Fk_articulo AS [Alb_venta_lineas.Fk_");
            viewText.Append("articulo], \r\n            T.Articulo_descripcion AS [Alb_venta_lineas.Articulo_de");
            viewText.Append("scripcion], \r\n            T.No_inventariable AS [Alb_venta_lineas.No_inventariab");
            viewText.Append("le], \r\n            T.Fk_articulo_kit AS [Alb_venta_lineas.Fk_articulo_kit], \r\n  ");
            viewText.Append("          T.Linea_kit AS [Alb_venta_lineas.Linea_kit], \r\n            T.Precio_co");
            viewText.Append("ste_articulo AS [Alb_venta_lineas.Precio_coste_articulo], \r\n            T.Precio");
            viewText.Append("_bruto AS [Alb_venta_lineas.Precio_bruto], \r\n            T.Precio_neto AS [Alb_v");
            viewText.Append("enta_lineas.Precio_neto], \r\n            T.Bultos AS [Alb_venta_lineas.Bultos], \r");
            viewText.Append("\n            T.Cantidad AS [Alb_venta_lineas.Cantidad], \r\n            T.Importe_");
            viewText.Append("bruto AS [Alb_venta_lineas.Importe_bruto], \r\n            T.Imp_dto_pp AS [Alb_ve");
            viewText.Append("nta_lineas.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [Alb_venta_lineas.Imp_dto");
            viewText.Append("_esp], \r\n            T.Tipo_calculo_dto1 AS [Alb_venta_lineas.Tipo_calculo_dto1]");
            viewText.Append(", \r\n            T.Valor_dto1 AS [Alb_venta_lineas.Valor_dto1], \r\n            T.I");
            viewText.Append("mporte_dto1 AS [Alb_venta_lineas.Importe_dto1], \r\n            T.Tipo_calculo_dto");
            viewText.Append("2 AS [Alb_venta_lineas.Tipo_calculo_dto2], \r\n            T.Aplicacion_dto2 AS [A");
            viewText.Append("lb_venta_lineas.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [Alb_venta_linea");
            viewText.Append("s.Valor_dto2], \r\n            T.Importe_dto2 AS [Alb_venta_lineas.Importe_dto2], ");
            viewText.Append("\r\n            T.Tipo_calculo_comisiones AS [Alb_venta_lineas.Tipo_calculo_comisi");
            viewText.Append("ones], \r\n            T.Valor_comision1 AS [Alb_venta_lineas.Valor_comision1], \r\n");
            viewText.Append("            T.Importe_comision1 AS [Alb_venta_lineas.Importe_comision1], \r\n     ");
            viewText.Append("       T.Valor_comision2 AS [Alb_venta_lineas.Valor_comision2], \r\n            T.");
            viewText.Append("Importe_comision2 AS [Alb_venta_lineas.Importe_comision2], \r\n            T.Impor");
            viewText.Append("te_base AS [Alb_venta_lineas.Importe_base], \r\n            T.Valor_iva AS [Alb_ve");
            viewText.Append("nta_lineas.Valor_iva], \r\n            T.Importe_iva AS [Alb_venta_lineas.Importe_");
            viewText.Append("iva], \r\n            T.Valor_recargo AS [Alb_venta_lineas.Valor_recargo], \r\n     ");
            viewText.Append("       T.Importe_recargo AS [Alb_venta_lineas.Importe_recargo], \r\n            T.");
            viewText.Append("Valor_irpf AS [Alb_venta_lineas.Valor_irpf], \r\n            T.Importe_irpf AS [Al");
            viewText.Append("b_venta_lineas.Importe_irpf], \r\n            T.Importe_otros_impuestos AS [Alb_ve");
            viewText.Append("nta_lineas.Importe_otros_impuestos], \r\n            T.Importe_total_linea AS [Alb");
            viewText.Append("_venta_lineas.Importe_total_linea], \r\n            T.Centro_analitico1 AS [Alb_ve");
            viewText.Append("nta_lineas.Centro_analitico1], \r\n            T.Centro_analitico2 AS [Alb_venta_l");
            viewText.Append("ineas.Centro_analitico2], \r\n            T.Codigo_iva AS [Alb_venta_lineas.Codigo");
            viewText.Append("_iva], \r\n            T.Aplicacion_irpf AS [Alb_venta_lineas.Aplicacion_irpf], \r\n");
            viewText.Append("            T.Tipo_doc_asociado AS [Alb_venta_lineas.Tipo_doc_asociado], \r\n     ");
            viewText.Append("       T.Serie_doc_asociado AS [Alb_venta_lineas.Serie_doc_asociado], \r\n        ");
            viewText.Append("    T.Numero_doc_asociado AS [Alb_venta_lineas.Numero_doc_asociado], \r\n         ");
            viewText.Append("   T.Id_doc_asociado AS [Alb_venta_lineas.Id_doc_asociado], \r\n            T.Cant");
            viewText.Append("idad_anulada AS [Alb_venta_lineas.Cantidad_anulada], \r\n            T.Anular_rest");
            viewText.Append("ante AS [Alb_venta_lineas.Anular_restante], \r\n            T.Observaciones AS [Al");
            viewText.Append("b_venta_lineas.Observaciones], \r\n            T.Orden AS [Alb_venta_lineas.Orden]");
            viewText.Append(", \r\n            T.Fk_cuenta_contable AS [Alb_venta_lineas.Fk_cuenta_contable], \r");
            viewText.Append("\n            T.Peso_bruto AS [Alb_venta_lineas.Peso_bruto], \r\n            T.Peso");
            viewText.Append("_neto AS [Alb_venta_lineas.Peso_neto], \r\n            T.Descripcion_dto1 AS [Alb_");
            viewText.Append("venta_lineas.Descripcion_dto1], \r\n            T.Descripcion_dto2 AS [Alb_venta_l");
            viewText.Append("ineas.Descripcion_dto2], \r\n            T.Promocion AS [Alb_venta_lineas.Promocio");
            viewText.Append("n], \r\n            T.PVP AS [Alb_venta_lineas.PVP], \r\n            T.Importe_impue");
            viewText.Append("stos_incluidos AS [Alb_venta_lineas.Importe_impuestos_incluidos], \r\n            ");
            viewText.Append("T.Importe_neto AS [Alb_venta_lineas.Importe_neto], \r\n            T.Fk_expediente");
            viewText.Append(" AS [Alb_venta_lineas.Fk_expediente], \r\n            T.Serie_expediente AS [Alb_v");
            viewText.Append("enta_lineas.Serie_expediente], \r\n            T.Numero_expediente AS [Alb_venta_l");
            viewText.Append("ineas.Numero_expediente], \r\n            T.Tarifa_iva_incluido AS [Alb_venta_line");
            viewText.Append("as.Tarifa_iva_incluido], \r\n            T.Num_pales AS [Alb_venta_lineas.Num_pale");
            viewText.Append("s], \r\n            T.Num_pisos_pale AS [Alb_venta_lineas.Num_pisos_pale], \r\n     ");
            viewText.Append("       T.Precio_tarifa AS [Alb_venta_lineas.Precio_tarifa], \r\n            T.Prec");
            viewText.Append("io_con_dtos_linea AS [Alb_venta_lineas.Precio_con_dtos_linea], \r\n            T.C");
            viewText.Append("antidad_por_bulto AS [Alb_venta_lineas.Cantidad_por_bulto], \r\n            T.Cant");
            viewText.Append("idad2 AS [Alb_venta_lineas.Cantidad2], \r\n            T.Precio2 AS [Alb_venta_lin");
            viewText.Append("eas.Precio2], \r\n            T.Remesa_gasoil AS [Alb_venta_lineas.Remesa_gasoil],");
            viewText.Append(" \r\n            T.Cantidad_con_Tara AS [Alb_venta_lineas.Cantidad_con_Tara], \r\n  ");
            viewText.Append("          T.Cantidad_tara AS [Alb_venta_lineas.Cantidad_tara], \r\n            T.O");
            viewText.Append("bservaciones_internas AS [Alb_venta_lineas.Observaciones_internas], \r\n          ");
            viewText.Append("  T.SSCCs AS [Alb_venta_lineas.SSCCs], \r\n            T.Automatica AS [Alb_venta_");
            viewText.Append("lineas.Automatica], \r\n            T.Importe_base_incrementado AS [Alb_venta_line");
            viewText.Append("as.Importe_base_incrementado], \r\n            T.Valor_comision3 AS [Alb_venta_lin");
            viewText.Append("eas.Valor_comision3], \r\n            T.Importe_comision3 AS [Alb_venta_lineas.Imp");
            viewText.Append("orte_comision3], \r\n            T.Valor_comision4 AS [Alb_venta_lineas.Valor_comi");
            viewText.Append("sion4], \r\n            T.Importe_comision4 AS [Alb_venta_lineas.Importe_comision4");
            viewText.Append("], \r\n            T.Valor_comision5 AS [Alb_venta_lineas.Valor_comision5], \r\n    ");
            viewText.Append("        T.Importe_comision5 AS [Alb_venta_lineas.Importe_comision5], \r\n         ");
            viewText.Append("   T.Tipo_calculo_comision2 AS [Alb_venta_lineas.Tipo_calculo_comision2], \r\n    ");
            viewText.Append("        T.Tipo_calculo_comision3 AS [Alb_venta_lineas.Tipo_calculo_comision3], \r");
            viewText.Append("\n            T.Tipo_calculo_comision4 AS [Alb_venta_lineas.Tipo_calculo_comision");
            viewText.Append("4], \r\n            T.Tipo_calculo_comision5 AS [Alb_venta_lineas.Tipo_calculo_com");
            viewText.Append("ision5], \r\n            T.Id_finca AS [Alb_venta_lineas.Id_finca], \r\n            ");
            viewText.Append("T.Lectura_anterior AS [Alb_venta_lineas.Lectura_anterior], \r\n            T.Lectu");
            viewText.Append("ra_actual AS [Alb_venta_lineas.Lectura_actual], \r\n            T.Comisiones_manua");
            // The constant column _from0 is projected by the inner SELECT alongside the table
            // columns. It is not among the constructor arguments in the outer list, so it does not
            // become a property of the constructed entity.
            viewText.Append("l AS [Alb_venta_lineas.Comisiones_manual], \r\n            True AS _from0\r\n       ");
            // SolrelorModelStoreContainer.Alb_venta_lineas names the storage-side entity set. If
            // the store table or container is renamed, this text must change with it, or the view
            // will no longer match the mapping.
            viewText.Append(" FROM SolrelorModelStoreContainer.Alb_venta_lineas AS T\r\n    ) AS T1");
            // The key names the entity set qualified by its container, "Entities". The value is
            // the whole assembled query. The key and the type constructed in the text both refer
            // to Alb_venta_lineas; changing one without the other would pair a set with a view
            // that builds a different type.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Alb_venta_lineas", viewText.ToString());
        }
        /// <summary>
        /// Builds the view for the Alb_venta_lineas_impuestos set in the same way as GetView719.
        /// The outer constructor takes sixteen arguments, from Id through Importe_total, and the
        /// inner SELECT renames the same sixteen store columns in the same order before adding
        /// _from0.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView720()
        {
            // As in GetView719, this capacity is a sizing hint for the builder. The query text
            // does not depend on it.
            var viewText = new System.Text.StringBuilder(2157);
            // The bracketed name is split across two fragments here, so "Solrelor" and
            // "Model.Alb_venta_lineas_impuestos" join into one type name.
            viewText.Append("\r\n    SELECT VALUE -- Constructing Alb_venta_lineas_impuestos\r\n        [Solrelor");
            viewText.Append("Model.Alb_venta_lineas_impuestos](T1.[Alb_venta_lineas_impuestos.Id], T1.[Alb_ve");
            viewText.Append("nta_lineas_impuestos.fk_Id_linea], T1.[Alb_venta_lineas_impuestos.Codigo_impuest");
            viewText.Append("o], T1.[Alb_venta_lineas_impuestos.Cantidad], T1.[Alb_venta_lineas_impuestos.Tip");
            viewText.Append("o_valor], T1.[Alb_venta_lineas_impuestos.Valor_impuesto], T1.[Alb_venta_lineas_i");
            viewText.Append("mpuestos.Importe_base], T1.[Alb_venta_lineas_impuestos.Codigo_iva], T1.[Alb_vent");
            viewText.Append("a_lineas_impuestos.Valor_iva], T1.[Alb_venta_lineas_impuestos.Importe_iva], T1.[");
            viewText.Append("Alb_venta_lineas_impuestos.Valor_recargo], T1.[Alb_venta_lineas_impuestos.Import");
            viewText.Append("e_recargo], T1.[Alb_venta_lineas_impuestos.Valor_irpf], T1.[Alb_venta_lineas_imp");
            viewText.Append("uestos.Importe_irpf], T1.[Alb_venta_lineas_impuestos.Aplicacion_irpf], T1.[Alb_v");
            // One fragment closes the constructor argument list after Importe_total, opens the
            // derived table with "FROM (", and starts the inner SELECT. Removing the "])" at its
            // start would leave both the last bracketed name and the argument list unterminated.
            viewText.Append("enta_lineas_impuestos.Importe_total])\r\n    FROM (\r\n        SELECT \r\n            ");
            viewText.Append("T.Id AS [Alb_venta_lineas_impuestos.Id], \r\n            T.fk_Id_linea AS [Alb_ven");
            viewText.Append("ta_lineas_impuestos.fk_Id_linea], \r\n            T.Codigo_impuesto AS [Alb_venta_");
            viewText.Append("lineas_impuestos.Codigo_impuesto], \r\n            T.Cantidad AS [Alb_venta_lineas");
            viewText.Append("_impuestos.Cantidad], \r\n            T.Tipo_valor AS [Alb_venta_lineas_impuestos.");
            viewText.Append("Tipo_valor], \r\n            T.Valor_impuesto AS [Alb_venta_lineas_impuestos.Valor");
            viewText.Append("_impuesto], \r\n            T.Importe_base AS [Alb_venta_lineas_impuestos.Importe_");
            viewText.Append("base], \r\n            T.Codigo_iva AS [Alb_venta_lineas_impuestos.Codigo_iva], \r\n");
            viewText.Append("            T.Valor_iva AS [Alb_venta_lineas_impuestos.Valor_iva], \r\n           ");
            viewText.Append(" T.Importe_iva AS [Alb_venta_lineas_impuestos.Importe_iva], \r\n            T.Valo");
            viewText.Append("r_recargo AS [Alb_venta_lineas_impuestos.Valor_recargo], \r\n            T.Importe");
            viewText.Append("_recargo AS [Alb_venta_lineas_impuestos.Importe_recargo], \r\n            T.Valor_");
            viewText.Append("irpf AS [Alb_venta_lineas_impuestos.Valor_irpf], \r\n            T.Importe_irpf AS");
            viewText.Append(" [Alb_venta_lineas_impuestos.Importe_irpf], \r\n            T.Aplicacion_irpf AS [");
            viewText.Append("Alb_venta_lineas_impuestos.Aplicacion_irpf], \r\n            T.Importe_total AS [A");
            // The comma after the Importe_total alias is needed because the constant _from0 column
            // follows as one more projected item. The last item in the list, _from0, takes no
            // comma before FROM.
            viewText.Append("lb_venta_lineas_impuestos.Importe_total], \r\n            True AS _from0\r\n        ");
            // The inner query reads the store set under the alias T, and the whole inner SELECT is
            // named T1. The outer constructor arguments refer to T1, and the inner column
            // references refer to T, so the two aliases cannot be swapped.
            viewText.Append("FROM SolrelorModelStoreContainer.Alb_venta_lineas_impuestos AS T\r\n    ) AS T1");
            // Returns the set name "Entities.Alb_venta_lineas_impuestos" paired with the assembled
            // text. The "Alb_venta_lineas_impuestos" in that key also appears in the constructed
            // type name and in the store set name inside the text.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Alb_venta_lineas_impuestos", viewText.ToString());
        }
        /// <summary>
        /// Returns the view for the Alb_venta_lineas_lotes set. The constructor takes nine
        /// arguments, from Id through Pmp_lote, matched by position to the nine aliased columns of
        /// the inner SELECT.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView721()
        {
            // Every operand of the + operators is a string literal, so the whole value is one
            // constant string expression. No builder is involved, and each call returns the same
            // text. Each literal ends with "\r\n", which also ends the "--" comment on the second
            // literal before the constructor line begins.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Alb_venta_lineas_lotes", "\r\n" +
    "    SELECT VALUE -- Constructing Alb_venta_lineas_lotes\r\n" +
    "        [SolrelorModel.Alb_venta_lineas_lotes](T1.[Alb_venta_lineas_lotes.Id], T1.[Alb_venta_lineas_lotes.fk_Id_linea], T1.[Alb_venta_lineas_lotes.Almacen], T1.[Alb_venta_lineas_lotes.Lote], T1.[Alb_venta_lineas_lotes.Lote_etiqueta], T1.[Alb_venta_lineas_lotes.Precio_coste_lote], T1.[Alb_venta_lineas_lotes.Cantidad], T1.[Alb_venta_lineas_lotes.Pmp], T1.[Alb_venta_lineas_lotes.Pmp_lote])\r\n" +
    "    FROM (\r\n" +
    "        SELECT \r\n" +
    "            T.Id AS [Alb_venta_lineas_lotes.Id], \r\n" +
    "            T.fk_Id_linea AS [Alb_venta_lineas_lotes.fk_Id_linea], \r\n" +
    "            T.Almacen AS [Alb_venta_lineas_lotes.Almacen], \r\n" +
    "            T.Lote AS [Alb_venta_lineas_lotes.Lote], \r\n" +
    "            T.Lote_etiqueta AS [Alb_venta_lineas_lotes.Lote_etiqueta], \r\n" +
    "            T.Precio_coste_lote AS [Alb_venta_lineas_lotes.Precio_coste_lote], \r\n" +
    "            T.Cantidad AS [Alb_venta_lineas_lotes.Cantidad], \r\n" +
    "            T.Pmp AS [Alb_venta_lineas_lotes.Pmp], \r\n" +
    "            T.Pmp_lote AS [Alb_venta_lineas_lotes.Pmp_lote], \r\n" +
    "            True AS _from0\r\n" +
    "        FROM SolrelorModelStoreContainer.Alb_venta_lineas_lotes AS T\r\n" +
    "    ) AS T1");
        }
        /// <summary>
        /// Returns the view for the Alb_venta_repartos set. The constructor takes five arguments:
        /// id, fk_codigo_reparto, importe, fk_linea and Porcentaje. The inner SELECT reads the same
        /// five columns from the store set, with the same spelling and in the same order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView722()
        {
            // As in GetView721, the value is a single constant built from joined literals. The key
            // "Entities.Alb_venta_repartos", the constructed type
            // [SolrelorModel.Alb_venta_repartos] and the store set
            // SolrelorModelStoreContainer.Alb_venta_repartos all name the same set, so renaming it
            // means changing all three.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Alb_venta_repartos", "\r\n" +
    "    SELECT VALUE -- Constructing Alb_venta_repartos\r\n" +
    "        [SolrelorModel.Alb_venta_repartos](T1.[Alb_venta_repartos.id], T1.[Alb_venta_repartos.fk_codigo_reparto], T1.[Alb_venta_repartos.importe], T1.[Alb_venta_repartos.fk_linea], T1.[Alb_venta_repartos.Porcentaje])\r\n" +
    "    FROM (\r\n" +
    "        SELECT \r\n" +
    "            T.id AS [Alb_venta_repartos.id], \r\n" +
    "            T.fk_codigo_reparto AS [Alb_venta_repartos.fk_codigo_reparto], \r\n" +
    "            T.importe AS [Alb_venta_repartos.importe], \r\n" +
    "            T.fk_linea AS [Alb_venta_repartos.fk_linea], \r\n" +
    "            T.Porcentaje AS [Alb_venta_repartos.Porcentaje], \r\n" +
    "            True AS _from0\r\n" +
    "        FROM SolrelorModelStoreContainer.Alb_venta_repartos AS T\r\n" +
    "    ) AS T1");
        }
    }
}
