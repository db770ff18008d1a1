/*
 * Supplies Entity Framework with pre-built Entity SQL query views, each mapping one store table to
 * one conceptual entity type so the framework need not derive these views from the mapping at run
 * time. Each private method returns a pair whose key names the conceptual entity set as
 * "Entities.<set>" and whose value is the view text. Every view has the same two-level shape: an
 * inner SELECT reads every column of one SolrelorModelStoreContainer table with no filter or join
 * and renames each column, and an outer SELECT VALUE passes those names by position to the entity
 * type's constructor. No method keeps state, so the order in which they are called does not
 * matter.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Entity.Core.Objects;
    using System.Data.Mapping;
    using System.Linq;
    
    public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the Inventario_linea entity set. The key must match the container
        /// and set name exactly ("Entities" plus the set name), and the Entity SQL text must list
        /// every mapped property of SolrelorModel.Inventario_linea in constructor order. If a column
        /// is added to or removed from the mapping and this text is not changed with it, the view
        /// no longer matches the model and Entity Framework cannot use it for queries.
        /// </summary>
        private KeyValuePair<string, string> GetView578()
        {
            // The initial capacity only sizes the first buffer. If the view text is longer,
            // StringBuilder grows on its own, so changing the text does not require changing this
            // number.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(2710);
            // The constructor takes 24 arguments, and the inner SELECT produces the same 24
            // aliases plus _from0. Each alias such as [Inventario_linea.Id] holds a dot, so it
            // stays in brackets to be read as one identifier rather than as member access. The
            // stored column is written T.[Añada] with brackets, unlike the plain T.Id, while its
            // alias follows the same [Inventario_linea.X] pattern as the others.
            queryBuilder.Append("\r\n    SELECT VALUE -- Constructing Inventario_linea\r\n        [SolrelorModel.Inve" +
                    "ntario_linea](T1.[Inventario_linea.Id], T1.[Inventario_linea.Fk_cabecera], T1.[I" +
                    "nventario_linea.Fk_articulo], T1.[Inventario_linea.Fk_almacen], T1.[Inventario_l" +
                    "inea.Fk_lote], T1.[Inventario_linea.Cantidad_real], T1.[Inventario_linea.Observa" +
                    "ciones], T1.[Inventario_linea.Numero_linea], T1.[Inventario_linea.Fk_movimiento]" +
                    ", T1.[Inventario_linea.Generada_automaticamente], T1.[Inventario_linea.Añada], T" +
                    "1.[Inventario_linea.Lote_etiqueta], T1.[Inventario_linea.Precio], T1.[Inventario" +
                    "_linea.Codigo_barras], T1.[Inventario_linea.Fk_FT_articulos], T1.[Inventario_lin" +
                    "ea.Cantidad_estoc_teorica], T1.[Inventario_linea.Fecha_caducidad], T1.[Inventari" +
                    "o_linea.Fecha_consumo_pref], T1.[Inventario_linea.Fk_cliente], T1.[Inventario_li" +
                    "nea.Fk_proveedor], T1.[Inventario_linea.Fecha_alta_lote], T1.[Inventario_linea.V" +
                    "alidadoWeb], T1.[Inventario_linea.ValidadoFk_persona], T1.[Inventario_linea.Vali" +
                    "dadoFecha_hora])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Inventario_l" +
                    "inea.Id], \r\n            T.Fk_cabecera AS [Inventario_linea.Fk_cabecera], \r\n     " +
                    "       T.Fk_articulo AS [Inventario_linea.Fk_articulo], \r\n            T.Fk_almac" +
                    "en AS [Inventario_linea.Fk_almacen], \r\n            T.Fk_lote AS [Inventario_line" +
                    "a.Fk_lote], \r\n            T.Cantidad_real AS [Inventario_linea.Cantidad_real], \r" +
                    "\n            T.Observaciones AS [Inventario_linea.Observaciones], \r\n            " +
                    "T.Numero_linea AS [Inventario_linea.Numero_linea], \r\n            T.Fk_movimiento" +
                    " AS [Inventario_linea.Fk_movimiento], \r\n            T.Generada_automaticamente A" +
                    "S [Inventario_linea.Generada_automaticamente], \r\n            T.[Añada] AS [Inven" +
                    "tario_linea.Añada], \r\n            T.Lote_etiqueta AS [Inventario_linea.Lote_etiq" +
                    "ueta], \r\n            T.Precio AS [Inventario_linea.Precio], \r\n            T.Codi" +
                    "go_barras AS [Inventario_linea.Codigo_barras], \r\n            T.Fk_FT_articulos A" +
                    "S [Inventario_linea.Fk_FT_articulos], \r\n            T.Cantidad_estoc_teorica AS " +
                    "[Inventario_linea.Cantidad_estoc_teorica], \r\n            T.Fecha_caducidad AS [I" +
                    "nventario_linea.Fecha_caducidad], \r\n            T.Fecha_consumo_pref AS [Inventa" +
                    "rio_linea.Fecha_consumo_pref], \r\n            T.Fk_cliente AS [Inventario_linea.F" +
                    "k_cliente], \r\n            T.Fk_proveedor AS [Inventario_linea.Fk_proveedor], \r\n " +
                    "           T.Fecha_alta_lote AS [Inventario_linea.Fecha_alta_lote], \r\n          " +
                    "  T.ValidadoWeb AS [Inventario_linea.ValidadoWeb], \r\n            T.ValidadoFk_pe" +
                    "rsona AS [Inventario_linea.ValidadoFk_persona], \r\n            T.ValidadoFecha_ho" +
                    "ra AS [Inventario_linea.ValidadoFecha_hora], \r\n            True AS _from0\r\n     " +
                    "   FROM SolrelorModelStoreContainer.Inventario_linea AS T\r\n    ) AS T1");
            // The builder holds one Append, so ToString yields exactly that text. The key is built
            // the same way as in every other method here: "Entities." followed by the set name.
            return new KeyValuePair<string, string>("Entities.Inventario_linea", queryBuilder.ToString());
        }
        /// <summary>
        /// Builds the view for the Asientos_tipo_reparto set from its five columns, from codigo to
        /// Integracion_alralia_producto.
        /// </summary>
        private KeyValuePair<string, string> GetView579()
        {
            // The column names codigo and descripcion are lowercase in both the store reference
            // and the alias, while the others start with a capital. Each alias must be spelled
            // exactly as the outer constructor spells it, so the two halves stay in step. The
            // pieces joined with + are all literals, so the value is one constant string and no
            // StringBuilder is needed.
            return new KeyValuePair<string, string>("Entities.Asientos_tipo_reparto", "\r\n    SELECT VALUE -- Constructing Asientos_tipo_reparto\r\n        [SolrelorModel.Asie" +
                    "ntos_tipo_reparto](T1.[Asientos_tipo_reparto.codigo], T1.[Asientos_tipo_reparto.d" +
                    "escripcion], T1.[Asientos_tipo_reparto.Tipo_reparto_habitual], T1.[Asientos_tipo" +
                    "_reparto.Integracion_alralia], T1.[Asientos_tipo_reparto.Integracion_alralia_produ" +
                    "cto])\r\n    FROM (\r\n        SELECT \r\n            T.codigo AS [Asientos_tipo_rep" +
                    "arto.codigo], \r\n            T.descripcion AS [Asientos_tipo_reparto.descripcion" +
                    "], \r\n            T.Tipo_reparto_habitual AS [Asientos_tipo_reparto.Tipo_reparto_" +
                    "habitual], \r\n            T.Integracion_alralia AS [Asientos_tipo_reparto.Integra" +
                    "cion_alralia], \r\n            T.Integracion_alralia_producto AS [Asientos_tipo_repar" +
                    "to.Integracion_alralia_producto], \r\n            True AS _from0\r\n        FROM " +
                    "SolrelorModelStoreContainer.Asientos_tipo_reparto AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Series_documentos_sepa set from four columns: Serie,
        /// Descripcion, Ultimo_numero and Cerrada.
        /// </summary>
        private KeyValuePair<string, string> GetView580()
        {
            // Outer order and inner order match one to one. For example, Ultimo_numero is the
            // third constructor argument and also the third aliased column, so swapping two lines
            // in only one half would place values in the wrong properties, or fail if their types
            // differ.
            return new KeyValuePair<string, string>("Entities.Series_documentos_sepa", "\r\n    SELECT VALUE -- Constructing Series_documentos_sepa\r\n        [SolrelorModel.Seri" +
                    "es_documentos_sepa](T1.[Series_documentos_sepa.Serie], T1.[Series_documentos_sepa" +
                    ".Descripcion], T1.[Series_documentos_sepa.Ultimo_numero], T1.[Series_documentos_s" +
                    "epa.Cerrada])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Series_docu" +
                    "mentos_sepa.Serie], \r\n            T.Descripcion AS [Series_documentos_sepa.Descrip" +
                    "cion], \r\n            T.Ultimo_numero AS [Series_documentos_sepa.Ultimo_numero], \r\n " +
                    "           T.Cerrada AS [Series_documentos_sepa.Cerrada], \r\n            True AS _f" +
                    "rom0\r\n        FROM SolrelorModelStoreContainer.Series_documentos_sepa AS T\r\n    ) AS T" +
                    "1");
        }
        /// <summary>
        /// Builds the view for the Dtos_grupos_articulo_persona set from 14 columns, from Id
        /// through Descripcion_dto2.
        /// </summary>
        private KeyValuePair<string, string> GetView581()
        {
            // The constructor order is not grouped by the 1 and 2 suffixes: Tipo_dto1, Valor_dto1
            // and Importe_dto1 come first, then Aplicacion_dto2, Tipo_dto2, Valor_dto2 and
            // Importe_dto2, and only after those Descripcion_dto1 and Descripcion_dto2. A new
            // column has to go where the entity type expects it, not next to its namesakes.
            return new KeyValuePair<string, string>("Entities.Dtos_grupos_articulo_persona", "\r\n    SELECT VALUE -- Constructing Dtos_grupos_articulo_persona\r\n        [SolrelorModel.D" +
                    "tos_grupos_articulo_persona](T1.[Dtos_grupos_articulo_persona.Id], T1.[Dtos_grupo" +
                    "s_articulo_persona.Fk_grupo_dto_persona], T1.[Dtos_grupos_articulo_persona.Fk_gru" +
                    "po_dto_articulo], T1.[Dtos_grupos_articulo_persona.Fecha_desde], T1.[Dtos_grupos" +
                    "_articulo_persona.Fecha_hasta], T1.[Dtos_grupos_articulo_persona.Tipo_dto1], T1." +
                    "[Dtos_grupos_articulo_persona.Valor_dto1], T1.[Dtos_grupos_articulo_persona.Impor" +
                    "te_dto1], T1.[Dtos_grupos_articulo_persona.Aplicacion_dto2], T1.[Dtos_grupos_arti" +
                    "culo_persona.Tipo_dto2], T1.[Dtos_grupos_articulo_persona.Valor_dto2], T1.[Dtos_g" +
                    "rupos_articulo_persona.Importe_dto2], T1.[Dtos_grupos_articulo_persona.Descripcio" +
                    "n_dto1], T1.[Dtos_grupos_articulo_persona.Descripcion_dto2])\r\n    FROM (\r\n        S" +
                    "ELECT \r\n            T.Id AS [Dtos_grupos_articulo_persona.Id], \r\n            T.Fk" +
                    "_grupo_dto_persona AS [Dtos_grupos_articulo_persona.Fk_grupo_dto_persona], \r\n     " +
                    "       T.Fk_grupo_dto_articulo AS [Dtos_grupos_articulo_persona.Fk_grupo_dto_artic" +
                    "ulo], \r\n            T.Fecha_desde AS [Dtos_grupos_articulo_persona.Fecha_desde], \r" +
                    "\n            T.Fecha_hasta AS [Dtos_grupos_articulo_persona.Fecha_hasta], \r\n       " +
                    "     T.Tipo_dto1 AS [Dtos_grupos_articulo_persona.Tipo_dto1], \r\n            T.Val" +
                    "or_dto1 AS [Dtos_grupos_articulo_persona.Valor_dto1], \r\n            T.Importe_dto1 A" +
                    "S [Dtos_grupos_articulo_persona.Importe_dto1], \r\n            T.Aplicacion_dto2 AS [" +
                    "Dtos_grupos_articulo_persona.Aplicacion_dto2], \r\n            T.Tipo_dto2 AS [Dtos_" +
                    "grupos_articulo_persona.Tipo_dto2], \r\n            T.Valor_dto2 AS [Dtos_grupos_art" +
                    "iculo_persona.Valor_dto2], \r\n            T.Importe_dto2 AS [Dtos_grupos_articulo_" +
                    "persona.Importe_dto2], \r\n            T.Descripcion_dto1 AS [Dtos_grupos_articulo_pe" +
                    "rsona.Descripcion_dto1], \r\n            T.Descripcion_dto2 AS [Dtos_grupos_articulo_" +
                    "persona.Descripcion_dto2], \r\n            True AS _from0\r\n        FROM SolrelorMode" +
                    "lStoreContainer.Dtos_grupos_articulo_persona AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Sepa_archivo_csb set, which has only two columns,
        /// Fk_sepa_cabecera and Archivo.
        /// </summary>
        private KeyValuePair<string, string> GetView582()
        {
            // The view adds no key column of its own. The constructor takes exactly the two
            // projected values, in the order Fk_sepa_cabecera then Archivo, so a third mapped
            // property would need entries in both the inner SELECT and the argument list.
            return new KeyValuePair<string, string>("Entities.Sepa_archivo_csb", "\r\n    SELECT VALUE -- Constructing Sepa_archivo_csb\r\n        [SolrelorModel.Sepa_" +
                    "archivo_csb](T1.[Sepa_archivo_csb.Fk_sepa_cabecera], T1.[Sepa_archivo_csb.Archivo" +
                    "])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_sepa_cabecera AS [Sepa_archivo_" +
                    "csb.Fk_sepa_cabecera], \r\n            T.Archivo AS [Sepa_archivo_csb.Archivo], \r\n    " +
                    "        True AS _from0\r\n        FROM SolrelorModelStoreContainer.Sepa_archivo_csb " +
                    "AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Denom_origen_art set from three columns: Codigo, Fk_do and
        /// Fk_Art.
        /// </summary>
        private KeyValuePair<string, string> GetView583()
        {
            // Fk_Art keeps its capital A in the column reference, the alias and the constructor
            // argument. The spelling is copied unchanged through all three places, just as every
            // other column in these views is.
            return new KeyValuePair<string, string>("Entities.Denom_origen_art", "\r\n    SELECT VALUE -- Constructing Denom_origen_art\r\n        [SolrelorModel.Denom" +
                    "_origen_art](T1.[Denom_origen_art.Codigo], T1.[Denom_origen_art.Fk_do], T1.[Denom" +
                    "_origen_art.Fk_Art])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [D" +
                    "enom_origen_art.Codigo], \r\n            T.Fk_do AS [Denom_origen_art.Fk_do], \r\n   " +
                    "         T.Fk_Art AS [Denom_origen_art.Fk_Art], \r\n            True AS _from0\r\n  " +
                    "      FROM SolrelorModelStoreContainer.Denom_origen_art AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Denom_origen_param set from six columns, from Codigo to
        /// Valor_opt.
        /// </summary>
        private KeyValuePair<string, string> GetView584()
        {
            // The three numeric bounds are passed in the order Valor_max, Valor_min, Valor_opt,
            // not min before max. The constructor reads them by position, so reordering the inner
            // SELECT alone would put each value into a different property.
            return new KeyValuePair<string, string>("Entities.Denom_origen_param", "\r\n    SELECT VALUE -- Constructing Denom_origen_param\r\n        [SolrelorModel.Deno" +
                    "m_origen_param](T1.[Denom_origen_param.Codigo], T1.[Denom_origen_param.Fk_do], T" +
                    "1.[Denom_origen_param.Fk_param], T1.[Denom_origen_param.Valor_max], T1.[Denom_ori" +
                    "gen_param.Valor_min], T1.[Denom_origen_param.Valor_opt])\r\n    FROM (\r\n        SELEC" +
                    "T \r\n            T.Codigo AS [Denom_origen_param.Codigo], \r\n            T.Fk_d" +
                    "o AS [Denom_origen_param.Fk_do], \r\n            T.Fk_param AS [Denom_origen_param" +
                    ".Fk_param], \r\n            T.Valor_max AS [Denom_origen_param.Valor_max], \r\n       " +
                    "     T.Valor_min AS [Denom_origen_param.Valor_min], \r\n            T.Valor_opt AS" +
                    " [Denom_origen_param.Valor_opt], \r\n            True AS _from0\r\n        FROM " +
                    "SolrelorModelStoreContainer.Denom_origen_param AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Lotes_analisis set from six columns, from Id to Observaciones.
        /// </summary>
        private KeyValuePair<string, string> GetView585()
        {
            // The inner SELECT renames each column, and the outer constructor consumes those names
            // in the same sequence as the properties of SolrelorModel.Lotes_analisis.
            return new KeyValuePair<string, string>("Entities.Lotes_analisis", "\r\n    SELECT VALUE -- Constructing Lotes_analisis\r\n        [SolrelorModel.Lotes" +
                    "_analisis](T1.[Lotes_analisis.Id], T1.[Lotes_analisis.Fk_id_lotes], T1.[Lotes_ana" +
                    "lisis.Fecha_hora], T1.[Lotes_analisis.Fk_usuario], T1.[Lotes_analisis.Cantidad_lo" +
                    "te], T1.[Lotes_analisis.Observaciones])\r\n    FROM (\r\n        SELECT \r\n          " +
                    "  T.Id AS [Lotes_analisis.Id], \r\n            T.Fk_id_lotes AS [Lotes_analisis.Fk_" +
                    "id_lotes], \r\n            T.Fecha_hora AS [Lotes_analisis.Fecha_hora], \r\n         " +
                    "   T.Fk_usuario AS [Lotes_analisis.Fk_usuario], \r\n            T.Cantidad_lote AS" +
                    " [Lotes_analisis.Cantidad_lote], \r\n            T.Observaciones AS [Lotes_analisis" +
                    ".Observaciones], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreCo" +
                    "ntainer.Lotes_analisis AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Plantilla_actualizacion set from 14 columns, from Codigo to
        /// Columna_articulo.
        /// </summary>
        private KeyValuePair<string, string> GetView586()
        {
            // Columna_articulo is the last of the 14 arguments and is not placed next to
            // Columna_serie and Columna_documento, which are the sixth and seventh. As in every
            // view here, the position in the argument list, not the name, decides which property
            // receives a value.
            return new KeyValuePair<string, string>("Entities.Plantilla_actualizacion", "\r\n    SELECT VALUE -- Constructing Plantilla_actualizacion\r\n        [SolrelorModel.Pla" +
                    "ntilla_actualizacion](T1.[Plantilla_actualizacion.Codigo], T1.[Plantilla_actualiz" +
                    "acion.Fecha], T1.[Plantilla_actualizacion.Desc_corta], T1.[Plantilla_actualizacio" +
                    "n.Descripcion], T1.[Plantilla_actualizacion.Tipo_plantilla], T1.[Plantilla_actual" +
                    "izacion.Columna_serie], T1.[Plantilla_actualizacion.Columna_documento], T1.[Planti" +
                    "lla_actualizacion.Serie_defecto], T1.[Plantilla_actualizacion.Formateo_num_docume" +
                    "nto], T1.[Plantilla_actualizacion.Ruta_archivo], T1.[Plantilla_actualizacion.Nume" +
                    "ro_fila_desde], T1.[Plantilla_actualizacion.Num_filas_fin_archivo], T1.[Plantilla" +
                    "_actualizacion.Fk_tipo_seccion], T1.[Plantilla_actualizacion.Columna_articulo])\r\n " +
                    "   FROM (\r\n        SELECT \r\n            T.Codigo AS [Plantilla_actualizacion.Cod" +
                    "igo], \r\n            T.Fecha AS [Plantilla_actualizacion.Fecha], \r\n            T." +
                    "Desc_corta AS [Plantilla_actualizacion.Desc_corta], \r\n            T.Descripcion AS" +
                    " [Plantilla_actualizacion.Descripcion], \r\n            T.Tipo_plantilla AS [Plantil" +
                    "la_actualizacion.Tipo_plantilla], \r\n            T.Columna_serie AS [Plantilla_actu" +
                    "alizacion.Columna_serie], \r\n            T.Columna_documento AS [Plantilla_actualiza" +
                    "cion.Columna_documento], \r\n            T.Serie_defecto AS [Plantilla_actualizacion." +
                    "Serie_defecto], \r\n            T.Formateo_num_documento AS [Plantilla_actualizacion" +
                    ".Formateo_num_documento], \r\n            T.Ruta_archivo AS [Plantilla_actualizacion" +
                    ".Ruta_archivo], \r\n            T.Numero_fila_desde AS [Plantilla_actualizacion.Nume" +
                    "ro_fila_desde], \r\n            T.Num_filas_fin_archivo AS [Plantilla_actualizacion." +
                    "Num_filas_fin_archivo], \r\n            T.Fk_tipo_seccion AS [Plantilla_actualizacion." +
                    "Fk_tipo_seccion], \r\n            T.Columna_articulo AS [Plantilla_actualizacion.Colu" +
                    "mna_articulo], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContai" +
                    "ner.Plantilla_actualizacion AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Plantilla_actualizacion_parametro set from four columns:
        /// Fk_plantilla_actualizacion, Fk_parametro, Columna_excel and Valor_maximo.
        /// </summary>
        private KeyValuePair<string, string> GetView587()
        {
            // The two Fk_ columns come first and the constructor receives them in that order. No
            // separate Id column is read, so each entity is built only from these four values.
            return new KeyValuePair<string, string>("Entities.Plantilla_actualizacion_parametro", "\r\n    SELECT VALUE -- Constructing Plantilla_actualizacion_parametro\r\n        [Solrelor" +
                    "Model.Plantilla_actualizacion_parametro](T1.[Plantilla_actualizacion_parametro.Fk" +
                    "_plantilla_actualizacion], T1.[Plantilla_actualizacion_parametro.Fk_parametro], T" +
                    "1.[Plantilla_actualizacion_parametro.Columna_excel], T1.[Plantilla_actualizacion_" +
                    "parametro.Valor_maximo])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_plantil" +
                    "la_actualizacion AS [Plantilla_actualizacion_parametro.Fk_plantilla_actualizacion]" +
                    ", \r\n            T.Fk_parametro AS [Plantilla_actualizacion_parametro.Fk_parametro]," +
                    " \r\n            T.Columna_excel AS [Plantilla_actualizacion_parametro.Columna_exce" +
                    "l], \r\n            T.Valor_maximo AS [Plantilla_actualizacion_parametro.Valor_maxi" +
                    "mo], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Plant" +
                    "illa_actualizacion_parametro AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Series_copages set, the longest of the views in this range that
        /// goes through a StringBuilder after Inventario_linea.
        /// </summary>
        private KeyValuePair<string, string> GetView588()
        {
            // As with the capacity used for Inventario_linea, this value sets only the first
            // allocation, and a longer text still fits.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(2707);
            // There are 20 constructor arguments, each matching one alias. The two lote pairs are
            // in opposite orders: Formato_propuesta_lote comes before Texto_propuesta_lote, but
            // Texto_propuesta_lote_etiqueta comes before Formato_propuesta_lote_etiqueta. The four
            // Fk_silicie and Fk_libro columns follow one after another, and
            // Incluir_en_entradas_primeras comes last.
            queryBuilder.Append("\r\n    SELECT VALUE -- Constructing Series_copages\r\n        [SolrelorModel.Serie" +
                    "s_copages](T1.[Series_copages.Serie], T1.[Series_copages.Descripcion], T1.[Series" +
                    "_copages.Cerrada], T1.[Series_copages.Tipo_proceso], T1.[Series_copages.No_inclu" +
                    "ir_en_inventarios_globales], T1.[Series_copages.Report_habitual], T1.[Series_cop" +
                    "ages.No_pondera_precio], T1.[Series_copages.Formato_propuesta_lote], T1.[Series_" +
                    "copages.Texto_propuesta_lote], T1.[Series_copages.Texto_propuesta_lote_etiqueta]" +
                    ", T1.[Series_copages.Formato_propuesta_lote_etiqueta], T1.[Series_copages.Fk_lib" +
                    "ro_salidas_vino], T1.[Series_copages.Fk_libro_entrada_vino], T1.[Series_copages." +
                    "Control_lotes_varieades], T1.[Series_copages.Fk_tipo_mov_libros], T1.[Series_cop" +
                    "ages.Fk_silicie_tipo_mov_salida], T1.[Series_copages.Fk_silicie_tipo_mov_entrada" +
                    "], T1.[Series_copages.Fk_silicie_regimen_fiscal], T1.[Series_copages.Fk_libro_ti" +
                    "po_grupo_movimiento], T1.[Series_copages.Incluir_en_entradas_primeras])\r\n    FRO" +
                    "M (\r\n        SELECT \r\n            T.Serie AS [Series_copages.Serie], \r\n         " +
                    "   T.Descripcion AS [Series_copages.Descripcion], \r\n            T.Cerrada AS [Se" +
                    "ries_copages.Cerrada], \r\n            T.Tipo_proceso AS [Series_copages.Tipo_proc" +
                    "eso], \r\n            T.No_incluir_en_inventarios_globales AS [Series_copages.No_i" +
                    "ncluir_en_inventarios_globales], \r\n            T.Report_habitual AS [Series_copa" +
                    "ges.Report_habitual], \r\n            T.No_pondera_precio AS [Series_copages.No_po" +
                    "ndera_precio], \r\n            T.Formato_propuesta_lote AS [Series_copages.Formato" +
                    "_propuesta_lote], \r\n            T.Texto_propuesta_lote AS [Series_copages.Texto_" +
                    "propuesta_lote], \r\n            T.Texto_propuesta_lote_etiqueta AS [Series_copage" +
                    "s.Texto_propuesta_lote_etiqueta], \r\n            T.Formato_propuesta_lote_etiquet" +
                    "a AS [Series_copages.Formato_propuesta_lote_etiqueta], \r\n            T.Fk_libro_" +
                    "salidas_vino AS [Series_copages.Fk_libro_salidas_vino], \r\n            T.Fk_libro" +
                    "_entrada_vino AS [Series_copages.Fk_libro_entrada_vino], \r\n            T.Control" +
                    "_lotes_varieades AS [Series_copages.Control_lotes_varieades], \r\n            T.Fk" +
                    "_tipo_mov_libros AS [Series_copages.Fk_tipo_mov_libros], \r\n            T.Fk_sili" +
                    "cie_tipo_mov_salida AS [Series_copages.Fk_silicie_tipo_mov_salida], \r\n          " +
                    "  T.Fk_silicie_tipo_mov_entrada AS [Series_copages.Fk_silicie_tipo_mov_entrada]," +
                    " \r\n            T.Fk_silicie_regimen_fiscal AS [Series_copages.Fk_silicie_regimen" +
                    "_fiscal], \r\n            T.Fk_libro_tipo_grupo_movimiento AS [Series_copages.Fk_l" +
                    "ibro_tipo_grupo_movimiento], \r\n            T.Incluir_en_entradas_primeras AS [Se" +
                    "ries_copages.Incluir_en_entradas_primeras], \r\n            True AS _from0\r\n      " +
                    "  FROM SolrelorModelStoreContainer.Series_copages AS T\r\n    ) AS T1");
            // Returns the Series_copages key with the built text. The key's set name must be the
            // same as the name used after SolrelorModelStoreContainer in the FROM clause, as it is
            // in every method here.
            return new KeyValuePair<string, string>("Entities.Series_copages", queryBuilder.ToString());
        }
        /// <summary>
        /// Builds the view for the Ped_venta_lineas_lotes set from eight columns, from Id to Pmp.
        /// </summary>
        private KeyValuePair<string, string> GetView589()
        {
            // fk_Id_linea starts with a lowercase f, unlike the Fk_ columns in the other views. It
            // is written the same way in the column reference, the alias and the constructor, so
            // renaming it means changing all three together.
            return new KeyValuePair<string, string>("Entities.Ped_venta_lineas_lotes", "\r\n    SELECT VALUE -- Constructing Ped_venta_lineas_lotes\r\n        [SolrelorModel.Ped" +
                    "_venta_lineas_lotes](T1.[Ped_venta_lineas_lotes.Id], T1.[Ped_venta_lineas_lotes.f" +
                    "k_Id_linea], T1.[Ped_venta_lineas_lotes.Almacen], T1.[Ped_venta_lineas_lotes.Lote]" +
                    ", T1.[Ped_venta_lineas_lotes.Lote_etiqueta], T1.[Ped_venta_lineas_lotes.Precio_cos" +
                    "te_lote], T1.[Ped_venta_lineas_lotes.Cantidad], T1.[Ped_venta_lineas_lotes.Pmp])" +
                    "\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Ped_venta_lineas_lotes.Id]," +
                    " \r\n            T.fk_Id_linea AS [Ped_venta_lineas_lotes.fk_Id_linea], \r\n        " +
                    "    T.Almacen AS [Ped_venta_lineas_lotes.Almacen], \r\n            T.Lote AS [Ped_v" +
                    "enta_lineas_lotes.Lote], \r\n            T.Lote_etiqueta AS [Ped_venta_lineas_lotes." +
                    "Lote_etiqueta], \r\n            T.Precio_coste_lote AS [Ped_venta_lineas_lotes.Prec" +
                    "io_coste_lote], \r\n            T.Cantidad AS [Ped_venta_lineas_lotes.Cantidad], \r" +
                    "\n            T.Pmp AS [Ped_venta_lineas_lotes.Pmp], \r\n            True AS _from0\r" +
                    "\n        FROM SolrelorModelStoreContainer.Ped_venta_lineas_lotes AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps the Copages set to the entity type SolrelorModel.Copage; the set name is plural and
        /// the type name singular. The key therefore uses "Copages", while the constructor names
        /// the singular type.
        /// </summary>
        private KeyValuePair<string, string> GetView590()
        {
            // The buffer is presized as in the other long views. The returned text does not depend
            // on this number.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(2432);
            // Five of the 26 aliases, Copage_Id, Copage_Numero, Copage_Fecha, Copage_Observaciones
            // and Copage_Estado, use an underscore and no brackets, because they contain no dot.
            // The other 21 use the bracketed [Copage.X] form. Either form works as long as the
            // inner alias and the outer argument are spelled the same. For example, T.Estado AS
            // Copage_Estado is read back as T1.Copage_Estado, the tenth argument.
            queryBuilder.Append("\r\n    SELECT VALUE -- Constructing Copages\r\n        [SolrelorModel.Copage](T1.Co" +
                    "page_Id, T1.[Copage.Fk_serie], T1.Copage_Numero, T1.Copage_Fecha, T1.Copage_Obse" +
                    "rvaciones, T1.[Copage.Fk_centro], T1.[Copage.Usuario_creacion], T1.[Copage.Fecha" +
                    "_creacion], T1.[Copage.Fk_calidad], T1.Copage_Estado, T1.[Copage.Fk_maquina], T1" +
                    ".[Copage.Fk_tipo_movimiento], T1.[Copage.Usuario_propuesta], T1.[Copage.Usuario_" +
                    "validacion], T1.[Copage.Usuario_finalizacion], T1.[Copage.Fecha_propuesta], T1.[" +
                    "Copage.Fecha_validacion], T1.[Copage.Fecha_finalizacion], T1.[Copage.Fk_persona]" +
                    ", T1.[Copage.Numero_doc_certificacion], T1.[Copage.Fk_articulo_procesar], T1.[Co" +
                    "page.Fk_almacen_procesar], T1.[Copage.Lote_procesar], T1.[Copage.Cantidad_proces" +
                    "ar], T1.[Copage.Lote_propuesto], T1.[Copage.Lote_etiqueta_propuesto])\r\n    FROM " +
                    "(\r\n        SELECT \r\n            T.Id AS Copage_Id, \r\n            T.Fk_serie AS [" +
                    "Copage.Fk_serie], \r\n            T.Numero AS Copage_Numero, \r\n            T.Fecha" +
                    " AS Copage_Fecha, \r\n            T.Observaciones AS Copage_Observaciones, \r\n     " +
                    "       T.Fk_centro AS [Copage.Fk_centro], \r\n            T.Usuario_creacion AS [C" +
                    "opage.Usuario_creacion], \r\n            T.Fecha_creacion AS [Copage.Fecha_creacio" +
                    "n], \r\n            T.Fk_calidad AS [Copage.Fk_calidad], \r\n            T.Estado AS" +
                    " Copage_Estado, \r\n            T.Fk_maquina AS [Copage.Fk_maquina], \r\n           " +
                    " T.Fk_tipo_movimiento AS [Copage.Fk_tipo_movimiento], \r\n            T.Usuario_pr" +
                    "opuesta AS [Copage.Usuario_propuesta], \r\n            T.Usuario_validacion AS [Co" +
                    "page.Usuario_validacion], \r\n            T.Usuario_finalizacion AS [Copage.Usuari" +
                    "o_finalizacion], \r\n            T.Fecha_propuesta AS [Copage.Fecha_propuesta], \r\n" +
                    "            T.Fecha_validacion AS [Copage.Fecha_validacion], \r\n            T.Fec" +
                    "ha_finalizacion AS [Copage.Fecha_finalizacion], \r\n            T.Fk_persona AS [C" +
                    "opage.Fk_persona], \r\n            T.Numero_doc_certificacion AS [Copage.Numero_do" +
                    "c_certificacion], \r\n            T.Fk_articulo_procesar AS [Copage.Fk_articulo_pr" +
                    "ocesar], \r\n            T.Fk_almacen_procesar AS [Copage.Fk_almacen_procesar], \r\n" +
                    "            T.Lote_procesar AS [Copage.Lote_procesar], \r\n            T.Cantidad_" +
                    "procesar AS [Copage.Cantidad_procesar], \r\n            T.Lote_propuesto AS [Copag" +
                    "e.Lote_propuesto], \r\n            T.Lote_etiqueta_propuesto AS [Copage.Lote_etiqu" +
                    "eta_propuesto], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreCon" +
                    "tainer.Copages AS T\r\n    ) AS T1");
            // The key uses the set name Copages, the same name as the store table in the FROM
            // clause, while the text builds SolrelorModel.Copage objects.
            return new KeyValuePair<string, string>("Entities.Copages", queryBuilder.ToString());
        }
    }
}
