namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Text;


    #region Views

    #region ViewsForBaseEntitySets
    
    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : EntityViewContainer
    {
        KeyValuePair<String, String> GetView730()
        {
            StringBuilder builder = new StringBuilder(4994);
            builder.Append(@"
    SELECT VALUE -- Constructing Incidencias
        [SolrelorModel.Incidencia](T1.Incidencia_Id, T1.[Incidencia.Fk_cliente], T1.[Incidencia.Fecha_inicio], T1.[Incidencia.Fecha_fin], T1.[Incidencia.Fk_usuario], T1.[Incidencia.Fk_proyecto], T1.[Incidencia.Fk_tipo_incidencia], T1.Incidencia_Visita, T1.[Incidencia.Fecha_aviso], T1.Incidencia_Nota, T1.[Incidencia.Nota_interna], T1.[Incidencia.Tiempo_facturado], T1.Incidencia_Tags, T1.Incidencia_Hora, T1.Incidencia_Importe, T1.Incidencia_Documento, T1.[Incidencia.Fk_codigo_reparto], T1.[Incidencia.Tiempo_actividad], T1.[Incidencia.Fecha_cierre], T1.Incidencia_Kilometros, T1.Incidencia_Dietas, T1.Incidencia_Peajes, T1.[Incidencia.Fecha_control], T1.Incidencia_Notificar, T1.Incidencia_Checkin, T1.[Incidencia.Fecha_ultima_modificacion], T1.[Incidencia.Fecha_creacion], T1.[Incidencia.Persona_contacto], T1.[Incidencia.Fk_cliente2], T1.[Incidencia.Fk_articulo], T1.[Incidencia.Fk_usuario2], T1.[Incidencia.No_mostrar_en_calendario], T1.[Incidencia.Tipo_registro], T1.Incidencia_SerieTipoDoc, T1.[Incidencia.Tipo_doc], T1.[Incidencia.Numero_doc], T1.Incidencia_Resolucion, T1.[Incidencia.Fk_tipo_resolucion], T1.Incidencia_Cantidad, T1.Incidencia_Bultos, T1.[Incidencia.Usuario_creacion], T1.[Incidencia.Usuario_modificacion], T1.Incidencia_Prioridad, T1.[Incidencia.Fk_maquina], T1.[Incidencia.Fk_operacion], T1.[Incidencia.Fk_centro], T1.Incidencia_Interna, T1.[Incidencia.Fk_proceso_tiquet], T1.Incidencia_Eliminada, T1.Incidencia_Remesa, T1.[Incidencia.Fk_incidencia], T1.[Incidencia.Fk_contacto], T1.[Incidencia.Fk_oportunidad], T1.[Incidencia.Fk_representante], T1.[Incidencia.Es_tarea], T1.[Incidencia.Fecha_vencimiento])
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
        FROM SolrelorModelStoreContainer.Incidencia AS T
    ) AS T1");

            return new KeyValuePair<String, String>("Entities.Incidencias", builder.ToString());
        }
        KeyValuePair<String, String> GetView731()
        {
            return new KeyValuePair<String, String>("Entities.Parametros_app_visitas", @"
    SELECT VALUE -- Constructing Parametros_app_visitas
        [SolrelorModel.Parametros_app_visitas](T1.[Parametros_app_visitas.Codigo], T1.[Parametros_app_visitas.Fk_tipo_incidencia], T1.[Parametros_app_visitas.Fk_proyecto], T1.[Parametros_app_visitas.Ver_todos_clientes])
    FROM (
        SELECT 
            T.Codigo AS [Parametros_app_visitas.Codigo], 
            T.Fk_tipo_incidencia AS [Parametros_app_visitas.Fk_tipo_incidencia], 
            T.Fk_proyecto AS [Parametros_app_visitas.Fk_proyecto], 
            T.Ver_todos_clientes AS [Parametros_app_visitas.Ver_todos_clientes], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Parametros_app_visitas AS T
    ) AS T1");
        }
        KeyValuePair<String, String> GetView732()
        {
            return new KeyValuePair<String, String>("Entities.Proyectoes", @"
    SELECT VALUE -- Constructing Proyectoes
        [SolrelorModel.Proyecto](T1.Proyecto_Codigo, T1.Proyecto_Descripcion, T1.Proyecto_Cerrado, T1.[Proyecto.Fk_cargo_habitual], T1.[Proyecto.Fecha_inicio], T1.[Proyecto.Fecha_fin], T1.[Proyecto.Fk_estado], T1.Proyecto_Notas, T1.[Proyecto.Fk_pais], T1.[Proyecto.Fk_provincia], T1.[Proyecto.Fk_municipio], T1.Proyecto_Direccion, T1.[Proyecto.Fk_responsable], T1.[Proyecto.Fk_grupo_persona], T1.[Proyecto.Fk_resultado], T1.[Proyecto.Codigo_postal], T1.[Proyecto.Valoracion_importe], T1.[Proyecto.Valoracion_horas], T1.[Proyecto.Filtro_numerico], T1.[Proyecto.Filtro_texto], T1.[Proyecto.Fk_cliente])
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
        FROM SolrelorModelStoreContainer.Proyecto AS T
    ) AS T1");
        }
        KeyValuePair<String, String> GetView733()
        {
            return new KeyValuePair<String, String>("Entities.Proyectos_articulos", @"
    SELECT VALUE -- Constructing Proyectos_articulos
        [SolrelorModel.Proyectos_articulos](T1.[Proyectos_articulos.Id], T1.[Proyectos_articulos.Fk_proyecto], T1.[Proyectos_articulos.Fk_articulo], T1.[Proyectos_articulos.Cantidad], T1.[Proyectos_articulos.Precio], T1.[Proyectos_articulos.Notas], T1.[Proyectos_articulos.Descuento], T1.[Proyectos_articulos.Fk_persona], T1.[Proyectos_articulos.Fecha])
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
        FROM SolrelorModelStoreContainer.Proyectos_articulos AS T
    ) AS T1");
        }
        KeyValuePair<String, String> GetView734()
        {
            return new KeyValuePair<String, String>("Entities.Proyectos_personas", @"
    SELECT VALUE -- Constructing Proyectos_personas
        [SolrelorModel.Proyectos_personas](T1.[Proyectos_personas.Id], T1.[Proyectos_personas.Fk_proyecto], T1.[Proyectos_personas.Fk_persona], T1.[Proyectos_personas.Notas], T1.[Proyectos_personas.Fecha])
    FROM (
        SELECT 
            T.Id AS [Proyectos_personas.Id], 
            T.Fk_proyecto AS [Proyectos_personas.Fk_proyecto], 
            T.Fk_persona AS [Proyectos_personas.Fk_persona], 
            T.Notas AS [Proyectos_personas.Notas], 
            T.Fecha AS [Proyectos_personas.Fecha], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Proyectos_personas AS T
    ) AS T1");
        }
        KeyValuePair<String, String> GetView735()
        {
            return new KeyValuePair<String, String>("Entities.Ped_compra_previo", @"
    SELECT VALUE -- Constructing Ped_compra_previo
        [SolrelorModel.Ped_compra_previo](T1.[Ped_compra_previo.Id], T1.[Ped_compra_previo.Fecha_hora], T1.[Ped_compra_previo.Fk_persona], T1.[Ped_compra_previo.Observaciones], T1.[Ped_compra_previo.Estado], T1.[Ped_compra_previo.Tramitar], T1.[Ped_compra_previo.Pedido_proveedor], T1.[Ped_compra_previo.Fk_empresa])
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
        FROM SolrelorModelStoreContainer.Ped_compra_previo AS T
    ) AS T1");
        }
        KeyValuePair<String, String> GetView736()
        {
            return new KeyValuePair<String, String>("Entities.Estados", @"
    SELECT VALUE -- Constructing Estados
        [SolrelorModel.Estado](T1.Estado_Codigo, T1.Estado_Descripcion)
    FROM (
        SELECT 
            T.Codigo AS Estado_Codigo, 
            T.Descripcion AS Estado_Descripcion, 
            True AS _from0
        FROM SolrelorModelStoreContainer.Estados AS T
    ) AS T1");
        }
        KeyValuePair<String, String> GetView737()
        {
            return new KeyValuePair<String, String>("Entities.Articulos_agrupaciones", @"
    SELECT VALUE -- Constructing Articulos_agrupaciones
        [SolrelorModel.Articulos_agrupaciones](T1.[Articulos_agrupaciones.Codigo_articulo], T1.[Articulos_agrupaciones.Codigo_grupo], T1.[Articulos_agrupaciones.Grupo_habitual_inventarios])
    FROM (
        SELECT 
            T.Codigo_articulo AS [Articulos_agrupaciones.Codigo_articulo], 
            T.Codigo_grupo AS [Articulos_agrupaciones.Codigo_grupo], 
            T.Grupo_habitual_inventarios AS [Articulos_agrupaciones.Grupo_habitual_inventarios], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Articulos_agrupaciones AS T
    ) AS T1");
        }
        KeyValuePair<String, String> GetView738()
        {
            return new KeyValuePair<String, String>("Entities.Articulos_grupos", @"
    SELECT VALUE -- Constructing Articulos_grupos
        [SolrelorModel.Articulos_grupos](T1.[Articulos_grupos.Codigo], T1.[Articulos_grupos.Descripcion], T1.[Articulos_grupos.No_mostrar_en_abc], T1.[Articulos_grupos.Notas], T1.[Articulos_grupos.Fk_clase], T1.[Articulos_grupos.Estadistica_powerbi], T1.[Articulos_grupos.Num_clase_agrup], T1.[Articulos_grupos.Pc_incremento_pell], T1.[Articulos_grupos.Pc_subproducto_generado])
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
        FROM SolrelorModelStoreContainer.Articulos_grupos AS T
    ) AS T1");
        }
        KeyValuePair<String, String> GetView739()
        {
            return new KeyValuePair<String, String>("Entities.Articulos_grupos_desc_idioma", @"
    SELECT VALUE -- Constructing Articulos_grupos_desc_idioma
        [SolrelorModel.Articulos_grupos_desc_idioma](T1.[Articulos_grupos_desc_idioma.Id], T1.[Articulos_grupos_desc_idioma.Fk_articulos_grupos], T1.[Articulos_grupos_desc_idioma.Fk_idioma], T1.[Articulos_grupos_desc_idioma.Traduccion])
    FROM (
        SELECT 
            T.Id AS [Articulos_grupos_desc_idioma.Id], 
            T.Fk_articulos_grupos AS [Articulos_grupos_desc_idioma.Fk_articulos_grupos], 
            T.Fk_idioma AS [Articulos_grupos_desc_idioma.Fk_idioma], 
            T.Traduccion AS [Articulos_grupos_desc_idioma.Traduccion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Articulos_grupos_desc_idioma AS T
    ) AS T1");
        }
        KeyValuePair<String, String> GetView740()
        {
            return new KeyValuePair<String, String>("Entities.FT_Articulo_mensaje", @"
    SELECT VALUE -- Constructing FT_Articulo_mensaje
        [SolrelorModel.FT_Articulo_mensaje](T1.[FT_Articulo_mensaje.Codigo], T1.[FT_Articulo_mensaje.Fk_FT_articulo], T1.[FT_Articulo_mensaje.Fecha_creacion], T1.[FT_Articulo_mensaje.Fecha_caducidad], T1.[FT_Articulo_mensaje.Mensaje])
    FROM (
        SELECT 
            T.Codigo AS [FT_Articulo_mensaje.Codigo], 
            T.Fk_FT_articulo AS [FT_Articulo_mensaje.Fk_FT_articulo], 
            T.Fecha_creacion AS [FT_Articulo_mensaje.Fecha_creacion], 
            T.Fecha_caducidad AS [FT_Articulo_mensaje.Fecha_caducidad], 
            T.Mensaje AS [FT_Articulo_mensaje.Mensaje], 
            True AS _from0
        FROM SolrelorModelStoreContainer.FT_Articulo_mensaje AS T
    ) AS T1");
        }
    }
    #endregion
    
    #endregion
}
