/*
 * Supplies Entity Framework mapping views that describe how each store entity set in
 * SolrelorModelStoreContainer is rebuilt from a conceptual entity set under Entities. Every method
 * returns a pair. The key is the store set name and the value is an Entity SQL query with one
 * shape: an inner SELECT reads each row of the conceptual set and renames each property to an
 * alias, and an outer SELECT VALUE passes those aliases to the store type's constructor. The
 * methods share no state and build a new pair on every call, so they can run in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    
    public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the mapping view for the store entity set
        /// "SolrelorModelStoreContainer.Incidencia" as a key/value pair: the key names the store set
        /// and the value is the Entity SQL query that rebuilds each store row from the conceptual
        /// set Entities.Incidencias. Unlike the other views in this class, the query text is
        /// assembled in pieces rather than returned as a single literal.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView309()
        {
            // The capacity is only a sizing hint for the buffer. If the appended text is longer,
            // the builder grows on its own, so a wrong number changes allocations but never the
            // query text. The builder is a local, so concurrent calls do not share it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4981);       
            // The pieces split words at arbitrary points, such as "Inci" here and "dencia" on the
            // next line, so the Appends form one valid query only in this exact order. Dropping,
            // doubling or reordering a piece corrupts identifiers. The "--" starts an Entity SQL
            // comment that runs to the end of the line, and the \r\n after "Constructing
            // Incidencia" ends it; without that break the constructor call would be commented out.
            builder.Append("\r\n    SELECT VALUE -- Constructing Incidencia\r\n        [SolrelorModel.Store.Inci");
            // Constructor arguments are matched by position, not by alias, so their order must
            // follow the property order of the store type SolrelorModel.Store.Incidencia. Each
            // argument names an alias defined in the inner SELECT below; for example,
            // T1.[Incidencia.Fk_cliente] carries the value of T.Fk_cliente.
            builder.Append("dencia](T1.Incidencia_Id, T1.[Incidencia.Fk_cliente], T1.[Incidencia.Fecha_inici");
            builder.Append("o], T1.[Incidencia.Fecha_fin], T1.[Incidencia.Fk_usuario], T1.[Incidencia.Fk_pro");
            builder.Append("yecto], T1.[Incidencia.Fk_tipo_incidencia], T1.Incidencia_Visita, T1.[Incidencia");
            // Aliases that contain a dot, such as Incidencia.Nota_interna, must stay inside square
            // brackets, because an unbracketed dot would be read as member access. Aliases joined
            // with an underscore, such as Incidencia_Nota, need no brackets. Each alias must be
            // spelled the same here and in the inner SELECT.
            builder.Append(".Fecha_aviso], T1.Incidencia_Nota, T1.[Incidencia.Nota_interna], T1.[Incidencia.");
            builder.Append("Tiempo_facturado], T1.Incidencia_Tags, T1.Incidencia_Hora, T1.Incidencia_Importe");
            builder.Append(", T1.Incidencia_Documento, T1.[Incidencia.Fk_codigo_reparto], T1.[Incidencia.Tie");
            builder.Append("mpo_actividad], T1.[Incidencia.Fecha_cierre], T1.Incidencia_Kilometros, T1.Incid");
            builder.Append("encia_Dietas, T1.Incidencia_Peajes, T1.[Incidencia.Fecha_control], T1.Incidencia");
            builder.Append("_Notificar, T1.Incidencia_Checkin, T1.[Incidencia.Fecha_ultima_modificacion], T1");
            builder.Append(".[Incidencia.Fecha_creacion], T1.[Incidencia.Persona_contacto], T1.[Incidencia.F");
            builder.Append("k_cliente2], T1.[Incidencia.Fk_articulo], T1.[Incidencia.Fk_usuario2], T1.[Incid");
            builder.Append("encia.No_mostrar_en_calendario], T1.[Incidencia.Tipo_registro], T1.Incidencia_Se");
            builder.Append("rieTipoDoc, T1.[Incidencia.Tipo_doc], T1.[Incidencia.Numero_doc], T1.Incidencia_");
            builder.Append("Resolucion, T1.[Incidencia.Fk_tipo_resolucion], T1.Incidencia_Cantidad, T1.Incid");
            builder.Append("encia_Bultos, T1.[Incidencia.Usuario_creacion], T1.[Incidencia.Usuario_modificac");
            builder.Append("ion], T1.Incidencia_Prioridad, T1.[Incidencia.Fk_maquina], T1.[Incidencia.Fk_ope");
            builder.Append("racion], T1.[Incidencia.Fk_centro], T1.Incidencia_Interna, T1.[Incidencia.Fk_pro");
            builder.Append("ceso_tiquet], T1.Incidencia_Eliminada, T1.Incidencia_Remesa, T1.[Incidencia.Fk_i");
            builder.Append("ncidencia], T1.[Incidencia.Fk_contacto], T1.[Incidencia.Fk_oportunidad], T1.[Inc");
            builder.Append("idencia.Fk_representante], T1.[Incidencia.Es_tarea], T1.[Incidencia.Fecha_vencim");
            // Here the constructor argument list closes and the inner subquery begins. The
            // subquery runs over each entity in Entities.Incidencias and yields one flat row per
            // entity, which the outer query turns into one store row.
            builder.Append("iento])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Incidencia_Id, \r\n     ");
            // Each line maps one conceptual property to an alias used above. Adding a column
            // therefore means two edits: an alias here and an argument in the constructor at the
            // matching position.
            builder.Append("       T.Fk_cliente AS [Incidencia.Fk_cliente], \r\n            T.Fecha_inicio AS ");
            builder.Append("[Incidencia.Fecha_inicio], \r\n            T.Fecha_fin AS [Incidencia.Fecha_fin], ");
            builder.Append("\r\n            T.Fk_usuario AS [Incidencia.Fk_usuario], \r\n            T.Fk_proyec");
            builder.Append("to AS [Incidencia.Fk_proyecto], \r\n            T.Fk_tipo_incidencia AS [Incidenci");
            builder.Append("a.Fk_tipo_incidencia], \r\n            T.Visita AS Incidencia_Visita, \r\n          ");
            builder.Append("  T.Fecha_aviso AS [Incidencia.Fecha_aviso], \r\n            T.Nota AS Incidencia_");
            builder.Append("Nota, \r\n            T.Nota_interna AS [Incidencia.Nota_interna], \r\n            T");
            builder.Append(".Tiempo_facturado AS [Incidencia.Tiempo_facturado], \r\n            T.Tags AS Inci");
            builder.Append("dencia_Tags, \r\n            T.Hora AS Incidencia_Hora, \r\n            T.Importe AS");
            builder.Append(" Incidencia_Importe, \r\n            T.Documento AS Incidencia_Documento, \r\n      ");
            builder.Append("      T.Fk_codigo_reparto AS [Incidencia.Fk_codigo_reparto], \r\n            T.Tie");
            builder.Append("mpo_actividad AS [Incidencia.Tiempo_actividad], \r\n            T.Fecha_cierre AS ");
            builder.Append("[Incidencia.Fecha_cierre], \r\n            T.Kilometros AS Incidencia_Kilometros, ");
            builder.Append("\r\n            T.Dietas AS Incidencia_Dietas, \r\n            T.Peajes AS Incidenci");
            builder.Append("a_Peajes, \r\n            T.Fecha_control AS [Incidencia.Fecha_control], \r\n       ");
            builder.Append("     T.Notificar AS Incidencia_Notificar, \r\n            T.Checkin AS Incidencia_");
            builder.Append("Checkin, \r\n            T.Fecha_ultima_modificacion AS [Incidencia.Fecha_ultima_m");
            builder.Append("odificacion], \r\n            T.Fecha_creacion AS [Incidencia.Fecha_creacion], \r\n ");
            builder.Append("           T.Persona_contacto AS [Incidencia.Persona_contacto], \r\n            T.");
            builder.Append("Fk_cliente2 AS [Incidencia.Fk_cliente2], \r\n            T.Fk_articulo AS [Inciden");
            builder.Append("cia.Fk_articulo], \r\n            T.Fk_usuario2 AS [Incidencia.Fk_usuario2], \r\n   ");
            builder.Append("         T.No_mostrar_en_calendario AS [Incidencia.No_mostrar_en_calendario], \r\n");
            builder.Append("            T.Tipo_registro AS [Incidencia.Tipo_registro], \r\n            T.Serie");
            builder.Append("TipoDoc AS Incidencia_SerieTipoDoc, \r\n            T.Tipo_doc AS [Incidencia.Tipo");
            builder.Append("_doc], \r\n            T.Numero_doc AS [Incidencia.Numero_doc], \r\n            T.Re");
            builder.Append("solucion AS Incidencia_Resolucion, \r\n            T.Fk_tipo_resolucion AS [Incide");
            builder.Append("ncia.Fk_tipo_resolucion], \r\n            T.Cantidad AS Incidencia_Cantidad, \r\n   ");
            builder.Append("         T.Bultos AS Incidencia_Bultos, \r\n            T.Usuario_creacion AS [Inc");
            builder.Append("idencia.Usuario_creacion], \r\n            T.Usuario_modificacion AS [Incidencia.U");
            builder.Append("suario_modificacion], \r\n            T.Prioridad AS Incidencia_Prioridad, \r\n     ");
            builder.Append("       T.Fk_maquina AS [Incidencia.Fk_maquina], \r\n            T.Fk_operacion AS ");
            builder.Append("[Incidencia.Fk_operacion], \r\n            T.Fk_centro AS [Incidencia.Fk_centro], ");
            builder.Append("\r\n            T.Interna AS Incidencia_Interna, \r\n            T.Fk_proceso_tiquet");
            builder.Append(" AS [Incidencia.Fk_proceso_tiquet], \r\n            T.Eliminada AS Incidencia_Elim");
            builder.Append("inada, \r\n            T.Remesa AS Incidencia_Remesa, \r\n            T.Fk_incidenci");
            builder.Append("a AS [Incidencia.Fk_incidencia], \r\n            T.Fk_contacto AS [Incidencia.Fk_c");
            builder.Append("ontacto], \r\n            T.Fk_oportunidad AS [Incidencia.Fk_oportunidad], \r\n     ");
            builder.Append("       T.Fk_representante AS [Incidencia.Fk_representante], \r\n            T.Es_t");
            builder.Append("area AS [Incidencia.Es_tarea], \r\n            T.Fecha_vencimiento AS [Incidencia.");
            // The source is the conceptual set Entities.Incidencias, while the key below names the
            // store set Incidencia; the two names differ and each must match its own container
            // exactly. The closing "AS T1" on the next piece names the subquery that the
            // constructor arguments read from.
            builder.Append("Fecha_vencimiento], \r\n            True AS _from0\r\n        FROM Entities.Incidenc");
            builder.Append("ias AS T\r\n    ) AS T1");
            // ToString joins all appended pieces into the final text. The key uses the same
            // container-qualified form as the keys of the other views in this class.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Incidencia", builder.ToString());
        }
        /// <summary>
        /// Builds the view for store set Parametros_app_visitas from four properties of
        /// Entities.Parametros_app_visitas. Every alias is bracketed with the set name and a dot,
        /// and here the conceptual and store sets share a name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView310()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Parametros_app_visitas", "\r\n    SELECT VALUE -- Constructing Parametros_app_visitas\r\n        [SolrelorModel.Store.Parametros_app_visitas](T1.[Parametros_app_visitas.Codigo], T1.[Parametros_app_visitas.Fk_tipo_incidencia], T1.[Parametros_app_visitas.Fk_proyecto], T1.[Parametros_app_visitas.Ver_todos_clientes])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Parametros_app_visitas.Codigo], \r\n            T.Fk_tipo_incidencia AS [Parametros_app_visitas.Fk_tipo_incidencia], \r\n            T.Fk_proyecto AS [Parametros_app_visitas.Fk_proyecto], \r\n            T.Ver_todos_clientes AS [Parametros_app_visitas.Ver_todos_clientes], \r\n            True AS _from0\r\n        FROM Entities.Parametros_app_visitas AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Twenty-one properties of Entities.Proyectoes become the store type Proyecto, so the
        /// source set name differs from the store set name. Codigo, Descripcion, Cerrado, Notas and
        /// Direccion use underscore aliases and the rest use dotted bracketed ones; both forms
        /// reach the constructor unchanged.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView311()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Proyecto", "\r\n    SELECT VALUE -- Constructing Proyecto\r\n        [SolrelorModel.Store.Proyecto](T1.Proyecto_Codigo, T1.Proyecto_Descripcion, T1.Proyecto_Cerrado, T1.[Proyecto.Fk_cargo_habitual], T1.[Proyecto.Fecha_inicio], T1.[Proyecto.Fecha_fin], T1.[Proyecto.Fk_estado], T1.Proyecto_Notas, T1.[Proyecto.Fk_pais], T1.[Proyecto.Fk_provincia], T1.[Proyecto.Fk_municipio], T1.Proyecto_Direccion, T1.[Proyecto.Fk_responsable], T1.[Proyecto.Fk_grupo_persona], T1.[Proyecto.Fk_resultado], T1.[Proyecto.Codigo_postal], T1.[Proyecto.Valoracion_importe], T1.[Proyecto.Valoracion_horas], T1.[Proyecto.Filtro_numerico], T1.[Proyecto.Filtro_texto], T1.[Proyecto.Fk_cliente])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Proyecto_Codigo, \r\n            T.Descripcion AS Proyecto_Descripcion, \r\n            T.Cerrado AS Proyecto_Cerrado, \r\n            T.Fk_cargo_habitual AS [Proyecto.Fk_cargo_habitual], \r\n            T.Fecha_inicio AS [Proyecto.Fecha_inicio], \r\n            T.Fecha_fin AS [Proyecto.Fecha_fin], \r\n            T.Fk_estado AS [Proyecto.Fk_estado], \r\n            T.Notas AS Proyecto_Notas, \r\n            T.Fk_pais AS [Proyecto.Fk_pais], \r\n            T.Fk_provincia AS [Proyecto.Fk_provincia], \r\n            T.Fk_municipio AS [Proyecto.Fk_municipio], \r\n            T.Direccion AS Proyecto_Direccion, \r\n            T.Fk_responsable AS [Proyecto.Fk_responsable], \r\n            T.Fk_grupo_persona AS [Proyecto.Fk_grupo_persona], \r\n            T.Fk_resultado AS [Proyecto.Fk_resultado], \r\n            T.Codigo_postal AS [Proyecto.Codigo_postal], \r\n            T.Valoracion_importe AS [Proyecto.Valoracion_importe], \r\n            T.Valoracion_horas AS [Proyecto.Valoracion_horas], \r\n            T.Filtro_numerico AS [Proyecto.Filtro_numerico], \r\n            T.Filtro_texto AS [Proyecto.Filtro_texto], \r\n            T.Fk_cliente AS [Proyecto.Fk_cliente], \r\n            True AS _from0\r\n        FROM Entities.Proyectoes AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Copies nine columns one to one from Entities.Proyectos_articulos into the store type
        /// Proyectos_articulos. The constructor order Id, Fk_proyecto, Fk_articulo, Cantidad,
        /// Precio, Notas, Descuento, Fk_persona, Fecha must match that type's property order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView312()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Proyectos_articulos", "\r\n    SELECT VALUE -- Constructing Proyectos_articulos\r\n        [SolrelorModel.Store.Proyectos_articulos](T1.[Proyectos_articulos.Id], T1.[Proyectos_articulos.Fk_proyecto], T1.[Proyectos_articulos.Fk_articulo], T1.[Proyectos_articulos.Cantidad], T1.[Proyectos_articulos.Precio], T1.[Proyectos_articulos.Notas], T1.[Proyectos_articulos.Descuento], T1.[Proyectos_articulos.Fk_persona], T1.[Proyectos_articulos.Fecha])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Proyectos_articulos.Id], \r\n            T.Fk_proyecto AS [Proyectos_articulos.Fk_proyecto], \r\n            T.Fk_articulo AS [Proyectos_articulos.Fk_articulo], \r\n            T.Cantidad AS [Proyectos_articulos.Cantidad], \r\n            T.Precio AS [Proyectos_articulos.Precio], \r\n            T.Notas AS [Proyectos_articulos.Notas], \r\n            T.Descuento AS [Proyectos_articulos.Descuento], \r\n            T.Fk_persona AS [Proyectos_articulos.Fk_persona], \r\n            T.Fecha AS [Proyectos_articulos.Fecha], \r\n            True AS _from0\r\n        FROM Entities.Proyectos_articulos AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Five columns of Entities.Proyectos_personas pass through unchanged. For an entity with
        /// Id, Fk_proyecto, Fk_persona, Notas and Fecha, the inner row holds those five values
        /// under bracketed aliases, and the outer constructor receives them in that same order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView313()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Proyectos_personas", "\r\n    SELECT VALUE -- Constructing Proyectos_personas\r\n        [SolrelorModel.Store.Proyectos_personas](T1.[Proyectos_personas.Id], T1.[Proyectos_personas.Fk_proyecto], T1.[Proyectos_personas.Fk_persona], T1.[Proyectos_personas.Notas], T1.[Proyectos_personas.Fecha])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Proyectos_personas.Id], \r\n            T.Fk_proyecto AS [Proyectos_personas.Fk_proyecto], \r\n            T.Fk_persona AS [Proyectos_personas.Fk_persona], \r\n            T.Notas AS [Proyectos_personas.Notas], \r\n            T.Fecha AS [Proyectos_personas.Fecha], \r\n            True AS _from0\r\n        FROM Entities.Proyectos_personas AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps eight columns of Entities.Ped_compra_previo, including Estado, Tramitar and
        /// Pedido_proveedor, to the store set of the same name. There is no WHERE clause or
        /// conversion, so each conceptual entity yields exactly one store row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView314()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Ped_compra_previo", "\r\n    SELECT VALUE -- Constructing Ped_compra_previo\r\n        [SolrelorModel.Store.Ped_compra_previo](T1.[Ped_compra_previo.Id], T1.[Ped_compra_previo.Fecha_hora], T1.[Ped_compra_previo.Fk_persona], T1.[Ped_compra_previo.Observaciones], T1.[Ped_compra_previo.Estado], T1.[Ped_compra_previo.Tramitar], T1.[Ped_compra_previo.Pedido_proveedor], T1.[Ped_compra_previo.Fk_empresa])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Ped_compra_previo.Id], \r\n            T.Fecha_hora AS [Ped_compra_previo.Fecha_hora], \r\n            T.Fk_persona AS [Ped_compra_previo.Fk_persona], \r\n            T.Observaciones AS [Ped_compra_previo.Observaciones], \r\n            T.Estado AS [Ped_compra_previo.Estado], \r\n            T.Tramitar AS [Ped_compra_previo.Tramitar], \r\n            T.Pedido_proveedor AS [Ped_compra_previo.Pedido_proveedor], \r\n            T.Fk_empresa AS [Ped_compra_previo.Fk_empresa], \r\n            True AS _from0\r\n        FROM Entities.Ped_compra_previo AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Smallest view in the class. Traced for one entity with Codigo and Descripcion, the inner
        /// SELECT gives Estados_Codigo and Estados_Descripcion. The outer SELECT VALUE then calls
        /// SolrelorModel.Store.Estados with those two values in that order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView315()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Estados", "\r\n    SELECT VALUE -- Constructing Estados\r\n        [SolrelorModel.Store.Estados](T1.Estados_Codigo, T1.Estados_Descripcion)\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Estados_Codigo, \r\n            T.Descripcion AS Estados_Descripcion, \r\n            True AS _from0\r\n        FROM Entities.Estados AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Copies three columns from Entities.Articulos_agrupaciones: Codigo_articulo, Codigo_grupo
        /// and Grupo_habitual_inventarios. The query reads only this one set and joins no other
        /// set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView316()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos_agrupaciones", "\r\n    SELECT VALUE -- Constructing Articulos_agrupaciones\r\n        [SolrelorModel.Store.Articulos_agrupaciones](T1.[Articulos_agrupaciones.Codigo_articulo], T1.[Articulos_agrupaciones.Codigo_grupo], T1.[Articulos_agrupaciones.Grupo_habitual_inventarios])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo_articulo AS [Articulos_agrupaciones.Codigo_articulo], \r\n            T.Codigo_grupo AS [Articulos_agrupaciones.Codigo_grupo], \r\n            T.Grupo_habitual_inventarios AS [Articulos_agrupaciones.Grupo_habitual_inventarios], \r\n            True AS _from0\r\n        FROM Entities.Articulos_agrupaciones AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Nine columns, from Codigo to Pc_subproducto_generado, pass through from
        /// Entities.Articulos_grupos. Because the constructor is positional, a new property on the
        /// store type must be inserted at its matching position in the argument list, not simply
        /// appended at the end.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView317()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos_grupos", "\r\n    SELECT VALUE -- Constructing Articulos_grupos\r\n        [SolrelorModel.Store.Articulos_grupos](T1.[Articulos_grupos.Codigo], T1.[Articulos_grupos.Descripcion], T1.[Articulos_grupos.No_mostrar_en_abc], T1.[Articulos_grupos.Notas], T1.[Articulos_grupos.Fk_clase], T1.[Articulos_grupos.Estadistica_powerbi], T1.[Articulos_grupos.Num_clase_agrup], T1.[Articulos_grupos.Pc_incremento_pell], T1.[Articulos_grupos.Pc_subproducto_generado])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Articulos_grupos.Codigo], \r\n            T.Descripcion AS [Articulos_grupos.Descripcion], \r\n            T.No_mostrar_en_abc AS [Articulos_grupos.No_mostrar_en_abc], \r\n            T.Notas AS [Articulos_grupos.Notas], \r\n            T.Fk_clase AS [Articulos_grupos.Fk_clase], \r\n            T.Estadistica_powerbi AS [Articulos_grupos.Estadistica_powerbi], \r\n            T.Num_clase_agrup AS [Articulos_grupos.Num_clase_agrup], \r\n            T.Pc_incremento_pell AS [Articulos_grupos.Pc_incremento_pell], \r\n            T.Pc_subproducto_generado AS [Articulos_grupos.Pc_subproducto_generado], \r\n            True AS _from0\r\n        FROM Entities.Articulos_grupos AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Copies four columns of Entities.Articulos_grupos_desc_idioma. Fk_articulos_grupos and
        /// Fk_idioma are carried as plain values with no join, so the query only moves each field
        /// into the store type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView318()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos_grupos_desc_idioma", "\r\n    SELECT VALUE -- Constructing Articulos_grupos_desc_idioma\r\n        [SolrelorModel.Store.Articulos_grupos_desc_idioma](T1.[Articulos_grupos_desc_idioma.Id], T1.[Articulos_grupos_desc_idioma.Fk_articulos_grupos], T1.[Articulos_grupos_desc_idioma.Fk_idioma], T1.[Articulos_grupos_desc_idioma.Traduccion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Articulos_grupos_desc_idioma.Id], \r\n            T.Fk_articulos_grupos AS [Articulos_grupos_desc_idioma.Fk_articulos_grupos], \r\n            T.Fk_idioma AS [Articulos_grupos_desc_idioma.Fk_idioma], \r\n            T.Traduccion AS [Articulos_grupos_desc_idioma.Traduccion], \r\n            True AS _from0\r\n        FROM Entities.Articulos_grupos_desc_idioma AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Copies five columns of Entities.FT_Articulo_mensaje, from Codigo to Mensaje.
        /// Fecha_creacion and Fecha_caducidad are copied as they are, and the query has no date
        /// filter, so it yields one store row for each conceptual entity.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView319()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_Articulo_mensaje", "\r\n    SELECT VALUE -- Constructing FT_Articulo_mensaje\r\n        [SolrelorModel.Store.FT_Articulo_mensaje](T1.[FT_Articulo_mensaje.Codigo], T1.[FT_Articulo_mensaje.Fk_FT_articulo], T1.[FT_Articulo_mensaje.Fecha_creacion], T1.[FT_Articulo_mensaje.Fecha_caducidad], T1.[FT_Articulo_mensaje.Mensaje])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [FT_Articulo_mensaje.Codigo], \r\n            T.Fk_FT_articulo AS [FT_Articulo_mensaje.Fk_FT_articulo], \r\n            T.Fecha_creacion AS [FT_Articulo_mensaje.Fecha_creacion], \r\n            T.Fecha_caducidad AS [FT_Articulo_mensaje.Fecha_caducidad], \r\n            T.Mensaje AS [FT_Articulo_mensaje.Mensaje], \r\n            True AS _from0\r\n        FROM Entities.FT_Articulo_mensaje AS T\r\n    ) AS T1");
        }
    }
}
