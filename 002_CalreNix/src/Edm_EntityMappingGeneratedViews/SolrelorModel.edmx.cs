/*
 * Supplies a pre-built Entity SQL view for the store-side PedidosCompraLineas entity set, as part
 * of a partial class derived from System.Data.Mapping.EntityViewContainer. The single method shown
 * assembles the query text in a StringBuilder and returns it paired with the container-qualified
 * set name. The query reads every entity in the conceptual set Entities.PedidosCompraLineas,
 * copies each property into an aliased column, and rebuilds a
 * SolrelorModel.Store.PedidosCompraLineas row from those aliases. Nothing here is shared state:
 * each call builds a fresh string, so calls may come in any order and any number of times.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    
    /// <summary>
    /// Contains pre-generated views for EntitySets and AssociationSets defined in Entity Data Model.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns one view entry in the shape EntityViewContainer works with: the key names the
        /// extent the view defines, and the value is the Entity SQL that produces that extent's
        /// rows. The mapping it encodes is column-for-column with identical names. For example,
        /// entity property Fecha is read as T.Fecha, aliased PedidosCompraLineas_Fecha, and passed
        /// as the second constructor argument, so it becomes the store column Fecha. The method has
        /// no parameters and touches no fields, so its result depends only on the literals below.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView992()
        {
            // The argument is only the starting capacity of the builder, chosen near the length of
            // the query text. If the text grows past it, the builder enlarges itself, so editing
            // the query never needs this number changed to stay correct. A smaller value costs
            // extra reallocations, and a larger one costs memory, but neither changes the returned
            // string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(10162);
            // The literals joined with + form one constant string, so this is a single Append. The
            // outer SELECT VALUE calls the store type's constructor, which in Entity SQL takes its
            // arguments by position in the order the type declares its properties. Reordering,
            // adding or dropping a T1 reference therefore puts values into the wrong columns or
            // makes the view invalid. Each outer reference must also match an inner alias exactly.
            // Aliases holding a dot, and the Añada names, appear in square brackets in both places
            // and must keep them. Line breaks, indentation and the -- text are only whitespace and
            // a query comment.
            builder.Append("\r\n    SELECT VALUE -- Constructing PedidosCompraLineas\r\n        [SolrelorMo" +
                    "del.Store.PedidosCompraLineas](T1.[PedidosCompraLineas.Fk_empresa], T1.PedidosCompraLineas_Fecha, " +
                    "T1.[PedidosCompraLineas.Codigo_persona], T1.PedidosCompraLineas_NombreCompleto, " +
                    "T1.PedidosCompraLineas_Id, T1.PedidosCompraLineas_Serie, T1.[PedidosCompraLineas.Grado_oficial], " +
                    "T1.PedidosCompraLineas_Numero, T1.PedidosCompraLineas_Linea, T1.[PedidosCompraLineas.Fk_articulo], " +
                    "T1.[PedidosCompraLineas.Articulo_descripcion], T1.[PedidosCompraLineas.No_inventariable], " +
                    "T1.[PedidosCompraLineas.Fk_articulo_kit], T1.[PedidosCompraLineas.Linea_kit], " +
                    "T1.[PedidosCompraLineas.Precio_coste_articulo], T1.[PedidosCompraLineas.Precio_bruto], " +
                    "T1.[PedidosCompraLineas.Precio_neto], T1.PedidosCompraLineas_Bultos, T1.PedidosCompraLineas_Cantidad, " +
                    "T1.[PedidosCompraLineas.Importe_bruto], T1.[PedidosCompraLineas.Imp_dto_pp], " +
                    "T1.[PedidosCompraLineas.Imp_dto_esp], T1.[PedidosCompraLineas.Tipo_calculo_dto1], " +
                    "T1.[PedidosCompraLineas.Valor_dto1], T1.[PedidosCompraLineas.Importe_dto1], " +
                    "T1.[PedidosCompraLineas.Tipo_calculo_dto2], T1.[PedidosCompraLineas.Aplicacion_dto2], " +
                    "T1.[PedidosCompraLineas.Valor_dto2], T1.[PedidosCompraLineas.Importe_dto2], " +
                    "T1.[PedidosCompraLineas.Tipo_calculo_comisiones], T1.[PedidosCompraLineas.Tipo_calculo_comision2], " +
                    "T1.[PedidosCompraLineas.Tipo_calculo_comision3], T1.[PedidosCompraLineas.Tipo_calculo_comision4], " +
                    "T1.[PedidosCompraLineas.Tipo_calculo_comision5], T1.[PedidosCompraLineas.Valor_comision1], " +
                    "T1.[PedidosCompraLineas.Importe_comision1], T1.[PedidosCompraLineas.Valor_comision2], " +
                    "T1.[PedidosCompraLineas.Importe_comision2], T1.[PedidosCompraLineas.Valor_comision3], " +
                    "T1.[PedidosCompraLineas.Importe_comision3], T1.[PedidosCompraLineas.Valor_comision4], " +
                    "T1.[PedidosCompraLineas.Importe_comision4], T1.[PedidosCompraLineas.Valor_comision5], " +
                    "T1.[PedidosCompraLineas.Importe_comision5], T1.[PedidosCompraLineas.Importe_base], " +
                    "T1.[PedidosCompraLineas.Valor_iva], T1.[PedidosCompraLineas.Importe_iva], " +
                    "T1.[PedidosCompraLineas.Valor_recargo], T1.[PedidosCompraLineas.Importe_recargo], " +
                    "T1.[PedidosCompraLineas.Valor_irpf], T1.[PedidosCompraLineas.Importe_irpf], " +
                    "T1.[PedidosCompraLineas.Importe_otros_impuestos], T1.[PedidosCompraLineas.Importe_total_linea], " +
                    "T1.[PedidosCompraLineas.Centro_analitico1], T1.[PedidosCompraLineas.Centro_analitico2], " +
                    "T1.[PedidosCompraLineas.Codigo_iva], T1.[PedidosCompraLineas.Aplicacion_irpf], " +
                    "T1.[PedidosCompraLineas.Tipo_doc_asociado], T1.[PedidosCompraLineas.Serie_doc_asociado], " +
                    "T1.[PedidosCompraLineas.Numero_doc_asociado], T1.[PedidosCompraLineas.Id_doc_asociado], " +
                    "T1.[PedidosCompraLineas.Cantidad_anulada], T1.[PedidosCompraLineas.Anular_restante], " +
                    "T1.PedidosCompraLineas_Observaciones, T1.[PedidosCompraLineas.Observaciones_internas], " +
                    "T1.PedidosCompraLineas_Orden, T1.PedidosCompraLineas_Promocion, T1.PedidosCompraLineas_PVP, " +
                    "T1.[PedidosCompraLineas.Importe_impuestos_incluidos], T1.[PedidosCompraLineas.Importe_neto], " +
                    "T1.[PedidosCompraLineas.Tarifa_iva_incluido], T1.[PedidosCompraLineas.Precio_tarifa], " +
                    "T1.[PedidosCompraLineas.Precio_con_dtos_linea], T1.[PedidosCompraLineas.Aux_codigo], " +
                    "T1.[PedidosCompraLineas.Fk_articulo_agrupacion], T1.[PedidosCompraLineas.Desc_articulo_agrupacion], " +
                    "T1.PedidosCompraLineas_Grado, T1.[PedidosCompraLineas_Añada], T1.[PedidosCompraLineas.Obs_cabecera], " +
                    "T1.[PedidosCompraLineas.Fecha_prevista_entrega], T1.[PedidosCompraLineas.Fk_articulo2], " +
                    "T1.[PedidosCompraLineas.Desc_articulo2], T1.[PedidosCompraLineas.Fecha_entrega], " +
                    "T1.[PedidosCompraLineas.Hora_entrega], T1.[PedidosCompraLineas.Fecha_confirmacion], " +
                    "T1.[PedidosCompraLineas.Hora_confirmacion], T1.[PedidosCompraLineas.Estado_asociado], " +
                    "T1.[PedidosCompraLineas.Cantidad_por_bulto])\r\n    FROM (\r\n        SELECT \r\n" +
                    "            T.Fk_empresa AS [PedidosCompraLineas.Fk_empresa], \r\n" +
                    "            T.Fecha AS PedidosCompraLineas_Fecha, \r\n" +
                    "            T.Codigo_persona AS [PedidosCompraLineas.Codigo_persona], \r\n" +
                    "            T.NombreCompleto AS PedidosCompraLineas_NombreCompleto, \r\n" +
                    "            T.Id AS PedidosCompraLineas_Id, \r\n" +
                    "            T.Serie AS PedidosCompraLineas_Serie, \r\n" +
                    "            T.Grado_oficial AS [PedidosCompraLineas.Grado_oficial], \r\n" +
                    "            T.Numero AS PedidosCompraLineas_Numero, \r\n" +
                    "            T.Linea AS PedidosCompraLineas_Linea, \r\n" +
                    "            T.Fk_articulo AS [PedidosCompraLineas.Fk_articulo], \r\n" +
                    "            T.Articulo_descripcion AS [PedidosCompraLineas.Articulo_descripcion], \r\n" +
                    "            T.No_inventariable AS [PedidosCompraLineas.No_inventariable], \r\n" +
                    "            T.Fk_articulo_kit AS [PedidosCompraLineas.Fk_articulo_kit], \r\n" +
                    "            T.Linea_kit AS [PedidosCompraLineas.Linea_kit], \r\n" +
                    "            T.Precio_coste_articulo AS [PedidosCompraLineas.Precio_coste_articulo], \r\n" +
                    "            T.Precio_bruto AS [PedidosCompraLineas.Precio_bruto], \r\n" +
                    "            T.Precio_neto AS [PedidosCompraLineas.Precio_neto], \r\n" +
                    "            T.Bultos AS PedidosCompraLineas_Bultos, \r\n" +
                    "            T.Cantidad AS PedidosCompraLineas_Cantidad, \r\n" +
                    "            T.Importe_bruto AS [PedidosCompraLineas.Importe_bruto], \r\n" +
                    "            T.Imp_dto_pp AS [PedidosCompraLineas.Imp_dto_pp], \r\n" +
                    "            T.Imp_dto_esp AS [PedidosCompraLineas.Imp_dto_esp], \r\n" +
                    "            T.Tipo_calculo_dto1 AS [PedidosCompraLineas.Tipo_calculo_dto1], \r\n" +
                    "            T.Valor_dto1 AS [PedidosCompraLineas.Valor_dto1], \r\n" +
                    "            T.Importe_dto1 AS [PedidosCompraLineas.Importe_dto1], \r\n" +
                    "            T.Tipo_calculo_dto2 AS [PedidosCompraLineas.Tipo_calculo_dto2], \r\n" +
                    "            T.Aplicacion_dto2 AS [PedidosCompraLineas.Aplicacion_dto2], \r\n" +
                    "            T.Valor_dto2 AS [PedidosCompraLineas.Valor_dto2], \r\n" +
                    "            T.Importe_dto2 AS [PedidosCompraLineas.Importe_dto2], \r\n" +
                    "            T.Tipo_calculo_comisiones AS [PedidosCompraLineas.Tipo_calculo_comisiones], \r\n" +
                    "            T.Tipo_calculo_comision2 AS [PedidosCompraLineas.Tipo_calculo_comision2], \r\n" +
                    "            T.Tipo_calculo_comision3 AS [PedidosCompraLineas.Tipo_calculo_comision3], \r\n" +
                    "            T.Tipo_calculo_comision4 AS [PedidosCompraLineas.Tipo_calculo_comision4], \r\n" +
                    "            T.Tipo_calculo_comision5 AS [PedidosCompraLineas.Tipo_calculo_comision5], \r\n" +
                    "            T.Valor_comision1 AS [PedidosCompraLineas.Valor_comision1], \r\n" +
                    "            T.Importe_comision1 AS [PedidosCompraLineas.Importe_comision1], \r\n" +
                    "            T.Valor_comision2 AS [PedidosCompraLineas.Valor_comision2], \r\n" +
                    "            T.Importe_comision2 AS [PedidosCompraLineas.Importe_comision2], \r\n" +
                    "            T.Valor_comision3 AS [PedidosCompraLineas.Valor_comision3], \r\n" +
                    "            T.Importe_comision3 AS [PedidosCompraLineas.Importe_comision3], \r\n" +
                    "            T.Valor_comision4 AS [PedidosCompraLineas.Valor_comision4], \r\n" +
                    "            T.Importe_comision4 AS [PedidosCompraLineas.Importe_comision4], \r\n" +
                    "            T.Valor_comision5 AS [PedidosCompraLineas.Valor_comision5], \r\n" +
                    "            T.Importe_comision5 AS [PedidosCompraLineas.Importe_comision5], \r\n" +
                    "            T.Importe_base AS [PedidosCompraLineas.Importe_base], \r\n" +
                    "            T.Valor_iva AS [PedidosCompraLineas.Valor_iva], \r\n" +
                    "            T.Importe_iva AS [PedidosCompraLineas.Importe_iva], \r\n" +
                    "            T.Valor_recargo AS [PedidosCompraLineas.Valor_recargo], \r\n" +
                    "            T.Importe_recargo AS [PedidosCompraLineas.Importe_recargo], \r\n" +
                    "            T.Valor_irpf AS [PedidosCompraLineas.Valor_irpf], \r\n" +
                    "            T.Importe_irpf AS [PedidosCompraLineas.Importe_irpf], \r\n" +
                    "            T.Importe_otros_impuestos AS [PedidosCompraLineas.Importe_otros_impuestos], \r\n" +
                    "            T.Importe_total_linea AS [PedidosCompraLineas.Importe_total_linea], \r\n" +
                    "            T.Centro_analitico1 AS [PedidosCompraLineas.Centro_analitico1], \r\n" +
                    "            T.Centro_analitico2 AS [PedidosCompraLineas.Centro_analitico2], \r\n" +
                    "            T.Codigo_iva AS [PedidosCompraLineas.Codigo_iva], \r\n" +
                    "            T.Aplicacion_irpf AS [PedidosCompraLineas.Aplicacion_irpf], \r\n" +
                    "            T.Tipo_doc_asociado AS [PedidosCompraLineas.Tipo_doc_asociado], \r\n" +
                    "            T.Serie_doc_asociado AS [PedidosCompraLineas.Serie_doc_asociado], \r\n" +
                    "            T.Numero_doc_asociado AS [PedidosCompraLineas.Numero_doc_asociado], \r\n" +
                    "            T.Id_doc_asociado AS [PedidosCompraLineas.Id_doc_asociado], \r\n" +
                    "            T.Cantidad_anulada AS [PedidosCompraLineas.Cantidad_anulada], \r\n" +
                    "            T.Anular_restante AS [PedidosCompraLineas.Anular_restante], \r\n" +
                    "            T.Observaciones AS PedidosCompraLineas_Observaciones, \r\n" +
                    "            T.Observaciones_internas AS [PedidosCompraLineas.Observaciones_internas], \r\n" +
                    "            T.Orden AS PedidosCompraLineas_Orden, \r\n" +
                    "            T.Promocion AS PedidosCompraLineas_Promocion, \r\n" +
                    "            T.PVP AS PedidosCompraLineas_PVP, \r\n" +
                    "            T.Importe_impuestos_incluidos AS [PedidosCompraLineas.Importe_impuestos_incluidos], \r\n" +
                    "            T.Importe_neto AS [PedidosCompraLineas.Importe_neto], \r\n" +
                    "            T.Tarifa_iva_incluido AS [PedidosCompraLineas.Tarifa_iva_incluido], \r\n" +
                    "            T.Precio_tarifa AS [PedidosCompraLineas.Precio_tarifa], \r\n" +
                    "            T.Precio_con_dtos_linea AS [PedidosCompraLineas.Precio_con_dtos_linea], \r\n" +
                    "            T.Aux_codigo AS [PedidosCompraLineas.Aux_codigo], \r\n" +
                    "            T.Fk_articulo_agrupacion AS [PedidosCompraLineas.Fk_articulo_agrupacion], \r\n" +
                    "            T.Desc_articulo_agrupacion AS [PedidosCompraLineas.Desc_articulo_agrupacion], \r\n" +
                    "            T.Grado AS PedidosCompraLineas_Grado, \r\n" +
                    "            T.[Añada] AS [PedidosCompraLineas_Añada], \r\n" +
                    "            T.Obs_cabecera AS [PedidosCompraLineas.Obs_cabecera], \r\n" +
                    "            T.Fecha_prevista_entrega AS [PedidosCompraLineas.Fecha_prevista_entrega], \r\n" +
                    "            T.Fk_articulo2 AS [PedidosCompraLineas.Fk_articulo2], \r\n" +
                    "            T.Desc_articulo2 AS [PedidosCompraLineas.Desc_articulo2], \r\n" +
                    "            T.Fecha_entrega AS [PedidosCompraLineas.Fecha_entrega], \r\n" +
                    "            T.Hora_entrega AS [PedidosCompraLineas.Hora_entrega], \r\n" +
                    "            T.Fecha_confirmacion AS [PedidosCompraLineas.Fecha_confirmacion], \r\n" +
                    "            T.Hora_confirmacion AS [PedidosCompraLineas.Hora_confirmacion], \r\n" +
                    "            T.Estado_asociado AS [PedidosCompraLineas.Estado_asociado], \r\n" +
                    "            T.Cantidad_por_bulto AS [PedidosCompraLineas.Cantidad_por_bulto], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.PedidosCompraLineas AS T\r\n" +
                    "    ) AS T1");
            // The key is the store container name joined to the entity set name with a dot. It
            // must name the same extent the query constructs, here PedidosCompraLineas in
            // SolrelorModelStoreContainer; a key naming another set would attach this query to the
            // wrong extent. ToString runs only after the single Append, so the value is the full
            // query, starting with the leading line break and ending with the closing alias T1.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.PedidosCompraLineas", builder.ToString());
        }
    }
}
