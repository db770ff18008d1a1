/*
 * Supplies precompiled Entity Framework mapping views for eleven store entity sets, from
 * Incidencia to FT_Articulo_mensaje, through the EntityViewContainer base class. Each private
 * method pairs a store container entity set name with an Entity SQL query. The query rebuilds that
 * store set's rows from the matching conceptual set in the Entities container, copying every
 * column one to one with no filter or join. The methods keep no state and share nothing, so they
 * can run in any order and any number of times, each call building new strings.
 */
namespace Edm_EntityMappingGeneratedViews
{

    using global::System;
    using global::System.Data.Entity;
    using System.Data.Mapping;
    using System.Text;
    using System.Collections.Generic;
    
    
    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Incidencia store set. It is the only method here that assembles
        /// its query with a StringBuilder, and the returned text is the same as a literal would
        /// give. The conceptual source is the pluralized set Entities.Incidencias, while the key
        /// names the singular store set Incidencia.
        /// </summary>
        private KeyValuePair<string, string> GetView304()
        {
            StringBuilder builder;
            // 4981 is only an initial capacity. If the query text is longer, the builder grows on
            // its own. If it is shorter, ToString returns just the appended characters. Either way
            // the resulting view does not depend on this number.
            builder = new StringBuilder(4981);
            // The inner SELECT gives each Entities.Incidencias column an alias, and the outer
            // constructor reads those aliases back by position. The Nth argument fills the Nth
            // property of SolrelorModel.Store.Incidencia, so reordering either list, or renaming
            // an alias on one side only, breaks the view. Aliases that contain a dot, such as
            // [Incidencia.Fk_cliente], stay in brackets because an unbracketed dot would be parsed
            // as member access on T1.
            builder.Append(@"
    SELECT VALUE -- Constructing Incidencia
        [SolrelorModel.Store.Incidencia](T1.Incidencia_Id, T1.[Incidencia.Fk_cliente], T1.[Incidencia.Fecha_inicio], T1.[Incidencia.Fecha_fin], T1.[Incidencia.Fk_usuario], T1.[Incidencia.Fk_proyecto], T1.[Incidencia.Fk_tipo_incidencia], T1.Incidencia_Visita, T1.[Incidencia.Fecha_aviso], T1.Incidencia_Nota, T1.[Incidencia.Nota_interna], T1.[Incidencia.Tiempo_facturado], T1.Incidencia_Tags, T1.Incidencia_Hora, T1.Incidencia_Importe, T1.Incidencia_Documento, T1.[Incidencia.Fk_codigo_reparto], T1.[Incidencia.Tiempo_actividad], T1.[Incidencia.Fecha_cierre], T1.Incidencia_Kilometros, T1.Incidencia_Dietas, T1.Incidencia_Peajes, T1.[Incidencia.Fecha_control], T1.Incidencia_Notificar, T1.Incidencia_Checkin, T1.[Incidencia.Fecha_ultima_modificacion], T1.[Incidencia.Fecha_creacion], T1.[Incidencia.Persona_contacto], T1.[Incidencia.Fk_cliente2], T1.[Incidencia.Fk_articulo], T1.[Incidencia.Fk_usuario2], T1.[Incidencia.No_mostrar_en_calendario], T1.[Incidencia.Tipo_registro], T1.Incidencia_SerieTipoDoc, T1.[Incidencia.Tipo_doc], T1.[Incidencia.Numero_doc], T1.Incidencia_Resolucion, T1.[Incidencia.Fk_tipo_resolucion], T1.Incidencia_Cantidad, T1.Incidencia_Bultos, T1.[Incidencia.Usuario_creacion], T1.[Incidencia.Usuario_modificacion], T1.Incidencia_Prioridad, T1.[Incidencia.Fk_maquina], T1.[Incidencia.Fk_operacion], T1.[Incidencia.Fk_centro], T1.Incidencia_Interna, T1.[Incidencia.Fk_proceso_tiquet], T1.Incidencia_Eliminada, T1.Incidencia_Remesa, T1.[Incidencia.Fk_incidencia], T1.[Incidencia.Fk_contacto], T1.[Incidencia.Fk_oportunidad], T1.[Incidencia.Fk_representante], T1.[Incidencia.Es_tarea], T1.[Incidencia.Fecha_vencimiento])
    FROM (
        SELECT 
            T.Id AS Incidencia_Id, 
            T.Fk_cliente AS [Incidencia.Fk_cliente], 
            T.Fecha_inicio AS [Incidencia.Fecha_inicio], 
            T.Fecha_fin AS [Incidencia.Fecha_fin], 
            T.Fk_usuario AS [Incidencia.Fk_usuario], 
            T.Fk_proyecto AS [Incidencia.Fk_proyecto], 
            T.Fk_tipo_incidencia AS [Incidencia.Fk_tipo_incidencia], 
            T.Visita AS Incidencia_Visita, 
            T.Fecha_aviso AS [Incidencia.Fecha_aviso], 
            T.Nota AS Incidencia_Nota, 
            T.Nota_interna AS [Incidencia.Nota_interna], 
            T.Tiempo_facturado AS [Incidencia.Tiempo_facturado], 
            T.Tags AS Incidencia_Tags, 
            T.Hora AS Incidencia_Hora, 
            T.Importe AS Incidencia_Importe, 
            T.Documento AS Incidencia_Documento, 
            T.Fk_codigo_reparto AS [Incidencia.Fk_codigo_reparto], 
            T.Tiempo_actividad AS [Incidencia.Tiempo_actividad], 
            T.Fecha_cierre AS [Incidencia.Fecha_cierre], 
            T.Kilometros AS Incidencia_Kilometros, 
            T.Dietas AS Incidencia_Dietas, 
            T.Peajes AS Incidencia_Peajes, 
            T.Fecha_control AS [Incidencia.Fecha_control], 
            T.Notificar AS Incidencia_Notificar, 
            T.Checkin AS Incidencia_Checkin, 
            T.Fecha_ultima_modificacion AS [Incidencia.Fecha_ultima_modificacion], 
            T.Fecha_creacion AS [Incidencia.Fecha_creacion], 
            T.Persona_contacto AS [Incidencia.Persona_contacto], 
            T.Fk_cliente2 AS [Incidencia.Fk_cliente2], 
            T.Fk_articulo AS [Incidencia.Fk_articulo], 
            T.Fk_usuario2 AS [Incidencia.Fk_usuario2], 
            T.No_mostrar_en_calendario AS [Incidencia.No_mostrar_en_calendario], 
            T.Tipo_registro AS [Incidencia.Tipo_registro], 
            T.SerieTipoDoc AS Incidencia_SerieTipoDoc, 
            T.Tipo_doc AS [Incidencia.Tipo_doc], 
            T.Numero_doc AS [Incidencia.Numero_doc], 
            T.Resolucion AS Incidencia_Resolucion, 
            T.Fk_tipo_resolucion AS [Incidencia.Fk_tipo_resolucion], 
            T.Cantidad AS Incidencia_Cantidad, 
            T.Bultos AS Incidencia_Bultos, 
            T.Usuario_creacion AS [Incidencia.Usuario_creacion], 
            T.Usuario_modificacion AS [Incidencia.Usuario_modificacion], 
            T.Prioridad AS Incidencia_Prioridad, 
            T.Fk_maquina AS [Incidencia.Fk_maquina], 
            T.Fk_operacion AS [Incidencia.Fk_operacion], 
            T.Fk_centro AS [Incidencia.Fk_centro], 
            T.Interna AS Incidencia_Interna, 
            T.Fk_proceso_tiquet AS [Incidencia.Fk_proceso_tiquet], 
            T.Eliminada AS Incidencia_Eliminada, 
            T.Remesa AS Incidencia_Remesa, 
            T.Fk_incidencia AS [Incidencia.Fk_incidencia], 
            T.Fk_contacto AS [Incidencia.Fk_contacto], 
            T.Fk_oportunidad AS [Incidencia.Fk_oportunidad], 
            T.Fk_representante AS [Incidencia.Fk_representante], 
            T.Es_tarea AS [Incidencia.Es_tarea], 
            T.Fecha_vencimiento AS [Incidencia.Fecha_vencimiento], 
            True AS _from0
        FROM Entities.Incidencias AS T
    ) AS T1");
            // The key must match the store entity set name exactly
            // ("SolrelorModelStoreContainer.Incidencia"), because the container looks views up by
            // that name. A mismatch leaves the set without a precompiled view.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Incidencia", builder.ToString());
        }
    
        /// <summary>
        /// Returns the Parametros_app_visitas view as two verbatim literals, with no builder. Here
        /// the conceptual and store set names are the same.
        /// </summary>
        private KeyValuePair<string, string> GetView305()
        {
            // The four constructor arguments must follow the property order of
            // SolrelorModel.Store.Parametros_app_visitas. For example, Codigo comes first and
            // Ver_todos_clientes last, and swapping them would put each value into the other
            // property.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Parametros_app_visitas", @"
    SELECT VALUE -- Constructing Parametros_app_visitas
        [SolrelorModel.Store.Parametros_app_visitas](T1.[Parametros_app_visitas.Codigo], T1.[Parametros_app_visitas.Fk_tipo_incidencia], T1.[Parametros_app_visitas.Fk_proyecto], T1.[Parametros_app_visitas.Ver_todos_clientes])
    FROM (
        SELECT 
            T.Codigo AS [Parametros_app_visitas.Codigo], 
            T.Fk_tipo_incidencia AS [Parametros_app_visitas.Fk_tipo_incidencia], 
            T.Fk_proyecto AS [Parametros_app_visitas.Fk_proyecto], 
            T.Ver_todos_clientes AS [Parametros_app_visitas.Ver_todos_clientes], 
            True AS _from0
        FROM Entities.Parametros_app_visitas AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Maps the conceptual set Entities.Proyectoes onto the store set Proyecto. The FROM clause
        /// and the key use different spellings on purpose, so renaming one to match the other would
        /// point the view at a set that does not exist.
        /// </summary>
        private KeyValuePair<string, string> GetView306()
        {
            // Each row read from Entities.Proyectoes becomes one SolrelorModel.Store.Proyecto
            // value, filed under SolrelorModelStoreContainer.Proyecto. Foreign key columns such as
            // Fk_estado and Fk_cliente are copied as plain values, with no join to the tables they
            // name.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Proyecto", @"
    SELECT VALUE -- Constructing Proyecto
        [SolrelorModel.Store.Proyecto](T1.Proyecto_Codigo, T1.Proyecto_Descripcion, T1.Proyecto_Cerrado, T1.[Proyecto.Fk_cargo_habitual], T1.[Proyecto.Fecha_inicio], T1.[Proyecto.Fecha_fin], T1.[Proyecto.Fk_estado], T1.Proyecto_Notas, T1.[Proyecto.Fk_pais], T1.[Proyecto.Fk_provincia], T1.[Proyecto.Fk_municipio], T1.Proyecto_Direccion, T1.[Proyecto.Fk_responsable], T1.[Proyecto.Fk_grupo_persona], T1.[Proyecto.Fk_resultado], T1.[Proyecto.Codigo_postal], T1.[Proyecto.Valoracion_importe], T1.[Proyecto.Valoracion_horas], T1.[Proyecto.Filtro_numerico], T1.[Proyecto.Filtro_texto], T1.[Proyecto.Fk_cliente])
    FROM (
        SELECT 
            T.Codigo AS Proyecto_Codigo, 
            T.Descripcion AS Proyecto_Descripcion, 
            T.Cerrado AS Proyecto_Cerrado, 
            T.Fk_cargo_habitual AS [Proyecto.Fk_cargo_habitual], 
            T.Fecha_inicio AS [Proyecto.Fecha_inicio], 
            T.Fecha_fin AS [Proyecto.Fecha_fin], 
            T.Fk_estado AS [Proyecto.Fk_estado], 
            T.Notas AS Proyecto_Notas, 
            T.Fk_pais AS [Proyecto.Fk_pais], 
            T.Fk_provincia AS [Proyecto.Fk_provincia], 
            T.Fk_municipio AS [Proyecto.Fk_municipio], 
            T.Direccion AS Proyecto_Direccion, 
            T.Fk_responsable AS [Proyecto.Fk_responsable], 
            T.Fk_grupo_persona AS [Proyecto.Fk_grupo_persona], 
            T.Fk_resultado AS [Proyecto.Fk_resultado], 
            T.Codigo_postal AS [Proyecto.Codigo_postal], 
            T.Valoracion_importe AS [Proyecto.Valoracion_importe], 
            T.Valoracion_horas AS [Proyecto.Valoracion_horas], 
            T.Filtro_numerico AS [Proyecto.Filtro_numerico], 
            T.Filtro_texto AS [Proyecto.Filtro_texto], 
            T.Fk_cliente AS [Proyecto.Fk_cliente], 
            True AS _from0
        FROM Entities.Proyectoes AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Builds the Proyectos_articulos view. The store and conceptual set names are identical
        /// here.
        /// </summary>
        private KeyValuePair<string, string> GetView307()
        {
            // Cantidad, Precio and Descuento pass through unchanged. No total or discounted price
            // is computed in the view, so any such arithmetic happens elsewhere.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Proyectos_articulos", @"
    SELECT VALUE -- Constructing Proyectos_articulos
        [SolrelorModel.Store.Proyectos_articulos](T1.[Proyectos_articulos.Id], T1.[Proyectos_articulos.Fk_proyecto], T1.[Proyectos_articulos.Fk_articulo], T1.[Proyectos_articulos.Cantidad], T1.[Proyectos_articulos.Precio], T1.[Proyectos_articulos.Notas], T1.[Proyectos_articulos.Descuento], T1.[Proyectos_articulos.Fk_persona], T1.[Proyectos_articulos.Fecha])
    FROM (
        SELECT 
            T.Id AS [Proyectos_articulos.Id], 
            T.Fk_proyecto AS [Proyectos_articulos.Fk_proyecto], 
            T.Fk_articulo AS [Proyectos_articulos.Fk_articulo], 
            T.Cantidad AS [Proyectos_articulos.Cantidad], 
            T.Precio AS [Proyectos_articulos.Precio], 
            T.Notas AS [Proyectos_articulos.Notas], 
            T.Descuento AS [Proyectos_articulos.Descuento], 
            T.Fk_persona AS [Proyectos_articulos.Fk_persona], 
            T.Fecha AS [Proyectos_articulos.Fecha], 
            True AS _from0
        FROM Entities.Proyectos_articulos AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Builds the Proyectos_personas view, which links a project to a person through
        /// Fk_proyecto and Fk_persona alongside its own Id.
        /// </summary>
        private KeyValuePair<string, string> GetView308()
        {
            // Both foreign keys are copied as values only. The view does not join to Proyecto or
            // to any person set, so it neither checks that referenced rows exist nor drops rows
            // whose references are missing.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Proyectos_personas", @"
    SELECT VALUE -- Constructing Proyectos_personas
        [SolrelorModel.Store.Proyectos_personas](T1.[Proyectos_personas.Id], T1.[Proyectos_personas.Fk_proyecto], T1.[Proyectos_personas.Fk_persona], T1.[Proyectos_personas.Notas], T1.[Proyectos_personas.Fecha])
    FROM (
        SELECT 
            T.Id AS [Proyectos_personas.Id], 
            T.Fk_proyecto AS [Proyectos_personas.Fk_proyecto], 
            T.Fk_persona AS [Proyectos_personas.Fk_persona], 
            T.Notas AS [Proyectos_personas.Notas], 
            T.Fecha AS [Proyectos_personas.Fecha], 
            True AS _from0
        FROM Entities.Proyectos_personas AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Builds the Ped_compra_previo view, keyed by the store set of the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView309()
        {
            // Estado and Tramitar are projected but not filtered, so every row appears in the view
            // whatever its state. Fecha_hora keeps the column's own type, because the view applies
            // no conversion.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Ped_compra_previo", @"
    SELECT VALUE -- Constructing Ped_compra_previo
        [SolrelorModel.Store.Ped_compra_previo](T1.[Ped_compra_previo.Id], T1.[Ped_compra_previo.Fecha_hora], T1.[Ped_compra_previo.Fk_persona], T1.[Ped_compra_previo.Observaciones], T1.[Ped_compra_previo.Estado], T1.[Ped_compra_previo.Tramitar], T1.[Ped_compra_previo.Pedido_proveedor], T1.[Ped_compra_previo.Fk_empresa])
    FROM (
        SELECT 
            T.Id AS [Ped_compra_previo.Id], 
            T.Fecha_hora AS [Ped_compra_previo.Fecha_hora], 
            T.Fk_persona AS [Ped_compra_previo.Fk_persona], 
            T.Observaciones AS [Ped_compra_previo.Observaciones], 
            T.Estado AS [Ped_compra_previo.Estado], 
            T.Tramitar AS [Ped_compra_previo.Tramitar], 
            T.Pedido_proveedor AS [Ped_compra_previo.Pedido_proveedor], 
            T.Fk_empresa AS [Ped_compra_previo.Fk_empresa], 
            True AS _from0
        FROM Entities.Ped_compra_previo AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Builds the Estados view, the smallest in this group at two columns.
        /// </summary>
        private KeyValuePair<string, string> GetView310()
        {
            // These aliases use the unbracketed underscore form, for example Estados_Codigo, so
            // they need no escaping. The outer reference must still match the inner alias exactly.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Estados", @"
    SELECT VALUE -- Constructing Estados
        [SolrelorModel.Store.Estados](T1.Estados_Codigo, T1.Estados_Descripcion)
    FROM (
        SELECT 
            T.Codigo AS Estados_Codigo, 
            T.Descripcion AS Estados_Descripcion, 
            True AS _from0
        FROM Entities.Estados AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Builds the Articulos_agrupaciones view, a pairing of Codigo_articulo with Codigo_grupo
        /// that has no separate Id column.
        /// </summary>
        private KeyValuePair<string, string> GetView311()
        {
            // Grupo_habitual_inventarios is copied as stored. The view does not enforce a single
            // habitual group per article, so duplicate pairings or flags come through exactly as
            // they are in the source set.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Articulos_agrupaciones", @"
    SELECT VALUE -- Constructing Articulos_agrupaciones
        [SolrelorModel.Store.Articulos_agrupaciones](T1.[Articulos_agrupaciones.Codigo_articulo], T1.[Articulos_agrupaciones.Codigo_grupo], T1.[Articulos_agrupaciones.Grupo_habitual_inventarios])
    FROM (
        SELECT 
            T.Codigo_articulo AS [Articulos_agrupaciones.Codigo_articulo], 
            T.Codigo_grupo AS [Articulos_agrupaciones.Codigo_grupo], 
            T.Grupo_habitual_inventarios AS [Articulos_agrupaciones.Grupo_habitual_inventarios], 
            True AS _from0
        FROM Entities.Articulos_agrupaciones AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the Articulos_grupos view from the conceptual set of the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView312()
        {
            // The percentage columns Pc_incremento_pell and Pc_subproducto_generado, along with
            // Num_clase_agrup, are passed through with no scaling. A stored 5 arrives as 5, not as
            // 0.05.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Articulos_grupos", @"
    SELECT VALUE -- Constructing Articulos_grupos
        [SolrelorModel.Store.Articulos_grupos](T1.[Articulos_grupos.Codigo], T1.[Articulos_grupos.Descripcion], T1.[Articulos_grupos.No_mostrar_en_abc], T1.[Articulos_grupos.Notas], T1.[Articulos_grupos.Fk_clase], T1.[Articulos_grupos.Estadistica_powerbi], T1.[Articulos_grupos.Num_clase_agrup], T1.[Articulos_grupos.Pc_incremento_pell], T1.[Articulos_grupos.Pc_subproducto_generado])
    FROM (
        SELECT 
            T.Codigo AS [Articulos_grupos.Codigo], 
            T.Descripcion AS [Articulos_grupos.Descripcion], 
            T.No_mostrar_en_abc AS [Articulos_grupos.No_mostrar_en_abc], 
            T.Notas AS [Articulos_grupos.Notas], 
            T.Fk_clase AS [Articulos_grupos.Fk_clase], 
            T.Estadistica_powerbi AS [Articulos_grupos.Estadistica_powerbi], 
            T.Num_clase_agrup AS [Articulos_grupos.Num_clase_agrup], 
            T.Pc_incremento_pell AS [Articulos_grupos.Pc_incremento_pell], 
            T.Pc_subproducto_generado AS [Articulos_grupos.Pc_subproducto_generado], 
            True AS _from0
        FROM Entities.Articulos_grupos AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Builds the Articulos_grupos_desc_idioma view, which holds one translated description per
        /// group and language.
        /// </summary>
        private KeyValuePair<string, string> GetView313()
        {
            // Fk_articulos_grupos and Fk_idioma are copied as values, and Traduccion is passed as
            // is. No fallback to the group's own Descripcion is applied when a translation is
            // empty or null.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Articulos_grupos_desc_idioma", @"
    SELECT VALUE -- Constructing Articulos_grupos_desc_idioma
        [SolrelorModel.Store.Articulos_grupos_desc_idioma](T1.[Articulos_grupos_desc_idioma.Id], T1.[Articulos_grupos_desc_idioma.Fk_articulos_grupos], T1.[Articulos_grupos_desc_idioma.Fk_idioma], T1.[Articulos_grupos_desc_idioma.Traduccion])
    FROM (
        SELECT 
            T.Id AS [Articulos_grupos_desc_idioma.Id], 
            T.Fk_articulos_grupos AS [Articulos_grupos_desc_idioma.Fk_articulos_grupos], 
            T.Fk_idioma AS [Articulos_grupos_desc_idioma.Fk_idioma], 
            T.Traduccion AS [Articulos_grupos_desc_idioma.Traduccion], 
            True AS _from0
        FROM Entities.Articulos_grupos_desc_idioma AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Builds the FT_Articulo_mensaje view, keyed by the store set of the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView314()
        {
            // Fecha_caducidad is projected but never compared with any date, so messages past that
            // date still appear in the view. Five arguments are read in order, starting with
            // Codigo and ending with Mensaje, and they must match the property order of
            // SolrelorModel.Store.FT_Articulo_mensaje.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.FT_Articulo_mensaje", @"
    SELECT VALUE -- Constructing FT_Articulo_mensaje
        [SolrelorModel.Store.FT_Articulo_mensaje](T1.[FT_Articulo_mensaje.Codigo], T1.[FT_Articulo_mensaje.Fk_FT_articulo], T1.[FT_Articulo_mensaje.Fecha_creacion], T1.[FT_Articulo_mensaje.Fecha_caducidad], T1.[FT_Articulo_mensaje.Mensaje])
    FROM (
        SELECT 
            T.Codigo AS [FT_Articulo_mensaje.Codigo], 
            T.Fk_FT_articulo AS [FT_Articulo_mensaje.Fk_FT_articulo], 
            T.Fecha_creacion AS [FT_Articulo_mensaje.Fecha_creacion], 
            T.Fecha_caducidad AS [FT_Articulo_mensaje.Fecha_caducidad], 
            T.Mensaje AS [FT_Articulo_mensaje.Mensaje], 
            True AS _from0
        FROM Entities.FT_Articulo_mensaje AS T
    ) AS T1");
        }
    }
}
