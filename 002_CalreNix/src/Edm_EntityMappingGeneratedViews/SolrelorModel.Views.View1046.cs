#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns a pair whose key names the store entity set the view belongs to and whose value
        /// is the full query text. The method keeps no state and runs the same appends in the same
        /// order on every call, so each call yields an identical string.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1046()
        {
            // The capacity argument only pre-sizes the buffer so the appends below need not
            // reallocate. If the text grows past 10061 characters, the StringBuilder enlarges
            // itself and the result is still correct, so this number does not have to track the
            // exact length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(10061);
            // The string pieces are cut at fixed character counts, not at token boundaries. For
            // example, "[SolrelorModel.S" and "tore.PedidosCompraLineas]" join to form one type
            // name. Any edit must be checked against the joined text, not against a single Append
            // call. The leading "\r\n" and spaces are layout only and do not change the query.
            builder.Append("\r\n    SELECT VALUE -- Constructing PedidosCompraLineas\r\n        [SolrelorModel.S");
            // The arguments to the PedidosCompraLineas constructor are positional. Their order
            // must match the property order of SolrelorModel.Store.PedidosCompraLineas. Swapping
            // two arguments of compatible types would put values in the wrong columns without
            // raising any error.
            builder.Append("tore.PedidosCompraLineas](T1.PedidosCompraLineas_Fecha, T1.[PedidosCompraLineas.");
            // Each outer argument reads a column of T1 by the exact alias the inner SELECT gave
            // it. For example, T.Codigo_persona is renamed [PedidosCompraLineas.Codigo_persona]
            // below and is read back here as the second argument. A spelling mismatch between the
            // two places breaks the query rather than silently dropping the value.
            builder.Append("Codigo_persona], T1.PedidosCompraLineas_NombreCompleto, T1.PedidosCompraLineas_I");
            // Two alias styles are mixed. Underscore names such as PedidosCompraLineas_Id appear
            // bare. Dotted names such as [PedidosCompraLineas.Grado_oficial] are wrapped in
            // brackets, so the whole dotted text is read as one identifier, the same one the inner
            // AS clause defines, rather than as a property path.
            builder.Append("d, T1.PedidosCompraLineas_Serie, T1.[PedidosCompraLineas.Grado_oficial], T1.Pedi");
            builder.Append("dosCompraLineas_Numero, T1.PedidosCompraLineas_Linea, T1.[PedidosCompraLineas.Fk");
            builder.Append("_articulo], T1.[PedidosCompraLineas.Articulo_descripcion], T1.[PedidosCompraLine");
            builder.Append("as.No_inventariable], T1.[PedidosCompraLineas.Fk_articulo_kit], T1.[PedidosCompr");
            builder.Append("aLineas.Linea_kit], T1.[PedidosCompraLineas.Precio_coste_articulo], T1.[PedidosC");
            builder.Append("ompraLineas.Precio_bruto], T1.[PedidosCompraLineas.Precio_neto], T1.PedidosCompr");
            builder.Append("aLineas_Bultos, T1.PedidosCompraLineas_Cantidad, T1.[PedidosCompraLineas.Importe");
            builder.Append("_bruto], T1.[PedidosCompraLineas.Imp_dto_pp], T1.[PedidosCompraLineas.Imp_dto_es");
            builder.Append("p], T1.[PedidosCompraLineas.Tipo_calculo_dto1], T1.[PedidosCompraLineas.Valor_dt");
            builder.Append("o1], T1.[PedidosCompraLineas.Importe_dto1], T1.[PedidosCompraLineas.Tipo_calculo");
            builder.Append("_dto2], T1.[PedidosCompraLineas.Aplicacion_dto2], T1.[PedidosCompraLineas.Valor_");
            builder.Append("dto2], T1.[PedidosCompraLineas.Importe_dto2], T1.[PedidosCompraLineas.Tipo_calcu");
            builder.Append("lo_comisiones], T1.[PedidosCompraLineas.Tipo_calculo_comision2], T1.[PedidosComp");
            builder.Append("raLineas.Tipo_calculo_comision3], T1.[PedidosCompraLineas.Tipo_calculo_comision4");
            builder.Append("], T1.[PedidosCompraLineas.Tipo_calculo_comision5], T1.[PedidosCompraLineas.Valo");
            builder.Append("r_comision1], T1.[PedidosCompraLineas.Importe_comision1], T1.[PedidosCompraLinea");
            builder.Append("s.Valor_comision2], T1.[PedidosCompraLineas.Importe_comision2], T1.[PedidosCompr");
            builder.Append("aLineas.Valor_comision3], T1.[PedidosCompraLineas.Importe_comision3], T1.[Pedido");
            builder.Append("sCompraLineas.Valor_comision4], T1.[PedidosCompraLineas.Importe_comision4], T1.[");
            builder.Append("PedidosCompraLineas.Valor_comision5], T1.[PedidosCompraLineas.Importe_comision5]");
            // The tax and total columns continue the same positional list. Their place in the
            // argument order, not their alias, decides which store property receives them.
            builder.Append(", T1.[PedidosCompraLineas.Importe_base], T1.[PedidosCompraLineas.Valor_iva], T1.");
            builder.Append("[PedidosCompraLineas.Importe_iva], T1.[PedidosCompraLineas.Valor_recargo], T1.[P");
            builder.Append("edidosCompraLineas.Importe_recargo], T1.[PedidosCompraLineas.Valor_irpf], T1.[Pe");
            builder.Append("didosCompraLineas.Importe_irpf], T1.[PedidosCompraLineas.Importe_otros_impuestos");
            builder.Append("], T1.[PedidosCompraLineas.Importe_total_linea], T1.[PedidosCompraLineas.Centro_");
            builder.Append("analitico1], T1.[PedidosCompraLineas.Centro_analitico2], T1.[PedidosCompraLineas");
            builder.Append(".Codigo_iva], T1.[PedidosCompraLineas.Aplicacion_irpf], T1.[PedidosCompraLineas.");
            builder.Append("Tipo_doc_asociado], T1.[PedidosCompraLineas.Serie_doc_asociado], T1.[PedidosComp");
            builder.Append("raLineas.Numero_doc_asociado], T1.[PedidosCompraLineas.Id_doc_asociado], T1.[Ped");
            builder.Append("idosCompraLineas.Cantidad_anulada], T1.[PedidosCompraLineas.Anular_restante], T1");
            builder.Append(".PedidosCompraLineas_Observaciones, T1.[PedidosCompraLineas.Observaciones_intern");
            builder.Append("as], T1.PedidosCompraLineas_Orden, T1.PedidosCompraLineas_Promocion, T1.PedidosC");
            builder.Append("ompraLineas_PVP, T1.[PedidosCompraLineas.Importe_impuestos_incluidos], T1.[Pedid");
            builder.Append("osCompraLineas.Importe_neto], T1.[PedidosCompraLineas.Tarifa_iva_incluido], T1.[");
            builder.Append("PedidosCompraLineas.Precio_tarifa], T1.[PedidosCompraLineas.Precio_con_dtos_line");
            builder.Append("a], T1.[PedidosCompraLineas.Aux_codigo], T1.[PedidosCompraLineas.Fk_articulo_agr");
            builder.Append("upacion], T1.[PedidosCompraLineas.Desc_articulo_agrupacion], T1.PedidosCompraLin");
            // This alias keeps the underscore form but is still bracketed, exactly like its
            // definition for T.[Añada] in the inner query. Both spellings, including the non-ASCII
            // letter, must stay byte-for-byte identical for the reference to resolve.
            builder.Append("eas_Grado, T1.[PedidosCompraLineas_Añada], T1.[PedidosCompraLineas.Obs_cabecera]");
            builder.Append(", T1.[PedidosCompraLineas.Fecha_prevista_entrega], T1.[PedidosCompraLineas.Fk_ar");
            builder.Append("ticulo2], T1.[PedidosCompraLineas.Desc_articulo2], T1.[PedidosCompraLineas.Fecha");
            builder.Append("_entrega], T1.[PedidosCompraLineas.Hora_entrega], T1.[PedidosCompraLineas.Fecha_");
            builder.Append("confirmacion], T1.[PedidosCompraLineas.Hora_confirmacion], T1.[PedidosCompraLine");
            // The closing parenthesis ends the constructor argument list. The FROM that follows
            // opens the subquery whose result row is named T1. Adding a store column needs three
            // matching changes: an inner projection, an outer argument at the right position, and
            // the property on the store type.
            builder.Append("as.Estado_asociado], T1.[PedidosCompraLineas.Cantidad_por_bulto])\r\n    FROM (\r\n ");
            // The inner projection reads the properties of each conceptual entity T and gives each
            // one the alias that the outer constructor expects. No value is computed or converted
            // here: every column is passed through unchanged under a new name.
            builder.Append("       SELECT \r\n            T.Fecha AS PedidosCompraLineas_Fecha, \r\n            ");
            // Each line renames one property and appears in the same relative order as the outer
            // arguments. That keeps the two lists easy to compare, although only the outer list's
            // order matters to the constructor.
            builder.Append("T.Codigo_persona AS [PedidosCompraLineas.Codigo_persona], \r\n            T.Nombre");
            builder.Append("Completo AS PedidosCompraLineas_NombreCompleto, \r\n            T.Id AS PedidosCom");
            builder.Append("praLineas_Id, \r\n            T.Serie AS PedidosCompraLineas_Serie, \r\n            ");
            builder.Append("T.Grado_oficial AS [PedidosCompraLineas.Grado_oficial], \r\n            T.Numero A");
            builder.Append("S PedidosCompraLineas_Numero, \r\n            T.Linea AS PedidosCompraLineas_Linea");
            builder.Append(", \r\n            T.Fk_articulo AS [PedidosCompraLineas.Fk_articulo], \r\n          ");
            builder.Append("  T.Articulo_descripcion AS [PedidosCompraLineas.Articulo_descripcion], \r\n      ");
            builder.Append("      T.No_inventariable AS [PedidosCompraLineas.No_inventariable], \r\n          ");
            builder.Append("  T.Fk_articulo_kit AS [PedidosCompraLineas.Fk_articulo_kit], \r\n            T.Li");
            builder.Append("nea_kit AS [PedidosCompraLineas.Linea_kit], \r\n            T.Precio_coste_articul");
            builder.Append("o AS [PedidosCompraLineas.Precio_coste_articulo], \r\n            T.Precio_bruto A");
            builder.Append("S [PedidosCompraLineas.Precio_bruto], \r\n            T.Precio_neto AS [PedidosCom");
            builder.Append("praLineas.Precio_neto], \r\n            T.Bultos AS PedidosCompraLineas_Bultos, \r\n");
            builder.Append("            T.Cantidad AS PedidosCompraLineas_Cantidad, \r\n            T.Importe_");
            builder.Append("bruto AS [PedidosCompraLineas.Importe_bruto], \r\n            T.Imp_dto_pp AS [Ped");
            builder.Append("idosCompraLineas.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [PedidosCompraLinea");
            builder.Append("s.Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [PedidosCompraLineas.Tipo_c");
            builder.Append("alculo_dto1], \r\n            T.Valor_dto1 AS [PedidosCompraLineas.Valor_dto1], \r\n");
            builder.Append("            T.Importe_dto1 AS [PedidosCompraLineas.Importe_dto1], \r\n            ");
            builder.Append("T.Tipo_calculo_dto2 AS [PedidosCompraLineas.Tipo_calculo_dto2], \r\n            T.");
            builder.Append("Aplicacion_dto2 AS [PedidosCompraLineas.Aplicacion_dto2], \r\n            T.Valor_");
            builder.Append("dto2 AS [PedidosCompraLineas.Valor_dto2], \r\n            T.Importe_dto2 AS [Pedid");
            builder.Append("osCompraLineas.Importe_dto2], \r\n            T.Tipo_calculo_comisiones AS [Pedido");
            builder.Append("sCompraLineas.Tipo_calculo_comisiones], \r\n            T.Tipo_calculo_comision2 A");
            builder.Append("S [PedidosCompraLineas.Tipo_calculo_comision2], \r\n            T.Tipo_calculo_com");
            builder.Append("ision3 AS [PedidosCompraLineas.Tipo_calculo_comision3], \r\n            T.Tipo_cal");
            builder.Append("culo_comision4 AS [PedidosCompraLineas.Tipo_calculo_comision4], \r\n            T.");
            builder.Append("Tipo_calculo_comision5 AS [PedidosCompraLineas.Tipo_calculo_comision5], \r\n      ");
            builder.Append("      T.Valor_comision1 AS [PedidosCompraLineas.Valor_comision1], \r\n            ");
            builder.Append("T.Importe_comision1 AS [PedidosCompraLineas.Importe_comision1], \r\n            T.");
            builder.Append("Valor_comision2 AS [PedidosCompraLineas.Valor_comision2], \r\n            T.Import");
            builder.Append("e_comision2 AS [PedidosCompraLineas.Importe_comision2], \r\n            T.Valor_co");
            builder.Append("mision3 AS [PedidosCompraLineas.Valor_comision3], \r\n            T.Importe_comisi");
            builder.Append("on3 AS [PedidosCompraLineas.Importe_comision3], \r\n            T.Valor_comision4 ");
            builder.Append("AS [PedidosCompraLineas.Valor_comision4], \r\n            T.Importe_comision4 AS [");
            builder.Append("PedidosCompraLineas.Importe_comision4], \r\n            T.Valor_comision5 AS [Pedi");
            builder.Append("dosCompraLineas.Valor_comision5], \r\n            T.Importe_comision5 AS [PedidosC");
            builder.Append("ompraLineas.Importe_comision5], \r\n            T.Importe_base AS [PedidosCompraLi");
            // The alias on the right of AS is the only link to the outer list. Renaming a property
            // on the left alone changes which conceptual value is read, not where it lands in the
            // store row.
            builder.Append("neas.Importe_base], \r\n            T.Valor_iva AS [PedidosCompraLineas.Valor_iva]");
            builder.Append(", \r\n            T.Importe_iva AS [PedidosCompraLineas.Importe_iva], \r\n          ");
            builder.Append("  T.Valor_recargo AS [PedidosCompraLineas.Valor_recargo], \r\n            T.Import");
            builder.Append("e_recargo AS [PedidosCompraLineas.Importe_recargo], \r\n            T.Valor_irpf A");
            builder.Append("S [PedidosCompraLineas.Valor_irpf], \r\n            T.Importe_irpf AS [PedidosComp");
            builder.Append("raLineas.Importe_irpf], \r\n            T.Importe_otros_impuestos AS [PedidosCompr");
            builder.Append("aLineas.Importe_otros_impuestos], \r\n            T.Importe_total_linea AS [Pedido");
            builder.Append("sCompraLineas.Importe_total_linea], \r\n            T.Centro_analitico1 AS [Pedido");
            builder.Append("sCompraLineas.Centro_analitico1], \r\n            T.Centro_analitico2 AS [PedidosC");
            builder.Append("ompraLineas.Centro_analitico2], \r\n            T.Codigo_iva AS [PedidosCompraLine");
            builder.Append("as.Codigo_iva], \r\n            T.Aplicacion_irpf AS [PedidosCompraLineas.Aplicaci");
            builder.Append("on_irpf], \r\n            T.Tipo_doc_asociado AS [PedidosCompraLineas.Tipo_doc_aso");
            builder.Append("ciado], \r\n            T.Serie_doc_asociado AS [PedidosCompraLineas.Serie_doc_aso");
            builder.Append("ciado], \r\n            T.Numero_doc_asociado AS [PedidosCompraLineas.Numero_doc_a");
            builder.Append("sociado], \r\n            T.Id_doc_asociado AS [PedidosCompraLineas.Id_doc_asociad");
            builder.Append("o], \r\n            T.Cantidad_anulada AS [PedidosCompraLineas.Cantidad_anulada], ");
            builder.Append("\r\n            T.Anular_restante AS [PedidosCompraLineas.Anular_restante], \r\n    ");
            builder.Append("        T.Observaciones AS PedidosCompraLineas_Observaciones, \r\n            T.Ob");
            builder.Append("servaciones_internas AS [PedidosCompraLineas.Observaciones_internas], \r\n        ");
            builder.Append("    T.Orden AS PedidosCompraLineas_Orden, \r\n            T.Promocion AS PedidosCo");
            builder.Append("mpraLineas_Promocion, \r\n            T.PVP AS PedidosCompraLineas_PVP, \r\n        ");
            builder.Append("    T.Importe_impuestos_incluidos AS [PedidosCompraLineas.Importe_impuestos_incl");
            builder.Append("uidos], \r\n            T.Importe_neto AS [PedidosCompraLineas.Importe_neto], \r\n  ");
            builder.Append("          T.Tarifa_iva_incluido AS [PedidosCompraLineas.Tarifa_iva_incluido], \r\n");
            builder.Append("            T.Precio_tarifa AS [PedidosCompraLineas.Precio_tarifa], \r\n          ");
            builder.Append("  T.Precio_con_dtos_linea AS [PedidosCompraLineas.Precio_con_dtos_linea], \r\n    ");
            builder.Append("        T.Aux_codigo AS [PedidosCompraLineas.Aux_codigo], \r\n            T.Fk_art");
            builder.Append("iculo_agrupacion AS [PedidosCompraLineas.Fk_articulo_agrupacion], \r\n            ");
            builder.Append("T.Desc_articulo_agrupacion AS [PedidosCompraLineas.Desc_articulo_agrupacion], \r\n");
            // The property name is bracketed in T.[Añada] as well as in its alias. This escaping
            // must be kept if the projection is edited.
            builder.Append("            T.Grado AS PedidosCompraLineas_Grado, \r\n            T.[Añada] AS [Pe");
            builder.Append("didosCompraLineas_Añada], \r\n            T.Obs_cabecera AS [PedidosCompraLineas.O");
            builder.Append("bs_cabecera], \r\n            T.Fecha_prevista_entrega AS [PedidosCompraLineas.Fec");
            builder.Append("ha_prevista_entrega], \r\n            T.Fk_articulo2 AS [PedidosCompraLineas.Fk_ar");
            builder.Append("ticulo2], \r\n            T.Desc_articulo2 AS [PedidosCompraLineas.Desc_articulo2]");
            builder.Append(", \r\n            T.Fecha_entrega AS [PedidosCompraLineas.Fecha_entrega], \r\n      ");
            builder.Append("      T.Hora_entrega AS [PedidosCompraLineas.Hora_entrega], \r\n            T.Fech");
            builder.Append("a_confirmacion AS [PedidosCompraLineas.Fecha_confirmacion], \r\n            T.Hora");
            builder.Append("_confirmacion AS [PedidosCompraLineas.Hora_confirmacion], \r\n            T.Estado");
            builder.Append("_asociado AS [PedidosCompraLineas.Estado_asociado], \r\n            T.Cantidad_por");
            // The constant column _from0 is projected for every row but is not among the outer
            // constructor's arguments. Store values therefore come only from the aliased columns
            // above it.
            builder.Append("_bulto AS [PedidosCompraLineas.Cantidad_por_bulto], \r\n            True AS _from0");
            // There is no WHERE clause and no join. Every entity in Entities.PedidosCompraLineas
            // yields exactly one store row, and T1 is the name the outer arguments use to reach
            // this subquery's columns.
            builder.Append("\r\n        FROM Entities.PedidosCompraLineas AS T\r\n    ) AS T1");
            // The key is the store entity set name qualified by its container, so the view can be
            // matched to that set. ToString is called once, after all appends, so the returned
            // text includes every fragment in order.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.PedidosCompraLineas", builder.ToString());
        }
    }
}
#pragma warning restore 1591
