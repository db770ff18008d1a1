/*
 * Supplies the Entity Framework query view for the Entities.PresupuestosVentaLineas entity set as
 * Entity SQL text. GetView1233 appends the query in fragments to one StringBuilder and returns it
 * paired with the extent name. The outer SELECT VALUE builds SolrelorModel.PresupuestosVentaLinea
 * instances by position from each T1 row. The inner SELECT reads every column of the store set
 * SolrelorModelStoreContainer.PresupuestosVentaLineas and renames it to the alias the outer list
 * uses. The two lists are tied together only by these alias strings, so the compiler checks
 * neither their spelling nor their order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Entity;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    using System.Linq;

    #region Entity Mapping Views

    #region Views for extent Entities.PresupuestosVentaLineas
    /// <summary>
    /// Original name: Entities.PresupuestosVentaLineas
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the mapping view as a pair of extent name and Entity SQL text. It reads no fields
        /// and keeps no state, so every call builds a new string with the same content. The query
        /// reads a single store table with no filter, join or computed column. Each store row
        /// therefore yields exactly one entity, and each property takes its column value unchanged.
        /// Because the method is private, only members of this partial class can call it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1233()
        {
            // The argument is only the starting buffer capacity. If the appended text is longer,
            // the StringBuilder grows on its own, and if it is shorter the extra space goes
            // unused. Either way ToString returns the same text, so editing the query does not
            // require changing this number.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(11282);
            // The double dash opens an Entity SQL comment that runs to the next line break. The
            // word is split across this append and the next one. The comment only ends at the \r\n
            // after "ing PresupuestosVentaLineas", so the two appends together form the comment
            // text "Constructing PresupuestosVentaLineas". Deleting that line break would turn the
            // constructor call that follows into comment text, leaving SELECT VALUE with nothing
            // to select.
            builder.Append("\r\n    SELECT VALUE -- Construct");
            // The constructor arguments are positional. They must stay in the same order and count
            // as the properties of SolrelorModel.PresupuestosVentaLinea, and each T1 reference must
            // match an alias produced by the inner SELECT below. Adding, removing or reordering a
            // column in only one of the two lists breaks the view when it is parsed or used,
            // rather than at compile time. For example, inserting a field after Precio_neto here
            // but not in the inner list shifts every later argument by one.
            builder.Append("ing PresupuestosVentaLineas\r\n        [SolrelorModel.PresupuestosVentaLinea](" +
                    "T1.PresupuestosVentaLinea_Id, " +
                    "T1.PresupuestosVentaLinea_Serie, " +
                    "T1.PresupuestosVentaLinea_Numero, " +
                    "T1.PresupuestosVentaLinea_Linea, " +
                    "T1.[PresupuestosVentaLinea.Codigo_cliente], " +
                    "T1.PresupuestosVentaLinea_NombreCompleto, " +
                    "T1.[PresupuestosVentaLinea.Fk_articulo], " +
                    "T1.[PresupuestosVentaLinea.Articulo_descripcion], " +
                    "T1.[PresupuestosVentaLinea.Precio_tarifa], " +
                    "T1.[PresupuestosVentaLinea.Precio_con_dtos_linea], " +
                    "T1.[PresupuestosVentaLinea.No_inventariable], " +
                    "T1.[PresupuestosVentaLinea.Fk_articulo_kit], " +
                    "T1.[PresupuestosVentaLinea.Linea_kit], " +
                    "T1.[PresupuestosVentaLinea.Precio_coste_articulo], " +
                    "T1.[PresupuestosVentaLinea.Precio_bruto], " +
                    "T1.[PresupuestosVentaLinea.Precio_neto], " +
                    "T1.PresupuestosVentaLinea_Bultos, " +
                    "T1.PresupuestosVentaLinea_Cantidad, " +
                    "T1.[PresupuestosVentaLinea.Importe_bruto], " +
                    "T1.[PresupuestosVentaLinea.Imp_dto_pp], " +
                    "T1.[PresupuestosVentaLinea.Imp_dto_esp], " +
                    "T1.[PresupuestosVentaLinea.Tipo_calculo_dto1], " +
                    "T1.[PresupuestosVentaLinea.Valor_dto1], " +
                    "T1.[PresupuestosVentaLinea.Importe_dto1], " +
                    "T1.[PresupuestosVentaLinea.Tipo_calculo_dto2], " +
                    "T1.[PresupuestosVentaLinea.Aplicacion_dto2], " +
                    "T1.[PresupuestosVentaLinea.Valor_dto2], " +
                    "T1.[PresupuestosVentaLinea.Importe_dto2], " +
                    "T1.[PresupuestosVentaLinea.Tipo_calculo_comisiones], " +
                    "T1.[PresupuestosVentaLinea.Valor_comision1], " +
                    "T1.[PresupuestosVentaLinea.Importe_comision1], " +
                    "T1.[PresupuestosVentaLinea.Valor_comision2], " +
                    "T1.[PresupuestosVentaLinea.Importe_comision2], " +
                    "T1.[PresupuestosVentaLinea.Importe_base], " +
                    "T1.[PresupuestosVentaLinea.Valor_iva], " +
                    "T1.[PresupuestosVentaLinea.Importe_iva], " +
                    "T1.[PresupuestosVentaLinea.Valor_recargo], " +
                    "T1.[PresupuestosVentaLinea.Importe_recargo], " +
                    "T1.[PresupuestosVentaLinea.Valor_irpf], " +
                    "T1.[PresupuestosVentaLinea.Importe_irpf], " +
                    "T1.[PresupuestosVentaLinea.Importe_otros_impuestos], " +
                    "T1.[PresupuestosVentaLinea.Importe_total_linea], " +
                    "T1.[PresupuestosVentaLinea.Centro_analitico1], " +
                    "T1.[PresupuestosVentaLinea.Centro_analitico2], " +
                    "T1.[PresupuestosVentaLinea.Codigo_iva], " +
                    "T1.[PresupuestosVentaLinea.Aplicacion_irpf], " +
                    "T1.[PresupuestosVentaLinea.Cantidad_anulada], " +
                    "T1.PresupuestosVentaLinea_Observaciones, " +
                    "T1.[PresupuestosVentaLinea.Observaciones_internas], " +
                    "T1.PresupuestosVentaLinea_Orden, " +
                    "T1.[PresupuestosVentaLinea.Descripcion_dto1], " +
                    "T1.[PresupuestosVentaLinea.Descripcion_dto2], " +
                    "T1.PresupuestosVentaLinea_Promocion, " +
                    "T1.PresupuestosVentaLinea_PVP, " +
                    "T1.[PresupuestosVentaLinea.Importe_impuestos_incluidos], " +
                    "T1.[PresupuestosVentaLinea.Importe_neto], " +
                    "T1.[PresupuestosVentaLinea.Fk_expediente], " +
                    "T1.[PresupuestosVentaLinea.Serie_expediente], " +
                    "T1.[PresupuestosVentaLinea.Numero_expediente], " +
                    "T1.[PresupuestosVentaLinea.Tarifa_iva_incluido], " +
                    "T1.[PresupuestosVentaLinea.Fk_codigo_arancelario], " +
                    "T1.[PresupuestosVentaLinea.Desc_codigo_arancelario], " +
                    "T1.[PresupuestosVentaLinea.Fk_color], " +
                    "T1.[PresupuestosVentaLinea.Desc_color], " +
                    "T1.[PresupuestosVentaLinea.Grado_alcoholico], " +
                    "T1.[PresupuestosVentaLinea.Aux_codigo], " +
                    "T1.[PresupuestosVentaLinea.Fk_articulo_tipo], " +
                    "T1.[PresupuestosVentaLinea.Fk_articulo_agrupacion], " +
                    "T1.[PresupuestosVentaLinea.Desc_art_agrupacion], " +
                    "T1.PresupuestosVentaLinea_Capacidad, " +
                    "T1.[PresupuestosVentaLinea.Desc_articulo_traduccion], " +
                    "T1.[PresupuestosVentaLinea.Ref_articulo_persona], " +
                    "T1.[PresupuestosVentaLinea.Desc_ref_articulo_persona], " +
                    "T1.[PresupuestosVentaLinea.Peso_bruto], " +
                    "T1.[PresupuestosVentaLinea.Peso_neto], " +
                    "T1.[PresupuestosVentaLinea.Desc_do], " +
                    "T1.[PresupuestosVentaLinea.Fk_do], " +
                    "T1.[PresupuestosVentaLinea.Expediente_serie], " +
                    "T1.[PresupuestosVentaLinea.Expediente_numero], " +
                    "T1.[PresupuestosVentaLinea.Fk_ficha_tecnica], " +
                    "T1.[PresupuestosVentaLinea.Cantidad_por_bulto], " +
                    "T1.[PresupuestosVentaLinea.Desc_ficha_tecnica], " +
                    "T1.[PresupuestosVentaLinea.Tipo_calculo_comision2], " +
                    "T1.[PresupuestosVentaLinea.Tipo_calculo_comision3], " +
                    "T1.[PresupuestosVentaLinea.Tipo_calculo_comision4], " +
                    "T1.[PresupuestosVentaLinea.Tipo_calculo_comision5], " +
                    "T1.[PresupuestosVentaLinea.Valor_comision3], " +
                    "T1.[PresupuestosVentaLinea.Importe_comision3], " +
                    "T1.[PresupuestosVentaLinea.Valor_comision4], " +
                    "T1.[PresupuestosVentaLinea.Importe_comision4], " +
                    "T1.[PresupuestosVentaLinea.Valor_comision5], " +
                    "T1.[PresupuestosVentaLinea.Importe_comision5])\r\n    FROM (\r\n        SELECT ");
            // Inner projection: each store column of T gets the alias that the constructor list
            // above refers to through T1. Plain aliases use an underscore, while the dotted
            // aliases must stay in square brackets. Without brackets, a name such as
            // PresupuestosVentaLinea.Precio_neto would be read as member access rather than as one
            // identifier. Every column entry ends with a comma, so the final True AS _from0 item
            // keeps the list from ending in a stray comma before FROM. Removing it means trimming
            // the comma after Importe_comision5. The whole subquery is named T1, the prefix that
            // every constructor argument uses.
            builder.Append(
                    "\r\n            T.Id AS PresupuestosVentaLinea_Id, " +
                    "\r\n            T.Serie AS PresupuestosVentaLinea_Serie, " +
                    "\r\n            T.Numero AS PresupuestosVentaLinea_Numero, " +
                    "\r\n            T.Linea AS PresupuestosVentaLinea_Linea, " +
                    "\r\n            T.Codigo_cliente AS [PresupuestosVentaLinea.Codigo_cliente], " +
                    "\r\n            T.NombreCompleto AS PresupuestosVentaLinea_NombreCompleto, " +
                    "\r\n            T.Fk_articulo AS [PresupuestosVentaLinea.Fk_articulo], " +
                    "\r\n            T.Articulo_descripcion AS [PresupuestosVentaLinea.Articulo_descripcion], " +
                    "\r\n            T.Precio_tarifa AS [PresupuestosVentaLinea.Precio_tarifa], " +
                    "\r\n            T.Precio_con_dtos_linea AS [PresupuestosVentaLinea.Precio_con_dtos_linea], " +
                    "\r\n            T.No_inventariable AS [PresupuestosVentaLinea.No_inventariable], " +
                    "\r\n            T.Fk_articulo_kit AS [PresupuestosVentaLinea.Fk_articulo_kit], " +
                    "\r\n            T.Linea_kit AS [PresupuestosVentaLinea.Linea_kit], " +
                    "\r\n            T.Precio_coste_articulo AS [PresupuestosVentaLinea.Precio_coste_articulo], " +
                    "\r\n            T.Precio_bruto AS [PresupuestosVentaLinea.Precio_bruto], " +
                    "\r\n            T.Precio_neto AS [PresupuestosVentaLinea.Precio_neto], " +
                    "\r\n            T.Bultos AS PresupuestosVentaLinea_Bultos, " +
                    "\r\n            T.Cantidad AS PresupuestosVentaLinea_Cantidad, " +
                    "\r\n            T.Importe_bruto AS [PresupuestosVentaLinea.Importe_bruto], " +
                    "\r\n            T.Imp_dto_pp AS [PresupuestosVentaLinea.Imp_dto_pp], " +
                    "\r\n            T.Imp_dto_esp AS [PresupuestosVentaLinea.Imp_dto_esp], " +
                    "\r\n            T.Tipo_calculo_dto1 AS [PresupuestosVentaLinea.Tipo_calculo_dto1], " +
                    "\r\n            T.Valor_dto1 AS [PresupuestosVentaLinea.Valor_dto1], " +
                    "\r\n            T.Importe_dto1 AS [PresupuestosVentaLinea.Importe_dto1], " +
                    "\r\n            T.Tipo_calculo_dto2 AS [PresupuestosVentaLinea.Tipo_calculo_dto2], " +
                    "\r\n            T.Aplicacion_dto2 AS [PresupuestosVentaLinea.Aplicacion_dto2], " +
                    "\r\n            T.Valor_dto2 AS [PresupuestosVentaLinea.Valor_dto2], " +
                    "\r\n            T.Importe_dto2 AS [PresupuestosVentaLinea.Importe_dto2], " +
                    "\r\n            T.Tipo_calculo_comisiones AS [PresupuestosVentaLinea.Tipo_calculo_comisiones], " +
                    "\r\n            T.Valor_comision1 AS [PresupuestosVentaLinea.Valor_comision1], " +
                    "\r\n            T.Importe_comision1 AS [PresupuestosVentaLinea.Importe_comision1], " +
                    "\r\n            T.Valor_comision2 AS [PresupuestosVentaLinea.Valor_comision2], " +
                    "\r\n            T.Importe_comision2 AS [PresupuestosVentaLinea.Importe_comision2], " +
                    "\r\n            T.Importe_base AS [PresupuestosVentaLinea.Importe_base], " +
                    "\r\n            T.Valor_iva AS [PresupuestosVentaLinea.Valor_iva], " +
                    "\r\n            T.Importe_iva AS [PresupuestosVentaLinea.Importe_iva], " +
                    "\r\n            T.Valor_recargo AS [PresupuestosVentaLinea.Valor_recargo], " +
                    "\r\n            T.Importe_recargo AS [PresupuestosVentaLinea.Importe_recargo], " +
                    "\r\n            T.Valor_irpf AS [PresupuestosVentaLinea.Valor_irpf], " +
                    "\r\n            T.Importe_irpf AS [PresupuestosVentaLinea.Importe_irpf], " +
                    "\r\n            T.Importe_otros_impuestos AS [PresupuestosVentaLinea.Importe_otros_impuestos], " +
                    "\r\n            T.Importe_total_linea AS [PresupuestosVentaLinea.Importe_total_linea], " +
                    "\r\n            T.Centro_analitico1 AS [PresupuestosVentaLinea.Centro_analitico1], " +
                    "\r\n            T.Centro_analitico2 AS [PresupuestosVentaLinea.Centro_analitico2], " +
                    "\r\n            T.Codigo_iva AS [PresupuestosVentaLinea.Codigo_iva], " +
                    "\r\n            T.Aplicacion_irpf AS [PresupuestosVentaLinea.Aplicacion_irpf], " +
                    "\r\n            T.Cantidad_anulada AS [PresupuestosVentaLinea.Cantidad_anulada], " +
                    "\r\n            T.Observaciones AS PresupuestosVentaLinea_Observaciones, " +
                    "\r\n            T.Observaciones_internas AS [PresupuestosVentaLinea.Observaciones_internas], " +
                    "\r\n            T.Orden AS PresupuestosVentaLinea_Orden, " +
                    "\r\n            T.Descripcion_dto1 AS [PresupuestosVentaLinea.Descripcion_dto1], " +
                    "\r\n            T.Descripcion_dto2 AS [PresupuestosVentaLinea.Descripcion_dto2], " +
                    "\r\n            T.Promocion AS PresupuestosVentaLinea_Promocion, " +
                    "\r\n            T.PVP AS PresupuestosVentaLinea_PVP, " +
                    "\r\n            T.Importe_impuestos_incluidos AS [PresupuestosVentaLinea.Importe_impuestos_incluidos], " +
                    "\r\n            T.Importe_neto AS [PresupuestosVentaLinea.Importe_neto], " +
                    "\r\n            T.Fk_expediente AS [PresupuestosVentaLinea.Fk_expediente], " +
                    "\r\n            T.Serie_expediente AS [PresupuestosVentaLinea.Serie_expediente], " +
                    "\r\n            T.Numero_expediente AS [PresupuestosVentaLinea.Numero_expediente], " +
                    "\r\n            T.Tarifa_iva_incluido AS [PresupuestosVentaLinea.Tarifa_iva_incluido], " +
                    "\r\n            T.Fk_codigo_arancelario AS [PresupuestosVentaLinea.Fk_codigo_arancelario], " +
                    "\r\n            T.Desc_codigo_arancelario AS [PresupuestosVentaLinea.Desc_codigo_arancelario], " +
                    "\r\n            T.Fk_color AS [PresupuestosVentaLinea.Fk_color], " +
                    "\r\n            T.Desc_color AS [PresupuestosVentaLinea.Desc_color], " +
                    "\r\n            T.Grado_alcoholico AS [PresupuestosVentaLinea.Grado_alcoholico], " +
                    "\r\n            T.Aux_codigo AS [PresupuestosVentaLinea.Aux_codigo], " +
                    "\r\n            T.Fk_articulo_tipo AS [PresupuestosVentaLinea.Fk_articulo_tipo], " +
                    "\r\n            T.Fk_articulo_agrupacion AS [PresupuestosVentaLinea.Fk_articulo_agrupacion], " +
                    "\r\n            T.Desc_art_agrupacion AS [PresupuestosVentaLinea.Desc_art_agrupacion], " +
                    "\r\n            T.Capacidad AS PresupuestosVentaLinea_Capacidad, " +
                    "\r\n            T.Desc_articulo_traduccion AS [PresupuestosVentaLinea.Desc_articulo_traduccion], " +
                    "\r\n            T.Ref_articulo_persona AS [PresupuestosVentaLinea.Ref_articulo_persona], " +
                    "\r\n            T.Desc_ref_articulo_persona AS [PresupuestosVentaLinea.Desc_ref_articulo_persona], " +
                    "\r\n            T.Peso_bruto AS [PresupuestosVentaLinea.Peso_bruto], " +
                    "\r\n            T.Peso_neto AS [PresupuestosVentaLinea.Peso_neto], " +
                    "\r\n            T.Desc_do AS [PresupuestosVentaLinea.Desc_do], " +
                    "\r\n            T.Fk_do AS [PresupuestosVentaLinea.Fk_do], " +
                    "\r\n            T.Expediente_serie AS [PresupuestosVentaLinea.Expediente_serie], " +
                    "\r\n            T.Expediente_numero AS [PresupuestosVentaLinea.Expediente_numero], " +
                    "\r\n            T.Fk_ficha_tecnica AS [PresupuestosVentaLinea.Fk_ficha_tecnica], " +
                    "\r\n            T.Cantidad_por_bulto AS [PresupuestosVentaLinea.Cantidad_por_bulto], " +
                    "\r\n            T.Desc_ficha_tecnica AS [PresupuestosVentaLinea.Desc_ficha_tecnica], " +
                    "\r\n            T.Tipo_calculo_comision2 AS [PresupuestosVentaLinea.Tipo_calculo_comision2], " +
                    "\r\n            T.Tipo_calculo_comision3 AS [PresupuestosVentaLinea.Tipo_calculo_comision3], " +
                    "\r\n            T.Tipo_calculo_comision4 AS [PresupuestosVentaLinea.Tipo_calculo_comision4], " +
                    "\r\n            T.Tipo_calculo_comision5 AS [PresupuestosVentaLinea.Tipo_calculo_comision5], " +
                    "\r\n            T.Valor_comision3 AS [PresupuestosVentaLinea.Valor_comision3], " +
                    "\r\n            T.Importe_comision3 AS [PresupuestosVentaLinea.Importe_comision3], " +
                    "\r\n            T.Valor_comision4 AS [PresupuestosVentaLinea.Valor_comision4], " +
                    "\r\n            T.Importe_comision4 AS [PresupuestosVentaLinea.Importe_comision4], " +
                    "\r\n            T.Valor_comision5 AS [PresupuestosVentaLinea.Valor_comision5], " +
                    "\r\n            T.Importe_comision5 AS [PresupuestosVentaLinea.Importe_comision5], " +
                    "\r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.PresupuestosVentaLineas AS T\r\n    ) AS T1");
            // The key is the entity set this view defines, and the value is the finished query
            // text. The key names the conceptual set, whereas the query reads the store container
            // set that shares the same table name. Renaming either side therefore means editing
            // only its own string. ToString runs once, after all three appends, so the returned
            // text holds the outer constructor, the inner select and the closing T1 alias, in that
            // order.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.PresupuestosVentaLineas", builder.ToString());
        }
    }
    #endregion
    #endregion
}
