/*
 * Builds three Entity SQL view strings, each of which describes how one store-side entity set is
 * rebuilt from the matching conceptual entity set of the same name. Each method follows the same
 * steps: it sizes a StringBuilder, appends one fixed query text, and pairs that text with the
 * store container's qualified set name. The query selects every property of a row from Entities.X
 * in an inner SELECT, under aliases of the form "X.Property". The outer SELECT VALUE then passes
 * those aliases to the SolrelorModel.Store.X type constructor. The methods share no state, and any
 * of them can be called on its own in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : global::System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the Alb_compra_lineas store set: the key is the qualified set name
        /// and the value is the Entity SQL text. The query has no WHERE clause, so each row of
        /// Entities.Alb_compra_lineas yields exactly one store row, with every column copied across
        /// unchanged.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView297()
        {
            // The initial capacity of the builder. StringBuilder grows past this if the appended
            // text is longer, so a value that no longer matches the text after an edit only
            // changes how memory is allocated, not the resulting string.
            const int viewLength = 9194;
            // Only one Append follows, so the builder mainly gives that single literal a pre-sized
            // buffer before ToString copies it out.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(viewLength);
            // The verbatim literal starts with a line break and indentation, which the Entity SQL
            // parser treats as whitespace. In the outer constructor the arguments are positional
            // and must follow the property order of the store type. If the order is changed, or an
            // alias is added or removed on only one side, values land in the wrong property or the
            // argument count no longer matches. The inner aliases contain a dot, so they are
            // bracketed both where they are defined and where T1 refers to them.
            builder.Append(@"
    SELECT VALUE -- Constructing Alb_compra_lineas
        [SolrelorModel.Store.Alb_compra_lineas](T1.[Alb_compra_lineas.Id], T1.[Alb_compra_lineas.Serie], T1.[Alb_compra_lineas.Numero], T1.[Alb_compra_lineas.Linea], T1.[Alb_compra_lineas.Fk_articulo], T1.[Alb_compra_lineas.Articulo_descripcion], T1.[Alb_compra_lineas.No_inventariable], T1.[Alb_compra_lineas.Fk_articulo_kit], T1.[Alb_compra_lineas.Linea_kit], T1.[Alb_compra_lineas.Precio_coste_articulo], T1.[Alb_compra_lineas.Precio_bruto], T1.[Alb_compra_lineas.Precio_neto], T1.[Alb_compra_lineas.Bultos], T1.[Alb_compra_lineas.Cantidad], T1.[Alb_compra_lineas.Importe_bruto], T1.[Alb_compra_lineas.Imp_dto_pp], T1.[Alb_compra_lineas.Imp_dto_esp], T1.[Alb_compra_lineas.Tipo_calculo_dto1], T1.[Alb_compra_lineas.Valor_dto1], T1.[Alb_compra_lineas.Importe_dto1], T1.[Alb_compra_lineas.Tipo_calculo_dto2], T1.[Alb_compra_lineas.Aplicacion_dto2], T1.[Alb_compra_lineas.Valor_dto2], T1.[Alb_compra_lineas.Importe_dto2], T1.[Alb_compra_lineas.Tipo_calculo_comisiones], T1.[Alb_compra_lineas.Valor_comision1], T1.[Alb_compra_lineas.Importe_comision1], T1.[Alb_compra_lineas.Valor_comision2], T1.[Alb_compra_lineas.Importe_comision2], T1.[Alb_compra_lineas.Importe_base], T1.[Alb_compra_lineas.Valor_iva], T1.[Alb_compra_lineas.Importe_iva], T1.[Alb_compra_lineas.Valor_recargo], T1.[Alb_compra_lineas.Importe_recargo], T1.[Alb_compra_lineas.Valor_irpf], T1.[Alb_compra_lineas.Importe_irpf], T1.[Alb_compra_lineas.Importe_otros_impuestos], T1.[Alb_compra_lineas.Importe_total_linea], T1.[Alb_compra_lineas.Centro_analitico1], T1.[Alb_compra_lineas.Centro_analitico2], T1.[Alb_compra_lineas.Codigo_iva], T1.[Alb_compra_lineas.Aplicacion_irpf], T1.[Alb_compra_lineas.Tipo_doc_asociado], T1.[Alb_compra_lineas.Serie_doc_asociado], T1.[Alb_compra_lineas.Numero_doc_asociado], T1.[Alb_compra_lineas.Id_doc_asociado], T1.[Alb_compra_lineas.Cantidad_anulada], T1.[Alb_compra_lineas.Anular_restante], T1.[Alb_compra_lineas.Observaciones], T1.[Alb_compra_lineas.Orden], T1.[Alb_compra_lineas.Fk_cuenta_contable], T1.[Alb_compra_lineas.Fk_do], T1.[Alb_compra_lineas.Num_eti_desde], T1.[Alb_compra_lineas.Num_eti_hasta], T1.[Alb_compra_lineas.Promocion], T1.[Alb_compra_lineas.PVP], T1.[Alb_compra_lineas.Importe_impuestos_incluidos], T1.[Alb_compra_lineas.Importe_neto], T1.[Alb_compra_lineas.Tarifa_iva_incluido], T1.[Alb_compra_lineas.Precio_tarifa], T1.[Alb_compra_lineas.Precio_con_dtos_linea], T1.[Alb_compra_lineas.Cantidad2], T1.[Alb_compra_lineas.Precio2], T1.[Alb_compra_lineas.Fk_persona_tercero], T1.[Alb_compra_lineas.Cantidad_con_Tara], T1.[Alb_compra_lineas.Cantidad_tara], T1.[Alb_compra_lineas.Observaciones_internas], T1.[Alb_compra_lineas.Fk_articulo2], T1.[Alb_compra_lineas.Anexo_x_listado], T1.[Alb_compra_lineas.Precio_fac_venta], T1.[Alb_compra_lineas.Margen_fac_venta], T1.[Alb_compra_lineas.Valor_comision3], T1.[Alb_compra_lineas.Importe_comision3], T1.[Alb_compra_lineas.Valor_comision4], T1.[Alb_compra_lineas.Importe_comision4], T1.[Alb_compra_lineas.Valor_comision5], T1.[Alb_compra_lineas.Importe_comision5], T1.[Alb_compra_lineas.Tipo_calculo_comision2], T1.[Alb_compra_lineas.Tipo_calculo_comision3], T1.[Alb_compra_lineas.Tipo_calculo_comision4], T1.[Alb_compra_lineas.Tipo_calculo_comision5], T1.[Alb_compra_lineas.Comisiones_manual])
    FROM (
        SELECT 
            T.Id AS [Alb_compra_lineas.Id], 
            T.Serie AS [Alb_compra_lineas.Serie], 
            T.Numero AS [Alb_compra_lineas.Numero], 
            T.Linea AS [Alb_compra_lineas.Linea], 
            T.Fk_articulo AS [Alb_compra_lineas.Fk_articulo], 
            T.Articulo_descripcion AS [Alb_compra_lineas.Articulo_descripcion], 
            T.No_inventariable AS [Alb_compra_lineas.No_inventariable], 
            T.Fk_articulo_kit AS [Alb_compra_lineas.Fk_articulo_kit], 
            T.Linea_kit AS [Alb_compra_lineas.Linea_kit], 
            T.Precio_coste_articulo AS [Alb_compra_lineas.Precio_coste_articulo], 
            T.Precio_bruto AS [Alb_compra_lineas.Precio_bruto], 
            T.Precio_neto AS [Alb_compra_lineas.Precio_neto], 
            T.Bultos AS [Alb_compra_lineas.Bultos], 
            T.Cantidad AS [Alb_compra_lineas.Cantidad], 
            T.Importe_bruto AS [Alb_compra_lineas.Importe_bruto], 
            T.Imp_dto_pp AS [Alb_compra_lineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Alb_compra_lineas.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [Alb_compra_lineas.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [Alb_compra_lineas.Valor_dto1], 
            T.Importe_dto1 AS [Alb_compra_lineas.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [Alb_compra_lineas.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [Alb_compra_lineas.Aplicacion_dto2], 
            T.Valor_dto2 AS [Alb_compra_lineas.Valor_dto2], 
            T.Importe_dto2 AS [Alb_compra_lineas.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [Alb_compra_lineas.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [Alb_compra_lineas.Valor_comision1], 
            T.Importe_comision1 AS [Alb_compra_lineas.Importe_comision1], 
            T.Valor_comision2 AS [Alb_compra_lineas.Valor_comision2], 
            T.Importe_comision2 AS [Alb_compra_lineas.Importe_comision2], 
            T.Importe_base AS [Alb_compra_lineas.Importe_base], 
            T.Valor_iva AS [Alb_compra_lineas.Valor_iva], 
            T.Importe_iva AS [Alb_compra_lineas.Importe_iva], 
            T.Valor_recargo AS [Alb_compra_lineas.Valor_recargo], 
            T.Importe_recargo AS [Alb_compra_lineas.Importe_recargo], 
            T.Valor_irpf AS [Alb_compra_lineas.Valor_irpf], 
            T.Importe_irpf AS [Alb_compra_lineas.Importe_irpf], 
            T.Importe_otros_impuestos AS [Alb_compra_lineas.Importe_otros_impuestos], 
            T.Importe_total_linea AS [Alb_compra_lineas.Importe_total_linea], 
            T.Centro_analitico1 AS [Alb_compra_lineas.Centro_analitico1], 
            T.Centro_analitico2 AS [Alb_compra_lineas.Centro_analitico2], 
            T.Codigo_iva AS [Alb_compra_lineas.Codigo_iva], 
            T.Aplicacion_irpf AS [Alb_compra_lineas.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [Alb_compra_lineas.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [Alb_compra_lineas.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [Alb_compra_lineas.Numero_doc_asociado], 
            T.Id_doc_asociado AS [Alb_compra_lineas.Id_doc_asociado], 
            T.Cantidad_anulada AS [Alb_compra_lineas.Cantidad_anulada], 
            T.Anular_restante AS [Alb_compra_lineas.Anular_restante], 
            T.Observaciones AS [Alb_compra_lineas.Observaciones], 
            T.Orden AS [Alb_compra_lineas.Orden], 
            T.Fk_cuenta_contable AS [Alb_compra_lineas.Fk_cuenta_contable], 
            T.Fk_do AS [Alb_compra_lineas.Fk_do], 
            T.Num_eti_desde AS [Alb_compra_lineas.Num_eti_desde], 
            T.Num_eti_hasta AS [Alb_compra_lineas.Num_eti_hasta], 
            T.Promocion AS [Alb_compra_lineas.Promocion], 
            T.PVP AS [Alb_compra_lineas.PVP], 
            T.Importe_impuestos_incluidos AS [Alb_compra_lineas.Importe_impuestos_incluidos], 
            T.Importe_neto AS [Alb_compra_lineas.Importe_neto], 
            T.Tarifa_iva_incluido AS [Alb_compra_lineas.Tarifa_iva_incluido], 
            T.Precio_tarifa AS [Alb_compra_lineas.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [Alb_compra_lineas.Precio_con_dtos_linea], 
            T.Cantidad2 AS [Alb_compra_lineas.Cantidad2], 
            T.Precio2 AS [Alb_compra_lineas.Precio2], 
            T.Fk_persona_tercero AS [Alb_compra_lineas.Fk_persona_tercero], 
            T.Cantidad_con_Tara AS [Alb_compra_lineas.Cantidad_con_Tara], 
            T.Cantidad_tara AS [Alb_compra_lineas.Cantidad_tara], 
            T.Observaciones_internas AS [Alb_compra_lineas.Observaciones_internas], 
            T.Fk_articulo2 AS [Alb_compra_lineas.Fk_articulo2], 
            T.Anexo_x_listado AS [Alb_compra_lineas.Anexo_x_listado], 
            T.Precio_fac_venta AS [Alb_compra_lineas.Precio_fac_venta], 
            T.Margen_fac_venta AS [Alb_compra_lineas.Margen_fac_venta], 
            T.Valor_comision3 AS [Alb_compra_lineas.Valor_comision3], 
            T.Importe_comision3 AS [Alb_compra_lineas.Importe_comision3], 
            T.Valor_comision4 AS [Alb_compra_lineas.Valor_comision4], 
            T.Importe_comision4 AS [Alb_compra_lineas.Importe_comision4], 
            T.Valor_comision5 AS [Alb_compra_lineas.Valor_comision5], 
            T.Importe_comision5 AS [Alb_compra_lineas.Importe_comision5], 
            T.Tipo_calculo_comision2 AS [Alb_compra_lineas.Tipo_calculo_comision2], 
            T.Tipo_calculo_comision3 AS [Alb_compra_lineas.Tipo_calculo_comision3], 
            T.Tipo_calculo_comision4 AS [Alb_compra_lineas.Tipo_calculo_comision4], 
            T.Tipo_calculo_comision5 AS [Alb_compra_lineas.Tipo_calculo_comision5], 
            T.Comisiones_manual AS [Alb_compra_lineas.Comisiones_manual], 
            True AS _from0
        FROM Entities.Alb_compra_lineas AS T
    ) AS T1");

            // The key uses the form "ContainerName.EntitySetName", so the view is tied to the
            // Alb_compra_lineas set in SolrelorModelStoreContainer. Renaming the set in the store
            // model without updating this string would leave the view attached to a name that no
            // longer exists.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Alb_compra_lineas", builder.ToString());
        }
        /// <summary>
        /// Returns the view for the Alb_compra_lineas_impuestos store set, in the same shape as
        /// GetView297: a straight projection with no filter and no join. The fk_Id_linea column is
        /// copied as a plain value, and nothing in this query looks up or checks the related
        /// Alb_compra_lineas row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView298()
        {
            // A capacity hint for the builder only. Text longer than this still builds correctly,
            // because the builder grows to fit.
            const int viewLength = 2179;
            // The builder is local to this call and is not shared with the other view methods.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(viewLength);
            // A worked example of the positional rule: the store type constructor receives 16
            // arguments, from Id through Importe_total, and the inner SELECT defines the same 16
            // aliases in the same order. Adding a 17th property to the store type means adding one
            // alias here and one argument in the same position in the constructor list.
            builder.Append(@"
    SELECT VALUE -- Constructing Alb_compra_lineas_impuestos
        [SolrelorModel.Store.Alb_compra_lineas_impuestos](T1.[Alb_compra_lineas_impuestos.Id], T1.[Alb_compra_lineas_impuestos.fk_Id_linea], T1.[Alb_compra_lineas_impuestos.Codigo_impuesto], T1.[Alb_compra_lineas_impuestos.Cantidad], T1.[Alb_compra_lineas_impuestos.Tipo_valor], T1.[Alb_compra_lineas_impuestos.Valor_impuesto], T1.[Alb_compra_lineas_impuestos.Importe_base], T1.[Alb_compra_lineas_impuestos.Codigo_iva], T1.[Alb_compra_lineas_impuestos.Valor_iva], T1.[Alb_compra_lineas_impuestos.Importe_iva], T1.[Alb_compra_lineas_impuestos.Valor_recargo], T1.[Alb_compra_lineas_impuestos.Importe_recargo], T1.[Alb_compra_lineas_impuestos.Valor_irpf], T1.[Alb_compra_lineas_impuestos.Importe_irpf], T1.[Alb_compra_lineas_impuestos.Aplicacion_irpf], T1.[Alb_compra_lineas_impuestos.Importe_total])
    FROM (
        SELECT 
            T.Id AS [Alb_compra_lineas_impuestos.Id], 
            T.fk_Id_linea AS [Alb_compra_lineas_impuestos.fk_Id_linea], 
            T.Codigo_impuesto AS [Alb_compra_lineas_impuestos.Codigo_impuesto], 
            T.Cantidad AS [Alb_compra_lineas_impuestos.Cantidad], 
            T.Tipo_valor AS [Alb_compra_lineas_impuestos.Tipo_valor], 
            T.Valor_impuesto AS [Alb_compra_lineas_impuestos.Valor_impuesto], 
            T.Importe_base AS [Alb_compra_lineas_impuestos.Importe_base], 
            T.Codigo_iva AS [Alb_compra_lineas_impuestos.Codigo_iva], 
            T.Valor_iva AS [Alb_compra_lineas_impuestos.Valor_iva], 
            T.Importe_iva AS [Alb_compra_lineas_impuestos.Importe_iva], 
            T.Valor_recargo AS [Alb_compra_lineas_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Alb_compra_lineas_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Alb_compra_lineas_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Alb_compra_lineas_impuestos.Importe_irpf], 
            T.Aplicacion_irpf AS [Alb_compra_lineas_impuestos.Aplicacion_irpf], 
            T.Importe_total AS [Alb_compra_lineas_impuestos.Importe_total], 
            True AS _from0
        FROM Entities.Alb_compra_lineas_impuestos AS T
    ) AS T1");

            // Pairs the view text with the qualified store set name
            // SolrelorModelStoreContainer.Alb_compra_lineas_impuestos. The key and the FROM source
            // use the same set name, Alb_compra_lineas_impuestos, on the store and conceptual
            // sides.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Alb_compra_lineas_impuestos", builder.ToString());
        }
        /// <summary>
        /// Returns the view for the Alb_compra_lineas_lotes store set. Like the two methods above
        /// it, it copies every column one-to-one with no filter, and it carries fk_Id_linea as a
        /// plain value without joining to the line set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView299()
        {
            // The initial builder capacity. It is only a sizing hint, so the exact value has no
            // effect on the query text that is returned.
            const int viewLength = 2048;
            // A new builder is created on each call, so repeated calls each produce their own copy
            // of the same string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(viewLength);
            // The constructor takes 17 positional arguments, from Id through Km0, which match the
            // 17 aliases in the inner SELECT. The source column Añada is written as [Añada], the
            // bracketed escaped-identifier form of Entity SQL, so the accented name reaches the
            // parser as written. Keep the brackets and the exact spelling when editing, because
            // the inner column, the alias and the constructor argument must all name the same
            // property.
            builder.Append(@"
    SELECT VALUE -- Constructing Alb_compra_lineas_lotes
        [SolrelorModel.Store.Alb_compra_lineas_lotes](T1.[Alb_compra_lineas_lotes.Id], T1.[Alb_compra_lineas_lotes.fk_Id_linea], T1.[Alb_compra_lineas_lotes.Almacen], T1.[Alb_compra_lineas_lotes.Lote], T1.[Alb_compra_lineas_lotes.Lote_etiqueta], T1.[Alb_compra_lineas_lotes.Precio_coste_lote], T1.[Alb_compra_lineas_lotes.Cantidad], T1.[Alb_compra_lineas_lotes.Pmp], T1.[Alb_compra_lineas_lotes.Añada], T1.[Alb_compra_lineas_lotes.Pmp_lote], T1.[Alb_compra_lineas_lotes.Grado], T1.[Alb_compra_lineas_lotes.Fecha_caducidad], T1.[Alb_compra_lineas_lotes.Fecha_consumo_preferente], T1.[Alb_compra_lineas_lotes.Fecha_lote], T1.[Alb_compra_lineas_lotes.Grado_oficial], T1.[Alb_compra_lineas_lotes.Obs_lote], T1.[Alb_compra_lineas_lotes.Km0])
    FROM (
        SELECT 
            T.Id AS [Alb_compra_lineas_lotes.Id], 
            T.fk_Id_linea AS [Alb_compra_lineas_lotes.fk_Id_linea], 
            T.Almacen AS [Alb_compra_lineas_lotes.Almacen], 
            T.Lote AS [Alb_compra_lineas_lotes.Lote], 
            T.Lote_etiqueta AS [Alb_compra_lineas_lotes.Lote_etiqueta], 
            T.Precio_coste_lote AS [Alb_compra_lineas_lotes.Precio_coste_lote], 
            T.Cantidad AS [Alb_compra_lineas_lotes.Cantidad], 
            T.Pmp AS [Alb_compra_lineas_lotes.Pmp], 
            T.[Añada] AS [Alb_compra_lineas_lotes.Añada], 
            T.Pmp_lote AS [Alb_compra_lineas_lotes.Pmp_lote], 
            T.Grado AS [Alb_compra_lineas_lotes.Grado], 
            T.Fecha_caducidad AS [Alb_compra_lineas_lotes.Fecha_caducidad], 
            T.Fecha_consumo_preferente AS [Alb_compra_lineas_lotes.Fecha_consumo_preferente], 
            T.Fecha_lote AS [Alb_compra_lineas_lotes.Fecha_lote], 
            T.Grado_oficial AS [Alb_compra_lineas_lotes.Grado_oficial], 
            T.Obs_lote AS [Alb_compra_lineas_lotes.Obs_lote], 
            T.Km0 AS [Alb_compra_lineas_lotes.Km0], 
            True AS _from0
        FROM Entities.Alb_compra_lineas_lotes AS T
    ) AS T1");

            // Keys the view by SolrelorModelStoreContainer.Alb_compra_lineas_lotes. The key must
            // name the same set that the FROM clause and the constructed store type refer to, so
            // that the view text and its key describe one entity set.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Alb_compra_lineas_lotes", builder.ToString());
        }
    }
}
