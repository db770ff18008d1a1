using System.Data.Mapping;
using System.Collections.Generic;

namespace Edm_EntityMappingGeneratedViews
{
    #pragma warning disable 1591
    
    /// <summary>
    /// Views for extent '&lt;BaseEntities&gt;'
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// A static view generated for collection type with extent '&lt;BaseEntities&gt;.FacturasCompraLineasRepartos'
        /// and discriminator predicate 'True'
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1049()
        {
            // Constructing QueryView for extent '&lt;BaseEntities&gt;.FacturasCompraLineasRepartos'
            // with discriminator predicate 'True'
            var selectItem128_129 = @"
    SELECT VALUE -- Constructing FacturasCompraLineasRepartos
        [SolrelorModel.FacturasCompraLineasReparto](T1.FacturasCompraLineasReparto_Fecha, T1.[FacturasCompraLineasReparto.Codigo_persona], T1.FacturasCompraLineasReparto_NombreCompleto, T1.FacturasCompraLineasReparto_Id, T1.FacturasCompraLineasReparto_Serie, T1.FacturasCompraLineasReparto_Numero, T1.FacturasCompraLineasReparto_Linea, T1.[FacturasCompraLineasReparto.Fk_articulo], T1.[FacturasCompraLineasReparto.Articulo_descripcion], T1.[FacturasCompraLineasReparto.No_inventariable], T1.[FacturasCompraLineasReparto.Fk_articulo_kit], T1.[FacturasCompraLineasReparto.Linea_kit], T1.[FacturasCompraLineasReparto.Precio_coste_articulo], T1.[FacturasCompraLineasReparto.Precio_bruto], T1.[FacturasCompraLineasReparto.Precio_neto], T1.FacturasCompraLineasReparto_Bultos, T1.FacturasCompraLineasReparto_Cantidad, T1.[FacturasCompraLineasReparto.Importe_bruto], T1.[FacturasCompraLineasReparto.Imp_dto_pp], T1.[FacturasCompraLineasReparto.Imp_dto_esp], T1.[FacturasCompraLineasReparto.Tipo_calculo_dto1], T1.[FacturasCompraLineasReparto.Valor_dto1], T1.[FacturasCompraLineasReparto.Importe_dto1], T1.[FacturasCompraLineasReparto.Tipo_calculo_dto2], T1.[FacturasCompraLineasReparto.Aplicacion_dto2], T1.[FacturasCompraLineasReparto.Valor_dto2], T1.[FacturasCompraLineasReparto.Importe_dto2], T1.[FacturasCompraLineasReparto.Tipo_calculo_comisiones], T1.[FacturasCompraLineasReparto.Valor_comision1], T1.[FacturasCompraLineasReparto.Importe_comision1], T1.[FacturasCompraLineasReparto.Valor_comision2], T1.[FacturasCompraLineasReparto.Importe_comision2], T1.[FacturasCompraLineasReparto.Importe_base], T1.[FacturasCompraLineasReparto.Valor_iva], T1.[FacturasCompraLineasReparto.Importe_iva], T1.[FacturasCompraLineasReparto.Valor_recargo], T1.[FacturasCompraLineasReparto.Importe_recargo], T1.[FacturasCompraLineasReparto.Valor_irpf], T1.[FacturasCompraLineasReparto.Importe_irpf], T1.[FacturasCompraLineasReparto.Importe_otros_impuestos], T1.[FacturasCompraLineasReparto.Importe_total_linea], T1.[FacturasCompraLineasReparto.Centro_analitico1], T1.[FacturasCompraLineasReparto.Centro_analitico2], T1.[FacturasCompraLineasReparto.Codigo_iva], T1.[FacturasCompraLineasReparto.Aplicacion_irpf], T1.[FacturasCompraLineasReparto.Tipo_doc_asociado], T1.[FacturasCompraLineasReparto.Serie_doc_asociado], T1.[FacturasCompraLineasReparto.Numero_doc_asociado], T1.[FacturasCompraLineasReparto.Id_doc_asociado], T1.[FacturasCompraLineasReparto.Cantidad_anulada], T1.[FacturasCompraLineasReparto.Anular_restante], T1.FacturasCompraLineasReparto_Observaciones, T1.FacturasCompraLineasReparto_Orden, T1.[FacturasCompraLineasReparto.Fk_do], T1.[FacturasCompraLineasReparto.Num_eti_desde], T1.[FacturasCompraLineasReparto.Num_eti_hasta], T1.[FacturasCompraLineasReparto.Fk_cuenta_contable], T1.FacturasCompraLineasReparto_Promocion, T1.FacturasCompraLineasReparto_PVP, T1.[FacturasCompraLineasReparto.Importe_impuestos_incluidos], T1.[FacturasCompraLineasReparto.Importe_neto], T1.[FacturasCompraLineasReparto.Tarifa_iva_incluido], T1.[FacturasCompraLineasReparto.Precio_tarifa], T1.[FacturasCompraLineasReparto.Precio_con_dtos_linea], T1.[FacturasCompraLineasReparto.Aux_codigo], T1.[FacturasCompraLineasReparto.Cantidad_por_bulto], T1.[FacturasCompraLineasReparto.Fk_articulo_agrupacion], T1.[FacturasCompraLineasReparto.Desc_articulo_agrupacion], T1.[FacturasCompraLineasReparto.Fk_codigo_reparto], T1.FacturasCompraLineasReparto_ImporteReparto, T1.[FacturasCompraLineasReparto.Desc_reparto], T1.[FacturasCompraLineasReparto.Fk_tipo_reparto], T1.[FacturasCompraLineasReparto.Desc_tipo_reparto], T1.[FacturasCompraLineasReparto.Codigo_alralia], T1.[FacturasCompraLineasReparto.Desc_articulo_original], T1.[FacturasCompraLineasReparto.No_incluir_pesos_listados], T1.FacturasCompraLineasReparto_Capacidad, T1.[FacturasCompraLineasReparto.Peso_neto], T1.FacturasCompraLineasReparto_Cantidad2, T1.FacturasCompraLineasReparto_Precio2, T1.[FacturasCompraLineasReparto.Cantidad_litros], T1.[FacturasCompraLineasReparto.Cantidad_Kg], T1.[FacturasCompraLineasReparto.Fecha_recepcion], T1.[FacturasCompraLineasReparto.Clasificacion_ECO], T1.[FacturasCompraLineasReparto.Desc_clasificacion_Eco], T1.[FacturasCompraLineasReparto.Observaciones_internas], T1.[FacturasCompraLineasReparto.Fk_articulo2], T1.[FacturasCompraLineasReparto.Desc_articulo2], T1.[FacturasCompraLineasReparto.Desc_cuenta_contable], T1.[FacturasCompraLineasReparto.Id_cabecera], T1.FacturasCompraLineasReparto_Representante1, T1.FacturasCompraLineasReparto_Representante2, T1.[FacturasCompraLineasReparto.Su_referencia], T1.[FacturasCompraLineasReparto.Fecha_doc_asociado], T1.[FacturasCompraLineasReparto.Precio_fac_venta], T1.[FacturasCompraLineasReparto.Margen_fac_venta], T1.[FacturasCompraLineasReparto.Persona_telefono1], T1.[FacturasCompraLineasReparto.Persona_email1], T1.[FacturasCompraLineasReparto.Fk_persona_tercero], T1.[FacturasCompraLineasReparto.Nombre_tercero], T1.[FacturasCompraLineasReparto.Fk_seccion], T1.[FacturasCompraLineasReparto.Desc_seccion], T1.[FacturasCompraLineasReparto.Fk_campaña], T1.[FacturasCompraLineasReparto.Desc_campaña], T1.[FacturasCompraLineasReparto.Id_reparto], T1.[FacturasCompraLineasReparto.Id_auto], T1.[FacturasCompraLineasReparto.Dif_precio_tarifa], T1.[FacturasCompraLineasReparto.Tipo_calculo_comision2], T1.[FacturasCompraLineasReparto.Tipo_calculo_comision3], T1.[FacturasCompraLineasReparto.Tipo_calculo_comision4], T1.[FacturasCompraLineasReparto.Tipo_calculo_comision5], T1.[FacturasCompraLineasReparto.Valor_comision3], T1.[FacturasCompraLineasReparto.Importe_comision3], T1.[FacturasCompraLineasReparto.Valor_comision4], T1.[FacturasCompraLineasReparto.Importe_comision4], T1.[FacturasCompraLineasReparto.Valor_comision5], T1.[FacturasCompraLineasReparto.Importe_comision5], T1.FacturasCompraLineasReparto_Representante3, T1.FacturasCompraLineasReparto_Representante4, T1.FacturasCompraLineasReparto_Representante5)
    FROM (
        SELECT 
            T.Fecha AS FacturasCompraLineasReparto_Fecha, 
            T.Codigo_persona AS [FacturasCompraLineasReparto.Codigo_persona], 
            T.NombreCompleto AS FacturasCompraLineasReparto_NombreCompleto, 
            T.Id AS FacturasCompraLineasReparto_Id, 
            T.Serie AS FacturasCompraLineasReparto_Serie, 
            T.Numero AS FacturasCompraLineasReparto_Numero, 
            T.Linea AS FacturasCompraLineasReparto_Linea, 
            T.Fk_articulo AS [FacturasCompraLineasReparto.Fk_articulo], 
            T.Articulo_descripcion AS [FacturasCompraLineasReparto.Articulo_descripcion], 
            T.No_inventariable AS [FacturasCompraLineasReparto.No_inventariable], 
            T.Fk_articulo_kit AS [FacturasCompraLineasReparto.Fk_articulo_kit], 
            T.Linea_kit AS [FacturasCompraLineasReparto.Linea_kit], 
            T.Precio_coste_articulo AS [FacturasCompraLineasReparto.Precio_coste_articulo], 
            T.Precio_bruto AS [FacturasCompraLineasReparto.Precio_bruto], 
            T.Precio_neto AS [FacturasCompraLineasReparto.Precio_neto], 
            T.Bultos AS FacturasCompraLineasReparto_Bultos, 
            T.Cantidad AS FacturasCompraLineasReparto_Cantidad, 
            T.Importe_bruto AS [FacturasCompraLineasReparto.Importe_bruto], 
            T.Imp_dto_pp AS [FacturasCompraLineasReparto.Imp_dto_pp], 
            T.Imp_dto_esp AS [FacturasCompraLineasReparto.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [FacturasCompraLineasReparto.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [FacturasCompraLineasReparto.Valor_dto1], 
            T.Importe_dto1 AS [FacturasCompraLineasReparto.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [FacturasCompraLineasReparto.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [FacturasCompraLineasReparto.Aplicacion_dto2], 
            T.Valor_dto2 AS [FacturasCompraLineasReparto.Valor_dto2], 
            T.Importe_dto2 AS [FacturasCompraLineasReparto.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [FacturasCompraLineasReparto.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [FacturasCompraLineasReparto.Valor_comision1], 
            T.Importe_comision1 AS [FacturasCompraLineasReparto.Importe_comision1], 
            T.Valor_comision2 AS [FacturasCompraLineasReparto.Valor_comision2], 
            T.Importe_comision2 AS [FacturasCompraLineasReparto.Importe_comision2], 
            T.Importe_base AS [FacturasCompraLineasReparto.Importe_base], 
            T.Valor_iva AS [FacturasCompraLineasReparto.Valor_iva], 
            T.Importe_iva AS [FacturasCompraLineasReparto.Importe_iva], 
            T.Valor_recargo AS [FacturasCompraLineasReparto.Valor_recargo], 
            T.Importe_recargo AS [FacturasCompraLineasReparto.Importe_recargo], 
            T.Valor_irpf AS [FacturasCompraLineasReparto.Valor_irpf], 
            T.Importe_irpf AS [FacturasCompraLineasReparto.Importe_irpf], 
            T.Importe_otros_impuestos AS [FacturasCompraLineasReparto.Importe_otros_impuestos], 
            T.Importe_total_linea AS [FacturasCompraLineasReparto.Importe_total_linea], 
            T.Centro_analitico1 AS [FacturasCompraLineasReparto.Centro_analitico1], 
            T.Centro_analitico2 AS [FacturasCompraLineasReparto.Centro_analitico2], 
            T.Codigo_iva AS [FacturasCompraLineasReparto.Codigo_iva], 
            T.Aplicacion_irpf AS [FacturasCompraLineasReparto.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [FacturasCompraLineasReparto.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [FacturasCompraLineasReparto.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [FacturasCompraLineasReparto.Numero_doc_asociado], 
            T.Id_doc_asociado AS [FacturasCompraLineasReparto.Id_doc_asociado], 
            T.Cantidad_anulada AS [FacturasCompraLineasReparto.Cantidad_anulada], 
            T.Anular_restante AS [FacturasCompraLineasReparto.Anular_restante], 
            T.Observaciones AS FacturasCompraLineasReparto_Observaciones, 
            T.Orden AS FacturasCompraLineasReparto_Orden, 
            T.Fk_do AS [FacturasCompraLineasReparto.Fk_do], 
            T.Num_eti_desde AS [FacturasCompraLineasReparto.Num_eti_desde], 
            T.Num_eti_hasta AS [FacturasCompraLineasReparto.Num_eti_hasta], 
            T.Fk_cuenta_contable AS [FacturasCompraLineasReparto.Fk_cuenta_contable], 
            T.Promocion AS FacturasCompraLineasReparto_Promocion, 
            T.PVP AS FacturasCompraLineasReparto_PVP, 
            T.Importe_impuestos_incluidos AS [FacturasCompraLineasReparto.Importe_impuestos_incluidos], 
            T.Importe_neto AS [FacturasCompraLineasReparto.Importe_neto], 
            T.Tarifa_iva_incluido AS [FacturasCompraLineasReparto.Tarifa_iva_incluido], 
            T.Precio_tarifa AS [FacturasCompraLineasReparto.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [FacturasCompraLineasReparto.Precio_con_dtos_linea], 
            T.Aux_codigo AS [FacturasCompraLineasReparto.Aux_codigo], 
            T.Cantidad_por_bulto AS [FacturasCompraLineasReparto.Cantidad_por_bulto], 
            T.Fk_articulo_agrupacion AS [FacturasCompraLineasReparto.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [FacturasCompraLineasReparto.Desc_articulo_agrupacion], 
            T.Fk_codigo_reparto AS [FacturasCompraLineasReparto.Fk_codigo_reparto], 
            T.ImporteReparto AS FacturasCompraLineasReparto_ImporteReparto, 
            T.Desc_reparto AS [FacturasCompraLineasReparto.Desc_reparto], 
            T.Fk_tipo_reparto AS [FacturasCompraLineasReparto.Fk_tipo_reparto], 
            T.Desc_tipo_reparto AS [FacturasCompraLineasReparto.Desc_tipo_reparto], 
            T.Codigo_alralia AS [FacturasCompraLineasReparto.Codigo_alralia], 
            T.Desc_articulo_original AS [FacturasCompraLineasReparto.Desc_articulo_original], 
            T.No_incluir_pesos_listados AS [FacturasCompraLineasReparto.No_incluir_pesos_listados], 
            T.Capacidad AS FacturasCompraLineasReparto_Capacidad, 
            T.Peso_neto AS [FacturasCompraLineasReparto.Peso_neto], 
            T.Cantidad2 AS FacturasCompraLineasReparto_Cantidad2, 
            T.Precio2 AS FacturasCompraLineasReparto_Precio2, 
            T.Cantidad_litros AS [FacturasCompraLineasReparto.Cantidad_litros], 
            T.Cantidad_Kg AS [FacturasCompraLineasReparto.Cantidad_Kg], 
            T.Fecha_recepcion AS [FacturasCompraLineasReparto.Fecha_recepcion], 
            T.Clasificacion_ECO AS [FacturasCompraLineasReparto.Clasificacion_ECO], 
            T.Desc_clasificacion_Eco AS [FacturasCompraLineasReparto.Desc_clasificacion_Eco], 
            T.Observaciones_internas AS [FacturasCompraLineasReparto.Observaciones_internas], 
            T.Fk_articulo2 AS [FacturasCompraLineasReparto.Fk_articulo2], 
            T.Desc_articulo2 AS [FacturasCompraLineasReparto.Desc_articulo2], 
            T.Desc_cuenta_contable AS [FacturasCompraLineasReparto.Desc_cuenta_contable], 
            T.Id_cabecera AS [FacturasCompraLineasReparto.Id_cabecera], 
            T.Representante1 AS FacturasCompraLineasReparto_Representante1, 
            T.Representante2 AS FacturasCompraLineasReparto_Representante2, 
            T.Su_referencia AS [FacturasCompraLineasReparto.Su_referencia], 
            T.Fecha_doc_asociado AS [FacturasCompraLineasReparto.Fecha_doc_asociado], 
            T.Precio_fac_venta AS [FacturasCompraLineasReparto.Precio_fac_venta], 
            T.Margen_fac_venta AS [FacturasCompraLineasReparto.Margen_fac_venta], 
            T.Persona_telefono1 AS [FacturasCompraLineasReparto.Persona_telefono1], 
            T.Persona_email1 AS [FacturasCompraLineasReparto.Persona_email1], 
            T.Fk_persona_tercero AS [FacturasCompraLineasReparto.Fk_persona_tercero], 
            T.Nombre_tercero AS [FacturasCompraLineasReparto.Nombre_tercero], 
            T.Fk_seccion AS [FacturasCompraLineasReparto.Fk_seccion], 
            T.Desc_seccion AS [FacturasCompraLineasReparto.Desc_seccion], 
            T.[Fk_campaña] AS [FacturasCompraLineasReparto.Fk_campaña], 
            T.[Desc_campaña] AS [FacturasCompraLineasReparto.Desc_campaña], 
            T.Id_reparto AS [FacturasCompraLineasReparto.Id_reparto], 
            T.Id_auto AS [FacturasCompraLineasReparto.Id_auto], 
            T.Dif_precio_tarifa AS [FacturasCompraLineasReparto.Dif_precio_tarifa], 
            T.Tipo_calculo_comision2 AS [FacturasCompraLineasReparto.Tipo_calculo_comision2], 
            T.Tipo_calculo_comision3 AS [FacturasCompraLineasReparto.Tipo_calculo_comision3], 
            T.Tipo_calculo_comision4 AS [FacturasCompraLineasReparto.Tipo_calculo_comision4], 
            T.Tipo_calculo_comision5 AS [FacturasCompraLineasReparto.Tipo_calculo_comision5], 
            T.Valor_comision3 AS [FacturasCompraLineasReparto.Valor_comision3], 
            T.Importe_comision3 AS [FacturasCompraLineasReparto.Importe_comision3], 
            T.Valor_comision4 AS [FacturasCompraLineasReparto.Valor_comision4], 
            T.Importe_comision4 AS [FacturasCompraLineasReparto.Importe_comision4], 
            T.Valor_comision5 AS [FacturasCompraLineasReparto.Valor_comision5], 
            T.Importe_comision5 AS [FacturasCompraLineasReparto.Importe_comision5], 
            T.Representante3 AS FacturasCompraLineasReparto_Representante3, 
            T.Representante4 AS FacturasCompraLineasReparto_Representante4, 
            T.Representante5 AS FacturasCompraLineasReparto_Representante5, 
            True AS _from0
        FROM SolrelorModelStoreContainer.FacturasCompraLineasRepartos AS T
    ) AS T1";
            // The key names the conceptual entity set ("Entities.FacturasCompraLineasRepartos"),
            // and the query in the value reads the store table through
            // "SolrelorModelStoreContainer". Entity Framework finds a precompiled view by this
            // exact container-qualified set name. If either name changes in the model, this key
            // and the FROM clause must change with it, or the view will not be matched to its set.
            // The constructor arguments in the SELECT VALUE are positional: they must follow the
            // property order of SolrelorModel.FacturasCompraLineasReparto as the model declares it.
            // Adding, removing or reordering a column in the inner SELECT without the same change
            // in the constructor list shifts every later value into the wrong property. Names that
            // contain "ñ" are bracketed in both lists so Entity SQL parses them as identifiers.
            // The "_from0" column is always True and the constructor never reads it, because the
            // discriminator predicate is True and every row becomes the one entity type.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FacturasCompraLineasRepartos", selectItem128_129);
        }
        
        /// <summary>
        /// A static view generated for collection type with extent '&lt;BaseEntities&gt;.V_AlbLiqLinPart'
        /// and discriminator predicate 'True'
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1050()
        {
            // Constructing QueryView for extent '&lt;BaseEntities&gt;.V_AlbLiqLinPart'
            // with discriminator predicate 'True'
            var selectItem129_130 = @"
    SELECT VALUE -- Constructing V_AlbLiqLinPart
        [SolrelorModel.Store.V_AlbLiqLinPart](T1.[V_AlbLiqLinPart.Serie], T1.[V_AlbLiqLinPart.Numero], T1.[V_AlbLiqLinPart.Linea], T1.[V_AlbLiqLinPart.Persona], T1.[V_AlbLiqLinPart.Particion], T1.[V_AlbLiqLinPart.Cantidad_bruta], T1.[V_AlbLiqLinPart.Cantidad_neta], T1.[V_AlbLiqLinPart.Liquidat], T1.[V_AlbLiqLinPart.Cantidad_bruta_corregida], T1.[V_AlbLiqLinPart.Cantidad_neta_corregida], T1.[V_AlbLiqLinPart.NombreCompleto], T1.[V_AlbLiqLinPart.Tipo_identificacion], T1.[V_AlbLiqLinPart.Identificacion], T1.[V_AlbLiqLinPart.Articulo], T1.[V_AlbLiqLinPart.Tipo_articulo_libros], T1.[V_AlbLiqLinPart.Desc_articulo], T1.[V_AlbLiqLinPart.Fecha], T1.[V_AlbLiqLinPart.Almacen], T1.[V_AlbLiqLinPart.Idioma_reportes], T1.[V_AlbLiqLinPart.C_neta_corregida_kilos], T1.[V_AlbLiqLinPart.C_neta_corregida_litros], T1.[V_AlbLiqLinPart.Op_agricultura_eco], T1.[V_AlbLiqLinPart.Anexo_x_listado], T1.[V_AlbLiqLinPart.Cava_guarda_superior], T1.[V_AlbLiqLinPart.Codigo_autorizacion_eco], T1.[V_AlbLiqLinPart.Telefono1], T1.[V_AlbLiqLinPart.Email1])
    FROM (
        SELECT 
            T.Serie AS [V_AlbLiqLinPart.Serie], 
            T.Numero AS [V_AlbLiqLinPart.Numero], 
            T.Linea AS [V_AlbLiqLinPart.Linea], 
            T.Persona AS [V_AlbLiqLinPart.Persona], 
            T.Particion AS [V_AlbLiqLinPart.Particion], 
            T.Cantidad_bruta AS [V_AlbLiqLinPart.Cantidad_bruta], 
            T.Cantidad_neta AS [V_AlbLiqLinPart.Cantidad_neta], 
            T.Liquidat AS [V_AlbLiqLinPart.Liquidat], 
            T.Cantidad_bruta_corregida AS [V_AlbLiqLinPart.Cantidad_bruta_corregida], 
            T.Cantidad_neta_corregida AS [V_AlbLiqLinPart.Cantidad_neta_corregida], 
            T.NombreCompleto AS [V_AlbLiqLinPart.NombreCompleto], 
            T.Tipo_identificacion AS [V_AlbLiqLinPart.Tipo_identificacion], 
            T.Identificacion AS [V_AlbLiqLinPart.Identificacion], 
            T.Articulo AS [V_AlbLiqLinPart.Articulo], 
            T.Tipo_articulo_libros AS [V_AlbLiqLinPart.Tipo_articulo_libros], 
            T.Desc_articulo AS [V_AlbLiqLinPart.Desc_articulo], 
            T.Fecha AS [V_AlbLiqLinPart.Fecha], 
            T.Almacen AS [V_AlbLiqLinPart.Almacen], 
            T.Idioma_reportes AS [V_AlbLiqLinPart.Idioma_reportes], 
            T.C_neta_corregida_kilos AS [V_AlbLiqLinPart.C_neta_corregida_kilos], 
            T.C_neta_corregida_litros AS [V_AlbLiqLinPart.C_neta_corregida_litros], 
            T.Op_agricultura_eco AS [V_AlbLiqLinPart.Op_agricultura_eco], 
            T.Anexo_x_listado AS [V_AlbLiqLinPart.Anexo_x_listado], 
            T.Cava_guarda_superior AS [V_AlbLiqLinPart.Cava_guarda_superior], 
            T.Codigo_autorizacion_eco AS [V_AlbLiqLinPart.Codigo_autorizacion_eco], 
            T.Telefono1 AS [V_AlbLiqLinPart.Telefono1], 
            T.Email1 AS [V_AlbLiqLinPart.Email1], 
            True AS _from0
        FROM Entities.V_AlbLiqLinPart AS T
    ) AS T1";
            // This pair maps in the opposite direction from the view above. The key names the
            // store extent "SolrelorModelStoreContainer.V_AlbLiqLinPart", while the query reads the
            // conceptual set "Entities.V_AlbLiqLinPart" and builds the store type
            // SolrelorModel.Store.V_AlbLiqLinPart. Entity Framework looks up this kind of view when
            // it turns changes to the conceptual set into store rows, so renaming either set means
            // editing both the key and the FROM clause together. Here too the constructor takes
            // its values by position, so the 27 projected columns must keep the store type's
            // declared property order, from Serie through Email1. A column added to the store type
            // needs a matching alias in the inner SELECT and an argument in the same position. As
            // above, "_from0" is always True and unused, since the discriminator predicate is True
            // and there is a single type.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlbLiqLinPart", selectItem129_130);
        }
    }
}
