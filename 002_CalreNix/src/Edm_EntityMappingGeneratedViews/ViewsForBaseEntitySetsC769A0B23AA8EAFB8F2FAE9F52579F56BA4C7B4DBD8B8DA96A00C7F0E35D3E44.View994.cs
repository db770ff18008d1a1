namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Gets the view for the store set FacturasCompraLineasRepartos.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView994()
        {
            // Constructing FacturasCompraLineasRepartos
            string view =
                "\r\n    SELECT VALUE -- Constructing FacturasCompraLineasRepartos" +
                "\r\n        [SolrelorModel.Store.FacturasCompraLineasRepartos](T1.[FacturasCompraLineasRepartos.Id_auto], T1.[FacturasCompraLineasRepartos.Fk_empresa], T1.FacturasCompraLineasRepartos_Fecha, T1.[FacturasCompraLineasRepartos.Codigo_persona], T1.FacturasCompraLineasRepartos_NombreCompleto, T1.FacturasCompraLineasRepartos_Id, T1.FacturasCompraLineasRepartos_Serie, T1.FacturasCompraLineasRepartos_Numero, T1.FacturasCompraLineasRepartos_Linea, T1.[FacturasCompraLineasRepartos.Fk_articulo], T1.[FacturasCompraLineasRepartos.Articulo_descripcion], T1.[FacturasCompraLineasRepartos.No_inventariable], T1.[FacturasCompraLineasRepartos.Fk_articulo_kit], T1.[FacturasCompraLineasRepartos.Linea_kit], T1.[FacturasCompraLineasRepartos.Precio_coste_articulo], T1.[FacturasCompraLineasRepartos.Precio_bruto], T1.[FacturasCompraLineasRepartos.Precio_neto], T1.FacturasCompraLineasRepartos_Bultos, T1.FacturasCompraLineasRepartos_Cantidad, T1.[FacturasCompraLineasRepartos.Importe_bruto], T1.[FacturasCompraLineasRepartos.Imp_dto_pp], T1.[FacturasCompraLineasRepartos.Imp_dto_esp], T1.[FacturasCompraLineasRepartos.Tipo_calculo_dto1], T1.[FacturasCompraLineasRepartos.Valor_dto1], T1.[FacturasCompraLineasRepartos.Importe_dto1], T1.[FacturasCompraLineasRepartos.Tipo_calculo_dto2], T1.[FacturasCompraLineasRepartos.Aplicacion_dto2], T1.[FacturasCompraLineasRepartos.Valor_dto2], T1.[FacturasCompraLineasRepartos.Importe_dto2], T1.[FacturasCompraLineasRepartos.Tipo_calculo_comisiones], T1.[FacturasCompraLineasRepartos.Tipo_calculo_comision2], T1.[FacturasCompraLineasRepartos.Tipo_calculo_comision3], T1.[FacturasCompraLineasRepartos.Tipo_calculo_comision4], T1.[FacturasCompraLineasRepartos.Tipo_calculo_comision5], T1.[FacturasCompraLineasRepartos.Valor_comision1], T1.[FacturasCompraLineasRepartos.Importe_comision1], T1.[FacturasCompraLineasRepartos.Valor_comision2], T1.[FacturasCompraLineasRepartos.Importe_comision2], T1.[FacturasCompraLineasRepartos.Valor_comision3], T1.[FacturasCompraLineasRepartos.Importe_comision3], T1.[FacturasCompraLineasRepartos.Valor_comision4], T1.[FacturasCompraLineasRepartos.Importe_comision4], T1.[FacturasCompraLineasRepartos.Valor_comision5], T1.[FacturasCompraLineasRepartos.Importe_comision5], T1.[FacturasCompraLineasRepartos.Importe_base], T1.[FacturasCompraLineasRepartos.Valor_iva], T1.[FacturasCompraLineasRepartos.Importe_iva], T1.[FacturasCompraLineasRepartos.Valor_recargo], T1.[FacturasCompraLineasRepartos.Importe_recargo], T1.[FacturasCompraLineasRepartos.Valor_irpf], T1.[FacturasCompraLineasRepartos.Importe_irpf], T1.[FacturasCompraLineasRepartos.Importe_otros_impuestos], T1.[FacturasCompraLineasRepartos.Importe_total_linea], T1.[FacturasCompraLineasRepartos.Centro_analitico1], T1.[FacturasCompraLineasRepartos.Centro_analitico2], T1.[FacturasCompraLineasRepartos.Codigo_iva], T1.[FacturasCompraLineasRepartos.Aplicacion_irpf], T1.[FacturasCompraLineasRepartos.Tipo_doc_asociado], T1.[FacturasCompraLineasRepartos.Serie_doc_asociado], T1.[FacturasCompraLineasRepartos.Numero_doc_asociado], T1.[FacturasCompraLineasRepartos.Id_doc_asociado], T1.[FacturasCompraLineasRepartos.Cantidad_anulada], T1.[FacturasCompraLineasRepartos.Anular_restante], T1.FacturasCompraLineasRepartos_Observaciones, T1.[FacturasCompraLineasRepartos.Observaciones_internas], T1.FacturasCompraLineasRepartos_Orden, T1.[FacturasCompraLineasRepartos.Fk_do], T1.[FacturasCompraLineasRepartos.Num_eti_desde], T1.[FacturasCompraLineasRepartos.Num_eti_hasta], T1.[FacturasCompraLineasRepartos.Fk_cuenta_contable], T1.[FacturasCompraLineasRepartos.Desc_cuenta_contable], T1.FacturasCompraLineasRepartos_Promocion, T1.FacturasCompraLineasRepartos_PVP, T1.[FacturasCompraLineasRepartos.Importe_impuestos_incluidos], T1.[FacturasCompraLineasRepartos.Importe_neto], T1.[FacturasCompraLineasRepartos.Tarifa_iva_incluido], T1.[FacturasCompraLineasRepartos.Precio_tarifa], T1.[FacturasCompraLineasRepartos.Precio_con_dtos_linea], T1.[FacturasCompraLineasRepartos.Aux_codigo], T1.[FacturasCompraLineasRepartos.Cantidad_por_bulto], T1.[FacturasCompraLineasRepartos.Fk_articulo_agrupacion], T1.[FacturasCompraLineasRepartos.Desc_articulo_agrupacion], T1.[FacturasCompraLineasRepartos.Desc_articulo_original], T1.[FacturasCompraLineasRepartos.No_incluir_pesos_listados], T1.FacturasCompraLineasRepartos_Capacidad, T1.[FacturasCompraLineasRepartos.Peso_neto], T1.FacturasCompraLineasRepartos_Cantidad2, T1.FacturasCompraLineasRepartos_Precio2, T1.[FacturasCompraLineasRepartos.Cantidad_litros], T1.[FacturasCompraLineasRepartos.Cantidad_Kg], T1.[FacturasCompraLineasRepartos.Fecha_recepcion], T1.[FacturasCompraLineasRepartos.Clasificacion_ECO], T1.[FacturasCompraLineasRepartos.Desc_clasificacion_Eco], T1.[FacturasCompraLineasRepartos.Fk_articulo2], T1.[FacturasCompraLineasRepartos.Desc_articulo2], T1.FacturasCompraLineasRepartos_Representante1, T1.FacturasCompraLineasRepartos_Representante2, T1.FacturasCompraLineasRepartos_Representante3, T1.FacturasCompraLineasRepartos_Representante4, T1.FacturasCompraLineasRepartos_Representante5, T1.[FacturasCompraLineasRepartos.Id_cabecera], T1.[FacturasCompraLineasRepartos.Su_referencia], T1.[FacturasCompraLineasRepartos.Fecha_doc_asociado], T1.[FacturasCompraLineasRepartos.Precio_fac_venta], T1.[FacturasCompraLineasRepartos.Margen_fac_venta], T1.[FacturasCompraLineasRepartos.Persona_telefono1], T1.[FacturasCompraLineasRepartos.Persona_email1], T1.[FacturasCompraLineasRepartos.Fk_persona_tercero], T1.[FacturasCompraLineasRepartos.Nombre_tercero], T1.[FacturasCompraLineasRepartos.Dif_precio_tarifa], T1.[FacturasCompraLineasRepartos.Id_reparto], T1.[FacturasCompraLineasRepartos.Fk_codigo_reparto], T1.FacturasCompraLineasRepartos_ImporteReparto, T1.[FacturasCompraLineasRepartos.Desc_reparto], T1.[FacturasCompraLineasRepartos.Fk_tipo_reparto], T1.[FacturasCompraLineasRepartos.Desc_tipo_reparto], T1.[FacturasCompraLineasRepartos.Codigo_alralia], T1.[FacturasCompraLineasRepartos.Fk_seccion], T1.[FacturasCompraLineasRepartos.Desc_seccion], T1.[FacturasCompraLineasRepartos.Fk_campaña], T1.[FacturasCompraLineasRepartos.Desc_campaña])" +
                "\r\n    FROM (" +
                "\r\n        SELECT " +
                "\r\n            T.Id_auto AS [FacturasCompraLineasRepartos.Id_auto], " +
                "\r\n            T.Fk_empresa AS [FacturasCompraLineasRepartos.Fk_empresa], " +
                "\r\n            T.Fecha AS FacturasCompraLineasRepartos_Fecha, " +
                "\r\n            T.Codigo_persona AS [FacturasCompraLineasRepartos.Codigo_persona], " +
                "\r\n            T.NombreCompleto AS FacturasCompraLineasRepartos_NombreCompleto, " +
                "\r\n            T.Id AS FacturasCompraLineasRepartos_Id, " +
                "\r\n            T.Serie AS FacturasCompraLineasRepartos_Serie, " +
                "\r\n            T.Numero AS FacturasCompraLineasRepartos_Numero, " +
                "\r\n            T.Linea AS FacturasCompraLineasRepartos_Linea, " +
                "\r\n            T.Fk_articulo AS [FacturasCompraLineasRepartos.Fk_articulo], " +
                "\r\n            T.Articulo_descripcion AS [FacturasCompraLineasRepartos.Articulo_descripcion], " +
                "\r\n            T.No_inventariable AS [FacturasCompraLineasRepartos.No_inventariable], " +
                "\r\n            T.Fk_articulo_kit AS [FacturasCompraLineasRepartos.Fk_articulo_kit], " +
                "\r\n            T.Linea_kit AS [FacturasCompraLineasRepartos.Linea_kit], " +
                "\r\n            T.Precio_coste_articulo AS [FacturasCompraLineasRepartos.Precio_coste_articulo], " +
                "\r\n            T.Precio_bruto AS [FacturasCompraLineasRepartos.Precio_bruto], " +
                "\r\n            T.Precio_neto AS [FacturasCompraLineasRepartos.Precio_neto], " +
                "\r\n            T.Bultos AS FacturasCompraLineasRepartos_Bultos, " +
                "\r\n            T.Cantidad AS FacturasCompraLineasRepartos_Cantidad, " +
                "\r\n            T.Importe_bruto AS [FacturasCompraLineasRepartos.Importe_bruto], " +
                "\r\n            T.Imp_dto_pp AS [FacturasCompraLineasRepartos.Imp_dto_pp], " +
                "\r\n            T.Imp_dto_esp AS [FacturasCompraLineasRepartos.Imp_dto_esp], " +
                "\r\n            T.Tipo_calculo_dto1 AS [FacturasCompraLineasRepartos.Tipo_calculo_dto1], " +
                "\r\n            T.Valor_dto1 AS [FacturasCompraLineasRepartos.Valor_dto1], " +
                "\r\n            T.Importe_dto1 AS [FacturasCompraLineasRepartos.Importe_dto1], " +
                "\r\n            T.Tipo_calculo_dto2 AS [FacturasCompraLineasRepartos.Tipo_calculo_dto2], " +
                "\r\n            T.Aplicacion_dto2 AS [FacturasCompraLineasRepartos.Aplicacion_dto2], " +
                "\r\n            T.Valor_dto2 AS [FacturasCompraLineasRepartos.Valor_dto2], " +
                "\r\n            T.Importe_dto2 AS [FacturasCompraLineasRepartos.Importe_dto2], " +
                "\r\n            T.Tipo_calculo_comisiones AS [FacturasCompraLineasRepartos.Tipo_calculo_comisiones], " +
                "\r\n            T.Tipo_calculo_comision2 AS [FacturasCompraLineasRepartos.Tipo_calculo_comision2], " +
                "\r\n            T.Tipo_calculo_comision3 AS [FacturasCompraLineasRepartos.Tipo_calculo_comision3], " +
                "\r\n            T.Tipo_calculo_comision4 AS [FacturasCompraLineasRepartos.Tipo_calculo_comision4], " +
                "\r\n            T.Tipo_calculo_comision5 AS [FacturasCompraLineasRepartos.Tipo_calculo_comision5], " +
                "\r\n            T.Valor_comision1 AS [FacturasCompraLineasRepartos.Valor_comision1], " +
                "\r\n            T.Importe_comision1 AS [FacturasCompraLineasRepartos.Importe_comision1], " +
                "\r\n            T.Valor_comision2 AS [FacturasCompraLineasRepartos.Valor_comision2], " +
                "\r\n            T.Importe_comision2 AS [FacturasCompraLineasRepartos.Importe_comision2], " +
                "\r\n            T.Valor_comision3 AS [FacturasCompraLineasRepartos.Valor_comision3], " +
                "\r\n            T.Importe_comision3 AS [FacturasCompraLineasRepartos.Importe_comision3], " +
                "\r\n            T.Valor_comision4 AS [FacturasCompraLineasRepartos.Valor_comision4], " +
                "\r\n            T.Importe_comision4 AS [FacturasCompraLineasRepartos.Importe_comision4], " +
                "\r\n            T.Valor_comision5 AS [FacturasCompraLineasRepartos.Valor_comision5], " +
                "\r\n            T.Importe_comision5 AS [FacturasCompraLineasRepartos.Importe_comision5], " +
                "\r\n            T.Importe_base AS [FacturasCompraLineasRepartos.Importe_base], " +
                "\r\n            T.Valor_iva AS [FacturasCompraLineasRepartos.Valor_iva], " +
                "\r\n            T.Importe_iva AS [FacturasCompraLineasRepartos.Importe_iva], " +
                "\r\n            T.Valor_recargo AS [FacturasCompraLineasRepartos.Valor_recargo], " +
                "\r\n            T.Importe_recargo AS [FacturasCompraLineasRepartos.Importe_recargo], " +
                "\r\n            T.Valor_irpf AS [FacturasCompraLineasRepartos.Valor_irpf], " +
                "\r\n            T.Importe_irpf AS [FacturasCompraLineasRepartos.Importe_irpf], " +
                "\r\n            T.Importe_otros_impuestos AS [FacturasCompraLineasRepartos.Importe_otros_impuestos], " +
                "\r\n            T.Importe_total_linea AS [FacturasCompraLineasRepartos.Importe_total_linea], " +
                "\r\n            T.Centro_analitico1 AS [FacturasCompraLineasRepartos.Centro_analitico1], " +
                "\r\n            T.Centro_analitico2 AS [FacturasCompraLineasRepartos.Centro_analitico2], " +
                "\r\n            T.Codigo_iva AS [FacturasCompraLineasRepartos.Codigo_iva], " +
                "\r\n            T.Aplicacion_irpf AS [FacturasCompraLineasRepartos.Aplicacion_irpf], " +
                "\r\n            T.Tipo_doc_asociado AS [FacturasCompraLineasRepartos.Tipo_doc_asociado], " +
                "\r\n            T.Serie_doc_asociado AS [FacturasCompraLineasRepartos.Serie_doc_asociado], " +
                "\r\n            T.Numero_doc_asociado AS [FacturasCompraLineasRepartos.Numero_doc_asociado], " +
                "\r\n            T.Id_doc_asociado AS [FacturasCompraLineasRepartos.Id_doc_asociado], " +
                "\r\n            T.Cantidad_anulada AS [FacturasCompraLineasRepartos.Cantidad_anulada], " +
                "\r\n            T.Anular_restante AS [FacturasCompraLineasRepartos.Anular_restante], " +
                "\r\n            T.Observaciones AS FacturasCompraLineasRepartos_Observaciones, " +
                "\r\n            T.Observaciones_internas AS [FacturasCompraLineasRepartos.Observaciones_internas], " +
                "\r\n            T.Orden AS FacturasCompraLineasRepartos_Orden, " +
                "\r\n            T.Fk_do AS [FacturasCompraLineasRepartos.Fk_do], " +
                "\r\n            T.Num_eti_desde AS [FacturasCompraLineasRepartos.Num_eti_desde], " +
                "\r\n            T.Num_eti_hasta AS [FacturasCompraLineasRepartos.Num_eti_hasta], " +
                "\r\n            T.Fk_cuenta_contable AS [FacturasCompraLineasRepartos.Fk_cuenta_contable], " +
                "\r\n            T.Desc_cuenta_contable AS [FacturasCompraLineasRepartos.Desc_cuenta_contable], " +
                "\r\n            T.Promocion AS FacturasCompraLineasRepartos_Promocion, " +
                "\r\n            T.PVP AS FacturasCompraLineasRepartos_PVP, " +
                "\r\n            T.Importe_impuestos_incluidos AS [FacturasCompraLineasRepartos.Importe_impuestos_incluidos], " +
                "\r\n            T.Importe_neto AS [FacturasCompraLineasRepartos.Importe_neto], " +
                "\r\n            T.Tarifa_iva_incluido AS [FacturasCompraLineasRepartos.Tarifa_iva_incluido], " +
                "\r\n            T.Precio_tarifa AS [FacturasCompraLineasRepartos.Precio_tarifa], " +
                "\r\n            T.Precio_con_dtos_linea AS [FacturasCompraLineasRepartos.Precio_con_dtos_linea], " +
                "\r\n            T.Aux_codigo AS [FacturasCompraLineasRepartos.Aux_codigo], " +
                "\r\n            T.Cantidad_por_bulto AS [FacturasCompraLineasRepartos.Cantidad_por_bulto], " +
                "\r\n            T.Fk_articulo_agrupacion AS [FacturasCompraLineasRepartos.Fk_articulo_agrupacion], " +
                "\r\n            T.Desc_articulo_agrupacion AS [FacturasCompraLineasRepartos.Desc_articulo_agrupacion], " +
                "\r\n            T.Desc_articulo_original AS [FacturasCompraLineasRepartos.Desc_articulo_original], " +
                "\r\n            T.No_incluir_pesos_listados AS [FacturasCompraLineasRepartos.No_incluir_pesos_listados], " +
                "\r\n            T.Capacidad AS FacturasCompraLineasRepartos_Capacidad, " +
                "\r\n            T.Peso_neto AS [FacturasCompraLineasRepartos.Peso_neto], " +
                "\r\n            T.Cantidad2 AS FacturasCompraLineasRepartos_Cantidad2, " +
                "\r\n            T.Precio2 AS FacturasCompraLineasRepartos_Precio2, " +
                "\r\n            T.Cantidad_litros AS [FacturasCompraLineasRepartos.Cantidad_litros], " +
                "\r\n            T.Cantidad_Kg AS [FacturasCompraLineasRepartos.Cantidad_Kg], " +
                "\r\n            T.Fecha_recepcion AS [FacturasCompraLineasRepartos.Fecha_recepcion], " +
                "\r\n            T.Clasificacion_ECO AS [FacturasCompraLineasRepartos.Clasificacion_ECO], " +
                "\r\n            T.Desc_clasificacion_Eco AS [FacturasCompraLineasRepartos.Desc_clasificacion_Eco], " +
                "\r\n            T.Fk_articulo2 AS [FacturasCompraLineasRepartos.Fk_articulo2], " +
                "\r\n            T.Desc_articulo2 AS [FacturasCompraLineasRepartos.Desc_articulo2], " +
                "\r\n            T.Representante1 AS FacturasCompraLineasRepartos_Representante1, " +
                "\r\n            T.Representante2 AS FacturasCompraLineasRepartos_Representante2, " +
                "\r\n            T.Representante3 AS FacturasCompraLineasRepartos_Representante3, " +
                "\r\n            T.Representante4 AS FacturasCompraLineasRepartos_Representante4, " +
                "\r\n            T.Representante5 AS FacturasCompraLineasRepartos_Representante5, " +
                "\r\n            T.Id_cabecera AS [FacturasCompraLineasRepartos.Id_cabecera], " +
                "\r\n            T.Su_referencia AS [FacturasCompraLineasRepartos.Su_referencia], " +
                "\r\n            T.Fecha_doc_asociado AS [FacturasCompraLineasRepartos.Fecha_doc_asociado], " +
                "\r\n            T.Precio_fac_venta AS [FacturasCompraLineasRepartos.Precio_fac_venta], " +
                "\r\n            T.Margen_fac_venta AS [FacturasCompraLineasRepartos.Margen_fac_venta], " +
                "\r\n            T.Persona_telefono1 AS [FacturasCompraLineasRepartos.Persona_telefono1], " +
                "\r\n            T.Persona_email1 AS [FacturasCompraLineasRepartos.Persona_email1], " +
                "\r\n            T.Fk_persona_tercero AS [FacturasCompraLineasRepartos.Fk_persona_tercero], " +
                "\r\n            T.Nombre_tercero AS [FacturasCompraLineasRepartos.Nombre_tercero], " +
                "\r\n            T.Dif_precio_tarifa AS [FacturasCompraLineasRepartos.Dif_precio_tarifa], " +
                "\r\n            T.Id_reparto AS [FacturasCompraLineasRepartos.Id_reparto], " +
                "\r\n            T.Fk_codigo_reparto AS [FacturasCompraLineasRepartos.Fk_codigo_reparto], " +
                "\r\n            T.ImporteReparto AS FacturasCompraLineasRepartos_ImporteReparto, " +
                "\r\n            T.Desc_reparto AS [FacturasCompraLineasRepartos.Desc_reparto], " +
                "\r\n            T.Fk_tipo_reparto AS [FacturasCompraLineasRepartos.Fk_tipo_reparto], " +
                "\r\n            T.Desc_tipo_reparto AS [FacturasCompraLineasRepartos.Desc_tipo_reparto], " +
                "\r\n            T.Codigo_alralia AS [FacturasCompraLineasRepartos.Codigo_alralia], " +
                "\r\n            T.Fk_seccion AS [FacturasCompraLineasRepartos.Fk_seccion], " +
                "\r\n            T.Desc_seccion AS [FacturasCompraLineasRepartos.Desc_seccion], " +
                "\r\n            T.[Fk_campaña] AS [FacturasCompraLineasRepartos.Fk_campaña], " +
                "\r\n            T.[Desc_campaña] AS [FacturasCompraLineasRepartos.Desc_campaña], " +
                "\r\n            True AS _from0" +
                "\r\n        FROM Entities.FacturasCompraLineasRepartos AS T" +
                "\r\n    ) AS T1";

            // The key must be the exact extent name
            // "SolrelorModelStoreContainer.FacturasCompraLineasRepartos"; Entity Framework matches
            // each returned view to its store set by this string, so a renamed container or set
            // makes the pair unmatched and the precompiled view for this set is not found.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FacturasCompraLineasRepartos", view);
        }
    }
}
