/*
 * Supplies Entity Framework mapping views as ready-made Entity SQL text, one per store-side entity
 * set. Each private GetViewN method returns a pair. The key names a set in
 * SolrelorModelStoreContainer. The value is a query that reads every property of the same-named
 * set in the Entities container and rebuilds each row as the SolrelorModel.Store type of that
 * name. The methods share no fields and call none of the others, so they can run in any order, and
 * every call builds a new string. Most queries are one verbatim literal; the three longest are
 * assembled in a StringBuilder.
 */
namespace Edm_EntityMappingGeneratedViews
{
    
    #region Contexts
    
    /// <summary>
    /// Representa un contenedor para vistas mapeadas generadas previamente en tiempo de diseño.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : System.Data.Mapping.EntityViewContainer
    {
        #region View Accessor Methods
        /// <summary>
        /// Builds the view for Facturas_simpl_formas_pago, six columns copied one to one from the
        /// conceptual set with no conversion or filtering, so every conceptual row yields exactly
        /// one store row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView142()
        {
            // The key names the store set this view fills, and the FROM clause reads the
            // conceptual set of the same name; both must be changed together if either set is
            // renamed. The verbatim literal keeps its leading newline and indentation in the
            // returned text.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Facturas_simpl_formas_pago", @"
    SELECT VALUE -- Constructing Facturas_simpl_formas_pago
        [SolrelorModel.Store.Facturas_simpl_formas_pago](T1.[Facturas_simpl_formas_pago.Serie], T1.[Facturas_simpl_formas_pago.Numero], T1.[Facturas_simpl_formas_pago.Fk_forma_pago], T1.[Facturas_simpl_formas_pago.Importe], T1.[Facturas_simpl_formas_pago.Transaccion_numero], T1.[Facturas_simpl_formas_pago.Transaccion_id])
    FROM (
        SELECT 
            T.Serie AS [Facturas_simpl_formas_pago.Serie], 
            T.Numero AS [Facturas_simpl_formas_pago.Numero], 
            T.Fk_forma_pago AS [Facturas_simpl_formas_pago.Fk_forma_pago], 
            T.Importe AS [Facturas_simpl_formas_pago.Importe], 
            T.Transaccion_numero AS [Facturas_simpl_formas_pago.Transaccion_numero], 
            T.Transaccion_id AS [Facturas_simpl_formas_pago.Transaccion_id], 
            True AS _from0
        FROM Entities.Facturas_simpl_formas_pago AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Formas_de_pago, the widest mapping here with sixty-seven properties,
        /// including twelve Venc/Venc_pc pairs. Unlike the short views, it assembles the text in a
        /// StringBuilder before wrapping it in the pair.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView143()
        {
            // The capacity only presizes the buffer. If the appended text is longer, StringBuilder
            // grows on its own, so a wrong number costs extra allocations but never changes the
            // query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(6756);
            // The first chunk stops in the middle of the bracketed type name, after
            // "SolrelorModel.Store.". The name is only complete once the next Append adds
            // "Formas_de_pago]", so the two chunks must be edited as one string.
            builder.Append(@"
    SELECT VALUE -- Constructing Formas_de_pago
        [SolrelorModel.Store.");
            // Entity SQL type constructors take their arguments by position, so this list must
            // follow the property order of the store type exactly. For example, swapping Venc1 and
            // Venc1_pc here would put each value into the other's column, while the inner SELECT
            // list order does not matter. Each alias contains a dot, which is why it is bracketed;
            // unbracketed, the dot would read as member access.
            builder.Append(@"Formas_de_pago](T1.[Formas_de_pago.Codigo], T1.[Formas_de_pago.Descripcion], T1.[Formas_de_pago.Numero_vencimientos], T1.[Formas_de_pago.Dias_al_1_vencimiento], T1.[Formas_de_pago.Dias_meses], T1.[Formas_de_pago.Venc_1_final_mes], T1.[Formas_de_pago.Periodo_proporcional], T1.[Formas_de_pago.Cadencia_vencimientos], T1.[Formas_de_pago.Importes_proporcionales], T1.[Formas_de_pago.Integrar_agrobanc], T1.[Formas_de_pago.Efectivo], T1.[Formas_de_pago.No_dias_cli_prov], T1.[Formas_de_pago.Accion_cierre_tiquet_tpv], T1.[Formas_de_pago.Abrir_cajon], T1.[Formas_de_pago.Habilitar_tpv], T1.[Formas_de_pago.Venc_extra_pc], T1.[Formas_de_pago.Venc1], T1.[Formas_de_pago.Venc1_pc], T1.[Formas_de_pago.Venc2], T1.[Formas_de_pago.Venc2_pc], T1.[Formas_de_pago.Venc3], T1.[Formas_de_pago.Venc3_pc], T1.[Formas_de_pago.Venc4], T1.[Formas_de_pago.Venc4_pc], T1.[Formas_de_pago.Venc5], T1.[Formas_de_pago.Venc5_pc], T1.[Formas_de_pago.Venc6], T1.[Formas_de_pago.Venc6_pc], T1.[Formas_de_pago.Venc7], T1.[Formas_de_pago.Venc7_pc], T1.[Formas_de_pago.Venc8], T1.[Formas_de_pago.Venc8_pc], T1.[Formas_de_pago.Venc9], T1.[Formas_de_pago.Venc9_pc], T1.[Formas_de_pago.Venc10], T1.[Formas_de_pago.Venc10_pc], T1.[Formas_de_pago.Venc11], T1.[Formas_de_pago.Venc11_pc], T1.[Formas_de_pago.Venc12], T1.[Formas_de_pago.Venc12_pc], T1.[Formas_de_pago.Contrapartida_cobros], T1.[Formas_de_pago.Contrapartida_pagos], T1.[Formas_de_pago.Codigo_efactura], T1.[Formas_de_pago.Vencimientos_final_mes], T1.[Formas_de_pago.Aux_codigo], T1.[Formas_de_pago.Cobrado], T1.[Formas_de_pago.Fk_cuenta_empresa], T1.[Formas_de_pago.Recoger_banco_cliente], T1.[Formas_de_pago.Efectos_pendientes], T1.[Formas_de_pago.Calculo_vales_sorteo], T1.[Formas_de_pago.Texto_relacion_codigo], T1.[Formas_de_pago.Recoger_banco_empresa], T1.[Formas_de_pago.Firma_digital_tpv], T1.[Formas_de_pago.Maquina_automatica_efectivo], T1.[Formas_de_pago.Fk_serie_alb_venta_tpv], T1.[Formas_de_pago.Monedero], T1.[Formas_de_pago.Tpv_marcar_gen_fac_venta], T1.[Formas_de_pago.Tpv_marcar_imp_alternativa], T1.[Formas_de_pago.Codigo_icg], T1.[Formas_de_pago.Otros_movs_no_caja], T1.[Formas_de_pago.Tpv_albaran_factura_defecto], T1.[Formas_de_pago.Tpv_efectivo_real], T1.[Formas_de_pago.Datafono_activado], T1.[Formas_de_pago.EDI_forma_pago], T1.[Formas_de_pago.Via_pago_SAP])
    FROM (
        SELECT 
            T.Codigo AS [Formas_de_pago.Codigo], 
            T.Descripcion AS [Formas_de_pago.Descripcion], 
            T.Numero_vencimientos AS [Formas_de_pago.Numero_vencimientos], 
            T.Dias_al_1_vencimiento AS [Formas_de_pago.Dias_al_1_vencimiento], 
            T.Dias_meses AS [Formas_de_pago.Dias_meses], 
            T.Venc_1_final_mes AS [Formas_de_pago.Venc_1_final_mes], 
            T.Periodo_proporcional AS [Formas_de_pago.Periodo_proporcional], 
            T.Cadencia_vencimientos AS [Formas_de_pago.Cadencia_vencimientos], 
            T.Importes_proporcionales AS [Formas_de_pago.Importes_proporcionales], 
            T.Integrar_agrobanc AS [Formas_de_pago.Integrar_agrobanc], 
            T.Efectivo AS [Formas_de_pago.Efectivo], 
            T.No_dias_cli_prov AS [Formas_de_pago.No_dias_cli_prov], 
            T.Accion_cierre_tiquet_tpv AS [Formas_de_pago.Accion_cierre_tiquet_tpv], 
            T.Abrir_cajon AS [Formas_de_pago.Abrir_cajon], 
            T.Habilitar_tpv AS [Formas_de_pago.Habilitar_tpv], 
            T.Venc_extra_pc AS [Formas_de_pago.Venc_extra_pc], 
            T.Venc1 AS [Formas_de_pago.Venc1], 
            T.Venc1_pc AS [Formas_de_pago.Venc1_pc], 
            T.Venc2 AS [Formas_de_pago.Venc2], 
            T.Venc2_pc AS [Formas_de_pago.Venc2_pc], 
            T.Venc3 AS [Formas_de_pago.Venc3], 
            T.Venc3_pc AS [Formas_de_pago.Venc3_pc], 
            T.Venc4 AS [Formas_de_pago.Venc4], 
            T.Venc4_pc AS [Formas_de_pago.Venc4_pc], 
            T.Venc5 AS [Formas_de_pago.Venc5], 
            T.Venc5_pc AS [Formas_de_pago.Venc5_pc], 
            T.Venc6 AS [Formas_de_pago.Venc6], 
            T.Venc6_pc AS [Formas_de_pago.Venc6_pc], 
            T.Venc7 AS [Formas_de_pago.Venc7], 
            T.Venc7_pc AS [Formas_de_pago.Venc7_pc], 
            T.Venc8 AS [Formas_de_pago.Venc8], 
            T.Venc8_pc AS [Formas_de_pago.Venc8_pc], 
            T.Venc9 AS [Formas_de_pago.Venc9], 
            T.Venc9_pc AS [Formas_de_pago.Venc9_pc], 
            T.Venc10 AS [Formas_de_pago.Venc10], 
            T.Venc10_pc AS [Formas_de_pago.Venc10_pc], 
            T.Venc11 AS [Formas_de_pago.Venc11], 
            T.Venc11_pc AS [Formas_de_pago.Venc11_pc], 
            T.Venc12 AS [Formas_de_pago.Venc12], 
            T.Venc12_pc AS [Formas_de_pago.Venc12_pc], 
            T.Contrapartida_cobros AS [Formas_de_pago.Contrapartida_cobros], 
            T.Contrapartida_pagos AS [Formas_de_pago.Contrapartida_pagos], 
            T.Codigo_efactura AS [Formas_de_pago.Codigo_efactura], 
            T.Vencimientos_final_mes AS [Formas_de_pago.Vencimientos_final_mes], 
            T.Aux_codigo AS [Formas_de_pago.Aux_codigo], 
            T.Cobrado AS [Formas_de_pago.Cobrado], 
            T.Fk_cuenta_empresa AS [Formas_de_pago.Fk_cuenta_empresa], 
            T.Recoger_banco_cliente AS [Formas_de_pago.Recoger_banco_cliente], 
            T.Efectos_pendientes AS [Formas_de_pago.Efectos_pendientes], 
            T.Calculo_vales_sorteo AS [Formas_de_pago.Calculo_vales_sorteo], 
            T.Texto_relacion_codigo AS [Formas_de_pago.Texto_relacion_codigo], 
            T.Recoger_banco_empresa AS [Formas_de_pago.Recoger_banco_empresa], 
            T.Firma_digital_tpv AS [Formas_de_pago.Firma_digital_tpv], 
            T.Maquina_automatica_efectivo AS [Formas_de_pago.Maquina_automatica_efectivo], 
            T.Fk_serie_alb_venta_tpv AS [Formas_de_pago.Fk_serie_alb_venta_tpv], 
            T.Monedero AS [Formas_de_pago.Monedero], 
            T.Tpv_marcar_gen_fac_venta AS [Formas_de_pago.Tpv_marcar_gen_fac_venta], 
            T.Tpv_marcar_imp_alternativa AS [Formas_de_pago.Tpv_marcar_imp_alternativa], 
            T.Codigo_icg AS [Formas_de_pago.Codigo_icg], 
            T.Otros_movs_no_caja AS [Formas_de_pago.Otros_movs_no_caja], 
            T.Tpv_albaran_factura_defecto AS [Formas_de_pago.Tpv_albaran_factura_defecto], 
            T.Tpv_efectivo_real AS [Formas_de_pago.Tpv_efectivo_real], 
            T.Datafono_activado AS [Formas_de_pago.Datafono_activado], 
            T.EDI_forma_pago AS [Formas_de_pago.EDI_forma_pago], 
            T.Via_pago_SAP AS [Formas_de_pago.Via_pago_SAP], 
            True AS _from0
        FROM Entities.Formas_de_pago AS T
    ) AS T1");
            // ToString joins the two appended chunks into one query. The key names the same set
            // that the query's FROM clause and constructor refer to.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Formas_de_pago", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Inventario_cabecera, twenty-one columns copied from the conceptual
        /// set. It uses the same two-chunk StringBuilder layout as the Formas_de_pago view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView144()
        {
            // The capacity is a presize hint for the buffer; appending more text than this still
            // succeeds.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2722);
            builder.Append(@"
    SELECT VALUE -- Constructing Inventario_cabecera
        [SolrelorModel.Store.");
            // The constructor arguments run in the store type's property order, from Id through
            // Hora. Each T1 reference must match an alias in the inner SELECT exactly, so renaming
            // an alias on one side only breaks the query when it is parsed.
            builder.Append(@"Inventario_cabecera](T1.[Inventario_cabecera.Id], T1.[Inventario_cabecera.Serie], T1.[Inventario_cabecera.Numero], T1.[Inventario_cabecera.Fecha], T1.[Inventario_cabecera.Observaciones], T1.[Inventario_cabecera.Fk_centro], T1.[Inventario_cabecera.Usuario_actualizacion_definitiva], T1.[Inventario_cabecera.Fecha_actualizacion_definitiva], T1.[Inventario_cabecera.Inventario_completo], T1.[Inventario_cabecera.Inventario_completo_negativos], T1.[Inventario_cabecera.Articulos_inicializar], T1.[Inventario_cabecera.Usuario_borre], T1.[Inventario_cabecera.Fecha_borre], T1.[Inventario_cabecera.Cantidad_inventario_completo], T1.[Inventario_cabecera.Lote_inventario_completo], T1.[Inventario_cabecera.Id_filtro], T1.[Inventario_cabecera.ValidadoWeb], T1.[Inventario_cabecera.Inventario_completo_almacen], T1.[Inventario_cabecera.Fecha_modificacion], T1.[Inventario_cabecera.Usuario_modificacion], T1.[Inventario_cabecera.Hora])
    FROM (
        SELECT 
            T.Id AS [Inventario_cabecera.Id], 
            T.Serie AS [Inventario_cabecera.Serie], 
            T.Numero AS [Inventario_cabecera.Numero], 
            T.Fecha AS [Inventario_cabecera.Fecha], 
            T.Observaciones AS [Inventario_cabecera.Observaciones], 
            T.Fk_centro AS [Inventario_cabecera.Fk_centro], 
            T.Usuario_actualizacion_definitiva AS [Inventario_cabecera.Usuario_actualizacion_definitiva], 
            T.Fecha_actualizacion_definitiva AS [Inventario_cabecera.Fecha_actualizacion_definitiva], 
            T.Inventario_completo AS [Inventario_cabecera.Inventario_completo], 
            T.Inventario_completo_negativos AS [Inventario_cabecera.Inventario_completo_negativos], 
            T.Articulos_inicializar AS [Inventario_cabecera.Articulos_inicializar], 
            T.Usuario_borre AS [Inventario_cabecera.Usuario_borre], 
            T.Fecha_borre AS [Inventario_cabecera.Fecha_borre], 
            T.Cantidad_inventario_completo AS [Inventario_cabecera.Cantidad_inventario_completo], 
            T.Lote_inventario_completo AS [Inventario_cabecera.Lote_inventario_completo], 
            T.Id_filtro AS [Inventario_cabecera.Id_filtro], 
            T.ValidadoWeb AS [Inventario_cabecera.ValidadoWeb], 
            T.Inventario_completo_almacen AS [Inventario_cabecera.Inventario_completo_almacen], 
            T.Fecha_modificacion AS [Inventario_cabecera.Fecha_modificacion], 
            T.Usuario_modificacion AS [Inventario_cabecera.Usuario_modificacion], 
            T.Hora AS [Inventario_cabecera.Hora], 
            True AS _from0
        FROM Entities.Inventario_cabecera AS T
    ) AS T1");
            // Pairs the joined text with the store set name Inventario_cabecera. The key must stay
            // identical to the set the constructor type belongs to.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Inventario_cabecera", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Inventario_linea, twenty-four columns, again split across two
        /// appends with a presized buffer.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView145()
        {
            // As in the other builder-based views, this number affects only how often the buffer
            // reallocates, not the resulting string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2697);
            builder.Append(@"
    SELECT VALUE -- Constructing Inventario_linea
        [SolrelorModel.Store.");
            // The Añada property is bracketed in the inner SELECT (T.[Añada]) and spelled the same
            // way inside its alias. Whatever spelling is used there must match this constructor
            // argument, character for character, including the ñ.
            builder.Append(@"Inventario_linea](T1.[Inventario_linea.Id], T1.[Inventario_linea.Fk_cabecera], T1.[Inventario_linea.Fk_articulo], T1.[Inventario_linea.Fk_almacen], T1.[Inventario_linea.Fk_lote], T1.[Inventario_linea.Cantidad_real], T1.[Inventario_linea.Observaciones], T1.[Inventario_linea.Numero_linea], T1.[Inventario_linea.Fk_movimiento], T1.[Inventario_linea.Generada_automaticamente], T1.[Inventario_linea.Añada], T1.[Inventario_linea.Lote_etiqueta], T1.[Inventario_linea.Precio], T1.[Inventario_linea.Codigo_barras], T1.[Inventario_linea.Fk_FT_articulos], T1.[Inventario_linea.Cantidad_estoc_teorica], T1.[Inventario_linea.Fecha_caducidad], T1.[Inventario_linea.Fecha_consumo_pref], T1.[Inventario_linea.Fk_cliente], T1.[Inventario_linea.Fk_proveedor], T1.[Inventario_linea.Fecha_alta_lote], T1.[Inventario_linea.ValidadoWeb], T1.[Inventario_linea.ValidadoFk_persona], T1.[Inventario_linea.ValidadoFecha_hora])
    FROM (
        SELECT 
            T.Id AS [Inventario_linea.Id], 
            T.Fk_cabecera AS [Inventario_linea.Fk_cabecera], 
            T.Fk_articulo AS [Inventario_linea.Fk_articulo], 
            T.Fk_almacen AS [Inventario_linea.Fk_almacen], 
            T.Fk_lote AS [Inventario_linea.Fk_lote], 
            T.Cantidad_real AS [Inventario_linea.Cantidad_real], 
            T.Observaciones AS [Inventario_linea.Observaciones], 
            T.Numero_linea AS [Inventario_linea.Numero_linea], 
            T.Fk_movimiento AS [Inventario_linea.Fk_movimiento], 
            T.Generada_automaticamente AS [Inventario_linea.Generada_automaticamente], 
            T.[Añada] AS [Inventario_linea.Añada], 
            T.Lote_etiqueta AS [Inventario_linea.Lote_etiqueta], 
            T.Precio AS [Inventario_linea.Precio], 
            T.Codigo_barras AS [Inventario_linea.Codigo_barras], 
            T.Fk_FT_articulos AS [Inventario_linea.Fk_FT_articulos], 
            T.Cantidad_estoc_teorica AS [Inventario_linea.Cantidad_estoc_teorica], 
            T.Fecha_caducidad AS [Inventario_linea.Fecha_caducidad], 
            T.Fecha_consumo_pref AS [Inventario_linea.Fecha_consumo_pref], 
            T.Fk_cliente AS [Inventario_linea.Fk_cliente], 
            T.Fk_proveedor AS [Inventario_linea.Fk_proveedor], 
            T.Fecha_alta_lote AS [Inventario_linea.Fecha_alta_lote], 
            T.ValidadoWeb AS [Inventario_linea.ValidadoWeb], 
            T.ValidadoFk_persona AS [Inventario_linea.ValidadoFk_persona], 
            T.ValidadoFecha_hora AS [Inventario_linea.ValidadoFecha_hora], 
            True AS _from0
        FROM Entities.Inventario_linea AS T
    ) AS T1");
            // The key Inventario_linea ties this query to its store set. The order of this pair
            // relative to the other views plays no part in the result.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Inventario_linea", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Asientos_tipo_reparto, five columns. The codigo and descripcion
        /// names are kept in lower case exactly as they appear in the model, on both sides of each
        /// alias.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView146()
        {
            // A single verbatim literal is enough here, because the whole query is short; no
            // buffer is involved.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Asientos_tipo_reparto", @"
    SELECT VALUE -- Constructing Asientos_tipo_reparto
        [SolrelorModel.Store.Asientos_tipo_reparto](T1.[Asientos_tipo_reparto.codigo], T1.[Asientos_tipo_reparto.descripcion], T1.[Asientos_tipo_reparto.Tipo_reparto_habitual], T1.[Asientos_tipo_reparto.Integracion_alralia], T1.[Asientos_tipo_reparto.Integracion_alralia_producto])
    FROM (
        SELECT 
            T.codigo AS [Asientos_tipo_reparto.codigo], 
            T.descripcion AS [Asientos_tipo_reparto.descripcion], 
            T.Tipo_reparto_habitual AS [Asientos_tipo_reparto.Tipo_reparto_habitual], 
            T.Integracion_alralia AS [Asientos_tipo_reparto.Integracion_alralia], 
            T.Integracion_alralia_producto AS [Asientos_tipo_reparto.Integracion_alralia_producto], 
            True AS _from0
        FROM Entities.Asientos_tipo_reparto AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Series_documentos_sepa, four columns copied straight across from the
        /// conceptual set of the same name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView147()
        {
            // The constructor receives Serie, Descripcion, Ultimo_numero and Cerrada in that
            // order, matching the store type's declared members one by one.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Series_documentos_sepa", @"
    SELECT VALUE -- Constructing Series_documentos_sepa
        [SolrelorModel.Store.Series_documentos_sepa](T1.[Series_documentos_sepa.Serie], T1.[Series_documentos_sepa.Descripcion], T1.[Series_documentos_sepa.Ultimo_numero], T1.[Series_documentos_sepa.Cerrada])
    FROM (
        SELECT 
            T.Serie AS [Series_documentos_sepa.Serie], 
            T.Descripcion AS [Series_documentos_sepa.Descripcion], 
            T.Ultimo_numero AS [Series_documentos_sepa.Ultimo_numero], 
            T.Cerrada AS [Series_documentos_sepa.Cerrada], 
            True AS _from0
        FROM Entities.Series_documentos_sepa AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Dtos_grupos_articulo_persona, fourteen columns: the key, the two
        /// group references, the date range, and two sets of discount fields.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView148()
        {
            // The numbered dto1 and dto2 columns are interleaved by field kind rather than grouped
            // by number. The constructor order reflects the store type's declaration and must not
            // be regrouped, or values land in the wrong columns.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Dtos_grupos_articulo_persona", @"
    SELECT VALUE -- Constructing Dtos_grupos_articulo_persona
        [SolrelorModel.Store.Dtos_grupos_articulo_persona](T1.[Dtos_grupos_articulo_persona.Id], T1.[Dtos_grupos_articulo_persona.Fk_grupo_dto_persona], T1.[Dtos_grupos_articulo_persona.Fk_grupo_dto_articulo], T1.[Dtos_grupos_articulo_persona.Fecha_desde], T1.[Dtos_grupos_articulo_persona.Fecha_hasta], T1.[Dtos_grupos_articulo_persona.Tipo_dto1], T1.[Dtos_grupos_articulo_persona.Valor_dto1], T1.[Dtos_grupos_articulo_persona.Importe_dto1], T1.[Dtos_grupos_articulo_persona.Aplicacion_dto2], T1.[Dtos_grupos_articulo_persona.Tipo_dto2], T1.[Dtos_grupos_articulo_persona.Valor_dto2], T1.[Dtos_grupos_articulo_persona.Importe_dto2], T1.[Dtos_grupos_articulo_persona.Descripcion_dto1], T1.[Dtos_grupos_articulo_persona.Descripcion_dto2])
    FROM (
        SELECT 
            T.Id AS [Dtos_grupos_articulo_persona.Id], 
            T.Fk_grupo_dto_persona AS [Dtos_grupos_articulo_persona.Fk_grupo_dto_persona], 
            T.Fk_grupo_dto_articulo AS [Dtos_grupos_articulo_persona.Fk_grupo_dto_articulo], 
            T.Fecha_desde AS [Dtos_grupos_articulo_persona.Fecha_desde], 
            T.Fecha_hasta AS [Dtos_grupos_articulo_persona.Fecha_hasta], 
            T.Tipo_dto1 AS [Dtos_grupos_articulo_persona.Tipo_dto1], 
            T.Valor_dto1 AS [Dtos_grupos_articulo_persona.Valor_dto1], 
            T.Importe_dto1 AS [Dtos_grupos_articulo_persona.Importe_dto1], 
            T.Aplicacion_dto2 AS [Dtos_grupos_articulo_persona.Aplicacion_dto2], 
            T.Tipo_dto2 AS [Dtos_grupos_articulo_persona.Tipo_dto2], 
            T.Valor_dto2 AS [Dtos_grupos_articulo_persona.Valor_dto2], 
            T.Importe_dto2 AS [Dtos_grupos_articulo_persona.Importe_dto2], 
            T.Descripcion_dto1 AS [Dtos_grupos_articulo_persona.Descripcion_dto1], 
            T.Descripcion_dto2 AS [Dtos_grupos_articulo_persona.Descripcion_dto2], 
            True AS _from0
        FROM Entities.Dtos_grupos_articulo_persona AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Sepa_archivo_csb, two columns. With so few members, a positional
        /// mismatch in the constructor would swap Fk_sepa_cabecera and Archivo outright.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView149()
        {
            // Archivo is passed through unchanged like every other column. The view only reshapes
            // rows and applies no conversion to any value.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Sepa_archivo_csb", @"
    SELECT VALUE -- Constructing Sepa_archivo_csb
        [SolrelorModel.Store.Sepa_archivo_csb](T1.[Sepa_archivo_csb.Fk_sepa_cabecera], T1.[Sepa_archivo_csb.Archivo])
    FROM (
        SELECT 
            T.Fk_sepa_cabecera AS [Sepa_archivo_csb.Fk_sepa_cabecera], 
            T.Archivo AS [Sepa_archivo_csb.Archivo], 
            True AS _from0
        FROM Entities.Sepa_archivo_csb AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Denom_origen_art, three columns: Codigo, Fk_do and Fk_Art, with the
        /// mixed-case Fk_Art kept as spelled in the model.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView150()
        {
            // The inner query projects each column under a dotted alias, and the outer constructor
            // reads them back in the store type's order to rebuild the row.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Denom_origen_art", @"
    SELECT VALUE -- Constructing Denom_origen_art
        [SolrelorModel.Store.Denom_origen_art](T1.[Denom_origen_art.Codigo], T1.[Denom_origen_art.Fk_do], T1.[Denom_origen_art.Fk_Art])
    FROM (
        SELECT 
            T.Codigo AS [Denom_origen_art.Codigo], 
            T.Fk_do AS [Denom_origen_art.Fk_do], 
            T.Fk_Art AS [Denom_origen_art.Fk_Art], 
            True AS _from0
        FROM Entities.Denom_origen_art AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Denom_origen_param, six columns. These include the Valor_max,
        /// Valor_min and Valor_opt triple, listed in that order rather than sorted.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView151()
        {
            // Because the constructor is positional, the max, min, opt order here must stay
            // aligned with the store type, or the limits would be stored in each other's columns.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Denom_origen_param", @"
    SELECT VALUE -- Constructing Denom_origen_param
        [SolrelorModel.Store.Denom_origen_param](T1.[Denom_origen_param.Codigo], T1.[Denom_origen_param.Fk_do], T1.[Denom_origen_param.Fk_param], T1.[Denom_origen_param.Valor_max], T1.[Denom_origen_param.Valor_min], T1.[Denom_origen_param.Valor_opt])
    FROM (
        SELECT 
            T.Codigo AS [Denom_origen_param.Codigo], 
            T.Fk_do AS [Denom_origen_param.Fk_do], 
            T.Fk_param AS [Denom_origen_param.Fk_param], 
            T.Valor_max AS [Denom_origen_param.Valor_max], 
            T.Valor_min AS [Denom_origen_param.Valor_min], 
            T.Valor_opt AS [Denom_origen_param.Valor_opt], 
            True AS _from0
        FROM Entities.Denom_origen_param AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Lotes_analisis, six columns copied from the conceptual set with no
        /// filter, so the store set receives one row for each conceptual row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView152()
        {
            // This is the last view method in this part of the container. Like the others, it
            // returns a new pair on each call and keeps no state between calls.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Lotes_analisis", @"
    SELECT VALUE -- Constructing Lotes_analisis
        [SolrelorModel.Store.Lotes_analisis](T1.[Lotes_analisis.Id], T1.[Lotes_analisis.Fk_id_lotes], T1.[Lotes_analisis.Fecha_hora], T1.[Lotes_analisis.Fk_usuario], T1.[Lotes_analisis.Cantidad_lote], T1.[Lotes_analisis.Observaciones])
    FROM (
        SELECT 
            T.Id AS [Lotes_analisis.Id], 
            T.Fk_id_lotes AS [Lotes_analisis.Fk_id_lotes], 
            T.Fecha_hora AS [Lotes_analisis.Fecha_hora], 
            T.Fk_usuario AS [Lotes_analisis.Fk_usuario], 
            T.Cantidad_lote AS [Lotes_analisis.Cantidad_lote], 
            T.Observaciones AS [Lotes_analisis.Observaciones], 
            True AS _from0
        FROM Entities.Lotes_analisis AS T
    ) AS T1");
        }
        #endregion
    }
    #endregion
}
