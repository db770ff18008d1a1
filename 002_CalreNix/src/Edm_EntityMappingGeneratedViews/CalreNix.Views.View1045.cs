#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    
    /// <summary>
    /// The schema mapping views container for the base entity sets.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view as two nested queries over one table. The inner SELECT, aliased T1,
        /// renames each column of SolrelorModelStoreContainer.FacturasCompraLineas to an alias. The
        /// outer SELECT VALUE passes those aliases to the SolrelorModel.FacturasCompraLinea
        /// constructor, which yields one entity per store row. The method takes no arguments and is
        /// private, so it is reached only from inside this class. It returns the set name as the
        /// key and the query text as the value.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1045()
        {
            // The capacity argument only presizes the builder's buffer. If the appended text turns
            // out longer, the builder grows; if it is shorter, the spare space goes unused.
            // Editing the query therefore never requires changing this number for correctness,
            // only to avoid a reallocation.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(12503);
            // Every piece here is a string literal joined with +, so the compiler folds them into
            // one constant and a single Append runs. Entity SQL constructor arguments are
            // positional and follow the property order of the entity type, so adding, removing or
            // reordering one must match the model. Each argument must also equal an inner alias
            // exactly. Bracketed aliases such as [FacturasCompraLinea.Fk_articulo] may contain
            // dots; underscore aliases need no brackets. The \r\n after the -- comment ends that
            // comment, and without it the comment would swallow the constructor. Other breaks and
            // indentation are only layout.
            builder.Append("\r\n    SELECT VALUE -- Constructing FacturasCompraLineas\r\n        [SolrelorModel.FacturasCompraLinea](" +
                    "T1.FacturasCompraLinea_Fecha, T1.[FacturasCompraLinea.Codigo_persona], " +
                    "T1.FacturasCompraLinea_NombreCompleto, T1.FacturasCompraLinea_Id, " +
                    "T1.FacturasCompraLinea_Serie, T1.FacturasCompraLinea_Numero, " +
                    "T1.FacturasCompraLinea_Linea, T1.[FacturasCompraLinea.Fk_articulo], " +
                    "T1.[FacturasCompraLinea.Articulo_descripcion], T1.[FacturasCompraLinea.No_inventariable], " +
                    "T1.[FacturasCompraLinea.Fk_articulo_kit], T1.[FacturasCompraLinea.Linea_kit], " +
                    "T1.[FacturasCompraLinea.Precio_coste_articulo], T1.[FacturasCompraLinea.Precio_bruto], " +
                    "T1.[FacturasCompraLinea.Precio_neto], T1.FacturasCompraLinea_Bultos, " +
                    "T1.FacturasCompraLinea_Cantidad, T1.[FacturasCompraLinea.Importe_bruto], " +
                    "T1.[FacturasCompraLinea.Imp_dto_pp], T1.[FacturasCompraLinea.Imp_dto_esp], " +
                    "T1.[FacturasCompraLinea.Tipo_calculo_dto1], T1.[FacturasCompraLinea.Valor_dto1], " +
                    "T1.[FacturasCompraLinea.Importe_dto1], T1.[FacturasCompraLinea.Tipo_calculo_dto2], " +
                    "T1.[FacturasCompraLinea.Aplicacion_dto2], T1.[FacturasCompraLinea.Valor_dto2], " +
                    "T1.[FacturasCompraLinea.Importe_dto2], T1.[FacturasCompraLinea.Tipo_calculo_comisiones], " +
                    "T1.[FacturasCompraLinea.Valor_comision1], T1.[FacturasCompraLinea.Importe_comision1], " +
                    "T1.[FacturasCompraLinea.Valor_comision2], T1.[FacturasCompraLinea.Importe_comision2], " +
                    "T1.[FacturasCompraLinea.Importe_base], T1.[FacturasCompraLinea.Valor_iva], " +
                    "T1.[FacturasCompraLinea.Importe_iva], T1.[FacturasCompraLinea.Valor_recargo], " +
                    "T1.[FacturasCompraLinea.Importe_recargo], T1.[FacturasCompraLinea.Valor_irpf], " +
                    "T1.[FacturasCompraLinea.Importe_irpf], T1.[FacturasCompraLinea.Importe_otros_impuestos], " +
                    "T1.[FacturasCompraLinea.Importe_total_linea], T1.[FacturasCompraLinea.Centro_analitico1], " +
                    "T1.[FacturasCompraLinea.Centro_analitico2], T1.[FacturasCompraLinea.Codigo_iva], " +
                    "T1.[FacturasCompraLinea.Aplicacion_irpf], T1.[FacturasCompraLinea.Tipo_doc_asociado], " +
                    "T1.[FacturasCompraLinea.Serie_doc_asociado], T1.[FacturasCompraLinea.Numero_doc_asociado], " +
                    "T1.[FacturasCompraLinea.Id_doc_asociado], T1.[FacturasCompraLinea.Cantidad_anulada], " +
                    "T1.[FacturasCompraLinea.Anular_restante], T1.FacturasCompraLinea_Observaciones, " +
                    "T1.FacturasCompraLinea_Orden, T1.[FacturasCompraLinea.Fk_do], " +
                    "T1.[FacturasCompraLinea.Num_eti_desde], T1.[FacturasCompraLinea.Num_eti_hasta], " +
                    "T1.[FacturasCompraLinea.Fk_cuenta_contable], T1.FacturasCompraLinea_Promocion, " +
                    "T1.FacturasCompraLinea_PVP, T1.[FacturasCompraLinea.Importe_impuestos_incluidos], " +
                    "T1.[FacturasCompraLinea.Importe_neto], T1.[FacturasCompraLinea.Tarifa_iva_incluido], " +
                    "T1.[FacturasCompraLinea.Precio_tarifa], T1.[FacturasCompraLinea.Precio_con_dtos_linea], " +
                    "T1.[FacturasCompraLinea.Aux_codigo], T1.[FacturasCompraLinea.Cantidad_por_bulto], " +
                    "T1.[FacturasCompraLinea.Fk_articulo_agrupacion], T1.[FacturasCompraLinea.Desc_articulo_agrupacion], " +
                    "T1.[FacturasCompraLinea.Desc_articulo_original], T1.[FacturasCompraLinea.No_incluir_pesos_listados], " +
                    "T1.FacturasCompraLinea_Capacidad, T1.[FacturasCompraLinea.Peso_neto], " +
                    "T1.FacturasCompraLinea_Cantidad2, T1.FacturasCompraLinea_Precio2, " +
                    "T1.[FacturasCompraLinea.Cantidad_litros], T1.[FacturasCompraLinea.Cantidad_Kg], " +
                    "T1.[FacturasCompraLinea.Fecha_recepcion], T1.[FacturasCompraLinea.Clasificacion_ECO], " +
                    "T1.[FacturasCompraLinea.Desc_clasificacion_Eco], T1.[FacturasCompraLinea.Observaciones_internas], " +
                    "T1.[FacturasCompraLinea.Fk_articulo2], T1.[FacturasCompraLinea.Desc_articulo2], " +
                    "T1.[FacturasCompraLinea.Desc_cuenta_contable], T1.[FacturasCompraLinea.Id_cabecera], " +
                    "T1.FacturasCompraLinea_Representante1, T1.FacturasCompraLinea_Representante2, " +
                    "T1.[FacturasCompraLinea.Su_referencia], T1.[FacturasCompraLinea.Fecha_doc_asociado], " +
                    "T1.[FacturasCompraLinea.Precio_fac_venta], T1.[FacturasCompraLinea.Margen_fac_venta], " +
                    "T1.[FacturasCompraLinea.Persona_telefono1], T1.[FacturasCompraLinea.Persona_email1], " +
                    "T1.[FacturasCompraLinea.Fk_persona_tercero], T1.[FacturasCompraLinea.Nombre_tercero], " +
                    "T1.[FacturasCompraLinea.Dif_precio_tarifa], T1.[FacturasCompraLinea.Tipo_calculo_comision2], " +
                    "T1.[FacturasCompraLinea.Tipo_calculo_comision3], T1.[FacturasCompraLinea.Tipo_calculo_comision4], " +
                    "T1.[FacturasCompraLinea.Tipo_calculo_comision5], T1.[FacturasCompraLinea.Valor_comision3], " +
                    "T1.[FacturasCompraLinea.Importe_comision3], T1.[FacturasCompraLinea.Valor_comision4], " +
                    "T1.[FacturasCompraLinea.Importe_comision4], T1.[FacturasCompraLinea.Valor_comision5], " +
                    "T1.[FacturasCompraLinea.Importe_comision5], T1.FacturasCompraLinea_Representante3, " +
                    "T1.FacturasCompraLinea_Representante4, T1.FacturasCompraLinea_Representante5)\r\n" +
                    "    FROM (\r\n        SELECT \r\n" +
                    "            T.Fecha AS FacturasCompraLinea_Fecha, \r\n" +
                    "            T.Codigo_persona AS [FacturasCompraLinea.Codigo_persona], \r\n" +
                    "            T.NombreCompleto AS FacturasCompraLinea_NombreCompleto, \r\n" +
                    "            T.Id AS FacturasCompraLinea_Id, \r\n" +
                    "            T.Serie AS FacturasCompraLinea_Serie, \r\n" +
                    "            T.Numero AS FacturasCompraLinea_Numero, \r\n" +
                    "            T.Linea AS FacturasCompraLinea_Linea, \r\n" +
                    "            T.Fk_articulo AS [FacturasCompraLinea.Fk_articulo], \r\n" +
                    "            T.Articulo_descripcion AS [FacturasCompraLinea.Articulo_descripcion], \r\n" +
                    "            T.No_inventariable AS [FacturasCompraLinea.No_inventariable], \r\n" +
                    "            T.Fk_articulo_kit AS [FacturasCompraLinea.Fk_articulo_kit], \r\n" +
                    "            T.Linea_kit AS [FacturasCompraLinea.Linea_kit], \r\n" +
                    "            T.Precio_coste_articulo AS [FacturasCompraLinea.Precio_coste_articulo], \r\n" +
                    "            T.Precio_bruto AS [FacturasCompraLinea.Precio_bruto], \r\n" +
                    "            T.Precio_neto AS [FacturasCompraLinea.Precio_neto], \r\n" +
                    "            T.Bultos AS FacturasCompraLinea_Bultos, \r\n" +
                    "            T.Cantidad AS FacturasCompraLinea_Cantidad, \r\n" +
                    "            T.Importe_bruto AS [FacturasCompraLinea.Importe_bruto], \r\n" +
                    "            T.Imp_dto_pp AS [FacturasCompraLinea.Imp_dto_pp], \r\n" +
                    "            T.Imp_dto_esp AS [FacturasCompraLinea.Imp_dto_esp], \r\n" +
                    "            T.Tipo_calculo_dto1 AS [FacturasCompraLinea.Tipo_calculo_dto1], \r\n" +
                    "            T.Valor_dto1 AS [FacturasCompraLinea.Valor_dto1], \r\n" +
                    "            T.Importe_dto1 AS [FacturasCompraLinea.Importe_dto1], \r\n" +
                    "            T.Tipo_calculo_dto2 AS [FacturasCompraLinea.Tipo_calculo_dto2], \r\n" +
                    "            T.Aplicacion_dto2 AS [FacturasCompraLinea.Aplicacion_dto2], \r\n" +
                    "            T.Valor_dto2 AS [FacturasCompraLinea.Valor_dto2], \r\n" +
                    "            T.Importe_dto2 AS [FacturasCompraLinea.Importe_dto2], \r\n" +
                    "            T.Tipo_calculo_comisiones AS [FacturasCompraLinea.Tipo_calculo_comisiones], \r\n" +
                    "            T.Valor_comision1 AS [FacturasCompraLinea.Valor_comision1], \r\n" +
                    "            T.Importe_comision1 AS [FacturasCompraLinea.Importe_comision1], \r\n" +
                    "            T.Valor_comision2 AS [FacturasCompraLinea.Valor_comision2], \r\n" +
                    "            T.Importe_comision2 AS [FacturasCompraLinea.Importe_comision2], \r\n" +
                    "            T.Importe_base AS [FacturasCompraLinea.Importe_base], \r\n" +
                    "            T.Valor_iva AS [FacturasCompraLinea.Valor_iva], \r\n" +
                    "            T.Importe_iva AS [FacturasCompraLinea.Importe_iva], \r\n" +
                    "            T.Valor_recargo AS [FacturasCompraLinea.Valor_recargo], \r\n" +
                    "            T.Importe_recargo AS [FacturasCompraLinea.Importe_recargo], \r\n" +
                    "            T.Valor_irpf AS [FacturasCompraLinea.Valor_irpf], \r\n" +
                    "            T.Importe_irpf AS [FacturasCompraLinea.Importe_irpf], \r\n" +
                    "            T.Importe_otros_impuestos AS [FacturasCompraLinea.Importe_otros_impuestos], \r\n" +
                    "            T.Importe_total_linea AS [FacturasCompraLinea.Importe_total_linea], \r\n" +
                    "            T.Centro_analitico1 AS [FacturasCompraLinea.Centro_analitico1], \r\n" +
                    "            T.Centro_analitico2 AS [FacturasCompraLinea.Centro_analitico2], \r\n" +
                    "            T.Codigo_iva AS [FacturasCompraLinea.Codigo_iva], \r\n" +
                    "            T.Aplicacion_irpf AS [FacturasCompraLinea.Aplicacion_irpf], \r\n" +
                    "            T.Tipo_doc_asociado AS [FacturasCompraLinea.Tipo_doc_asociado], \r\n" +
                    "            T.Serie_doc_asociado AS [FacturasCompraLinea.Serie_doc_asociado], \r\n" +
                    "            T.Numero_doc_asociado AS [FacturasCompraLinea.Numero_doc_asociado], \r\n" +
                    "            T.Id_doc_asociado AS [FacturasCompraLinea.Id_doc_asociado], \r\n" +
                    "            T.Cantidad_anulada AS [FacturasCompraLinea.Cantidad_anulada], \r\n" +
                    "            T.Anular_restante AS [FacturasCompraLinea.Anular_restante], \r\n" +
                    "            T.Observaciones AS FacturasCompraLinea_Observaciones, \r\n" +
                    "            T.Orden AS FacturasCompraLinea_Orden, \r\n" +
                    "            T.Fk_do AS [FacturasCompraLinea.Fk_do], \r\n" +
                    "            T.Num_eti_desde AS [FacturasCompraLinea.Num_eti_desde], \r\n" +
                    "            T.Num_eti_hasta AS [FacturasCompraLinea.Num_eti_hasta], \r\n" +
                    "            T.Fk_cuenta_contable AS [FacturasCompraLinea.Fk_cuenta_contable], \r\n" +
                    "            T.Promocion AS FacturasCompraLinea_Promocion, \r\n" +
                    "            T.PVP AS FacturasCompraLinea_PVP, \r\n" +
                    "            T.Importe_impuestos_incluidos AS [FacturasCompraLinea.Importe_impuestos_incluidos], \r\n" +
                    "            T.Importe_neto AS [FacturasCompraLinea.Importe_neto], \r\n" +
                    "            T.Tarifa_iva_incluido AS [FacturasCompraLinea.Tarifa_iva_incluido], \r\n" +
                    "            T.Precio_tarifa AS [FacturasCompraLinea.Precio_tarifa], \r\n" +
                    "            T.Precio_con_dtos_linea AS [FacturasCompraLinea.Precio_con_dtos_linea], \r\n" +
                    "            T.Aux_codigo AS [FacturasCompraLinea.Aux_codigo], \r\n" +
                    "            T.Cantidad_por_bulto AS [FacturasCompraLinea.Cantidad_por_bulto], \r\n" +
                    "            T.Fk_articulo_agrupacion AS [FacturasCompraLinea.Fk_articulo_agrupacion], \r\n" +
                    "            T.Desc_articulo_agrupacion AS [FacturasCompraLinea.Desc_articulo_agrupacion], \r\n" +
                    "            T.Desc_articulo_original AS [FacturasCompraLinea.Desc_articulo_original], \r\n" +
                    "            T.No_incluir_pesos_listados AS [FacturasCompraLinea.No_incluir_pesos_listados], \r\n" +
                    "            T.Capacidad AS FacturasCompraLinea_Capacidad, \r\n" +
                    "            T.Peso_neto AS [FacturasCompraLinea.Peso_neto], \r\n" +
                    "            T.Cantidad2 AS FacturasCompraLinea_Cantidad2, \r\n" +
                    "            T.Precio2 AS FacturasCompraLinea_Precio2, \r\n" +
                    "            T.Cantidad_litros AS [FacturasCompraLinea.Cantidad_litros], \r\n" +
                    "            T.Cantidad_Kg AS [FacturasCompraLinea.Cantidad_Kg], \r\n" +
                    "            T.Fecha_recepcion AS [FacturasCompraLinea.Fecha_recepcion], \r\n" +
                    "            T.Clasificacion_ECO AS [FacturasCompraLinea.Clasificacion_ECO], \r\n" +
                    "            T.Desc_clasificacion_Eco AS [FacturasCompraLinea.Desc_clasificacion_Eco], \r\n" +
                    "            T.Observaciones_internas AS [FacturasCompraLinea.Observaciones_internas], \r\n" +
                    "            T.Fk_articulo2 AS [FacturasCompraLinea.Fk_articulo2], \r\n" +
                    "            T.Desc_articulo2 AS [FacturasCompraLinea.Desc_articulo2], \r\n" +
                    "            T.Desc_cuenta_contable AS [FacturasCompraLinea.Desc_cuenta_contable], \r\n" +
                    "            T.Id_cabecera AS [FacturasCompraLinea.Id_cabecera], \r\n" +
                    "            T.Representante1 AS FacturasCompraLinea_Representante1, \r\n" +
                    "            T.Representante2 AS FacturasCompraLinea_Representante2, \r\n" +
                    "            T.Su_referencia AS [FacturasCompraLinea.Su_referencia], \r\n" +
                    "            T.Fecha_doc_asociado AS [FacturasCompraLinea.Fecha_doc_asociado], \r\n" +
                    "            T.Precio_fac_venta AS [FacturasCompraLinea.Precio_fac_venta], \r\n" +
                    "            T.Margen_fac_venta AS [FacturasCompraLinea.Margen_fac_venta], \r\n" +
                    "            T.Persona_telefono1 AS [FacturasCompraLinea.Persona_telefono1], \r\n" +
                    "            T.Persona_email1 AS [FacturasCompraLinea.Persona_email1], \r\n" +
                    "            T.Fk_persona_tercero AS [FacturasCompraLinea.Fk_persona_tercero], \r\n" +
                    "            T.Nombre_tercero AS [FacturasCompraLinea.Nombre_tercero], \r\n" +
                    "            T.Dif_precio_tarifa AS [FacturasCompraLinea.Dif_precio_tarifa], \r\n" +
                    "            T.Tipo_calculo_comision2 AS [FacturasCompraLinea.Tipo_calculo_comision2], \r\n" +
                    "            T.Tipo_calculo_comision3 AS [FacturasCompraLinea.Tipo_calculo_comision3], \r\n" +
                    "            T.Tipo_calculo_comision4 AS [FacturasCompraLinea.Tipo_calculo_comision4], \r\n" +
                    "            T.Tipo_calculo_comision5 AS [FacturasCompraLinea.Tipo_calculo_comision5], \r\n" +
                    "            T.Valor_comision3 AS [FacturasCompraLinea.Valor_comision3], \r\n" +
                    "            T.Importe_comision3 AS [FacturasCompraLinea.Importe_comision3], \r\n" +
                    "            T.Valor_comision4 AS [FacturasCompraLinea.Valor_comision4], \r\n" +
                    "            T.Importe_comision4 AS [FacturasCompraLinea.Importe_comision4], \r\n" +
                    "            T.Valor_comision5 AS [FacturasCompraLinea.Valor_comision5], \r\n" +
                    "            T.Importe_comision5 AS [FacturasCompraLinea.Importe_comision5], \r\n" +
                    "            T.Representante3 AS FacturasCompraLinea_Representante3, \r\n" +
                    "            T.Representante4 AS FacturasCompraLinea_Representante4, \r\n" +
                    "            T.Representante5 AS FacturasCompraLinea_Representante5, \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM SolrelorModelStoreContainer.FacturasCompraLineas AS T\r\n" +
                    "    ) AS T1");
            // The key names the entity set this view belongs to, in the form container name, dot,
            // set name. Here that is "Entities.FacturasCompraLineas" once the two literals are
            // joined; the split into "Entities.FacturasComp" and "raLineas" has no effect on the
            // value. The framework matches this key against the entity set in the loaded model, so
            // it must stay equal to the container and set names used there. If either name changes
            // in the model, this key and the set reached through SolrelorModelStoreContainer in the
            // FROM clause must change with it. Otherwise the precompiled view will not be found
            // for that set, or will be tied to the wrong one. The value is the finished query
            // text, built once per call from the builder above.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FacturasComp" +
                    "raLineas", builder.ToString());
        }
    }
}
