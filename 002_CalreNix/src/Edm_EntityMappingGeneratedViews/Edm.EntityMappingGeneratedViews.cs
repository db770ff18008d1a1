/*
 * Provides an Entity SQL view for the store extent SolrelorModelStoreContainer.Articulos, returned
 * as a pair of extent name and query text. The class derives from
 * System.Data.Mapping.EntityViewContainer and is declared partial, so GetView373 is one member of
 * a larger container type. GetView373 is private, so only code inside that type can call it. It
 * builds the query in a StringBuilder and pairs it with the extent name. The query reads the
 * conceptual set Entities.Articulos, renames every property in an inner projection, and builds one
 * SolrelorModel.Store.Articulos row from each renamed record. It therefore describes how each
 * entity's values are laid out as columns of the Articulos table.
 */
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Data.Mapping;
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Reads no fields and takes no arguments, so every call builds the same text from scratch
        /// and returns an equal pair. The result has two parts. The Key names the extent the view
        /// belongs to, qualified by its container. The Value is the complete Entity SQL statement,
        /// with an outer SELECT VALUE constructor over an inner SELECT that aliases the columns of
        /// Entities.Articulos. The query text lives in one string literal split by concatenation,
        /// so an edit that breaks a quote or a "+" stops the file from compiling.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView373()
        {
            // The number is only the builder's starting capacity. If edits make the query longer,
            // the StringBuilder grows its buffer on its own, and if they make it shorter the extra
            // space is simply left unused. Either way the returned text is the same; only the
            // memory allocated up front changes, so this value needs no update when columns are
            // added or removed.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(35950);
            // The constructor arguments of SolrelorModel.Store.Articulos are positional, so their
            // order must match the order of that store type's properties exactly. Moving, adding
            // or dropping one argument shifts every later value into the wrong column, or fails
            // when the view is checked. Each inner alias must be spelled exactly as the outer
            // reference to it. Names written with a dot, such as [Articulos.Tipo_seccion], need
            // brackets in both places, while underscore names such as Articulos_Codigo are used
            // bare. Inner source columns whose names contain "ñ" are bracketed as well, and those
            // brackets must stay when such a column is edited. The inner SELECT has one AS line
            // for each outer argument, in the same order, so a column added to the entity needs an
            // entry in both lists. The constant "True AS _from0" is projected by the inner query
            // but not read by the outer constructor. There is no WHERE clause, so every row of
            // Entities.Articulos yields exactly one store row, and an empty set yields an empty
            // view.
            builder.Append("\r\n    SELECT VALUE -- Constructing Articulos\r\n        [SolrelorModel.Store.Artic" +
                    "ulos](T1.Articulos_Codigo, T1.Articulos_Descripcion, T1.[Articulos.Tipo_seccion]" +
                    ", T1.[Articulos.Grupo_iva_recibido], T1.[Articulos.Grupo_iva_emitido], T1.[Artic" +
                    "ulos.Articulo_kit], T1.[Articulos.Precio_suma_desglose], T1.Articulos_Tarifa1, T" +
                    "1.Articulos_Tarifa2, T1.Articulos_Tarifa3, T1.Articulos_Tarifa4, T1.Articulos_Ta" +
                    "rifa5, T1.Articulos_Tarifa6, T1.Articulos_Tarifa7, T1.Articulos_Tarifa8, T1.Arti" +
                    "culos_Tarifa9, T1.Articulos_Tarifa10, T1.[Articulos.Seleccion_lotes], T1.[Articu" +
                    "los.Opciones_fifo], T1.[Articulos.Descripcion_abreviada], T1.[Articulos.Fk_cuent" +
                    "a_compras], T1.[Articulos.Fk_cuenta_ventas], T1.[Articulos.Fk_almacen_entradas]," +
                    " T1.[Articulos.Fk_almacen_salidas], T1.[Articulos.Fk_unidad_entrada], T1.[Articu" +
                    "los.Fk_unidad_salida], T1.[Articulos.Factor_conversion_entrada], T1.[Articulos.F" +
                    "actor_conversion_salida], T1.[Articulos.Estado_inventario], T1.[Articulos.Fito_c" +
                    "ategoria], T1.[Articulos.Fito_registro], T1.Articulos_Estado, T1.[Articulos.Esta" +
                    "do_tpv], T1.[Articulos.Fecha_alta], T1.[Articulos.Fecha_baja], T1.[Articulos.Fec" +
                    "ha_act_tarifa1], T1.[Articulos.Fecha_act_tarifa2], T1.[Articulos.Fecha_act_tarif" +
                    "a3], T1.[Articulos.Fecha_act_tarifa4], T1.[Articulos.Fecha_act_tarifa5], T1.[Art" +
                    "iculos.Fecha_act_tarifa6], T1.[Articulos.Fecha_act_tarifa7], T1.[Articulos.Fecha" +
                    "_act_tarifa8], T1.[Articulos.Fecha_act_tarifa9], T1.[Articulos.Fecha_act_tarifa1" +
                    "0], T1.Articulos_Tags, T1.[Articulos.Aux_codigo], T1.[Articulos.Cantidad_por_bul" +
                    "to], T1.[Articulos.Peso_teorico], T1.[Articulos.Porcent_tolerancia_min_inferior]" +
                    ", T1.[Articulos.Tara_teorica], T1.[Articulos.Peso_minimo], T1.[Articulos.Fk_arti" +
                    "culo_tipo], T1.Articulos_Altura, T1.Articulos_Longitud, T1.Articulos_Anchura, T1" +
                    ".Articulos_Diametro, T1.[Articulos.Peso_neto], T1.[Articulos.Peso_bruto], T1.[Ar" +
                    "ticulos.Fk_envase], T1.Articulos_Capacidad, T1.[Articulos.Art_sello_do], T1.[Art" +
                    "iculos.Fk_do], T1.[Articulos.Seleccion_lotes_prod], T1.[Articulos.Opciones_fifo_" +
                    "prod], T1.Articulos_Tipologia, T1.[Articulos.Coste_produccion], T1.[Articulos.Fk" +
                    "_grupo_calibre], T1.[Articulos.Articulo_cosecha], T1.[Articulos.Cte_transformaci" +
                    "on], T1.[Articulos.Seleccion_lotes_tpv], T1.[Articulos.Opciones_fifo_tpv], T1.[A" +
                    "rticulos.Estoc_minimo], T1.[Articulos.Estoc_maximo], T1.[Articulos.Fk_proveedor_" +
                    "habitual], T1.[Articulos.Provisionamiento_habitual], T1.[Articulos.Fk_centro_hab" +
                    "itual], T1.[Articulos.Fk_grupo_dto_ventas], T1.[Articulos.Fk_grupo_dto_compras]," +
                    " T1.Articulos_Sansa, T1.Articulos_Notas, T1.[Articulos.Notas_internas], T1.Artic" +
                    "ulos_Redondeo, T1.[Articulos.Tarifa1_compra], T1.[Articulos.Tarifa2_compra], T1." +
                    "[Articulos.Fk_articulo_agrupacion], T1.[Articulos.Tipo_articulo_libros], T1.[Art" +
                    "iculos.Perm_modif_desc_docs], T1.[Articulos.Articulo_libros], T1.[Articulos.Codi" +
                    "go_secundario], T1.[Articulos.Seleccion_lotes_compras], T1.[Articulos.Lote_por_d" +
                    "efecto_compras], T1.[Articulos.Tipo_recuperacion_precio], T1.[Articulos.Fk_cc_ex" +
                    "istencias], T1.[Articulos.Fk_cc_var_existencias], T1.[Articulos.Fk_cc_activo], T" +
                    "1.[Articulos.Fk_cc_amort_acumulada], T1.[Articulos.Fk_cc_deterioro], T1.[Articul" +
                    "os.Fk_denom_origen_variedad], T1.[Articulos.Articulo_deposito], T1.[Articulos.Gr" +
                    "ado_alcoholico], T1.[Articulos.Fk_color], T1.[Articulos.Dias_cobertura_estoc_max" +
                    "], T1.[Articulos.Sistema_Control_Lotes], T1.[Articulos.Tipo_estoc], T1.[Articulo" +
                    "s.Fk_unidad_dosis], T1.Articulos_Dosis, T1.[Articulos.Fk_codigo_arancelario], T1" +
                    ".[Articulos.Clasificacion_coste], T1.[Articulos.Entrada_web], T1.[Articulos.Colo" +
                    "r_referencia], T1.[Articulos.Tipo_formato], T1.[Articulos.No_cantidad_en_estadis" +
                    "ticas], T1.[Articulos.Numero_decimales], T1.[Articulos.Fecha_ultimo_precio], T1." +
                    "[Articulos.Ultimo_precio], T1.Articulos_Usuario, T1.[Articulos.Fecha_modificacio" +
                    "n], T1.[Articulos.Cajas_por_palet], T1.[Articulos.Tipo_recuperacion_precio_venta" +
                    "s], T1.[Articulos.Codigo_CN], T1.[Articulos.Epigrafe_IIEE], T1.[Articulos.Subepi" +
                    "grafe_clave_IIEE], T1.[Articulos.Dias_caducidad], T1.[Articulos.Dias_consumo_pre" +
                    "ferente], T1.[Articulos.No_reservar_lotes_ped], T1.[Articulos.Clasificacion_ECO]" +
                    ", T1.[Articulos.Control_pesos], T1.[Articulos.Fk_marca], T1.[Articulos.Control_a" +
                    "ñada_entrada_obligatoria], T1.[Articulos.Desviacion_estandard_control_pesos], T1" +
                    ".[Articulos.Peso_bruto_minimo], T1.[Articulos.Peso_bruto_maximo], T1.[Articulos." +
                    "Producto_supervisor], T1.[Articulos.Variedad_cava], T1.[Articulos.Fk_libro_entra" +
                    "da_compras], T1.[Articulos.Fk_libro_salida_en_ventas], T1.[Articulos.No_sumar_ca" +
                    "ntidades_en_copages], T1.[Articulos.Pc_mermas_ops], T1.[Articulos.No_imprimir_ca" +
                    "ducidad_docs], T1.[Articulos.Pedidos_web], T1.[Articulos.No_incluir_pesos_listad" +
                    "os], T1.[Articulos.Coste_minimo], T1.[Articulos.Coste_maximo], T1.[Articulos.Art" +
                    "iculo_tiene_composicion], T1.[Articulos.Fk_libro_habitual], T1.[Articulos.Fk_cat" +
                    "egoria_libro_habitual], T1.Articulos_Bloqueo, T1.[Articulos.Fk_art_agrup_autocon" +
                    "sumo], T1.[Articulos.Fk_grupo_iva_autoconsumo], T1.[Articulos.Tipo_recuperacion_" +
                    "precio_inv], T1.[Articulos.No_incluir_en_cuadro_necesidades], T1.[Articulos.Fk_u" +
                    "nidad_c_neta_corregida], T1.[Articulos.Precio_autoconsumo_1], T1.[Articulos.Prec" +
                    "io_autoconsumo_excedido_1], T1.[Articulos.Precio_autoconsumo_2], T1.[Articulos.P" +
                    "recio_autoconsumo_excedido_2], T1.[Articulos.Precio_kit_es_desglose_fijo], T1.[A" +
                    "rticulos.Descripcion_caja], T1.[Articulos.Regularizacion_maxima], T1.[Articulos." +
                    "Decimales_pvp], T1.[Articulos.Tipo_control_pesos_generar], T1.[Articulos.Imprimi" +
                    "r_lote_fac_simpl], T1.Articulos_Solsavik, T1.[Articulos.Solsavik_no_control_e], T1.[" +
                    "Articulos.Fk_articulo_referencia_coste], T1.[Articulos.Silicie_clave_producto], " +
                    "T1.[Articulos.Silicie_epigrafe_producto], T1.[Articulos.Margen_compra_tarifa1], " +
                    "T1.[Articulos.Margen_compra_tarifa2], T1.[Articulos.Margen_compra_tarifa3], T1.[" +
                    "Articulos.Margen_compra_tarifa4], T1.[Articulos.Margen_compra_tarifa5], T1.[Arti" +
                    "culos.Margen_compra_tarifa6], T1.[Articulos.Margen_compra_tarifa7], T1.[Articulo" +
                    "s.Margen_compra_tarifa8], T1.[Articulos.Margen_compra_tarifa9], T1.[Articulos.Ma" +
                    "rgen_compra_tarifa10], T1.[Articulos.Margen_absoluto1], T1.[Articulos.Margen_abs" +
                    "oluto2], T1.[Articulos.Margen_absoluto3], T1.[Articulos.Margen_absoluto4], T1.[A" +
                    "rticulos.Margen_absoluto5], T1.[Articulos.Margen_absoluto6], T1.[Articulos.Marge" +
                    "n_absoluto7], T1.[Articulos.Margen_absoluto8], T1.[Articulos.Margen_absoluto9], " +
                    "T1.[Articulos.Margen_absoluto10], T1.[Articulos.Fecha_act_tarifa11], T1.[Articul" +
                    "os.Fecha_act_tarifa12], T1.[Articulos.Fecha_act_tarifa13], T1.[Articulos.Fecha_a" +
                    "ct_tarifa14], T1.[Articulos.Fecha_act_tarifa15], T1.[Articulos.Fecha_act_tarifa1" +
                    "6], T1.[Articulos.Fecha_act_tarifa17], T1.[Articulos.Fecha_act_tarifa18], T1.[Ar" +
                    "ticulos.Fecha_act_tarifa19], T1.[Articulos.Fecha_act_tarifa20], T1.[Articulos.Ma" +
                    "rgen_compra_tarifa11], T1.[Articulos.Margen_compra_tarifa12], T1.[Articulos.Marg" +
                    "en_compra_tarifa13], T1.[Articulos.Margen_compra_tarifa14], T1.[Articulos.Margen" +
                    "_compra_tarifa15], T1.[Articulos.Margen_compra_tarifa16], T1.[Articulos.Margen_c" +
                    "ompra_tarifa17], T1.[Articulos.Margen_compra_tarifa18], T1.[Articulos.Margen_com" +
                    "pra_tarifa19], T1.[Articulos.Margen_compra_tarifa20], T1.[Articulos.Margen_absol" +
                    "uto11], T1.[Articulos.Margen_absoluto12], T1.[Articulos.Margen_absoluto13], T1.[" +
                    "Articulos.Margen_absoluto14], T1.[Articulos.Margen_absoluto15], T1.[Articulos.Ma" +
                    "rgen_absoluto16], T1.[Articulos.Margen_absoluto17], T1.[Articulos.Margen_absolut" +
                    "o18], T1.[Articulos.Margen_absoluto19], T1.[Articulos.Margen_absoluto20], T1.Art" +
                    "iculos_Tarifa11, T1.Articulos_Tarifa12, T1.Articulos_Tarifa13, T1.Articulos_Tari" +
                    "fa14, T1.Articulos_Tarifa15, T1.Articulos_Tarifa16, T1.Articulos_Tarifa17, T1.Ar" +
                    "ticulos_Tarifa18, T1.Articulos_Tarifa19, T1.Articulos_Tarifa20, T1.[Articulos.di" +
                    "sponible_est_repre], T1.[Articulos.Pedidos_tienda_online], T1.[Articulos.Codigo_" +
                    "muestra_bascula], T1.[Articulos.Formato_fruta_seca], T1.[Articulos.Fk_art_agrup_" +
                    "calc_primas], T1.[Articulos.no_calcular_rend_copage], T1.[Articulos.Fk_grupo_com" +
                    "isiones_ventas], T1.[Articulos.Fk_grupo_comisiones_compras], T1.[Articulos.Unida" +
                    "des_optimas_produccion], T1.[Articulos.Asignar_precio_cosecha_segun_plant_precio" +
                    "], T1.[Articulos.No_incluir_alb_fac_compra_OE], T1.[Articulos.Emcs_epigrafe], T1" +
                    ".[Articulos.Emcs_codigo_nc], T1.[Articulos.Emcs_desc_comercial], T1.[Articulos.E" +
                    "mcs_categoria_vino], T1.[Articulos.Emcs_emp_externo_tipo_emb], T1.[Articulos.Emc" +
                    "s_emp_interno_tipo_emb], T1.[Articulos.Emcs_emp_externo_tipo_emb_exp], T1.[Artic" +
                    "ulos.Emcs_codigo_fiscal_producto_exp], T1.[Articulos.Emcs_codigo_nc_exp], T1.[Ar" +
                    "ticulos.Emcs_zona_vinicola], T1.[Articulos.Emcs_operacion_vino_1], T1.[Articulos" +
                    ".No_enviar_rvc], T1.[Articulos.Fk_seccion_obligada], T1.[Articulos.No_imprimir_c" +
                    "ant_precios_componentes], T1.[Articulos.No_imprimir_componentes], T1.[Articulos." +
                    "Tipo_palet_edi], T1.Articulos_WebPuestasDisposicion, T1.[Articulos.No_incluir_en" +
                    "_calculo_horas_crm], T1.[Articulos.Es_articulo_merma], T1.[Articulos.Reto_formul" +
                    "ado], T1.[Articulos.Reto_fecha_cancelacion], T1.[Articulos.Reto_fecha_limite_ven" +
                    "ta], T1.[Articulos.Reto_fecha_limite_almacenamiento], T1.[Articulos.Reto_nombre_" +
                    "oficial], T1.[Articulos.Reto_titular], T1.[Articulos.Cerrar_op_sin_lote], T1.[Ar" +
                    "ticulos.Habilitado_cuaderno_carga], T1.[Articulos.Marcador_emcs_obligatorio], T1" +
                    ".[Articulos.No_anotar_en_libros], T1.[Articulos.Fk_cliente_habitual], T1.[Articu" +
                    "los.No_mostrar_añada_en_docs], T1.[Articulos.Dias_bloqueo_utilizacion], T1.[Arti" +
                    "culos.Fk_serie_copage_desde_cosechas], T1.[Articulos.Tipo_mosto], T1.[Articulos." +
                    "Clasif_calidad], T1.[Articulos.No_act_tarifas_coaliment], T1.[Articulos.Tarifa1_" +
                    "anterior], T1.[Articulos.Tarifa2_anterior], T1.[Articulos.Tarifa3_anterior], T1." +
                    "[Articulos.Tarifa4_anterior], T1.[Articulos.Tarifa5_anterior], T1.[Articulos.Tar" +
                    "ifa6_anterior], T1.[Articulos.Tarifa7_anterior], T1.[Articulos.Tarifa8_anterior]" +
                    ", T1.[Articulos.Tarifa9_anterior], T1.[Articulos.Tarifa10_anterior], T1.[Articul" +
                    "os.Tarifa11_anterior], T1.[Articulos.Tarifa12_anterior], T1.[Articulos.Tarifa13_" +
                    "anterior], T1.[Articulos.Tarifa14_anterior], T1.[Articulos.Tarifa15_anterior], T" +
                    "1.[Articulos.Tarifa16_anterior], T1.[Articulos.Tarifa17_anterior], T1.[Articulos" +
                    ".Tarifa18_anterior], T1.[Articulos.Tarifa19_anterior], T1.[Articulos.Tarifa20_an" +
                    "terior], T1.[Articulos.Tarifa1_compra_anterior], T1.[Articulos.Tarifa2_compra_an" +
                    "terior], T1.[Articulos.Reto_denominacion_comun], T1.[Articulos.Fk_serie_ped_vent" +
                    "a], T1.[Articulos.Porcent_desviacion_prod], T1.[Articulos.Control_añada_variedad" +
                    "_compras], T1.[Articulos.Ruta_hc], T1.[Articulos.No_incluir_packing_list], T1.[A" +
                    "rticulos.Nombre_etiqueta_caja], T1.[Articulos.Nombre_etiqueta_palet], T1.[Articu" +
                    "los.Recoger_peso_bascula], T1.[Articulos.Nombre_etiqueta_caja_clarisoft], T1.[Ar" +
                    "ticulos.Nombre_etiqueta_palet_clarisoft], T1.[Articulos.Desc_tipo_prod_etiq_caja" +
                    "], T1.[Articulos.Ocultar_carga_componentes_intranet], T1.[Articulos.Tipo_pistach" +
                    "o], T1.Articulos_Especie, T1.Articulos_Categoria, T1.[Articulos.rpt_etiqueta_pal" +
                    "et], T1.[Articulos.Articulo_cosecha_ugapp], T1.[Articulos.Estadistica_powerbi], " +
                    "T1.[Articulos.Peso_bruto_desde_escandallo_recalculado], T1.[Articulos.Texto_alb_" +
                    "fac], T1.Articulos_Km0, T1.[Articulos.Desglose_salida_copage_con_entrada], T1.[A" +
                    "rticulos.Desc_SAP], T1.Articulos_SAP, T1.[Articulos.Obligatorio_lote_ref_salida_" +
                    "copage], T1.[Articulos.No_intercompany], T1.[Articulos.Tipo_precio_sobre_cantida" +
                    "d_liq], T1.[Articulos.Porcent_nitrogeno], T1.[Articulos.Unidades_venta], T1.[Art" +
                    "iculos.Periodo_inactividad1], T1.[Articulos.Periodo_inactividad2], T1.[Articulos" +
                    ".Periodo_inactividad3], T1.[Articulos.Periodo_inactividad_fin1], T1.[Articulos.P" +
                    "eriodo_inactividad_fin2], T1.[Articulos.Periodo_inactividad_fin3], T1.[Articulos" +
                    ".Reto_carta_portes], T1.[Articulos.Reto_categoria_transporte_adr], T1.[Articulos" +
                    ".Reto_carga_maxima_vehiculo], T1.[Articulos.Reto_codigo_UN], T1.[Articulos.Reto_" +
                    "grupo_embalaje], T1.[Articulos.Reto_cantidad_1_1_3_6], T1.[Articulos.Porcent_des" +
                    "viacion_prod_inferior], T1.[Articulos.Tpv_no_vender_sin_estoc], T1.[Articulos.Ti" +
                    "po_valoracion], T1.[Articulos.Alb_venta_con_contador])\r\n    FROM (\r\n        SELE" +
                    "CT \r\n            T.Codigo AS Articulos_Codigo, \r\n            T.Descripcion AS Ar" +
                    "ticulos_Descripcion, \r\n            T.Tipo_seccion AS [Articulos.Tipo_seccion], \r" +
                    "\n            T.Grupo_iva_recibido AS [Articulos.Grupo_iva_recibido], \r\n         " +
                    "   T.Grupo_iva_emitido AS [Articulos.Grupo_iva_emitido], \r\n            T.Articul" +
                    "o_kit AS [Articulos.Articulo_kit], \r\n            T.Precio_suma_desglose AS [Arti" +
                    "culos.Precio_suma_desglose], \r\n            T.Tarifa1 AS Articulos_Tarifa1, \r\n   " +
                    "         T.Tarifa2 AS Articulos_Tarifa2, \r\n            T.Tarifa3 AS Articulos_Ta" +
                    "rifa3, \r\n            T.Tarifa4 AS Articulos_Tarifa4, \r\n            T.Tarifa5 AS " +
                    "Articulos_Tarifa5, \r\n            T.Tarifa6 AS Articulos_Tarifa6, \r\n            T" +
                    ".Tarifa7 AS Articulos_Tarifa7, \r\n            T.Tarifa8 AS Articulos_Tarifa8, \r\n " +
                    "           T.Tarifa9 AS Articulos_Tarifa9, \r\n            T.Tarifa10 AS Articulos" +
                    "_Tarifa10, \r\n            T.Seleccion_lotes AS [Articulos.Seleccion_lotes], \r\n   " +
                    "         T.Opciones_fifo AS [Articulos.Opciones_fifo], \r\n            T.Descripci" +
                    "on_abreviada AS [Articulos.Descripcion_abreviada], \r\n            T.Fk_cuenta_com" +
                    "pras AS [Articulos.Fk_cuenta_compras], \r\n            T.Fk_cuenta_ventas AS [Arti" +
                    "culos.Fk_cuenta_ventas], \r\n            T.Fk_almacen_entradas AS [Articulos.Fk_al" +
                    "macen_entradas], \r\n            T.Fk_almacen_salidas AS [Articulos.Fk_almacen_sal" +
                    "idas], \r\n            T.Fk_unidad_entrada AS [Articulos.Fk_unidad_entrada], \r\n   " +
                    "         T.Fk_unidad_salida AS [Articulos.Fk_unidad_salida], \r\n            T.Fac" +
                    "tor_conversion_entrada AS [Articulos.Factor_conversion_entrada], \r\n            T" +
                    ".Factor_conversion_salida AS [Articulos.Factor_conversion_salida], \r\n           " +
                    " T.Estado_inventario AS [Articulos.Estado_inventario], \r\n            T.Fito_cate" +
                    "goria AS [Articulos.Fito_categoria], \r\n            T.Fito_registro AS [Articulos" +
                    ".Fito_registro], \r\n            T.Estado AS Articulos_Estado, \r\n            T.Est" +
                    "ado_tpv AS [Articulos.Estado_tpv], \r\n            T.Fecha_alta AS [Articulos.Fech" +
                    "a_alta], \r\n            T.Fecha_baja AS [Articulos.Fecha_baja], \r\n            T.F" +
                    "echa_act_tarifa1 AS [Articulos.Fecha_act_tarifa1], \r\n            T.Fecha_act_tar" +
                    "ifa2 AS [Articulos.Fecha_act_tarifa2], \r\n            T.Fecha_act_tarifa3 AS [Art" +
                    "iculos.Fecha_act_tarifa3], \r\n            T.Fecha_act_tarifa4 AS [Articulos.Fecha" +
                    "_act_tarifa4], \r\n            T.Fecha_act_tarifa5 AS [Articulos.Fecha_act_tarifa5" +
                    "], \r\n            T.Fecha_act_tarifa6 AS [Articulos.Fecha_act_tarifa6], \r\n       " +
                    "     T.Fecha_act_tarifa7 AS [Articulos.Fecha_act_tarifa7], \r\n            T.Fecha" +
                    "_act_tarifa8 AS [Articulos.Fecha_act_tarifa8], \r\n            T.Fecha_act_tarifa9" +
                    " AS [Articulos.Fecha_act_tarifa9], \r\n            T.Fecha_act_tarifa10 AS [Articu" +
                    "los.Fecha_act_tarifa10], \r\n            T.Tags AS Articulos_Tags, \r\n            T" +
                    ".Aux_codigo AS [Articulos.Aux_codigo], \r\n            T.Cantidad_por_bulto AS [Ar" +
                    "ticulos.Cantidad_por_bulto], \r\n            T.Peso_teorico AS [Articulos.Peso_teo" +
                    "rico], \r\n            T.Porcent_tolerancia_min_inferior AS [Articulos.Porcent_tol" +
                    "erancia_min_inferior], \r\n            T.Tara_teorica AS [Articulos.Tara_teorica]," +
                    " \r\n            T.Peso_minimo AS [Articulos.Peso_minimo], \r\n            T.Fk_arti" +
                    "culo_tipo AS [Articulos.Fk_articulo_tipo], \r\n            T.Altura AS Articulos_A" +
                    "ltura, \r\n            T.Longitud AS Articulos_Longitud, \r\n            T.Anchura A" +
                    "S Articulos_Anchura, \r\n            T.Diametro AS Articulos_Diametro, \r\n         " +
                    "   T.Peso_neto AS [Articulos.Peso_neto], \r\n            T.Peso_bruto AS [Articulo" +
                    "s.Peso_bruto], \r\n            T.Fk_envase AS [Articulos.Fk_envase], \r\n           " +
                    " T.Capacidad AS Articulos_Capacidad, \r\n            T.Art_sello_do AS [Articulos." +
                    "Art_sello_do], \r\n            T.Fk_do AS [Articulos.Fk_do], \r\n            T.Selec" +
                    "cion_lotes_prod AS [Articulos.Seleccion_lotes_prod], \r\n            T.Opciones_fi" +
                    "fo_prod AS [Articulos.Opciones_fifo_prod], \r\n            T.Tipologia AS Articulo" +
                    "s_Tipologia, \r\n            T.Coste_produccion AS [Articulos.Coste_produccion], \r" +
                    "\n            T.Fk_grupo_calibre AS [Articulos.Fk_grupo_calibre], \r\n            T" +
                    ".Articulo_cosecha AS [Articulos.Articulo_cosecha], \r\n            T.Cte_transform" +
                    "acion AS [Articulos.Cte_transformacion], \r\n            T.Seleccion_lotes_tpv AS " +
                    "[Articulos.Seleccion_lotes_tpv], \r\n            T.Opciones_fifo_tpv AS [Articulos" +
                    ".Opciones_fifo_tpv], \r\n            T.Estoc_minimo AS [Articulos.Estoc_minimo], \r" +
                    "\n            T.Estoc_maximo AS [Articulos.Estoc_maximo], \r\n            T.Fk_prov" +
                    "eedor_habitual AS [Articulos.Fk_proveedor_habitual], \r\n            T.Provisionam" +
                    "iento_habitual AS [Articulos.Provisionamiento_habitual], \r\n            T.Fk_cent" +
                    "ro_habitual AS [Articulos.Fk_centro_habitual], \r\n            T.Fk_grupo_dto_vent" +
                    "as AS [Articulos.Fk_grupo_dto_ventas], \r\n            T.Fk_grupo_dto_compras AS [" +
                    "Articulos.Fk_grupo_dto_compras], \r\n            T.Sansa AS Articulos_Sansa, \r\n   " +
                    "         T.Notas AS Articulos_Notas, \r\n            T.Notas_internas AS [Articulo" +
                    "s.Notas_internas], \r\n            T.Redondeo AS Articulos_Redondeo, \r\n           " +
                    " T.Tarifa1_compra AS [Articulos.Tarifa1_compra], \r\n            T.Tarifa2_compra " +
                    "AS [Articulos.Tarifa2_compra], \r\n            T.Fk_articulo_agrupacion AS [Articu" +
                    "los.Fk_articulo_agrupacion], \r\n            T.Tipo_articulo_libros AS [Articulos." +
                    "Tipo_articulo_libros], \r\n            T.Perm_modif_desc_docs AS [Articulos.Perm_m" +
                    "odif_desc_docs], \r\n            T.Articulo_libros AS [Articulos.Articulo_libros]," +
                    " \r\n            T.Codigo_secundario AS [Articulos.Codigo_secundario], \r\n         " +
                    "   T.Seleccion_lotes_compras AS [Articulos.Seleccion_lotes_compras], \r\n         " +
                    "   T.Lote_por_defecto_compras AS [Articulos.Lote_por_defecto_compras], \r\n       " +
                    "     T.Tipo_recuperacion_precio AS [Articulos.Tipo_recuperacion_precio], \r\n     " +
                    "       T.Fk_cc_existencias AS [Articulos.Fk_cc_existencias], \r\n            T.Fk_" +
                    "cc_var_existencias AS [Articulos.Fk_cc_var_existencias], \r\n            T.Fk_cc_a" +
                    "ctivo AS [Articulos.Fk_cc_activo], \r\n            T.Fk_cc_amort_acumulada AS [Art" +
                    "iculos.Fk_cc_amort_acumulada], \r\n            T.Fk_cc_deterioro AS [Articulos.Fk_" +
                    "cc_deterioro], \r\n            T.Fk_denom_origen_variedad AS [Articulos.Fk_denom_o" +
                    "rigen_variedad], \r\n            T.Articulo_deposito AS [Articulos.Articulo_deposi" +
                    "to], \r\n            T.Grado_alcoholico AS [Articulos.Grado_alcoholico], \r\n       " +
                    "     T.Fk_color AS [Articulos.Fk_color], \r\n            T.Dias_cobertura_estoc_ma" +
                    "x AS [Articulos.Dias_cobertura_estoc_max], \r\n            T.Sistema_Control_Lotes" +
                    " AS [Articulos.Sistema_Control_Lotes], \r\n            T.Tipo_estoc AS [Articulos." +
                    "Tipo_estoc], \r\n            T.Fk_unidad_dosis AS [Articulos.Fk_unidad_dosis], \r\n " +
                    "           T.Dosis AS Articulos_Dosis, \r\n            T.Fk_codigo_arancelario AS " +
                    "[Articulos.Fk_codigo_arancelario], \r\n            T.Clasificacion_coste AS [Artic" +
                    "ulos.Clasificacion_coste], \r\n            T.Entrada_web AS [Articulos.Entrada_web" +
                    "], \r\n            T.Color_referencia AS [Articulos.Color_referencia], \r\n         " +
                    "   T.Tipo_formato AS [Articulos.Tipo_formato], \r\n            T.No_cantidad_en_es" +
                    "tadisticas AS [Articulos.No_cantidad_en_estadisticas], \r\n            T.Numero_de" +
                    "cimales AS [Articulos.Numero_decimales], \r\n            T.Fecha_ultimo_precio AS " +
                    "[Articulos.Fecha_ultimo_precio], \r\n            T.Ultimo_precio AS [Articulos.Ult" +
                    "imo_precio], \r\n            T.Usuario AS Articulos_Usuario, \r\n            T.Fecha" +
                    "_modificacion AS [Articulos.Fecha_modificacion], \r\n            T.Cajas_por_palet" +
                    " AS [Articulos.Cajas_por_palet], \r\n            T.Tipo_recuperacion_precio_ventas" +
                    " AS [Articulos.Tipo_recuperacion_precio_ventas], \r\n            T.Codigo_CN AS [A" +
                    "rticulos.Codigo_CN], \r\n            T.Epigrafe_IIEE AS [Articulos.Epigrafe_IIEE]," +
                    " \r\n            T.Subepigrafe_clave_IIEE AS [Articulos.Subepigrafe_clave_IIEE], \r" +
                    "\n            T.Dias_caducidad AS [Articulos.Dias_caducidad], \r\n            T.Dia" +
                    "s_consumo_preferente AS [Articulos.Dias_consumo_preferente], \r\n            T.No_" +
                    "reservar_lotes_ped AS [Articulos.No_reservar_lotes_ped], \r\n            T.Clasifi" +
                    "cacion_ECO AS [Articulos.Clasificacion_ECO], \r\n            T.Control_pesos AS [A" +
                    "rticulos.Control_pesos], \r\n            T.Fk_marca AS [Articulos.Fk_marca], \r\n   " +
                    "         T.[Control_añada_entrada_obligatoria] AS [Articulos.Control_añada_entra" +
                    "da_obligatoria], \r\n            T.Desviacion_estandard_control_pesos AS [Articulo" +
                    "s.Desviacion_estandard_control_pesos], \r\n            T.Peso_bruto_minimo AS [Art" +
                    "iculos.Peso_bruto_minimo], \r\n            T.Peso_bruto_maximo AS [Articulos.Peso_" +
                    "bruto_maximo], \r\n            T.Producto_supervisor AS [Articulos.Producto_superv" +
                    "isor], \r\n            T.Variedad_cava AS [Articulos.Variedad_cava], \r\n           " +
                    " T.Fk_libro_entrada_compras AS [Articulos.Fk_libro_entrada_compras], \r\n         " +
                    "   T.Fk_libro_salida_en_ventas AS [Articulos.Fk_libro_salida_en_ventas], \r\n     " +
                    "       T.No_sumar_cantidades_en_copages AS [Articulos.No_sumar_cantidades_en_cop" +
                    "ages], \r\n            T.Pc_mermas_ops AS [Articulos.Pc_mermas_ops], \r\n           " +
                    " T.No_imprimir_caducidad_docs AS [Articulos.No_imprimir_caducidad_docs], \r\n     " +
                    "       T.Pedidos_web AS [Articulos.Pedidos_web], \r\n            T.No_incluir_peso" +
                    "s_listados AS [Articulos.No_incluir_pesos_listados], \r\n            T.Coste_minim" +
                    "o AS [Articulos.Coste_minimo], \r\n            T.Coste_maximo AS [Articulos.Coste_" +
                    "maximo], \r\n            T.Articulo_tiene_composicion AS [Articulos.Articulo_tiene" +
                    "_composicion], \r\n            T.Fk_libro_habitual AS [Articulos.Fk_libro_habitual" +
                    "], \r\n            T.Fk_categoria_libro_habitual AS [Articulos.Fk_categoria_libro_" +
                    "habitual], \r\n            T.Bloqueo AS Articulos_Bloqueo, \r\n            T.Fk_art_" +
                    "agrup_autoconsumo AS [Articulos.Fk_art_agrup_autoconsumo], \r\n            T.Fk_gr" +
                    "upo_iva_autoconsumo AS [Articulos.Fk_grupo_iva_autoconsumo], \r\n            T.Tip" +
                    "o_recuperacion_precio_inv AS [Articulos.Tipo_recuperacion_precio_inv], \r\n       " +
                    "     T.No_incluir_en_cuadro_necesidades AS [Articulos.No_incluir_en_cuadro_neces" +
                    "idades], \r\n            T.Fk_unidad_c_neta_corregida AS [Articulos.Fk_unidad_c_ne" +
                    "ta_corregida], \r\n            T.Precio_autoconsumo_1 AS [Articulos.Precio_autocon" +
                    "sumo_1], \r\n            T.Precio_autoconsumo_excedido_1 AS [Articulos.Precio_auto" +
                    "consumo_excedido_1], \r\n            T.Precio_autoconsumo_2 AS [Articulos.Precio_a" +
                    "utoconsumo_2], \r\n            T.Precio_autoconsumo_excedido_2 AS [Articulos.Preci" +
                    "o_autoconsumo_excedido_2], \r\n            T.Precio_kit_es_desglose_fijo AS [Artic" +
                    "ulos.Precio_kit_es_desglose_fijo], \r\n            T.Descripcion_caja AS [Articulo" +
                    "s.Descripcion_caja], \r\n            T.Regularizacion_maxima AS [Articulos.Regular" +
                    "izacion_maxima], \r\n            T.Decimales_pvp AS [Articulos.Decimales_pvp], \r\n " +
                    "           T.Tipo_control_pesos_generar AS [Articulos.Tipo_control_pesos_generar" +
                    "], \r\n            T.Imprimir_lote_fac_simpl AS [Articulos.Imprimir_lote_fac_simpl" +
                    "], \r\n            T.Solsavik AS Articulos_Solsavik, \r\n            T.Solsavik_no_control" +
                    "_e AS [Articulos.Solsavik_no_control_e], \r\n            T.Fk_articulo_referencia_co" +
                    "ste AS [Articulos.Fk_articulo_referencia_coste], \r\n            T.Silicie_clave_p" +
                    "roducto AS [Articulos.Silicie_clave_producto], \r\n            T.Silicie_epigrafe_" +
                    "producto AS [Articulos.Silicie_epigrafe_producto], \r\n            T.Margen_compra" +
                    "_tarifa1 AS [Articulos.Margen_compra_tarifa1], \r\n            T.Margen_compra_tar" +
                    "ifa2 AS [Articulos.Margen_compra_tarifa2], \r\n            T.Margen_compra_tarifa3" +
                    " AS [Articulos.Margen_compra_tarifa3], \r\n            T.Margen_compra_tarifa4 AS " +
                    "[Articulos.Margen_compra_tarifa4], \r\n            T.Margen_compra_tarifa5 AS [Art" +
                    "iculos.Margen_compra_tarifa5], \r\n            T.Margen_compra_tarifa6 AS [Articul" +
                    "os.Margen_compra_tarifa6], \r\n            T.Margen_compra_tarifa7 AS [Articulos.M" +
                    "argen_compra_tarifa7], \r\n            T.Margen_compra_tarifa8 AS [Articulos.Marge" +
                    "n_compra_tarifa8], \r\n            T.Margen_compra_tarifa9 AS [Articulos.Margen_co" +
                    "mpra_tarifa9], \r\n            T.Margen_compra_tarifa10 AS [Articulos.Margen_compr" +
                    "a_tarifa10], \r\n            T.Margen_absoluto1 AS [Articulos.Margen_absoluto1], \r" +
                    "\n            T.Margen_absoluto2 AS [Articulos.Margen_absoluto2], \r\n            T" +
                    ".Margen_absoluto3 AS [Articulos.Margen_absoluto3], \r\n            T.Margen_absolu" +
                    "to4 AS [Articulos.Margen_absoluto4], \r\n            T.Margen_absoluto5 AS [Articu" +
                    "los.Margen_absoluto5], \r\n            T.Margen_absoluto6 AS [Articulos.Margen_abs" +
                    "oluto6], \r\n            T.Margen_absoluto7 AS [Articulos.Margen_absoluto7], \r\n   " +
                    "         T.Margen_absoluto8 AS [Articulos.Margen_absoluto8], \r\n            T.Mar" +
                    "gen_absoluto9 AS [Articulos.Margen_absoluto9], \r\n            T.Margen_absoluto10" +
                    " AS [Articulos.Margen_absoluto10], \r\n            T.Fecha_act_tarifa11 AS [Articu" +
                    "los.Fecha_act_tarifa11], \r\n            T.Fecha_act_tarifa12 AS [Articulos.Fecha_" +
                    "act_tarifa12], \r\n            T.Fecha_act_tarifa13 AS [Articulos.Fecha_act_tarifa" +
                    "13], \r\n            T.Fecha_act_tarifa14 AS [Articulos.Fecha_act_tarifa14], \r\n   " +
                    "         T.Fecha_act_tarifa15 AS [Articulos.Fecha_act_tarifa15], \r\n            T" +
                    ".Fecha_act_tarifa16 AS [Articulos.Fecha_act_tarifa16], \r\n            T.Fecha_act" +
                    "_tarifa17 AS [Articulos.Fecha_act_tarifa17], \r\n            T.Fecha_act_tarifa18 " +
                    "AS [Articulos.Fecha_act_tarifa18], \r\n            T.Fecha_act_tarifa19 AS [Articu" +
                    "los.Fecha_act_tarifa19], \r\n            T.Fecha_act_tarifa20 AS [Articulos.Fecha_" +
                    "act_tarifa20], \r\n            T.Margen_compra_tarifa11 AS [Articulos.Margen_compr" +
                    "a_tarifa11], \r\n            T.Margen_compra_tarifa12 AS [Articulos.Margen_compra_" +
                    "tarifa12], \r\n            T.Margen_compra_tarifa13 AS [Articulos.Margen_compra_ta" +
                    "rifa13], \r\n            T.Margen_compra_tarifa14 AS [Articulos.Margen_compra_tari" +
                    "fa14], \r\n            T.Margen_compra_tarifa15 AS [Articulos.Margen_compra_tarifa" +
                    "15], \r\n            T.Margen_compra_tarifa16 AS [Articulos.Margen_compra_tarifa16" +
                    "], \r\n            T.Margen_compra_tarifa17 AS [Articulos.Margen_compra_tarifa17]," +
                    " \r\n            T.Margen_compra_tarifa18 AS [Articulos.Margen_compra_tarifa18], \r" +
                    "\n            T.Margen_compra_tarifa19 AS [Articulos.Margen_compra_tarifa19], \r\n " +
                    "           T.Margen_compra_tarifa20 AS [Articulos.Margen_compra_tarifa20], \r\n   " +
                    "         T.Margen_absoluto11 AS [Articulos.Margen_absoluto11], \r\n            T.M" +
                    "argen_absoluto12 AS [Articulos.Margen_absoluto12], \r\n            T.Margen_absolu" +
                    "to13 AS [Articulos.Margen_absoluto13], \r\n            T.Margen_absoluto14 AS [Art" +
                    "iculos.Margen_absoluto14], \r\n            T.Margen_absoluto15 AS [Articulos.Marge" +
                    "n_absoluto15], \r\n            T.Margen_absoluto16 AS [Articulos.Margen_absoluto16" +
                    "], \r\n            T.Margen_absoluto17 AS [Articulos.Margen_absoluto17], \r\n       " +
                    "     T.Margen_absoluto18 AS [Articulos.Margen_absoluto18], \r\n            T.Marge" +
                    "n_absoluto19 AS [Articulos.Margen_absoluto19], \r\n            T.Margen_absoluto20" +
                    " AS [Articulos.Margen_absoluto20], \r\n            T.Tarifa11 AS Articulos_Tarifa1" +
                    "1, \r\n            T.Tarifa12 AS Articulos_Tarifa12, \r\n            T.Tarifa13 AS A" +
                    "rticulos_Tarifa13, \r\n            T.Tarifa14 AS Articulos_Tarifa14, \r\n           " +
                    " T.Tarifa15 AS Articulos_Tarifa15, \r\n            T.Tarifa16 AS Articulos_Tarifa1" +
                    "6, \r\n            T.Tarifa17 AS Articulos_Tarifa17, \r\n            T.Tarifa18 AS A" +
                    "rticulos_Tarifa18, \r\n            T.Tarifa19 AS Articulos_Tarifa19, \r\n           " +
                    " T.Tarifa20 AS Articulos_Tarifa20, \r\n            T.disponible_est_repre AS [Arti" +
                    "culos.disponible_est_repre], \r\n            T.Pedidos_tienda_online AS [Articulos" +
                    ".Pedidos_tienda_online], \r\n            T.Codigo_muestra_bascula AS [Articulos.Co" +
                    "digo_muestra_bascula], \r\n            T.Formato_fruta_seca AS [Articulos.Formato_" +
                    "fruta_seca], \r\n            T.Fk_art_agrup_calc_primas AS [Articulos.Fk_art_agrup" +
                    "_calc_primas], \r\n            T.no_calcular_rend_copage AS [Articulos.no_calcular" +
                    "_rend_copage], \r\n            T.Fk_grupo_comisiones_ventas AS [Articulos.Fk_grupo" +
                    "_comisiones_ventas], \r\n            T.Fk_grupo_comisiones_compras AS [Articulos.F" +
                    "k_grupo_comisiones_compras], \r\n            T.Unidades_optimas_produccion AS [Art" +
                    "iculos.Unidades_optimas_produccion], \r\n            T.Asignar_precio_cosecha_segu" +
                    "n_plant_precio AS [Articulos.Asignar_precio_cosecha_segun_plant_precio], \r\n     " +
                    "       T.No_incluir_alb_fac_compra_OE AS [Articulos.No_incluir_alb_fac_compra_OE" +
                    "], \r\n            T.Emcs_epigrafe AS [Articulos.Emcs_epigrafe], \r\n            T.E" +
                    "mcs_codigo_nc AS [Articulos.Emcs_codigo_nc], \r\n            T.Emcs_desc_comercial" +
                    " AS [Articulos.Emcs_desc_comercial], \r\n            T.Emcs_categoria_vino AS [Art" +
                    "iculos.Emcs_categoria_vino], \r\n            T.Emcs_emp_externo_tipo_emb AS [Artic" +
                    "ulos.Emcs_emp_externo_tipo_emb], \r\n            T.Emcs_emp_interno_tipo_emb AS [A" +
                    "rticulos.Emcs_emp_interno_tipo_emb], \r\n            T.Emcs_emp_externo_tipo_emb_e" +
                    "xp AS [Articulos.Emcs_emp_externo_tipo_emb_exp], \r\n            T.Emcs_codigo_fis" +
                    "cal_producto_exp AS [Articulos.Emcs_codigo_fiscal_producto_exp], \r\n            T" +
                    ".Emcs_codigo_nc_exp AS [Articulos.Emcs_codigo_nc_exp], \r\n            T.Emcs_zona" +
                    "_vinicola AS [Articulos.Emcs_zona_vinicola], \r\n            T.Emcs_operacion_vino" +
                    "_1 AS [Articulos.Emcs_operacion_vino_1], \r\n            T.No_enviar_rvc AS [Artic" +
                    "ulos.No_enviar_rvc], \r\n            T.Fk_seccion_obligada AS [Articulos.Fk_seccio" +
                    "n_obligada], \r\n            T.No_imprimir_cant_precios_componentes AS [Articulos." +
                    "No_imprimir_cant_precios_componentes], \r\n            T.No_imprimir_componentes A" +
                    "S [Articulos.No_imprimir_componentes], \r\n            T.Tipo_palet_edi AS [Articu" +
                    "los.Tipo_palet_edi], \r\n            T.WebPuestasDisposicion AS Articulos_WebPuest" +
                    "asDisposicion, \r\n            T.No_incluir_en_calculo_horas_crm AS [Articulos.No_" +
                    "incluir_en_calculo_horas_crm], \r\n            T.Es_articulo_merma AS [Articulos.E" +
                    "s_articulo_merma], \r\n            T.Reto_formulado AS [Articulos.Reto_formulado]," +
                    " \r\n            T.Reto_fecha_cancelacion AS [Articulos.Reto_fecha_cancelacion], \r" +
                    "\n            T.Reto_fecha_limite_venta AS [Articulos.Reto_fecha_limite_venta], \r" +
                    "\n            T.Reto_fecha_limite_almacenamiento AS [Articulos.Reto_fecha_limite_" +
                    "almacenamiento], \r\n            T.Reto_nombre_oficial AS [Articulos.Reto_nombre_o" +
                    "ficial], \r\n            T.Reto_titular AS [Articulos.Reto_titular], \r\n           " +
                    " T.Cerrar_op_sin_lote AS [Articulos.Cerrar_op_sin_lote], \r\n            T.Habilit" +
                    "ado_cuaderno_carga AS [Articulos.Habilitado_cuaderno_carga], \r\n            T.Mar" +
                    "cador_emcs_obligatorio AS [Articulos.Marcador_emcs_obligatorio], \r\n            T" +
                    ".No_anotar_en_libros AS [Articulos.No_anotar_en_libros], \r\n            T.Fk_clie" +
                    "nte_habitual AS [Articulos.Fk_cliente_habitual], \r\n            T.[No_mostrar_aña" +
                    "da_en_docs] AS [Articulos.No_mostrar_añada_en_docs], \r\n            T.Dias_bloque" +
                    "o_utilizacion AS [Articulos.Dias_bloqueo_utilizacion], \r\n            T.Fk_serie_" +
                    "copage_desde_cosechas AS [Articulos.Fk_serie_copage_desde_cosechas], \r\n         " +
                    "   T.Tipo_mosto AS [Articulos.Tipo_mosto], \r\n            T.Clasif_calidad AS [Ar" +
                    "ticulos.Clasif_calidad], \r\n            T.No_act_tarifas_coaliment AS [Articulos." +
                    "No_act_tarifas_coaliment], \r\n            T.Tarifa1_anterior AS [Articulos.Tarifa" +
                    "1_anterior], \r\n            T.Tarifa2_anterior AS [Articulos.Tarifa2_anterior], \r" +
                    "\n            T.Tarifa3_anterior AS [Articulos.Tarifa3_anterior], \r\n            T" +
                    ".Tarifa4_anterior AS [Articulos.Tarifa4_anterior], \r\n            T.Tarifa5_anter" +
                    "ior AS [Articulos.Tarifa5_anterior], \r\n            T.Tarifa6_anterior AS [Articu" +
                    "los.Tarifa6_anterior], \r\n            T.Tarifa7_anterior AS [Articulos.Tarifa7_an" +
                    "terior], \r\n            T.Tarifa8_anterior AS [Articulos.Tarifa8_anterior], \r\n   " +
                    "         T.Tarifa9_anterior AS [Articulos.Tarifa9_anterior], \r\n            T.Tar" +
                    "ifa10_anterior AS [Articulos.Tarifa10_anterior], \r\n            T.Tarifa11_anteri" +
                    "or AS [Articulos.Tarifa11_anterior], \r\n            T.Tarifa12_anterior AS [Artic" +
                    "ulos.Tarifa12_anterior], \r\n            T.Tarifa13_anterior AS [Articulos.Tarifa1" +
                    "3_anterior], \r\n            T.Tarifa14_anterior AS [Articulos.Tarifa14_anterior]," +
                    " \r\n            T.Tarifa15_anterior AS [Articulos.Tarifa15_anterior], \r\n         " +
                    "   T.Tarifa16_anterior AS [Articulos.Tarifa16_anterior], \r\n            T.Tarifa1" +
                    "7_anterior AS [Articulos.Tarifa17_anterior], \r\n            T.Tarifa18_anterior A" +
                    "S [Articulos.Tarifa18_anterior], \r\n            T.Tarifa19_anterior AS [Articulos" +
                    ".Tarifa19_anterior], \r\n            T.Tarifa20_anterior AS [Articulos.Tarifa20_an" +
                    "terior], \r\n            T.Tarifa1_compra_anterior AS [Articulos.Tarifa1_compra_an" +
                    "terior], \r\n            T.Tarifa2_compra_anterior AS [Articulos.Tarifa2_compra_an" +
                    "terior], \r\n            T.Reto_denominacion_comun AS [Articulos.Reto_denominacion" +
                    "_comun], \r\n            T.Fk_serie_ped_venta AS [Articulos.Fk_serie_ped_venta], \r" +
                    "\n            T.Porcent_desviacion_prod AS [Articulos.Porcent_desviacion_prod], \r" +
                    "\n            T.[Control_añada_variedad_compras] AS [Articulos.Control_añada_vari" +
                    "edad_compras], \r\n            T.Ruta_hc AS [Articulos.Ruta_hc], \r\n            T.N" +
                    "o_incluir_packing_list AS [Articulos.No_incluir_packing_list], \r\n            T.N" +
                    "ombre_etiqueta_caja AS [Articulos.Nombre_etiqueta_caja], \r\n            T.Nombre_" +
                    "etiqueta_palet AS [Articulos.Nombre_etiqueta_palet], \r\n            T.Recoger_pes" +
                    "o_bascula AS [Articulos.Recoger_peso_bascula], \r\n            T.Nombre_etiqueta_c" +
                    "aja_clarisoft AS [Articulos.Nombre_etiqueta_caja_clarisoft], \r\n            T.Nom" +
                    "bre_etiqueta_palet_clarisoft AS [Articulos.Nombre_etiqueta_palet_clarisoft], \r\n " +
                    "           T.Desc_tipo_prod_etiq_caja AS [Articulos.Desc_tipo_prod_etiq_caja], \r" +
                    "\n            T.Ocultar_carga_componentes_intranet AS [Articulos.Ocultar_carga_co" +
                    "mponentes_intranet], \r\n            T.Tipo_pistacho AS [Articulos.Tipo_pistacho]," +
                    " \r\n            T.Especie AS Articulos_Especie, \r\n            T.Categoria AS Arti" +
                    "culos_Categoria, \r\n            T.rpt_etiqueta_palet AS [Articulos.rpt_etiqueta_p" +
                    "alet], \r\n            T.Articulo_cosecha_ugapp AS [Articulos.Articulo_cosecha_uga" +
                    "pp], \r\n            T.Estadistica_powerbi AS [Articulos.Estadistica_powerbi], \r\n " +
                    "           T.Peso_bruto_desde_escandallo_recalculado AS [Articulos.Peso_bruto_de" +
                    "sde_escandallo_recalculado], \r\n            T.Texto_alb_fac AS [Articulos.Texto_a" +
                    "lb_fac], \r\n            T.Km0 AS Articulos_Km0, \r\n            T.Desglose_salida_c" +
                    "opage_con_entrada AS [Articulos.Desglose_salida_copage_con_entrada], \r\n         " +
                    "   T.Desc_SAP AS [Articulos.Desc_SAP], \r\n            T.SAP AS Articulos_SAP, \r\n " +
                    "           T.Obligatorio_lote_ref_salida_copage AS [Articulos.Obligatorio_lote_r" +
                    "ef_salida_copage], \r\n            T.No_intercompany AS [Articulos.No_intercompany" +
                    "], \r\n            T.Tipo_precio_sobre_cantidad_liq AS [Articulos.Tipo_precio_sobr" +
                    "e_cantidad_liq], \r\n            T.Porcent_nitrogeno AS [Articulos.Porcent_nitroge" +
                    "no], \r\n            T.Unidades_venta AS [Articulos.Unidades_venta], \r\n           " +
                    " T.Periodo_inactividad1 AS [Articulos.Periodo_inactividad1], \r\n            T.Per" +
                    "iodo_inactividad2 AS [Articulos.Periodo_inactividad2], \r\n            T.Periodo_i" +
                    "nactividad3 AS [Articulos.Periodo_inactividad3], \r\n            T.Periodo_inactiv" +
                    "idad_fin1 AS [Articulos.Periodo_inactividad_fin1], \r\n            T.Periodo_inact" +
                    "ividad_fin2 AS [Articulos.Periodo_inactividad_fin2], \r\n            T.Periodo_ina" +
                    "ctividad_fin3 AS [Articulos.Periodo_inactividad_fin3], \r\n            T.Reto_cart" +
                    "a_portes AS [Articulos.Reto_carta_portes], \r\n            T.Reto_categoria_transp" +
                    "orte_adr AS [Articulos.Reto_categoria_transporte_adr], \r\n            T.Reto_carg" +
                    "a_maxima_vehiculo AS [Articulos.Reto_carga_maxima_vehiculo], \r\n            T.Ret" +
                    "o_codigo_UN AS [Articulos.Reto_codigo_UN], \r\n            T.Reto_grupo_embalaje A" +
                    "S [Articulos.Reto_grupo_embalaje], \r\n            T.Reto_cantidad_1_1_3_6 AS [Art" +
                    "iculos.Reto_cantidad_1_1_3_6], \r\n            T.Porcent_desviacion_prod_inferior " +
                    "AS [Articulos.Porcent_desviacion_prod_inferior], \r\n            T.Tpv_no_vender_s" +
                    "in_estoc AS [Articulos.Tpv_no_vender_sin_estoc], \r\n            T.Tipo_valoracion" +
                    " AS [Articulos.Tipo_valoracion], \r\n            T.Alb_venta_con_contador AS [Arti" +
                    "culos.Alb_venta_con_contador], \r\n            True AS _from0\r\n        FROM Entiti" +
                    "es.Articulos AS T\r\n    ) AS T1");
            // ToString takes a snapshot of the builder's contents as an ordinary string, which
            // becomes the pair's Value. The leading line break and indentation in that text are
            // whitespace to the Entity SQL parser and do not change the query. The Key and the
            // type named in the constructor both point to Articulos in the store model. If one is
            // renamed without the other, the query would be attached to an extent whose row shape
            // it does not build.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos", builder.ToString());
        }
    }
}
