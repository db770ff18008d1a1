/*
 * Supplies precompiled Entity Framework mapping views for twenty store entity sets, numbered 153
 * through 172. Each private method returns a pair made of a store set's container-qualified name
 * and an Entity SQL query. The query reads the conceptual set of the same or a similar name under
 * Entities and rebuilds a store row from each entity. Inside each query, a subquery first gives
 * every entity property an alias, and the outer SELECT VALUE passes those aliases, in order, to
 * the store type's constructor. The methods share no state and build their strings from literals,
 * so they can be called in any order and any number of times.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;

    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : EntityViewContainer
    {
        /// <summary>
        /// Each GetViewNNN method returns one pair. The key is the store entity set, qualified by
        /// SolrelorModelStoreContainer. The value is the Entity SQL text that rebuilds a store row
        /// from the conceptual entity set. The arguments of the constructor call must follow the
        /// property order of the store type exactly. A column inserted, dropped or reordered in the
        /// table has to be reflected here in the same position. The number in the method name is
        /// the index the container uses to find this view, so it must not be reused or skipped on
        /// its own.
        /// </summary>
        private KeyValuePair<string, string> GetView153()
        {
            // The inner SELECT copies all 14 properties of Entities.Plantilla_actualizacion, each
            // under a bracketed alias. The brackets are needed because the dot in a name like
            // Plantilla_actualizacion.Codigo would otherwise be read as member access. The outer
            // constructor reads the aliases back in the same 14 positions, from Codigo first to
            // Columna_articulo last. There is no WHERE clause, so every entity yields exactly one
            // store row.
            return new KeyValuePair<string, string>(
                    "SolrelorModelStoreContainer.Plantilla_actualizacion",
                    @"
    SELECT VALUE -- Constructing Plantilla_actualizacion
        [SolrelorModel.Store.Plantilla_actualizacion](T1.[Plantilla_actualizacion.Codigo], T1.[Plantilla_actualizacion.Fecha], T1.[Plantilla_actualizacion.Desc_corta], T1.[Plantilla_actualizacion.Descripcion], T1.[Plantilla_actualizacion.Tipo_plantilla], T1.[Plantilla_actualizacion.Columna_serie], T1.[Plantilla_actualizacion.Columna_documento], T1.[Plantilla_actualizacion.Serie_defecto], T1.[Plantilla_actualizacion.Formateo_num_documento], T1.[Plantilla_actualizacion.Ruta_archivo], T1.[Plantilla_actualizacion.Numero_fila_desde], T1.[Plantilla_actualizacion.Num_filas_fin_archivo], T1.[Plantilla_actualizacion.Fk_tipo_seccion], T1.[Plantilla_actualizacion.Columna_articulo])
    FROM (
        SELECT 
            T.Codigo AS [Plantilla_actualizacion.Codigo], 
            T.Fecha AS [Plantilla_actualizacion.Fecha], 
            T.Desc_corta AS [Plantilla_actualizacion.Desc_corta], 
            T.Descripcion AS [Plantilla_actualizacion.Descripcion], 
            T.Tipo_plantilla AS [Plantilla_actualizacion.Tipo_plantilla], 
            T.Columna_serie AS [Plantilla_actualizacion.Columna_serie], 
            T.Columna_documento AS [Plantilla_actualizacion.Columna_documento], 
            T.Serie_defecto AS [Plantilla_actualizacion.Serie_defecto], 
            T.Formateo_num_documento AS [Plantilla_actualizacion.Formateo_num_documento], 
            T.Ruta_archivo AS [Plantilla_actualizacion.Ruta_archivo], 
            T.Numero_fila_desde AS [Plantilla_actualizacion.Numero_fila_desde], 
            T.Num_filas_fin_archivo AS [Plantilla_actualizacion.Num_filas_fin_archivo], 
            T.Fk_tipo_seccion AS [Plantilla_actualizacion.Fk_tipo_seccion], 
            T.Columna_articulo AS [Plantilla_actualizacion.Columna_articulo], 
            True AS _from0
        FROM Entities.Plantilla_actualizacion AS T
    ) AS T1");
        }
        /// <summary>
        /// Pairs the store set Plantilla_actualizacion_parametro with a four-column copy of
        /// Entities.Plantilla_actualizacion_parametro.
        /// </summary>
        private KeyValuePair<string, string> GetView154()
        {
            // Fk_plantilla_actualizacion and Fk_parametro are copied as plain values. The view
            // performs no join to any parent set; it only passes the key values through unchanged.
            return new KeyValuePair<string, string>(
                    "SolrelorModelStoreContainer.Plantilla_actualizacion_parametro",
                    @"
    SELECT VALUE -- Constructing Plantilla_actualizacion_parametro
        [SolrelorModel.Store.Plantilla_actualizacion_parametro](T1.[Plantilla_actualizacion_parametro.Fk_plantilla_actualizacion], T1.[Plantilla_actualizacion_parametro.Fk_parametro], T1.[Plantilla_actualizacion_parametro.Columna_excel], T1.[Plantilla_actualizacion_parametro.Valor_maximo])
    FROM (
        SELECT 
            T.Fk_plantilla_actualizacion AS [Plantilla_actualizacion_parametro.Fk_plantilla_actualizacion], 
            T.Fk_parametro AS [Plantilla_actualizacion_parametro.Fk_parametro], 
            T.Columna_excel AS [Plantilla_actualizacion_parametro.Columna_excel], 
            T.Valor_maximo AS [Plantilla_actualizacion_parametro.Valor_maximo], 
            True AS _from0
        FROM Entities.Plantilla_actualizacion_parametro AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Series_copages, one of the wider sets here with 20 columns, every one passed
        /// straight through.
        /// </summary>
        private KeyValuePair<string, string> GetView155()
        {
            // Each alias appears twice, once in the inner SELECT and once in the constructor call,
            // and the two spellings must match exactly, including the bracketed dotted form.
            // Renaming a property such as Fk_silicie_regimen_fiscal means editing both places and
            // keeping it at position 18 of 20.
            return new KeyValuePair<string, string>(
                    "SolrelorModelStoreContainer.Series_copages",
                    @"
    SELECT VALUE -- Constructing Series_copages
        [SolrelorModel.Store.Series_copages](T1.[Series_copages.Serie], T1.[Series_copages.Descripcion], T1.[Series_copages.Cerrada], T1.[Series_copages.Tipo_proceso], T1.[Series_copages.No_incluir_en_inventarios_globales], T1.[Series_copages.Report_habitual], T1.[Series_copages.No_pondera_precio], T1.[Series_copages.Formato_propuesta_lote], T1.[Series_copages.Texto_propuesta_lote], T1.[Series_copages.Texto_propuesta_lote_etiqueta], T1.[Series_copages.Formato_propuesta_lote_etiqueta], T1.[Series_copages.Fk_libro_salidas_vino], T1.[Series_copages.Fk_libro_entrada_vino], T1.[Series_copages.Control_lotes_varieades], T1.[Series_copages.Fk_tipo_mov_libros], T1.[Series_copages.Fk_silicie_tipo_mov_salida], T1.[Series_copages.Fk_silicie_tipo_mov_entrada], T1.[Series_copages.Fk_silicie_regimen_fiscal], T1.[Series_copages.Fk_libro_tipo_grupo_movimiento], T1.[Series_copages.Incluir_en_entradas_primeras])
    FROM (
        SELECT 
            T.Serie AS [Series_copages.Serie], 
            T.Descripcion AS [Series_copages.Descripcion], 
            T.Cerrada AS [Series_copages.Cerrada], 
            T.Tipo_proceso AS [Series_copages.Tipo_proceso], 
            T.No_incluir_en_inventarios_globales AS [Series_copages.No_incluir_en_inventarios_globales], 
            T.Report_habitual AS [Series_copages.Report_habitual], 
            T.No_pondera_precio AS [Series_copages.No_pondera_precio], 
            T.Formato_propuesta_lote AS [Series_copages.Formato_propuesta_lote], 
            T.Texto_propuesta_lote AS [Series_copages.Texto_propuesta_lote], 
            T.Texto_propuesta_lote_etiqueta AS [Series_copages.Texto_propuesta_lote_etiqueta], 
            T.Formato_propuesta_lote_etiqueta AS [Series_copages.Formato_propuesta_lote_etiqueta], 
            T.Fk_libro_salidas_vino AS [Series_copages.Fk_libro_salidas_vino], 
            T.Fk_libro_entrada_vino AS [Series_copages.Fk_libro_entrada_vino], 
            T.Control_lotes_varieades AS [Series_copages.Control_lotes_varieades], 
            T.Fk_tipo_mov_libros AS [Series_copages.Fk_tipo_mov_libros], 
            T.Fk_silicie_tipo_mov_salida AS [Series_copages.Fk_silicie_tipo_mov_salida], 
            T.Fk_silicie_tipo_mov_entrada AS [Series_copages.Fk_silicie_tipo_mov_entrada], 
            T.Fk_silicie_regimen_fiscal AS [Series_copages.Fk_silicie_regimen_fiscal], 
            T.Fk_libro_tipo_grupo_movimiento AS [Series_copages.Fk_libro_tipo_grupo_movimiento], 
            T.Incluir_en_entradas_primeras AS [Series_copages.Incluir_en_entradas_primeras], 
            True AS _from0
        FROM Entities.Series_copages AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the store set Ped_venta_lineas_lotes from eight properties of the
        /// conceptual set of the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView156()
        {
            // The arguments run Id, fk_Id_linea, Almacen, Lote, Lote_etiqueta, Precio_coste_lote,
            // Cantidad, Pmp. fk_Id_linea keeps its lower-case prefix in both the alias and the
            // property reference.
            return new KeyValuePair<string, string>(
                    "SolrelorModelStoreContainer.Ped_venta_lineas_lotes",
                    @"
    SELECT VALUE -- Constructing Ped_venta_lineas_lotes
        [SolrelorModel.Store.Ped_venta_lineas_lotes](T1.[Ped_venta_lineas_lotes.Id], T1.[Ped_venta_lineas_lotes.fk_Id_linea], T1.[Ped_venta_lineas_lotes.Almacen], T1.[Ped_venta_lineas_lotes.Lote], T1.[Ped_venta_lineas_lotes.Lote_etiqueta], T1.[Ped_venta_lineas_lotes.Precio_coste_lote], T1.[Ped_venta_lineas_lotes.Cantidad], T1.[Ped_venta_lineas_lotes.Pmp])
    FROM (
        SELECT 
            T.Id AS [Ped_venta_lineas_lotes.Id], 
            T.fk_Id_linea AS [Ped_venta_lineas_lotes.fk_Id_linea], 
            T.Almacen AS [Ped_venta_lineas_lotes.Almacen], 
            T.Lote AS [Ped_venta_lineas_lotes.Lote], 
            T.Lote_etiqueta AS [Ped_venta_lineas_lotes.Lote_etiqueta], 
            T.Precio_coste_lote AS [Ped_venta_lineas_lotes.Precio_coste_lote], 
            T.Cantidad AS [Ped_venta_lineas_lotes.Cantidad], 
            T.Pmp AS [Ped_venta_lineas_lotes.Pmp], 
            True AS _from0
        FROM Entities.Ped_venta_lineas_lotes AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Copages, the widest one here with 26 columns.
        /// </summary>
        private KeyValuePair<string, string> GetView157()
        {
            // Two alias styles are mixed here. Id, Numero, Fecha, Observaciones and Estado use
            // underscore aliases such as Copages_Id, while the rest use the bracketed Copages.X
            // form. Either style works as long as the inner alias and the constructor argument
            // agree, so moving a column from one style to the other means changing both sides
            // together. Copages_Estado is argument 10 of 26, between Fk_calidad and Fk_maquina.
            return new KeyValuePair<string, string>(
                    "SolrelorModelStoreContainer.Copages",
                    @"
    SELECT VALUE -- Constructing Copages
        [SolrelorModel.Store.Copages](T1.Copages_Id, T1.[Copages.Fk_serie], T1.Copages_Numero, T1.Copages_Fecha, T1.Copages_Observaciones, T1.[Copages.Fk_centro], T1.[Copages.Usuario_creacion], T1.[Copages.Fecha_creacion], T1.[Copages.Fk_calidad], T1.Copages_Estado, T1.[Copages.Fk_maquina], T1.[Copages.Fk_tipo_movimiento], T1.[Copages.Usuario_propuesta], T1.[Copages.Usuario_validacion], T1.[Copages.Usuario_finalizacion], T1.[Copages.Fecha_propuesta], T1.[Copages.Fecha_validacion], T1.[Copages.Fecha_finalizacion], T1.[Copages.Fk_persona], T1.[Copages.Numero_doc_certificacion], T1.[Copages.Fk_articulo_procesar], T1.[Copages.Fk_almacen_procesar], T1.[Copages.Lote_procesar], T1.[Copages.Cantidad_procesar], T1.[Copages.Lote_propuesto], T1.[Copages.Lote_etiqueta_propuesto])
    FROM (
        SELECT 
            T.Id AS Copages_Id, 
            T.Fk_serie AS [Copages.Fk_serie], 
            T.Numero AS Copages_Numero, 
            T.Fecha AS Copages_Fecha, 
            T.Observaciones AS Copages_Observaciones, 
            T.Fk_centro AS [Copages.Fk_centro], 
            T.Usuario_creacion AS [Copages.Usuario_creacion], 
            T.Fecha_creacion AS [Copages.Fecha_creacion], 
            T.Fk_calidad AS [Copages.Fk_calidad], 
            T.Estado AS Copages_Estado, 
            T.Fk_maquina AS [Copages.Fk_maquina], 
            T.Fk_tipo_movimiento AS [Copages.Fk_tipo_movimiento], 
            T.Usuario_propuesta AS [Copages.Usuario_propuesta], 
            T.Usuario_validacion AS [Copages.Usuario_validacion], 
            T.Usuario_finalizacion AS [Copages.Usuario_finalizacion], 
            T.Fecha_propuesta AS [Copages.Fecha_propuesta], 
            T.Fecha_validacion AS [Copages.Fecha_validacion], 
            T.Fecha_finalizacion AS [Copages.Fecha_finalizacion], 
            T.Fk_persona AS [Copages.Fk_persona], 
            T.Numero_doc_certificacion AS [Copages.Numero_doc_certificacion], 
            T.Fk_articulo_procesar AS [Copages.Fk_articulo_procesar], 
            T.Fk_almacen_procesar AS [Copages.Fk_almacen_procesar], 
            T.Lote_procesar AS [Copages.Lote_procesar], 
            T.Cantidad_procesar AS [Copages.Cantidad_procesar], 
            T.Lote_propuesto AS [Copages.Lote_propuesto], 
            T.Lote_etiqueta_propuesto AS [Copages.Lote_etiqueta_propuesto], 
            True AS _from0
        FROM Entities.Copages AS T
    ) AS T1");
        }
        /// <summary>
        /// Produces the Asientos_cuentas_contables view with 19 pass-through columns.
        /// </summary>
        private KeyValuePair<string, string> GetView158()
        {
            // Several property names start in lower case: fk_plantilla1, fk_plantilla2,
            // mensaje_aviso and iniciar_saldo_ejercicio. They are referenced exactly as written in
            // both the inner SELECT and the constructor. Because they are interleaved with
            // capitalised names, the positions need care; for example, iniciar_saldo_ejercicio
            // must stay argument 16, right after Control_inmovilizado.
            return new KeyValuePair<string, string>(
                    "SolrelorModelStoreContainer.Asientos_cuentas_contables",
                    @"
    SELECT VALUE -- Constructing Asientos_cuentas_contables
        [SolrelorModel.Store.Asientos_cuentas_contables](T1.[Asientos_cuentas_contables.Codigo], T1.[Asientos_cuentas_contables.Descripcion], T1.[Asientos_cuentas_contables.fk_plantilla1], T1.[Asientos_cuentas_contables.fk_plantilla2], T1.[Asientos_cuentas_contables.mensaje_aviso], T1.[Asientos_cuentas_contables.Digitos_ultimo_nivel], T1.[Asientos_cuentas_contables.Control_divisa], T1.[Asientos_cuentas_contables.Control_fecha_valor], T1.[Asientos_cuentas_contables.Control_tipo_documento], T1.[Asientos_cuentas_contables.Prevision_cobros_pagos], T1.[Asientos_cuentas_contables.Subclase_retencion], T1.[Asientos_cuentas_contables.Es_ultimo_nivel], T1.[Asientos_cuentas_contables.Efectos_pendientes], T1.[Asientos_cuentas_contables.Reparto_obligatorio], T1.[Asientos_cuentas_contables.Control_inmovilizado], T1.[Asientos_cuentas_contables.iniciar_saldo_ejercicio], T1.[Asientos_cuentas_contables.Asignar_plantilla_centro], T1.[Asientos_cuentas_contables.No_combinar_comodin_personas], T1.[Asientos_cuentas_contables.Tipo_retencion_renta])
    FROM (
        SELECT 
            T.Codigo AS [Asientos_cuentas_contables.Codigo], 
            T.Descripcion AS [Asientos_cuentas_contables.Descripcion], 
            T.fk_plantilla1 AS [Asientos_cuentas_contables.fk_plantilla1], 
            T.fk_plantilla2 AS [Asientos_cuentas_contables.fk_plantilla2], 
            T.mensaje_aviso AS [Asientos_cuentas_contables.mensaje_aviso], 
            T.Digitos_ultimo_nivel AS [Asientos_cuentas_contables.Digitos_ultimo_nivel], 
            T.Control_divisa AS [Asientos_cuentas_contables.Control_divisa], 
            T.Control_fecha_valor AS [Asientos_cuentas_contables.Control_fecha_valor], 
            T.Control_tipo_documento AS [Asientos_cuentas_contables.Control_tipo_documento], 
            T.Prevision_cobros_pagos AS [Asientos_cuentas_contables.Prevision_cobros_pagos], 
            T.Subclase_retencion AS [Asientos_cuentas_contables.Subclase_retencion], 
            T.Es_ultimo_nivel AS [Asientos_cuentas_contables.Es_ultimo_nivel], 
            T.Efectos_pendientes AS [Asientos_cuentas_contables.Efectos_pendientes], 
            T.Reparto_obligatorio AS [Asientos_cuentas_contables.Reparto_obligatorio], 
            T.Control_inmovilizado AS [Asientos_cuentas_contables.Control_inmovilizado], 
            T.iniciar_saldo_ejercicio AS [Asientos_cuentas_contables.iniciar_saldo_ejercicio], 
            T.Asignar_plantilla_centro AS [Asientos_cuentas_contables.Asignar_plantilla_centro], 
            T.No_combinar_comodin_personas AS [Asientos_cuentas_contables.No_combinar_comodin_personas], 
            T.Tipo_retencion_renta AS [Asientos_cuentas_contables.Tipo_retencion_renta], 
            True AS _from0
        FROM Entities.Asientos_cuentas_contables AS T
    ) AS T1");
        }
        /// <summary>
        /// Two-column view for Libros, with Codigo first and Descripcion second.
        /// </summary>
        private KeyValuePair<string, string> GetView159()
        {
            // Uses the unbracketed aliases Libros_Codigo and Libros_Descripcion rather than the
            // dotted form used by the other Libros_* views. The result is the same, because only
            // the match between each alias and its constructor argument matters.
            return new KeyValuePair<string, string>(
                    "SolrelorModelStoreContainer.Libros",
                    @"
    SELECT VALUE -- Constructing Libros
        [SolrelorModel.Store.Libros](T1.Libros_Codigo, T1.Libros_Descripcion)
    FROM (
        SELECT 
            T.Codigo AS Libros_Codigo, 
            T.Descripcion AS Libros_Descripcion, 
            True AS _from0
        FROM Entities.Libros AS T
    ) AS T1");
        }
        /// <summary>
        /// Two-column view for Libros_categorias. The Libros_clase_doc_acomp, Libros_formatos,
        /// Libros_manipulaciones, Libros_tipos_practicas, Zonas_vinicolas and Tipos_cyc views have
        /// the same shape and differ only in their set names.
        /// </summary>
        private KeyValuePair<string, string> GetView160()
        {
            // The key and the constructed type name refer to the same set through different
            // qualifiers. The key uses the container name SolrelorModelStoreContainer, while the
            // type uses the namespace SolrelorModel.Store.
            return new KeyValuePair<string, string>(
                    "SolrelorModelStoreContainer.Libros_categorias",
                    @"
    SELECT VALUE -- Constructing Libros_categorias
        [SolrelorModel.Store.Libros_categorias](T1.[Libros_categorias.Codigo], T1.[Libros_categorias.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Libros_categorias.Codigo], 
            T.Descripcion AS [Libros_categorias.Descripcion], 
            True AS _from0
        FROM Entities.Libros_categorias AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the Libros_clase_doc_acomp view as a Codigo, Descripcion pair.
        /// </summary>
        private KeyValuePair<string, string> GetView161()
        {
            // The set read in FROM, Entities.Libros_clase_doc_acomp, has the same name as the
            // store set. Renaming either one therefore means updating the key, the type name and
            // the FROM clause together.
            return new KeyValuePair<string, string>(
                    "SolrelorModelStoreContainer.Libros_clase_doc_acomp",
                    @"
    SELECT VALUE -- Constructing Libros_clase_doc_acomp
        [SolrelorModel.Store.Libros_clase_doc_acomp](T1.[Libros_clase_doc_acomp.Codigo], T1.[Libros_clase_doc_acomp.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Libros_clase_doc_acomp.Codigo], 
            T.Descripcion AS [Libros_clase_doc_acomp.Descripcion], 
            True AS _from0
        FROM Entities.Libros_clase_doc_acomp AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Libros_color with four columns. It and Libros_tipos_movimientos are the only
        /// Libros_* views here with more than two columns.
        /// </summary>
        private KeyValuePair<string, string> GetView162()
        {
            // n_col_ventas_emcs keeps its lower-case name in both places and is argument 3, just
            // before Inactivo_expedientes.
            return new KeyValuePair<string, string>(
                    "SolrelorModelStoreContainer.Libros_color",
                    @"
    SELECT VALUE -- Constructing Libros_color
        [SolrelorModel.Store.Libros_color](T1.[Libros_color.Codigo], T1.[Libros_color.Descripcion], T1.[Libros_color.n_col_ventas_emcs], T1.[Libros_color.Inactivo_expedientes])
    FROM (
        SELECT 
            T.Codigo AS [Libros_color.Codigo], 
            T.Descripcion AS [Libros_color.Descripcion], 
            T.n_col_ventas_emcs AS [Libros_color.n_col_ventas_emcs], 
            T.Inactivo_expedientes AS [Libros_color.Inactivo_expedientes], 
            True AS _from0
        FROM Entities.Libros_color AS T
    ) AS T1");
        }
        /// <summary>
        /// Two-column Libros_formatos view.
        /// </summary>
        private KeyValuePair<string, string> GetView163()
        {
            // There is no filter or join, so each Libros_formatos entity becomes one store row
            // with its Codigo and Descripcion copied unchanged.
            return new KeyValuePair<string, string>(
                    "SolrelorModelStoreContainer.Libros_formatos",
                    @"
    SELECT VALUE -- Constructing Libros_formatos
        [SolrelorModel.Store.Libros_formatos](T1.[Libros_formatos.Codigo], T1.[Libros_formatos.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Libros_formatos.Codigo], 
            T.Descripcion AS [Libros_formatos.Descripcion], 
            True AS _from0
        FROM Entities.Libros_formatos AS T
    ) AS T1");
        }
        /// <summary>
        /// Two-column Libros_manipulaciones view.
        /// </summary>
        private KeyValuePair<string, string> GetView164()
        {
            // Uses the same Codigo, Descripcion order and the same bracketed alias form as the
            // Libros_formatos view.
            return new KeyValuePair<string, string>(
                    "SolrelorModelStoreContainer.Libros_manipulaciones",
                    @"
    SELECT VALUE -- Constructing Libros_manipulaciones
        [SolrelorModel.Store.Libros_manipulaciones](T1.[Libros_manipulaciones.Codigo], T1.[Libros_manipulaciones.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Libros_manipulaciones.Codigo], 
            T.Descripcion AS [Libros_manipulaciones.Descripcion], 
            True AS _from0
        FROM Entities.Libros_manipulaciones AS T
    ) AS T1");
        }
        /// <summary>
        /// Libros_tipos_movimientos view with three columns.
        /// </summary>
        private KeyValuePair<string, string> GetView165()
        {
            // Tipo_entradas_salidas is the third constructor argument. Adding a column to this
            // store type would need a fourth argument in the matching position and a matching
            // alias in the inner SELECT.
            return new KeyValuePair<string, string>(
                    "SolrelorModelStoreContainer.Libros_tipos_movimientos",
                    @"
    SELECT VALUE -- Constructing Libros_tipos_movimientos
        [SolrelorModel.Store.Libros_tipos_movimientos](T1.[Libros_tipos_movimientos.Codigo], T1.[Libros_tipos_movimientos.Descripcion], T1.[Libros_tipos_movimientos.Tipo_entradas_salidas])
    FROM (
        SELECT 
            T.Codigo AS [Libros_tipos_movimientos.Codigo], 
            T.Descripcion AS [Libros_tipos_movimientos.Descripcion], 
            T.Tipo_entradas_salidas AS [Libros_tipos_movimientos.Tipo_entradas_salidas], 
            True AS _from0
        FROM Entities.Libros_tipos_movimientos AS T
    ) AS T1");
        }
        /// <summary>
        /// Two-column Libros_tipos_practicas view.
        /// </summary>
        private KeyValuePair<string, string> GetView166()
        {
            // Codigo and Descripcion pass straight through under bracketed dotted aliases.
            return new KeyValuePair<string, string>(
                    "SolrelorModelStoreContainer.Libros_tipos_practicas",
                    @"
    SELECT VALUE -- Constructing Libros_tipos_practicas
        [SolrelorModel.Store.Libros_tipos_practicas](T1.[Libros_tipos_practicas.Codigo], T1.[Libros_tipos_practicas.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Libros_tipos_practicas.Codigo], 
            T.Descripcion AS [Libros_tipos_practicas.Descripcion], 
            True AS _from0
        FROM Entities.Libros_tipos_practicas AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Zonas_vinicolas, one of the two catalogue views outside the Libros_* group that
        /// have only Codigo and Descripcion.
        /// </summary>
        private KeyValuePair<string, string> GetView167()
        {
            // The FROM clause reads Entities.Zonas_vinicolas, and every entity yields one row with
            // Codigo first and Descripcion second.
            return new KeyValuePair<string, string>(
                    "SolrelorModelStoreContainer.Zonas_vinicolas",
                    @"
    SELECT VALUE -- Constructing Zonas_vinicolas
        [SolrelorModel.Store.Zonas_vinicolas](T1.[Zonas_vinicolas.Codigo], T1.[Zonas_vinicolas.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Zonas_vinicolas.Codigo], 
            T.Descripcion AS [Zonas_vinicolas.Descripcion], 
            True AS _from0
        FROM Entities.Zonas_vinicolas AS T
    ) AS T1");
        }
        /// <summary>
        /// View for Relacion_personas with five columns.
        /// </summary>
        private KeyValuePair<string, string> GetView168()
        {
            // Fk_persona1 and Fk_persona2 are copied as two separate values in that order. The
            // view neither compares them nor checks Porcentaje_particion; it only reads the values
            // as stored.
            return new KeyValuePair<string, string>(
                    "SolrelorModelStoreContainer.Relacion_personas",
                    @"
    SELECT VALUE -- Constructing Relacion_personas
        [SolrelorModel.Store.Relacion_personas](T1.[Relacion_personas.Id], T1.[Relacion_personas.Fk_persona1], T1.[Relacion_personas.Fk_persona2], T1.[Relacion_personas.Porcentaje_particion], T1.[Relacion_personas.Tipo_relacion])
    FROM (
        SELECT 
            T.Id AS [Relacion_personas.Id], 
            T.Fk_persona1 AS [Relacion_personas.Fk_persona1], 
            T.Fk_persona2 AS [Relacion_personas.Fk_persona2], 
            T.Porcentaje_particion AS [Relacion_personas.Porcentaje_particion], 
            T.Tipo_relacion AS [Relacion_personas.Tipo_relacion], 
            True AS _from0
        FROM Entities.Relacion_personas AS T
    ) AS T1");
        }
        /// <summary>
        /// Two-column Tipos_cyc view.
        /// </summary>
        private KeyValuePair<string, string> GetView169()
        {
            // Same shape as the Zonas_vinicolas view: Codigo, then Descripcion, both with
            // bracketed dotted aliases.
            return new KeyValuePair<string, string>(
                    "SolrelorModelStoreContainer.Tipos_cyc",
                    @"
    SELECT VALUE -- Constructing Tipos_cyc
        [SolrelorModel.Store.Tipos_cyc](T1.[Tipos_cyc.Codigo], T1.[Tipos_cyc.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Tipos_cyc.Codigo], 
            T.Descripcion AS [Tipos_cyc.Descripcion], 
            True AS _from0
        FROM Entities.Tipos_cyc AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the Accion view from 14 properties.
        /// </summary>
        private KeyValuePair<string, string> GetView170()
        {
            // The key names the store set Accion, but FROM reads the conceptual set
            // Entities.Accions, so the two sides use different names, and a rename must update
            // whichever side changed. Id, Descripcion and Orden use the underscore aliases
            // Accion_Id, Accion_Descripcion and Accion_Orden, while the others are bracketed.
            // Accion_Orden sits at position 6, after Fk_expediente_seccion_habitual.
            return new KeyValuePair<string, string>(
                    "SolrelorModelStoreContainer.Accion",
                    @"
    SELECT VALUE -- Constructing Accion
        [SolrelorModel.Store.Accion](T1.Accion_Id, T1.Accion_Descripcion, T1.[Accion.Formato_datos_accion], T1.[Accion.Desc_corta], T1.[Accion.Fk_expediente_seccion_habitual], T1.Accion_Orden, T1.[Accion.Fk_expediente_tareas_generales], T1.[Accion.Respuesta_si], T1.[Accion.Respuesta_no], T1.[Accion.Respuesta_na], T1.[Accion.Info_valoracion], T1.[Accion.Info_tipificacion], T1.[Accion.Info_accion_correctora], T1.[Accion.Info_analisis_desviacion])
    FROM (
        SELECT 
            T.Id AS Accion_Id, 
            T.Descripcion AS Accion_Descripcion, 
            T.Formato_datos_accion AS [Accion.Formato_datos_accion], 
            T.Desc_corta AS [Accion.Desc_corta], 
            T.Fk_expediente_seccion_habitual AS [Accion.Fk_expediente_seccion_habitual], 
            T.Orden AS Accion_Orden, 
            T.Fk_expediente_tareas_generales AS [Accion.Fk_expediente_tareas_generales], 
            T.Respuesta_si AS [Accion.Respuesta_si], 
            T.Respuesta_no AS [Accion.Respuesta_no], 
            T.Respuesta_na AS [Accion.Respuesta_na], 
            T.Info_valoracion AS [Accion.Info_valoracion], 
            T.Info_tipificacion AS [Accion.Info_tipificacion], 
            T.Info_accion_correctora AS [Accion.Info_accion_correctora], 
            T.Info_analisis_desviacion AS [Accion.Info_analisis_desviacion], 
            True AS _from0
        FROM Entities.Accions AS T
    ) AS T1");
        }
        /// <summary>
        /// Series_expedientes view with four columns.
        /// </summary>
        private KeyValuePair<string, string> GetView171()
        {
            // Ultimo_numero is the third argument and is copied as stored. The view only reads it
            // and never computes or increments it.
            return new KeyValuePair<string, string>(
                    "SolrelorModelStoreContainer.Series_expedientes",
                    @"
    SELECT VALUE -- Constructing Series_expedientes
        [SolrelorModel.Store.Series_expedientes](T1.[Series_expedientes.Serie], T1.[Series_expedientes.Descripcion], T1.[Series_expedientes.Ultimo_numero], T1.[Series_expedientes.Cerrada])
    FROM (
        SELECT 
            T.Serie AS [Series_expedientes.Serie], 
            T.Descripcion AS [Series_expedientes.Descripcion], 
            T.Ultimo_numero AS [Series_expedientes.Ultimo_numero], 
            T.Cerrada AS [Series_expedientes.Cerrada], 
            True AS _from0
        FROM Entities.Series_expedientes AS T
    ) AS T1");
        }
        /// <summary>
        /// Final view in this range, for Accion_opciones, with five columns.
        /// </summary>
        private KeyValuePair<string, string> GetView172()
        {
            // Fk_accion and Fk_mot_devolucion are plain key values copied through without a join
            // to Accion or any other set. Genera_nc is argument 4 of 5, between Descripcion and
            // Fk_mot_devolucion.
            return new KeyValuePair<string, string>(
                    "SolrelorModelStoreContainer.Accion_opciones",
                    @"
    SELECT VALUE -- Constructing Accion_opciones
        [SolrelorModel.Store.Accion_opciones](T1.[Accion_opciones.Id], T1.[Accion_opciones.Fk_accion], T1.[Accion_opciones.Descripcion], T1.[Accion_opciones.Genera_nc], T1.[Accion_opciones.Fk_mot_devolucion])
    FROM (
        SELECT 
            T.Id AS [Accion_opciones.Id], 
            T.Fk_accion AS [Accion_opciones.Fk_accion], 
            T.Descripcion AS [Accion_opciones.Descripcion], 
            T.Genera_nc AS [Accion_opciones.Genera_nc], 
            T.Fk_mot_devolucion AS [Accion_opciones.Fk_mot_devolucion], 
            True AS _from0
        FROM Entities.Accion_opciones AS T
    ) AS T1");
        }
    }
}
