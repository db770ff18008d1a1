/*
 * Supplies Entity Framework with Entity SQL views, each a query that builds rows of a store table
 * type from the matching entity set in the Entities container. Every method returns a pair: the
 * key names the store extent in SolrelorModelStoreContainer, and the value is the query text for
 * it. All four queries have the same shape. An inner SELECT reads each property of the source set
 * under a bracketed alias, and an outer SELECT VALUE passes those aliases by position into the
 * store type's constructor. The methods share no state. The two longer views build their text with
 * a StringBuilder, and the two shorter ones return a verbatim literal directly.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Alb_venta_lineas extent. Each property of
        /// Entities.Alb_venta_lineas is copied one-to-one into
        /// SolrelorModel.Store.Alb_venta_lineas. The query has no WHERE clause, join or grouping,
        /// so every entity in the set yields exactly one store row carrying the same values.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView293()
        {
            // The number is only an initial capacity. If the appended text is longer, the
            // StringBuilder grows on its own, so editing the query never requires changing this
            // value for the result to be correct.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9975);
            // Entity SQL matches constructor arguments by position, so the list inside the
            // brackets must follow the declared property order of the store type. Adding, removing
            // or moving a column means changing both this argument list and the matching alias in
            // the inner SELECT. The aliases are bracketed because they contain a dot, and T1
            // refers to them by that exact text, so a mismatch on either side stops the view from
            // resolving.
            builder.Append(@"
    SELECT VALUE -- Constructing Alb_venta_lineas
        [SolrelorModel.Store.Alb_venta_lineas](T1.[Alb_venta_lineas.Id], T1.[Alb_venta_lineas.Serie], T1.[Alb_venta_lineas.Numero], T1.[Alb_venta_lineas.Linea], T1.[Alb_venta_lineas.Fk_articulo], T1.[Alb_venta_lineas.Articulo_descripcion], T1.[Alb_venta_lineas.No_inventariable], T1.[Alb_venta_lineas.Fk_articulo_kit], T1.[Alb_venta_lineas.Linea_kit], T1.[Alb_venta_lineas.Precio_coste_articulo], T1.[Alb_venta_lineas.Precio_bruto], T1.[Alb_venta_lineas.Precio_neto], T1.[Alb_venta_lineas.Bultos], T1.[Alb_venta_lineas.Cantidad], T1.[Alb_venta_lineas.Importe_bruto], T1.[Alb_venta_lineas.Imp_dto_pp], T1.[Alb_venta_lineas.Imp_dto_esp], T1.[Alb_venta_lineas.Tipo_calculo_dto1], T1.[Alb_venta_lineas.Valor_dto1], T1.[Alb_venta_lineas.Importe_dto1], T1.[Alb_venta_lineas.Tipo_calculo_dto2], T1.[Alb_venta_lineas.Aplicacion_dto2], T1.[Alb_venta_lineas.Valor_dto2], T1.[Alb_venta_lineas.Importe_dto2], T1.[Alb_venta_lineas.Tipo_calculo_comisiones], T1.[Alb_venta_lineas.Valor_comision1], T1.[Alb_venta_lineas.Importe_comision1], T1.[Alb_venta_lineas.Valor_comision2], T1.[Alb_venta_lineas.Importe_comision2], T1.[Alb_venta_lineas.Importe_base], T1.[Alb_venta_lineas.Valor_iva], T1.[Alb_venta_lineas.Importe_iva], T1.[Alb_venta_lineas.Valor_recargo], T1.[Alb_venta_lineas.Importe_recargo], T1.[Alb_venta_lineas.Valor_irpf], T1.[Alb_venta_lineas.Importe_irpf], T1.[Alb_venta_lineas.Importe_otros_impuestos], T1.[Alb_venta_lineas.Importe_total_linea], T1.[Alb_venta_lineas.Centro_analitico1], T1.[Alb_venta_lineas.Centro_analitico2], T1.[Alb_venta_lineas.Codigo_iva], T1.[Alb_venta_lineas.Aplicacion_irpf], T1.[Alb_venta_lineas.Tipo_doc_asociado], T1.[Alb_venta_lineas.Serie_doc_asociado], T1.[Alb_venta_lineas.Numero_doc_asociado], T1.[Alb_venta_lineas.Id_doc_asociado], T1.[Alb_venta_lineas.Cantidad_anulada], T1.[Alb_venta_lineas.Anular_restante], T1.[Alb_venta_lineas.Observaciones], T1.[Alb_venta_lineas.Orden], T1.[Alb_venta_lineas.Fk_cuenta_contable], T1.[Alb_venta_lineas.Peso_bruto], T1.[Alb_venta_lineas.Peso_neto], T1.[Alb_venta_lineas.Descripcion_dto1], T1.[Alb_venta_lineas.Descripcion_dto2], T1.[Alb_venta_lineas.Promocion], T1.[Alb_venta_lineas.PVP], T1.[Alb_venta_lineas.Importe_impuestos_incluidos], T1.[Alb_venta_lineas.Importe_neto], T1.[Alb_venta_lineas.Fk_expediente], T1.[Alb_venta_lineas.Serie_expediente], T1.[Alb_venta_lineas.Numero_expediente], T1.[Alb_venta_lineas.Tarifa_iva_incluido], T1.[Alb_venta_lineas.Num_pales], T1.[Alb_venta_lineas.Num_pisos_pale], T1.[Alb_venta_lineas.Precio_tarifa], T1.[Alb_venta_lineas.Precio_con_dtos_linea], T1.[Alb_venta_lineas.Cantidad_por_bulto], T1.[Alb_venta_lineas.Cantidad2], T1.[Alb_venta_lineas.Precio2], T1.[Alb_venta_lineas.Remesa_gasoil], T1.[Alb_venta_lineas.Cantidad_con_Tara], T1.[Alb_venta_lineas.Cantidad_tara], T1.[Alb_venta_lineas.Observaciones_internas], T1.[Alb_venta_lineas.SSCCs], T1.[Alb_venta_lineas.Automatica], T1.[Alb_venta_lineas.Importe_base_incrementado], T1.[Alb_venta_lineas.Valor_comision3], T1.[Alb_venta_lineas.Importe_comision3], T1.[Alb_venta_lineas.Valor_comision4], T1.[Alb_venta_lineas.Importe_comision4], T1.[Alb_venta_lineas.Valor_comision5], T1.[Alb_venta_lineas.Importe_comision5], T1.[Alb_venta_lineas.Tipo_calculo_comision2], T1.[Alb_venta_lineas.Tipo_calculo_comision3], T1.[Alb_venta_lineas.Tipo_calculo_comision4], T1.[Alb_venta_lineas.Tipo_calculo_comision5], T1.[Alb_venta_lineas.Id_finca], T1.[Alb_venta_lineas.Lectura_anterior], T1.[Alb_venta_lineas.Lectura_actual], T1.[Alb_venta_lineas.Comisiones_manual])
    FROM (
        SELECT 
            T.Id AS [Alb_venta_lineas.Id], 
            T.Serie AS [Alb_venta_lineas.Serie], 
            T.Numero AS [Alb_venta_lineas.Numero], 
            T.Linea AS [Alb_venta_lineas.Linea], 
            T.Fk_articulo AS [Alb_venta_lineas.Fk_articulo], 
            T.Articulo_descripcion AS [Alb_venta_lineas.Articulo_descripcion], 
            T.No_inventariable AS [Alb_venta_lineas.No_inventariable], 
            T.Fk_articulo_kit AS [Alb_venta_lineas.Fk_articulo_kit], 
            T.Linea_kit AS [Alb_venta_lineas.Linea_kit], 
            T.Precio_coste_articulo AS [Alb_venta_lineas.Precio_coste_articulo], 
            T.Precio_bruto AS [Alb_venta_lineas.Precio_bruto], 
            T.Precio_neto AS [Alb_venta_lineas.Precio_neto], 
            T.Bultos AS [Alb_venta_lineas.Bultos], 
            T.Cantidad AS [Alb_venta_lineas.Cantidad], 
            T.Importe_bruto AS [Alb_venta_lineas.Importe_bruto], 
            T.Imp_dto_pp AS [Alb_venta_lineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Alb_venta_lineas.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [Alb_venta_lineas.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [Alb_venta_lineas.Valor_dto1], 
            T.Importe_dto1 AS [Alb_venta_lineas.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [Alb_venta_lineas.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [Alb_venta_lineas.Aplicacion_dto2], 
            T.Valor_dto2 AS [Alb_venta_lineas.Valor_dto2], 
            T.Importe_dto2 AS [Alb_venta_lineas.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [Alb_venta_lineas.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [Alb_venta_lineas.Valor_comision1], 
            T.Importe_comision1 AS [Alb_venta_lineas.Importe_comision1], 
            T.Valor_comision2 AS [Alb_venta_lineas.Valor_comision2], 
            T.Importe_comision2 AS [Alb_venta_lineas.Importe_comision2], 
            T.Importe_base AS [Alb_venta_lineas.Importe_base], 
            T.Valor_iva AS [Alb_venta_lineas.Valor_iva], 
            T.Importe_iva AS [Alb_venta_lineas.Importe_iva], 
            T.Valor_recargo AS [Alb_venta_lineas.Valor_recargo], 
            T.Importe_recargo AS [Alb_venta_lineas.Importe_recargo], 
            T.Valor_irpf AS [Alb_venta_lineas.Valor_irpf], 
            T.Importe_irpf AS [Alb_venta_lineas.Importe_irpf], 
            T.Importe_otros_impuestos AS [Alb_venta_lineas.Importe_otros_impuestos], 
            T.Importe_total_linea AS [Alb_venta_lineas.Importe_total_linea], 
            T.Centro_analitico1 AS [Alb_venta_lineas.Centro_analitico1], 
            T.Centro_analitico2 AS [Alb_venta_lineas.Centro_analitico2], 
            T.Codigo_iva AS [Alb_venta_lineas.Codigo_iva], 
            T.Aplicacion_irpf AS [Alb_venta_lineas.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [Alb_venta_lineas.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [Alb_venta_lineas.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [Alb_venta_lineas.Numero_doc_asociado], 
            T.Id_doc_asociado AS [Alb_venta_lineas.Id_doc_asociado], 
            T.Cantidad_anulada AS [Alb_venta_lineas.Cantidad_anulada], 
            T.Anular_restante AS [Alb_venta_lineas.Anular_restante], 
            T.Observaciones AS [Alb_venta_lineas.Observaciones], 
            T.Orden AS [Alb_venta_lineas.Orden], 
            T.Fk_cuenta_contable AS [Alb_venta_lineas.Fk_cuenta_contable], 
            T.Peso_bruto AS [Alb_venta_lineas.Peso_bruto], 
            T.Peso_neto AS [Alb_venta_lineas.Peso_neto], 
            T.Descripcion_dto1 AS [Alb_venta_lineas.Descripcion_dto1], 
            T.Descripcion_dto2 AS [Alb_venta_lineas.Descripcion_dto2], 
            T.Promocion AS [Alb_venta_lineas.Promocion], 
            T.PVP AS [Alb_venta_lineas.PVP], 
            T.Importe_impuestos_incluidos AS [Alb_venta_lineas.Importe_impuestos_incluidos], 
            T.Importe_neto AS [Alb_venta_lineas.Importe_neto], 
            T.Fk_expediente AS [Alb_venta_lineas.Fk_expediente], 
            T.Serie_expediente AS [Alb_venta_lineas.Serie_expediente], 
            T.Numero_expediente AS [Alb_venta_lineas.Numero_expediente], 
            T.Tarifa_iva_incluido AS [Alb_venta_lineas.Tarifa_iva_incluido], 
            T.Num_pales AS [Alb_venta_lineas.Num_pales], 
            T.Num_pisos_pale AS [Alb_venta_lineas.Num_pisos_pale], 
            T.Precio_tarifa AS [Alb_venta_lineas.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [Alb_venta_lineas.Precio_con_dtos_linea], 
            T.Cantidad_por_bulto AS [Alb_venta_lineas.Cantidad_por_bulto], 
            T.Cantidad2 AS [Alb_venta_lineas.Cantidad2], 
            T.Precio2 AS [Alb_venta_lineas.Precio2], 
            T.Remesa_gasoil AS [Alb_venta_lineas.Remesa_gasoil], 
            T.Cantidad_con_Tara AS [Alb_venta_lineas.Cantidad_con_Tara], 
            T.Cantidad_tara AS [Alb_venta_lineas.Cantidad_tara], 
            T.Observaciones_internas AS [Alb_venta_lineas.Observaciones_internas], 
            T.SSCCs AS [Alb_venta_lineas.SSCCs], 
            T.Automatica AS [Alb_venta_lineas.Automatica], 
            T.Importe_base_incrementado AS [Alb_venta_lineas.Importe_base_incrementado], 
            T.Valor_comision3 AS [Alb_venta_lineas.Valor_comision3], 
            T.Importe_comision3 AS [Alb_venta_lineas.Importe_comision3], 
            T.Valor_comision4 AS [Alb_venta_lineas.Valor_comision4], 
            T.Importe_comision4 AS [Alb_venta_lineas.Importe_comision4], 
            T.Valor_comision5 AS [Alb_venta_lineas.Valor_comision5], 
            T.Importe_comision5 AS [Alb_venta_lineas.Importe_comision5], 
            T.Tipo_calculo_comision2 AS [Alb_venta_lineas.Tipo_calculo_comision2], 
            T.Tipo_calculo_comision3 AS [Alb_venta_lineas.Tipo_calculo_comision3], 
            T.Tipo_calculo_comision4 AS [Alb_venta_lineas.Tipo_calculo_comision4], 
            T.Tipo_calculo_comision5 AS [Alb_venta_lineas.Tipo_calculo_comision5], 
            T.Id_finca AS [Alb_venta_lineas.Id_finca], 
            T.Lectura_anterior AS [Alb_venta_lineas.Lectura_anterior], 
            T.Lectura_actual AS [Alb_venta_lineas.Lectura_actual], 
            T.Comisiones_manual AS [Alb_venta_lineas.Comisiones_manual], 
            True AS _from0
        FROM Entities.Alb_venta_lineas AS T
    ) AS T1");

            // The key must be the extent name exactly as the store container declares it,
            // SolrelorModelStoreContainer followed by the table name, because the key is what ties
            // this query to that extent. ToString turns the single appended fragment into the
            // finished query.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Alb_venta_lineas", builder.ToString());
        }

        /// <summary>
        /// Applies the same pattern to Alb_venta_lineas_impuestos. Sixteen properties, including
        /// fk_Id_linea, are copied across unchanged, giving one store row for each entity and no
        /// filtering.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView294()
        {
            // As in GetView293, this is only a starting capacity, and a longer query still builds
            // correctly.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2144);
            // The inner SELECT lists each property once, in the same order as the outer
            // constructor arguments. Each T1 alias therefore lines up with the argument in the
            // same position, and a column change must keep both lists in step.
            builder.Append(@"
    SELECT VALUE -- Constructing Alb_venta_lineas_impuestos
        [SolrelorModel.Store.Alb_venta_lineas_impuestos](T1.[Alb_venta_lineas_impuestos.Id], T1.[Alb_venta_lineas_impuestos.fk_Id_linea], T1.[Alb_venta_lineas_impuestos.Codigo_impuesto], T1.[Alb_venta_lineas_impuestos.Cantidad], T1.[Alb_venta_lineas_impuestos.Tipo_valor], T1.[Alb_venta_lineas_impuestos.Valor_impuesto], T1.[Alb_venta_lineas_impuestos.Importe_base], T1.[Alb_venta_lineas_impuestos.Codigo_iva], T1.[Alb_venta_lineas_impuestos.Valor_iva], T1.[Alb_venta_lineas_impuestos.Importe_iva], T1.[Alb_venta_lineas_impuestos.Valor_recargo], T1.[Alb_venta_lineas_impuestos.Importe_recargo], T1.[Alb_venta_lineas_impuestos.Valor_irpf], T1.[Alb_venta_lineas_impuestos.Importe_irpf], T1.[Alb_venta_lineas_impuestos.Aplicacion_irpf], T1.[Alb_venta_lineas_impuestos.Importe_total])
    FROM (
        SELECT 
            T.Id AS [Alb_venta_lineas_impuestos.Id], 
            T.fk_Id_linea AS [Alb_venta_lineas_impuestos.fk_Id_linea], 
            T.Codigo_impuesto AS [Alb_venta_lineas_impuestos.Codigo_impuesto], 
            T.Cantidad AS [Alb_venta_lineas_impuestos.Cantidad], 
            T.Tipo_valor AS [Alb_venta_lineas_impuestos.Tipo_valor], 
            T.Valor_impuesto AS [Alb_venta_lineas_impuestos.Valor_impuesto], 
            T.Importe_base AS [Alb_venta_lineas_impuestos.Importe_base], 
            T.Codigo_iva AS [Alb_venta_lineas_impuestos.Codigo_iva], 
            T.Valor_iva AS [Alb_venta_lineas_impuestos.Valor_iva], 
            T.Importe_iva AS [Alb_venta_lineas_impuestos.Importe_iva], 
            T.Valor_recargo AS [Alb_venta_lineas_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Alb_venta_lineas_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Alb_venta_lineas_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Alb_venta_lineas_impuestos.Importe_irpf], 
            T.Aplicacion_irpf AS [Alb_venta_lineas_impuestos.Aplicacion_irpf], 
            T.Importe_total AS [Alb_venta_lineas_impuestos.Importe_total], 
            True AS _from0
        FROM Entities.Alb_venta_lineas_impuestos AS T
    ) AS T1");

            // The key selects the extent this query applies to. Pairing this text with a different
            // extent name would apply the Alb_venta_lineas_impuestos projection to the wrong
            // table.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Alb_venta_lineas_impuestos", builder.ToString());
        }

        /// <summary>
        /// Alb_venta_lineas_lotes has nine properties, and its query is returned as a single
        /// verbatim literal with no builder. Using a literal instead of a StringBuilder does not
        /// change the resulting string.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView295()
        {
            // The -- Constructing text is an Entity SQL comment that runs to the end of its line.
            // The verbatim literal keeps the line break after it, and that break is what ends the
            // comment. If the lines were joined, the constructor call would be commented out and
            // the query would no longer build any rows.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Alb_venta_lineas_lotes", @"
    SELECT VALUE -- Constructing Alb_venta_lineas_lotes
        [SolrelorModel.Store.Alb_venta_lineas_lotes](T1.[Alb_venta_lineas_lotes.Id], T1.[Alb_venta_lineas_lotes.fk_Id_linea], T1.[Alb_venta_lineas_lotes.Almacen], T1.[Alb_venta_lineas_lotes.Lote], T1.[Alb_venta_lineas_lotes.Lote_etiqueta], T1.[Alb_venta_lineas_lotes.Precio_coste_lote], T1.[Alb_venta_lineas_lotes.Cantidad], T1.[Alb_venta_lineas_lotes.Pmp], T1.[Alb_venta_lineas_lotes.Pmp_lote])
    FROM (
        SELECT 
            T.Id AS [Alb_venta_lineas_lotes.Id], 
            T.fk_Id_linea AS [Alb_venta_lineas_lotes.fk_Id_linea], 
            T.Almacen AS [Alb_venta_lineas_lotes.Almacen], 
            T.Lote AS [Alb_venta_lineas_lotes.Lote], 
            T.Lote_etiqueta AS [Alb_venta_lineas_lotes.Lote_etiqueta], 
            T.Precio_coste_lote AS [Alb_venta_lineas_lotes.Precio_coste_lote], 
            T.Cantidad AS [Alb_venta_lineas_lotes.Cantidad], 
            T.Pmp AS [Alb_venta_lineas_lotes.Pmp], 
            T.Pmp_lote AS [Alb_venta_lineas_lotes.Pmp_lote], 
            True AS _from0
        FROM Entities.Alb_venta_lineas_lotes AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for Alb_venta_repartos, whose five properties are copied across
        /// unchanged. The names keep their mixed casing exactly as written: id, fk_codigo_reparto,
        /// importe, fk_linea and Porcentaje. Both the inner SELECT and the aliases repeat that
        /// spelling.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView296()
        {
            // Uses the same direct-literal form as GetView295. The extent name and the query text
            // must stay together in one pair, because the key alone decides which store table
            // receives this projection.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Alb_venta_repartos", @"
    SELECT VALUE -- Constructing Alb_venta_repartos
        [SolrelorModel.Store.Alb_venta_repartos](T1.[Alb_venta_repartos.id], T1.[Alb_venta_repartos.fk_codigo_reparto], T1.[Alb_venta_repartos.importe], T1.[Alb_venta_repartos.fk_linea], T1.[Alb_venta_repartos.Porcentaje])
    FROM (
        SELECT 
            T.id AS [Alb_venta_repartos.id], 
            T.fk_codigo_reparto AS [Alb_venta_repartos.fk_codigo_reparto], 
            T.importe AS [Alb_venta_repartos.importe], 
            T.fk_linea AS [Alb_venta_repartos.fk_linea], 
            T.Porcentaje AS [Alb_venta_repartos.Porcentaje], 
            True AS _from0
        FROM Entities.Alb_venta_repartos AS T
    ) AS T1");
        }
    }
}
