/*
 * Supplies one Entity Framework mapping view, written in Entity SQL, that says how rows of the
 * store extent AlbaranesVentaLineas are built from the conceptual entity set
 * Entities.AlbaranesVentaLineas. The method puts the query text together in a StringBuilder and
 * returns it paired with the extent's container-qualified name, so the name acts as the key and
 * the text as the view. The query has two levels: an inner SELECT renames every conceptual
 * property to an alias, and an outer SELECT VALUE passes those aliases, by position, to the store
 * type's constructor. The class is partial and derives from EntityViewContainer, so this method is
 * one member of a larger view container.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Core;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Mapping;
    
    #region Views for extent 'AlbaranesVentaLineas'
    
    public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Takes no input and keeps no state, so each call rebuilds the same text and returns an
        /// equal pair; the result depends only on the literal appended below. The pair's key names
        /// the store extent, SolrelorModelStoreContainer.AlbaranesVentaLineas, and the value is the
        /// view for it. Renaming the store container or the extent means changing this key as well
        /// as the query text. An inner alias containing a dot, such as
        /// [AlbaranesVentaLineas.Fk_centro], has to stay in brackets so Entity SQL reads it as one
        /// identifier rather than as member access. Underscore aliases such as
        /// AlbaranesVentaLineas_Id need no brackets.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1042()
        {
            // 18962 is only the builder's starting capacity, which reserves room so the single
            // Append below seldom has to grow the buffer. If the text runs longer, the builder
            // grows itself, so editing the query never requires changing this number for the
            // result to be correct. The literal is a verbatim string, so its line breaks and
            // indentation become part of the query text, and a double quote inside it would have
            // to be written twice. Each alias given in the inner SELECT is referred to by its
            // exact spelling in the outer constructor call, so renaming one means changing both
            // places together.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(18962);
    // The constructor call passes its arguments by position. Their order must follow the property
    // order of the store type SolrelorModel.Store.AlbaranesVentaLineas exactly. Inserting, removing
    // or reordering one argument without changing the store type shifts every later value into the
    // wrong column, or makes the view fail to compile.
    builder.Append(@"
    SELECT VALUE -- Constructing AlbaranesVentaLineas
        [SolrelorModel.Store.AlbaranesVentaLineas](T1.[AlbaranesVentaLineas.Fk_centro], T1.[AlbaranesVentaLineas.Desc_centro], T1.AlbaranesVentaLineas_Id, T1.AlbaranesVentaLineas_Serie, T1.AlbaranesVentaLineas_Numero, T1.AlbaranesVentaLineas_Bascula, T1.AlbaranesVentaLineas_Fecha, T1.AlbaranesVentaLineas_Hora, T1.[AlbaranesVentaLineas.Codigo_cliente], T1.AlbaranesVentaLineas_NombreCompleto, T1.AlbaranesVentaLineas_Linea, T1.[AlbaranesVentaLineas.Fk_articulo], T1.[AlbaranesVentaLineas.Articulo_descripcion], T1.[AlbaranesVentaLineas.Precio_tarifa], T1.[AlbaranesVentaLineas.Precio_con_dtos_linea], T1.[AlbaranesVentaLineas.No_inventariable], T1.[AlbaranesVentaLineas.Fk_articulo_kit], T1.[AlbaranesVentaLineas.Linea_kit], T1.[AlbaranesVentaLineas.Precio_coste_articulo], T1.[AlbaranesVentaLineas.Precio_bruto], T1.[AlbaranesVentaLineas.Precio_neto], T1.AlbaranesVentaLineas_Bultos, T1.AlbaranesVentaLineas_Cantidad, T1.[AlbaranesVentaLineas.Importe_bruto], T1.[AlbaranesVentaLineas.Imp_dto_pp], T1.[AlbaranesVentaLineas.Imp_dto_esp], T1.[AlbaranesVentaLineas.Tipo_calculo_dto1], T1.[AlbaranesVentaLineas.Valor_dto1], T1.[AlbaranesVentaLineas.Importe_dto1], T1.[AlbaranesVentaLineas.Tipo_calculo_dto2], T1.[AlbaranesVentaLineas.Aplicacion_dto2], T1.[AlbaranesVentaLineas.Valor_dto2], T1.[AlbaranesVentaLineas.Importe_dto2], T1.[AlbaranesVentaLineas.Tipo_calculo_comisiones], T1.[AlbaranesVentaLineas.Tipo_calculo_comision2], T1.[AlbaranesVentaLineas.Tipo_calculo_comision3], T1.[AlbaranesVentaLineas.Tipo_calculo_comision4], T1.[AlbaranesVentaLineas.Tipo_calculo_comision5], T1.[AlbaranesVentaLineas.Valor_comision1], T1.[AlbaranesVentaLineas.Importe_comision1], T1.[AlbaranesVentaLineas.Valor_comision2], T1.[AlbaranesVentaLineas.Importe_comision2], T1.[AlbaranesVentaLineas.Valor_comision3], T1.[AlbaranesVentaLineas.Importe_comision3], T1.[AlbaranesVentaLineas.Valor_comision4], T1.[AlbaranesVentaLineas.Importe_comision4], T1.[AlbaranesVentaLineas.Valor_comision5], T1.[AlbaranesVentaLineas.Importe_comision5], T1.[AlbaranesVentaLineas.Importe_base], T1.[AlbaranesVentaLineas.Importe_base_incrementado], T1.[AlbaranesVentaLineas.Valor_iva], T1.[AlbaranesVentaLineas.Importe_iva], T1.[AlbaranesVentaLineas.Valor_recargo], T1.[AlbaranesVentaLineas.Importe_recargo], T1.[AlbaranesVentaLineas.Valor_irpf], T1.[AlbaranesVentaLineas.Importe_irpf], T1.[AlbaranesVentaLineas.Importe_otros_impuestos], T1.[AlbaranesVentaLineas.Importe_total_linea], T1.[AlbaranesVentaLineas.Centro_analitico1], T1.[AlbaranesVentaLineas.Centro_analitico2], T1.[AlbaranesVentaLineas.Codigo_iva], T1.[AlbaranesVentaLineas.Aplicacion_irpf], T1.[AlbaranesVentaLineas.Tipo_doc_asociado], T1.[AlbaranesVentaLineas.Serie_doc_asociado], T1.[AlbaranesVentaLineas.Numero_doc_asociado], T1.[AlbaranesVentaLineas.Id_doc_asociado], T1.[AlbaranesVentaLineas.Cantidad_anulada], T1.[AlbaranesVentaLineas.Anular_restante], T1.AlbaranesVentaLineas_Observaciones, T1.[AlbaranesVentaLineas.Observaciones_internas], T1.AlbaranesVentaLineas_Orden, T1.[AlbaranesVentaLineas.Fk_cuenta_contable], T1.[AlbaranesVentaLineas.Peso_bruto], T1.[AlbaranesVentaLineas.Peso_neto], T1.[AlbaranesVentaLineas.Descripcion_dto1], T1.[AlbaranesVentaLineas.Descripcion_dto2], T1.AlbaranesVentaLineas_Promocion, T1.AlbaranesVentaLineas_PVP, T1.[AlbaranesVentaLineas.Importe_impuestos_incluidos], T1.[AlbaranesVentaLineas.Importe_neto], T1.[AlbaranesVentaLineas.Fk_expediente], T1.[AlbaranesVentaLineas.Serie_expediente], T1.[AlbaranesVentaLineas.Tipo_articulo_libros], T1.[AlbaranesVentaLineas.Numero_expediente], T1.[AlbaranesVentaLineas.Tarifa_iva_incluido], T1.[AlbaranesVentaLineas.Aux_codigo], T1.[AlbaranesVentaLineas.Fk_articulo_tipo], T1.[AlbaranesVentaLineas.Fk_articulo_agrupacion], T1.AlbaranesVentaLineas_Capacidad, T1.[AlbaranesVentaLineas.Desc_art_agrupacion], T1.[AlbaranesVentaLineas.Su_referencia_doc_asociado], T1.[AlbaranesVentaLineas.Fecha_doc_asociado], T1.[AlbaranesVentaLineas.Fito_categoria], T1.[AlbaranesVentaLineas.Fito_registro], T1.[AlbaranesVentaLineas.Fk_codigo_arancelario], T1.[AlbaranesVentaLineas.Desc_codigo_arancelario], T1.[AlbaranesVentaLineas.Fk_color], T1.[AlbaranesVentaLineas.Desc_color], T1.[AlbaranesVentaLineas.Grado_alcoholico], T1.[AlbaranesVentaLineas.Desc_articulo_traduccion], T1.[AlbaranesVentaLineas.Ref_articulo_persona], T1.[AlbaranesVentaLineas.Desc_ref_articulo_persona], T1.[AlbaranesVentaLineas.Desc_unidad_breve], T1.AlbaranesVentaLineas_EsFitosanitario, T1.[AlbaranesVentaLineas.Desc_do], T1.[AlbaranesVentaLineas.fk_do], T1.[AlbaranesVentaLineas.Articulo_peso_neto], T1.[AlbaranesVentaLineas.Tags_articulo], T1.[AlbaranesVentaLineas.Cliente_interno], T1.[AlbaranesVentaLineas.Tipo_formato], T1.[AlbaranesVentaLineas.Remesado_bbva], T1.[AlbaranesVentaLineas.Cantidad_por_bulto], T1.[AlbaranesVentaLineas.No_imprimir_caducidad_docs], T1.[AlbaranesVentaLineas.No_mostrar_añada_en_docs], T1.[AlbaranesVentaLineas.Libro_tipo_mov], T1.[AlbaranesVentaLineas.Libro_num_mov], T1.[AlbaranesVentaLineas.Libro_linea_mov], T1.[AlbaranesVentaLineas.Libro_Id], T1.AlbaranesVentaLineas_Cantidad2, T1.AlbaranesVentaLineas_Precio2, T1.AlbaranesVentaLineas_Tpv, T1.AlbaranesVentaLineas_Representante1, T1.AlbaranesVentaLineas_Representante2, T1.AlbaranesVentaLineas_Representante3, T1.AlbaranesVentaLineas_Representante4, T1.AlbaranesVentaLineas_Representante5, T1.[AlbaranesVentaLineas.Forma_pago], T1.[AlbaranesVentaLineas.Desc_articulo_original], T1.[AlbaranesVentaLineas.No_incluir_pesos_listados], T1.[AlbaranesVentaLineas.Remesa_gasoil], T1.[AlbaranesVentaLineas.Su_ref_cabecera], T1.[AlbaranesVentaLineas.Estado_asociado], T1.AlbaranesVentaLineas_Autoconsumo, T1.[AlbaranesVentaLineas.Fk_art_agrup_autoconsumo], T1.[AlbaranesVentaLineas.Desc_art_agrup_autoconsumo], T1.[AlbaranesVentaLineas.Cantidad_litros], T1.[AlbaranesVentaLineas.Cantidad_Kg], T1.[AlbaranesVentaLineas.Fecha_control], T1.[AlbaranesVentaLineas.Codigo_chep], T1.[AlbaranesVentaLineas.Clasificacion_ECO], T1.[AlbaranesVentaLineas.Desc_clasificacion_Eco], T1.[AlbaranesVentaLineas.No_imprimir_cant_precios_componentes], T1.[AlbaranesVentaLineas.No_imprimir_componentes], T1.AlbaranesVentaLineas_Matricula, T1.[AlbaranesVentaLineas.Codigo_transportista], T1.[AlbaranesVentaLineas.Nombre_transportista], T1.AlbaranesVentaLineas_PaisEnv, T1.AlbaranesVentaLineas_Pais, T1.AlbaranesVentaLineas_GTIN13, T1.AlbaranesVentaLineas_GTIN14, T1.[AlbaranesVentaLineas.Dias_pedido_albaran], T1.[AlbaranesVentaLineas.No_incluir_packing_list], T1.[AlbaranesVentaLineas.Dif_precio_tarifa], T1.AlbaranesVentaLineas_ContenidoNeto, T1.[AlbaranesVentaLineas.Texto_alb_fac], T1.[AlbaranesVentaLineas.Fk_proveedor_habitual], T1.AlbaranesVentaLineas_NomProveedorHabitual, T1.[AlbaranesVentaLineas.Ref_articulo_proveedor], T1.[AlbaranesVentaLineas.Desc_ref_articulo_proveedor], T1.[AlbaranesVentaLineas.Alb_Identificacion_cliente])
    FROM (
        SELECT 
            T.Fk_centro AS [AlbaranesVentaLineas.Fk_centro], 
            T.Desc_centro AS [AlbaranesVentaLineas.Desc_centro], 
            T.Id AS AlbaranesVentaLineas_Id, 
            T.Serie AS AlbaranesVentaLineas_Serie, 
            T.Numero AS AlbaranesVentaLineas_Numero, 
            T.Bascula AS AlbaranesVentaLineas_Bascula, 
            T.Fecha AS AlbaranesVentaLineas_Fecha, 
            T.Hora AS AlbaranesVentaLineas_Hora, 
            T.Codigo_cliente AS [AlbaranesVentaLineas.Codigo_cliente], 
            T.NombreCompleto AS AlbaranesVentaLineas_NombreCompleto, 
            T.Linea AS AlbaranesVentaLineas_Linea, 
            T.Fk_articulo AS [AlbaranesVentaLineas.Fk_articulo], 
            T.Articulo_descripcion AS [AlbaranesVentaLineas.Articulo_descripcion], 
            T.Precio_tarifa AS [AlbaranesVentaLineas.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [AlbaranesVentaLineas.Precio_con_dtos_linea], 
            T.No_inventariable AS [AlbaranesVentaLineas.No_inventariable], 
            T.Fk_articulo_kit AS [AlbaranesVentaLineas.Fk_articulo_kit], 
            T.Linea_kit AS [AlbaranesVentaLineas.Linea_kit], 
            T.Precio_coste_articulo AS [AlbaranesVentaLineas.Precio_coste_articulo], 
            T.Precio_bruto AS [AlbaranesVentaLineas.Precio_bruto], 
            T.Precio_neto AS [AlbaranesVentaLineas.Precio_neto], 
            T.Bultos AS AlbaranesVentaLineas_Bultos, 
            T.Cantidad AS AlbaranesVentaLineas_Cantidad, 
            T.Importe_bruto AS [AlbaranesVentaLineas.Importe_bruto], 
            T.Imp_dto_pp AS [AlbaranesVentaLineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [AlbaranesVentaLineas.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [AlbaranesVentaLineas.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [AlbaranesVentaLineas.Valor_dto1], 
            T.Importe_dto1 AS [AlbaranesVentaLineas.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [AlbaranesVentaLineas.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [AlbaranesVentaLineas.Aplicacion_dto2], 
            T.Valor_dto2 AS [AlbaranesVentaLineas.Valor_dto2], 
            T.Importe_dto2 AS [AlbaranesVentaLineas.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [AlbaranesVentaLineas.Tipo_calculo_comisiones], 
            T.Tipo_calculo_comision2 AS [AlbaranesVentaLineas.Tipo_calculo_comision2], 
            T.Tipo_calculo_comision3 AS [AlbaranesVentaLineas.Tipo_calculo_comision3], 
            T.Tipo_calculo_comision4 AS [AlbaranesVentaLineas.Tipo_calculo_comision4], 
            T.Tipo_calculo_comision5 AS [AlbaranesVentaLineas.Tipo_calculo_comision5], 
            T.Valor_comision1 AS [AlbaranesVentaLineas.Valor_comision1], 
            T.Importe_comision1 AS [AlbaranesVentaLineas.Importe_comision1], 
            T.Valor_comision2 AS [AlbaranesVentaLineas.Valor_comision2], 
            T.Importe_comision2 AS [AlbaranesVentaLineas.Importe_comision2], 
            T.Valor_comision3 AS [AlbaranesVentaLineas.Valor_comision3], 
            T.Importe_comision3 AS [AlbaranesVentaLineas.Importe_comision3], 
            T.Valor_comision4 AS [AlbaranesVentaLineas.Valor_comision4], 
            T.Importe_comision4 AS [AlbaranesVentaLineas.Importe_comision4], 
            T.Valor_comision5 AS [AlbaranesVentaLineas.Valor_comision5], 
            T.Importe_comision5 AS [AlbaranesVentaLineas.Importe_comision5], 
            T.Importe_base AS [AlbaranesVentaLineas.Importe_base], 
            T.Importe_base_incrementado AS [AlbaranesVentaLineas.Importe_base_incrementado], 
            T.Valor_iva AS [AlbaranesVentaLineas.Valor_iva], 
            T.Importe_iva AS [AlbaranesVentaLineas.Importe_iva], 
            T.Valor_recargo AS [AlbaranesVentaLineas.Valor_recargo], 
            T.Importe_recargo AS [AlbaranesVentaLineas.Importe_recargo], 
            T.Valor_irpf AS [AlbaranesVentaLineas.Valor_irpf], 
            T.Importe_irpf AS [AlbaranesVentaLineas.Importe_irpf], 
            T.Importe_otros_impuestos AS [AlbaranesVentaLineas.Importe_otros_impuestos], 
            T.Importe_total_linea AS [AlbaranesVentaLineas.Importe_total_linea], 
            T.Centro_analitico1 AS [AlbaranesVentaLineas.Centro_analitico1], 
            T.Centro_analitico2 AS [AlbaranesVentaLineas.Centro_analitico2], 
            T.Codigo_iva AS [AlbaranesVentaLineas.Codigo_iva], 
            T.Aplicacion_irpf AS [AlbaranesVentaLineas.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [AlbaranesVentaLineas.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [AlbaranesVentaLineas.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [AlbaranesVentaLineas.Numero_doc_asociado], 
            T.Id_doc_asociado AS [AlbaranesVentaLineas.Id_doc_asociado], 
            T.Cantidad_anulada AS [AlbaranesVentaLineas.Cantidad_anulada], 
            T.Anular_restante AS [AlbaranesVentaLineas.Anular_restante], 
            T.Observaciones AS AlbaranesVentaLineas_Observaciones, 
            T.Observaciones_internas AS [AlbaranesVentaLineas.Observaciones_internas], 
            T.Orden AS AlbaranesVentaLineas_Orden, 
            T.Fk_cuenta_contable AS [AlbaranesVentaLineas.Fk_cuenta_contable], 
            T.Peso_bruto AS [AlbaranesVentaLineas.Peso_bruto], 
            T.Peso_neto AS [AlbaranesVentaLineas.Peso_neto], 
            T.Descripcion_dto1 AS [AlbaranesVentaLineas.Descripcion_dto1], 
            T.Descripcion_dto2 AS [AlbaranesVentaLineas.Descripcion_dto2], 
            T.Promocion AS AlbaranesVentaLineas_Promocion, 
            T.PVP AS AlbaranesVentaLineas_PVP, 
            T.Importe_impuestos_incluidos AS [AlbaranesVentaLineas.Importe_impuestos_incluidos], 
            T.Importe_neto AS [AlbaranesVentaLineas.Importe_neto], 
            T.Fk_expediente AS [AlbaranesVentaLineas.Fk_expediente], 
            T.Serie_expediente AS [AlbaranesVentaLineas.Serie_expediente], 
            T.Tipo_articulo_libros AS [AlbaranesVentaLineas.Tipo_articulo_libros], 
            T.Numero_expediente AS [AlbaranesVentaLineas.Numero_expediente], 
            T.Tarifa_iva_incluido AS [AlbaranesVentaLineas.Tarifa_iva_incluido], 
            T.Aux_codigo AS [AlbaranesVentaLineas.Aux_codigo], 
            T.Fk_articulo_tipo AS [AlbaranesVentaLineas.Fk_articulo_tipo], 
            T.Fk_articulo_agrupacion AS [AlbaranesVentaLineas.Fk_articulo_agrupacion], 
            T.Capacidad AS AlbaranesVentaLineas_Capacidad, 
            T.Desc_art_agrupacion AS [AlbaranesVentaLineas.Desc_art_agrupacion], 
            T.Su_referencia_doc_asociado AS [AlbaranesVentaLineas.Su_referencia_doc_asociado], 
            T.Fecha_doc_asociado AS [AlbaranesVentaLineas.Fecha_doc_asociado], 
            T.Fito_categoria AS [AlbaranesVentaLineas.Fito_categoria], 
            T.Fito_registro AS [AlbaranesVentaLineas.Fito_registro], 
            T.Fk_codigo_arancelario AS [AlbaranesVentaLineas.Fk_codigo_arancelario], 
            T.Desc_codigo_arancelario AS [AlbaranesVentaLineas.Desc_codigo_arancelario], 
            T.Fk_color AS [AlbaranesVentaLineas.Fk_color], 
            T.Desc_color AS [AlbaranesVentaLineas.Desc_color], 
            T.Grado_alcoholico AS [AlbaranesVentaLineas.Grado_alcoholico], 
            T.Desc_articulo_traduccion AS [AlbaranesVentaLineas.Desc_articulo_traduccion], 
            T.Ref_articulo_persona AS [AlbaranesVentaLineas.Ref_articulo_persona], 
            T.Desc_ref_articulo_persona AS [AlbaranesVentaLineas.Desc_ref_articulo_persona], 
            T.Desc_unidad_breve AS [AlbaranesVentaLineas.Desc_unidad_breve], 
            T.EsFitosanitario AS AlbaranesVentaLineas_EsFitosanitario, 
            T.Desc_do AS [AlbaranesVentaLineas.Desc_do], 
            T.fk_do AS [AlbaranesVentaLineas.fk_do], 
            T.Articulo_peso_neto AS [AlbaranesVentaLineas.Articulo_peso_neto], 
            T.Tags_articulo AS [AlbaranesVentaLineas.Tags_articulo], 
            T.Cliente_interno AS [AlbaranesVentaLineas.Cliente_interno], 
            T.Tipo_formato AS [AlbaranesVentaLineas.Tipo_formato], 
            T.Remesado_bbva AS [AlbaranesVentaLineas.Remesado_bbva], 
            T.Cantidad_por_bulto AS [AlbaranesVentaLineas.Cantidad_por_bulto], 
            T.No_imprimir_caducidad_docs AS [AlbaranesVentaLineas.No_imprimir_caducidad_docs], 
            T.[No_mostrar_añada_en_docs] AS [AlbaranesVentaLineas.No_mostrar_añada_en_docs], 
            T.Libro_tipo_mov AS [AlbaranesVentaLineas.Libro_tipo_mov], 
            T.Libro_num_mov AS [AlbaranesVentaLineas.Libro_num_mov], 
            T.Libro_linea_mov AS [AlbaranesVentaLineas.Libro_linea_mov], 
            T.Libro_Id AS [AlbaranesVentaLineas.Libro_Id], 
            T.Cantidad2 AS AlbaranesVentaLineas_Cantidad2, 
            T.Precio2 AS AlbaranesVentaLineas_Precio2, 
            T.Tpv AS AlbaranesVentaLineas_Tpv, 
            T.Representante1 AS AlbaranesVentaLineas_Representante1, 
            T.Representante2 AS AlbaranesVentaLineas_Representante2, 
            T.Representante3 AS AlbaranesVentaLineas_Representante3, 
            T.Representante4 AS AlbaranesVentaLineas_Representante4, 
            T.Representante5 AS AlbaranesVentaLineas_Representante5, 
            T.Forma_pago AS [AlbaranesVentaLineas.Forma_pago], 
            T.Desc_articulo_original AS [AlbaranesVentaLineas.Desc_articulo_original], 
            T.No_incluir_pesos_listados AS [AlbaranesVentaLineas.No_incluir_pesos_listados], 
            T.Remesa_gasoil AS [AlbaranesVentaLineas.Remesa_gasoil], 
            T.Su_ref_cabecera AS [AlbaranesVentaLineas.Su_ref_cabecera], 
            T.Estado_asociado AS [AlbaranesVentaLineas.Estado_asociado], 
            T.Autoconsumo AS AlbaranesVentaLineas_Autoconsumo, 
            T.Fk_art_agrup_autoconsumo AS [AlbaranesVentaLineas.Fk_art_agrup_autoconsumo], 
            T.Desc_art_agrup_autoconsumo AS [AlbaranesVentaLineas.Desc_art_agrup_autoconsumo], 
            T.Cantidad_litros AS [AlbaranesVentaLineas.Cantidad_litros], 
            T.Cantidad_Kg AS [AlbaranesVentaLineas.Cantidad_Kg], 
            T.Fecha_control AS [AlbaranesVentaLineas.Fecha_control], 
            T.Codigo_chep AS [AlbaranesVentaLineas.Codigo_chep], 
            T.Clasificacion_ECO AS [AlbaranesVentaLineas.Clasificacion_ECO], 
            T.Desc_clasificacion_Eco AS [AlbaranesVentaLineas.Desc_clasificacion_Eco], 
            T.No_imprimir_cant_precios_componentes AS [AlbaranesVentaLineas.No_imprimir_cant_precios_componentes], 
            T.No_imprimir_componentes AS [AlbaranesVentaLineas.No_imprimir_componentes], 
            T.Matricula AS AlbaranesVentaLineas_Matricula, 
            T.Codigo_transportista AS [AlbaranesVentaLineas.Codigo_transportista], 
            T.Nombre_transportista AS [AlbaranesVentaLineas.Nombre_transportista], 
            T.PaisEnv AS AlbaranesVentaLineas_PaisEnv, 
            T.Pais AS AlbaranesVentaLineas_Pais, 
            T.GTIN13 AS AlbaranesVentaLineas_GTIN13, 
            T.GTIN14 AS AlbaranesVentaLineas_GTIN14, 
            T.Dias_pedido_albaran AS [AlbaranesVentaLineas.Dias_pedido_albaran], 
            T.No_incluir_packing_list AS [AlbaranesVentaLineas.No_incluir_packing_list], 
            T.Dif_precio_tarifa AS [AlbaranesVentaLineas.Dif_precio_tarifa], 
            T.ContenidoNeto AS AlbaranesVentaLineas_ContenidoNeto, 
            T.Texto_alb_fac AS [AlbaranesVentaLineas.Texto_alb_fac], 
            T.Fk_proveedor_habitual AS [AlbaranesVentaLineas.Fk_proveedor_habitual], 
            T.NomProveedorHabitual AS AlbaranesVentaLineas_NomProveedorHabitual, 
            T.Ref_articulo_proveedor AS [AlbaranesVentaLineas.Ref_articulo_proveedor], 
            T.Desc_ref_articulo_proveedor AS [AlbaranesVentaLineas.Desc_ref_articulo_proveedor], 
            T.Alb_Identificacion_cliente AS [AlbaranesVentaLineas.Alb_Identificacion_cliente], 
            True AS _from0
        FROM Entities.AlbaranesVentaLineas AS T
    ) AS T1");

            // ToString produces the finished query as a string, and the builder is not used after
            // this point. The key is the store container name and the extent name joined by a dot.
            // It differs from the type named inside the query,
            // SolrelorModel.Store.AlbaranesVentaLineas, which is a store entity type rather than
            // an extent, so the two are not interchangeable when either is edited.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.AlbaranesVentaLineas", builder.ToString());
        }
    }
    #endregion
}
