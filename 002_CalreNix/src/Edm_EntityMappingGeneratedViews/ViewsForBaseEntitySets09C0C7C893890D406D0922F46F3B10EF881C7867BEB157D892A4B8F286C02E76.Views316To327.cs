#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets09C0C7C893890D406D0922F46F3B10EF881C7867BEB157D892A4B8F286C02E76 : EntityViewContainer
    {
        /// <summary>
        /// Copies the three properties of Entities.Articulos_agrupaciones one-to-one into the store
        /// type. Each inner alias, such as [Articulos_agrupaciones.Codigo_grupo], is read back by
        /// the outer constructor call under exactly the same bracketed name. Renaming an alias in
        /// only one of the two places leaves the outer reference unresolved and makes the query
        /// invalid.
        /// </summary>
        KeyValuePair<string, string> GetView316()
        {
            // The constructor arguments are positional. Their order must follow the property order
            // of the SolrelorModel.Store.Articulos_agrupaciones type, not the order of the inner
            // SELECT. Swapping two arguments of the same type would still run, but it would put
            // values into the wrong columns.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos_agrupaciones", @"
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
        /// Reads Entities.Articulos_grupos and builds SolrelorModel.Store.Articulos_grupos from
        /// nine aliased columns, Codigo through Pc_subproducto_generado. The columns appear in the
        /// same order in both SELECT levels.
        /// </summary>
        KeyValuePair<string, string> GetView317()
        {
            // The square brackets around each alias are needed because the alias contains a dot.
            // Without them, Entity SQL would read Articulos_grupos.Codigo as member Codigo of
            // something named Articulos_grupos, not as one identifier.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos_grupos", @"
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
        /// Projects the four properties of Entities.Articulos_grupos_desc_idioma, from Id to
        /// Traduccion, into the store type of the same name. There is no WHERE clause, so each
        /// conceptual row yields exactly one store row, and an empty source set yields an empty
        /// view.
        /// </summary>
        KeyValuePair<string, string> GetView318()
        {
            // SELECT VALUE makes the query return the constructed store objects themselves, rather
            // than single-column rows wrapping them.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos_grupos_desc_idioma", @"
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
        /// Builds SolrelorModel.Store.FT_Articulo_mensaje from five columns. Fecha_creacion and
        /// Fecha_caducidad sit next to each other and likely share a type, so only their positions
        /// in the constructor decide which store column each date lands in.
        /// </summary>
        KeyValuePair<string, string> GetView319()
        {
            // The key prefix SolrelorModelStoreContainer and the constructor prefix
            // SolrelorModel.Store are different names. The first names the container that holds
            // the set, the second the namespace that holds the type, and each must keep its own
            // form.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_Articulo_mensaje", @"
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
    
        /// <summary>
        /// Produces the view for the store set FT_articulos by appending fixed fragments to a
        /// StringBuilder instead of writing one literal. The finished text reads
        /// Entities.FT_articulos and constructs SolrelorModel.Store.FT_articulos, listing each
        /// property once in the inner SELECT and once in the constructor call.
        /// </summary>
        KeyValuePair<string, string> GetView320()
        {
            // 8464 is only the starting capacity. StringBuilder grows on demand, so lengthening
            // the query needs no change here, and a value that is too small only costs extra
            // reallocations.
            System.Text.StringBuilder builder = new System.Text.StringBuilder (8464);
            // The first fragment opens with a line break, so the finished text starts with a
            // newline and indentation. Entity SQL ignores that whitespace.
            builder.Append(@"
    SELECT VALUE -- Constructing FT_articulos
        [SolrelorModel.Store.FT");
            // Fragments break at arbitrary points, often inside a name, and Append inserts nothing
            // between them. For example, the previous fragment's end, [SolrelorModel.Store.FT,
            // joined with _articulos]( gives [SolrelorModel.Store.FT_articulos](, so an edit near
            // a break must keep both sides in step.
            builder.Append(@"_articulos](T1.[FT_articulos.Codigo_FT], T1.[FT_articulos.Fk_articulo], T1.[FT_a");
            builder.Append(@"rticulos.Fk_DO], T1.[FT_articulos.Fk_articulo_envase], T1.[FT_articulos.Fk_artic");
            builder.Append(@"ulo_tapon], T1.[FT_articulos.Fk_articulo_etiqueta], T1.[FT_articulos.Fk_articulo");
            builder.Append(@"_palet], T1.[FT_articulos.Fk_articulo_capsula], T1.[FT_articulos.Fk_articulo_con");
            builder.Append(@"tra], T1.[FT_articulos.Fk_articulo_caja], T1.[FT_articulos.Fk_articulo_malla], T");
            builder.Append(@"1.[FT_articulos.Fk_articulo_separador], T1.[FT_articulos.Descripcion_etiqueta], ");
            builder.Append(@"T1.[FT_articulos.Descripcion_contra], T1.[FT_articulos.Etiqueta_caja], T1.[FT_ar");
            builder.Append(@"ticulos.Descripcion_caja], T1.[FT_articulos.Sello_DO], T1.[FT_articulos.Fecha_co");
            builder.Append(@"llita_marca], T1.[FT_articulos.Lote_marca], T1.[FT_articulos.Fecha_envase_marca]");
            builder.Append(@", T1.[FT_articulos.Fecha_juliana_marca], T1.[FT_articulos.Fecha_caducidad_marca]");
            builder.Append(@", T1.[FT_articulos.Fk_lote_com_on], T1.[FT_articulos.Fk_fecha_collita_com_on], T");
            // This fragment ends with _com_o and the next begins with n], which together rebuild
            // Fk_fecha_juliana_com_on. Adding a space or line break at such a break corrupts the
            // identifier, while whitespace between whole tokens is harmless.
            builder.Append(@"1.[FT_articulos.Fk_fecha_envase_com_on], T1.[FT_articulos.Fk_fecha_juliana_com_o");
            builder.Append(@"n], T1.[FT_articulos.Fk_fecha_caducidad_com_on], T1.[FT_articulos.Cajas_piso], T");
            builder.Append(@"1.[FT_articulos.Cajas_palet], T1.[FT_articulos.Pisos_palet], T1.[FT_articulos.Pr");
            builder.Append(@"evision_mensual], T1.[FT_articulos.Estacionalidad], T1.[FT_articulos.Info_releva");
            builder.Append(@"nte_comercial], T1.[FT_articulos.Status], T1.[FT_articulos.Fecha_definitiva], T1");
            builder.Append(@".[FT_articulos.Fecha_alta], T1.[FT_articulos.Fecha_baja], T1.[FT_articulos.Edici");
            builder.Append(@"on], T1.[FT_articulos.Observaciones_CustServ], T1.[FT_articulos.Descripcion], T1");
            builder.Append(@".[FT_articulos.Clientes], T1.[FT_articulos.Articulo_continuidad], T1.[FT_articul");
            builder.Append(@"os.Info_relevante_produccion], T1.[FT_articulos.Lote_com_on_desc], T1.[FT_articu");
            builder.Append(@"los.Fecha_collita_com_on_desc], T1.[FT_articulos.Fecha_envase_com_on_desc], T1.[");
            builder.Append(@"FT_articulos.Fecha_juliana_com_on_desc], T1.[FT_articulos.Fecha_caducidad_com_on");
            // Fk_FT_descripcion is the only reference whose name starts in one fragment and
            // finishes in this one. A search for a property name in this method can therefore miss
            // hits split across a break; searching the inner SELECT below is more reliable.
            builder.Append(@"_desc], T1.[FT_articulos.Fk_FT_descripcion], T1.[FT_articulos.Altura_caja], T1.[");
            builder.Append(@"FT_articulos.Longitud_caja], T1.[FT_articulos.Anchura_caja], T1.[FT_articulos.Pe");
            builder.Append(@"so_bruto_caja], T1.[FT_articulos.Altura_palet], T1.[FT_articulos.Longitud_palet]");
            builder.Append(@", T1.[FT_articulos.Anchura_palet], T1.[FT_articulos.Peso_bruto_palet], T1.[FT_ar");
            builder.Append(@"ticulos.Cantidad_por_bulto], T1.[FT_articulos.Malla], T1.[FT_articulos.Separador");
            builder.Append(@"], T1.[FT_articulos.Observaciones_nueva_presentacion], T1.[FT_articulos.Ok_nueva");
            builder.Append(@"_presentacion], T1.[FT_articulos.Fk_GTIN13], T1.[FT_articulos.Fk_GTIN14], T1.[FT");
            builder.Append(@"_articulos.Fk_cliente], T1.[FT_articulos.Capsula], T1.[FT_articulos.Etiqueta], T");
            builder.Append(@"1.[FT_articulos.Contra], T1.[FT_articulos.Dias_caducidad], T1.[FT_articulos.Dias");
            builder.Append(@"_consumo_preferente], T1.[FT_articulos.Fk_centro_habitual], T1.[FT_articulos.Aux");
            builder.Append(@"1], T1.[FT_articulos.Aux2], T1.[FT_articulos.Fk_articulo_bozal], T1.[FT_articulo");
            builder.Append(@"s.Bozal], T1.[FT_articulos.configuracion_palet], T1.[FT_articulos.Altura_eti_fro");
            builder.Append(@"ntal], T1.[FT_articulos.Altura_sello_do], T1.[FT_articulos.Altura_contraetiqueta");
            // The last fragment closes the constructor argument list and carries the whole inner
            // SELECT. Each outer reference T1.[FT_articulos.X] needs a matching alias AS
            // [FT_articulos.X] below. A missing alias or a differently spelled one makes the query
            // invalid, while an extra alias that no argument reads would simply be ignored.
            builder.Append(@"], T1.[FT_articulos.Formato_label_caducidad])
    FROM (
        SELECT 
            T.Codigo_FT AS [FT_articulos.Codigo_FT], 
            T.Fk_articulo AS [FT_articulos.Fk_articulo], 
            T.Fk_DO AS [FT_articulos.Fk_DO], 
            T.Fk_articulo_envase AS [FT_articulos.Fk_articulo_envase], 
            T.Fk_articulo_tapon AS [FT_articulos.Fk_articulo_tapon], 
            T.Fk_articulo_etiqueta AS [FT_articulos.Fk_articulo_etiqueta], 
            T.Fk_articulo_palet AS [FT_articulos.Fk_articulo_palet], 
            T.Fk_articulo_capsula AS [FT_articulos.Fk_articulo_capsula], 
            T.Fk_articulo_contra AS [FT_articulos.Fk_articulo_contra], 
            T.Fk_articulo_caja AS [FT_articulos.Fk_articulo_caja], 
            T.Fk_articulo_malla AS [FT_articulos.Fk_articulo_malla], 
            T.Fk_articulo_separador AS [FT_articulos.Fk_articulo_separador], 
            T.Descripcion_etiqueta AS [FT_articulos.Descripcion_etiqueta], 
            T.Descripcion_contra AS [FT_articulos.Descripcion_contra], 
            T.Etiqueta_caja AS [FT_articulos.Etiqueta_caja], 
            T.Descripcion_caja AS [FT_articulos.Descripcion_caja], 
            T.Sello_DO AS [FT_articulos.Sello_DO], 
            T.Fecha_collita_marca AS [FT_articulos.Fecha_collita_marca], 
            T.Lote_marca AS [FT_articulos.Lote_marca], 
            T.Fecha_envase_marca AS [FT_articulos.Fecha_envase_marca], 
            T.Fecha_juliana_marca AS [FT_articulos.Fecha_juliana_marca], 
            T.Fecha_caducidad_marca AS [FT_articulos.Fecha_caducidad_marca], 
            T.Fk_lote_com_on AS [FT_articulos.Fk_lote_com_on], 
            T.Fk_fecha_collita_com_on AS [FT_articulos.Fk_fecha_collita_com_on], 
            T.Fk_fecha_envase_com_on AS [FT_articulos.Fk_fecha_envase_com_on], 
            T.Fk_fecha_juliana_com_on AS [FT_articulos.Fk_fecha_juliana_com_on], 
            T.Fk_fecha_caducidad_com_on AS [FT_articulos.Fk_fecha_caducidad_com_on], 
            T.Cajas_piso AS [FT_articulos.Cajas_piso], 
            T.Cajas_palet AS [FT_articulos.Cajas_palet], 
            T.Pisos_palet AS [FT_articulos.Pisos_palet], 
            T.Prevision_mensual AS [FT_articulos.Prevision_mensual], 
            T.Estacionalidad AS [FT_articulos.Estacionalidad], 
            T.Info_relevante_comercial AS [FT_articulos.Info_relevante_comercial], 
            T.Status AS [FT_articulos.Status], 
            T.Fecha_definitiva AS [FT_articulos.Fecha_definitiva], 
            T.Fecha_alta AS [FT_articulos.Fecha_alta], 
            T.Fecha_baja AS [FT_articulos.Fecha_baja], 
            T.Edicion AS [FT_articulos.Edicion], 
            T.Observaciones_CustServ AS [FT_articulos.Observaciones_CustServ], 
            T.Descripcion AS [FT_articulos.Descripcion], 
            T.Clientes AS [FT_articulos.Clientes], 
            T.Articulo_continuidad AS [FT_articulos.Articulo_continuidad], 
            T.Info_relevante_produccion AS [FT_articulos.Info_relevante_produccion], 
            T.Lote_com_on_desc AS [FT_articulos.Lote_com_on_desc], 
            T.Fecha_collita_com_on_desc AS [FT_articulos.Fecha_collita_com_on_desc], 
            T.Fecha_envase_com_on_desc AS [FT_articulos.Fecha_envase_com_on_desc], 
            T.Fecha_juliana_com_on_desc AS [FT_articulos.Fecha_juliana_com_on_desc], 
            T.Fecha_caducidad_com_on_desc AS [FT_articulos.Fecha_caducidad_com_on_desc], 
            T.Fk_FT_descripcion AS [FT_articulos.Fk_FT_descripcion], 
            T.Altura_caja AS [FT_articulos.Altura_caja], 
            T.Longitud_caja AS [FT_articulos.Longitud_caja], 
            T.Anchura_caja AS [FT_articulos.Anchura_caja], 
            T.Peso_bruto_caja AS [FT_articulos.Peso_bruto_caja], 
            T.Altura_palet AS [FT_articulos.Altura_palet], 
            T.Longitud_palet AS [FT_articulos.Longitud_palet], 
            T.Anchura_palet AS [FT_articulos.Anchura_palet], 
            T.Peso_bruto_palet AS [FT_articulos.Peso_bruto_palet], 
            T.Cantidad_por_bulto AS [FT_articulos.Cantidad_por_bulto], 
            T.Malla AS [FT_articulos.Malla], 
            T.Separador AS [FT_articulos.Separador], 
            T.Observaciones_nueva_presentacion AS [FT_articulos.Observaciones_nueva_presentacion], 
            T.Ok_nueva_presentacion AS [FT_articulos.Ok_nueva_presentacion], 
            T.Fk_GTIN13 AS [FT_articulos.Fk_GTIN13], 
            T.Fk_GTIN14 AS [FT_articulos.Fk_GTIN14], 
            T.Fk_cliente AS [FT_articulos.Fk_cliente], 
            T.Capsula AS [FT_articulos.Capsula], 
            T.Etiqueta AS [FT_articulos.Etiqueta], 
            T.Contra AS [FT_articulos.Contra], 
            T.Dias_caducidad AS [FT_articulos.Dias_caducidad], 
            T.Dias_consumo_preferente AS [FT_articulos.Dias_consumo_preferente], 
            T.Fk_centro_habitual AS [FT_articulos.Fk_centro_habitual], 
            T.Aux1 AS [FT_articulos.Aux1], 
            T.Aux2 AS [FT_articulos.Aux2], 
            T.Fk_articulo_bozal AS [FT_articulos.Fk_articulo_bozal], 
            T.Bozal AS [FT_articulos.Bozal], 
            T.configuracion_palet AS [FT_articulos.configuracion_palet], 
            T.Altura_eti_frontal AS [FT_articulos.Altura_eti_frontal], 
            T.Altura_sello_do AS [FT_articulos.Altura_sello_do], 
            T.Altura_contraetiqueta AS [FT_articulos.Altura_contraetiqueta], 
            T.Formato_label_caducidad AS [FT_articulos.Formato_label_caducidad], 
            True AS _from0
        FROM Entities.FT_articulos AS T
    ) AS T1");
            // The key is built separately from the query text, so it must still read exactly
            // SolrelorModelStoreContainer.FT_articulos, matching the store set named inside the
            // text.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_articulos", builder.ToString());
        }
    
        /// <summary>
        /// The smallest view here: two properties, Codigo and Descripcion, copied from
        /// Entities.Personas_tipos into the store type, in that order.
        /// </summary>
        KeyValuePair<string, string> GetView321()
        {
            // Adding a property to this view means editing three spots together: T.X in the inner
            // SELECT, its alias, and the T1 reference placed at the right position in the
            // constructor call.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Personas_tipos", @"
    SELECT VALUE -- Constructing Personas_tipos
        [SolrelorModel.Store.Personas_tipos](T1.[Personas_tipos.Codigo], T1.[Personas_tipos.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Personas_tipos.Codigo], 
            T.Descripcion AS [Personas_tipos.Descripcion], 
            True AS _from0
        FROM Entities.Personas_tipos AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Builds SolrelorModel.Store.Articulos_centros from nine columns. The paired values
        /// Estoc_minimo/Estoc_maximo and Coste_minimo/Coste_maximo are passed through as read; the
        /// view neither compares them nor enforces a range.
        /// </summary>
        KeyValuePair<string, string> GetView322()
        {
            // No_permitido sits fourth, between Fk_centro and Estoc_minimo. Its position in the
            // argument list has to match in both SELECT levels, like every other column.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos_centros", @"
    SELECT VALUE -- Constructing Articulos_centros
        [SolrelorModel.Store.Articulos_centros](T1.[Articulos_centros.Id], T1.[Articulos_centros.Fk_articulo], T1.[Articulos_centros.Fk_centro], T1.[Articulos_centros.No_permitido], T1.[Articulos_centros.Estoc_minimo], T1.[Articulos_centros.Estoc_maximo], T1.[Articulos_centros.Fk_almacen_habitual], T1.[Articulos_centros.Coste_minimo], T1.[Articulos_centros.Coste_maximo])
    FROM (
        SELECT 
            T.Id AS [Articulos_centros.Id], 
            T.Fk_articulo AS [Articulos_centros.Fk_articulo], 
            T.Fk_centro AS [Articulos_centros.Fk_centro], 
            T.No_permitido AS [Articulos_centros.No_permitido], 
            T.Estoc_minimo AS [Articulos_centros.Estoc_minimo], 
            T.Estoc_maximo AS [Articulos_centros.Estoc_maximo], 
            T.Fk_almacen_habitual AS [Articulos_centros.Fk_almacen_habitual], 
            T.Coste_minimo AS [Articulos_centros.Coste_minimo], 
            T.Coste_maximo AS [Articulos_centros.Coste_maximo], 
            True AS _from0
        FROM Entities.Articulos_centros AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Unlike most views here, the aliases are plain identifiers such as Actividades_Codigo,
        /// which need no brackets because they contain no dot.
        /// </summary>
        KeyValuePair<string, string> GetView323()
        {
            // T1.Actividades_Codigo must match the inner alias exactly. Using the bracketed form
            // [Actividades.Codigo] on only one side would leave the reference unresolved.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Actividades", @"
    SELECT VALUE -- Constructing Actividades
        [SolrelorModel.Store.Actividades](T1.Actividades_Codigo, T1.Actividades_Descripcion)
    FROM (
        SELECT 
            T.Codigo AS Actividades_Codigo, 
            T.Descripcion AS Actividades_Descripcion, 
            True AS _from0
        FROM Entities.Actividades AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Copies seven columns from Entities.Denom_origen, Codigo through Logo_DO, into the store
        /// type.
        /// </summary>
        KeyValuePair<string, string> GetView324()
        {
            // Property names, including rpt_expepdiente_boletin_analisis, are copied verbatim in
            // the inner reference, the alias and the outer reference. Any change to a property
            // name has to be made in all three together.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Denom_origen", @"
    SELECT VALUE -- Constructing Denom_origen
        [SolrelorModel.Store.Denom_origen](T1.[Denom_origen.Codigo], T1.[Denom_origen.Descripcion], T1.[Denom_origen.Tipo_seccion], T1.[Denom_origen.Codigo_rvc], T1.[Denom_origen.Pliego_condiciones], T1.[Denom_origen.rpt_expepdiente_boletin_analisis], T1.[Denom_origen.Logo_DO])
    FROM (
        SELECT 
            T.Codigo AS [Denom_origen.Codigo], 
            T.Descripcion AS [Denom_origen.Descripcion], 
            T.Tipo_seccion AS [Denom_origen.Tipo_seccion], 
            T.Codigo_rvc AS [Denom_origen.Codigo_rvc], 
            T.Pliego_condiciones AS [Denom_origen.Pliego_condiciones], 
            T.rpt_expepdiente_boletin_analisis AS [Denom_origen.rpt_expepdiente_boletin_analisis], 
            T.Logo_DO AS [Denom_origen.Logo_DO], 
            True AS _from0
        FROM Entities.Denom_origen AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Copies Id, Fk_personas_direcciones and Fk_actividades. No join to the referenced sets is
        /// made, so the view neither checks that the referenced rows exist nor drops rows whose
        /// targets are absent.
        /// </summary>
        KeyValuePair<string, string> GetView325()
        {
            // With no filter, a conceptual row whose foreign-key-named columns are null still
            // yields a store row carrying those nulls.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Personas_direcciones_actividades", @"
    SELECT VALUE -- Constructing Personas_direcciones_actividades
        [SolrelorModel.Store.Personas_direcciones_actividades](T1.[Personas_direcciones_actividades.Id], T1.[Personas_direcciones_actividades.Fk_personas_direcciones], T1.[Personas_direcciones_actividades.Fk_actividades])
    FROM (
        SELECT 
            T.Id AS [Personas_direcciones_actividades.Id], 
            T.Fk_personas_direcciones AS [Personas_direcciones_actividades.Fk_personas_direcciones], 
            T.Fk_actividades AS [Personas_direcciones_actividades.Fk_actividades], 
            True AS _from0
        FROM Entities.Personas_direcciones_actividades AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Same three-column shape as GetView325, with Fk_DO in the third position. The two methods
        /// are independent literals, so a structural change to one does not carry over to the
        /// other.
        /// </summary>
        KeyValuePair<string, string> GetView326()
        {
            // The key and the constructor both use Personas_direcciones_DOs with the same mixed
            // case, matching the conceptual set read in FROM.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Personas_direcciones_DOs", @"
    SELECT VALUE -- Constructing Personas_direcciones_DOs
        [SolrelorModel.Store.Personas_direcciones_DOs](T1.[Personas_direcciones_DOs.Id], T1.[Personas_direcciones_DOs.Fk_personas_direcciones], T1.[Personas_direcciones_DOs.Fk_DO])
    FROM (
        SELECT 
            T.Id AS [Personas_direcciones_DOs.Id], 
            T.Fk_personas_direcciones AS [Personas_direcciones_DOs.Fk_personas_direcciones], 
            T.Fk_DO AS [Personas_direcciones_DOs.Fk_DO], 
            True AS _from0
        FROM Entities.Personas_direcciones_DOs AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Builds the Contacto view from fragments, like GetView320. It mixes two alias styles:
        /// seven properties, among them Codigo, Direccion and Notas, use underscore aliases such as
        /// Contacto_Codigo, and the rest use bracketed dotted aliases. Each outer reference must
        /// use the form its inner alias took.
        /// </summary>
        KeyValuePair<string, string> GetView327()
        {
            // 3934 is again only a starting capacity; the builder grows if the text is longer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder (3934);
            // The break between Contac and to]( inside the type name joins back to
            // [SolrelorModel.Store.Contacto]( because Append adds no separator.
            builder.Append(@"
    SELECT VALUE -- Constructing Contacto
        [SolrelorModel.Store.Contac");
            // Both alias forms appear side by side here: T1.Contacto_Codigo and
            // T1.Contacto_Direccion are unbracketed, while T1.[Contacto.Nombre_apellidos] is
            // bracketed. The form must mirror the inner alias, not the property name.
            builder.Append(@"to](T1.Contacto_Codigo, T1.[Contacto.Nombre_apellidos], T1.Contacto_Direccion, T");
            builder.Append(@"1.[Contacto.Telefono_profesional], T1.[Contacto.Telefono_movil], T1.[Contacto.Te");
            builder.Append(@"lefono_particular], T1.Contacto_Email1, T1.Contacto_Email2, T1.[Contacto.Url_twi");
            builder.Append(@"tter], T1.[Contacto.Url_facebook], T1.Contacto_Notas, T1.[Contacto.Fecha_modific");
            builder.Append(@"acion], T1.[Contacto.Usuario_modificacion], T1.[Contacto.Fecha_nacimiento], T1.[");
            builder.Append(@"Contacto.Sexo_codigo], T1.Contacto_MailJetID, T1.Contacto_Provincia, T1.[Contact");
            // Hora_preferente_visita_comercial_2 is split across this break and the next as Hora_
            // and preferente_. The two variants ending in _1 and _2 must keep their order, since
            // they differ only by suffix.
            builder.Append(@"o.Fk_pais], T1.[Contacto.Hora_preferente_visita_comercial_1], T1.[Contacto.Hora_");
            builder.Append(@"preferente_visita_comercial_2], T1.[Contacto.Ampliacion_horario_visita_comercial");
            builder.Append(@"], T1.[Contacto.Hora_preferente_preventa_telf_1], T1.[Contacto.Hora_preferente_p");
            builder.Append(@"reventa_telf_2], T1.[Contacto.Ampliacion_horario_preventa_telf], T1.[Contacto.Nu");
            // Num_carnet_aplicador, Codigo_ropo and the following Dni_propietario_carnet_aplicador
            // keep the same positions in both SELECT levels. Swapping two of these arguments here
            // without swapping them below would put each value in the wrong property.
            builder.Append(@"m_carnet_aplicador], T1.[Contacto.Codigo_ropo], T1.[Contacto.Dni_propietario_car");
            builder.Append(@"net_aplicador], T1.[Contacto.Fecha_caducidad_carnet_aplicador], T1.[Contacto.Rop");
            builder.Append(@"o_propietario_razon_fiscal], T1.[Contacto.Ropo_propietario_direccion], T1.[Conta");
            builder.Append(@"cto.Ropo_propietario_email], T1.[Contacto.Ropo_propietario_telefono], T1.[Contac");
            builder.Append(@"to.Ropo_propietario_codigo_postal], T1.[Contacto.Ropo_propietario_municipio], T1");
            // The last fragment closes the constructor call with Ropo_propietario_pais and then
            // carries the inner SELECT. That SELECT lists the same 35 properties in the same
            // order, each under the alias its outer reference uses.
            builder.Append(@".[Contacto.Ropo_propietario_pais])
    FROM (
        SELECT 
            T.Codigo AS Contacto_Codigo, 
            T.Nombre_apellidos AS [Contacto.Nombre_apellidos], 
            T.Direccion AS Contacto_Direccion, 
            T.Telefono_profesional AS [Contacto.Telefono_profesional], 
            T.Telefono_movil AS [Contacto.Telefono_movil], 
            T.Telefono_particular AS [Contacto.Telefono_particular], 
            T.Email1 AS Contacto_Email1, 
            T.Email2 AS Contacto_Email2, 
            T.Url_twitter AS [Contacto.Url_twitter], 
            T.Url_facebook AS [Contacto.Url_facebook], 
            T.Notas AS Contacto_Notas, 
            T.Fecha_modificacion AS [Contacto.Fecha_modificacion], 
            T.Usuario_modificacion AS [Contacto.Usuario_modificacion], 
            T.Fecha_nacimiento AS [Contacto.Fecha_nacimiento], 
            T.Sexo_codigo AS [Contacto.Sexo_codigo], 
            T.MailJetID AS Contacto_MailJetID, 
            T.Provincia AS Contacto_Provincia, 
            T.Fk_pais AS [Contacto.Fk_pais], 
            T.Hora_preferente_visita_comercial_1 AS [Contacto.Hora_preferente_visita_comercial_1], 
            T.Hora_preferente_visita_comercial_2 AS [Contacto.Hora_preferente_visita_comercial_2], 
            T.Ampliacion_horario_visita_comercial AS [Contacto.Ampliacion_horario_visita_comercial], 
            T.Hora_preferente_preventa_telf_1 AS [Contacto.Hora_preferente_preventa_telf_1], 
            T.Hora_preferente_preventa_telf_2 AS [Contacto.Hora_preferente_preventa_telf_2], 
            T.Ampliacion_horario_preventa_telf AS [Contacto.Ampliacion_horario_preventa_telf], 
            T.Num_carnet_aplicador AS [Contacto.Num_carnet_aplicador], 
            T.Codigo_ropo AS [Contacto.Codigo_ropo], 
            T.Dni_propietario_carnet_aplicador AS [Contacto.Dni_propietario_carnet_aplicador], 
            T.Fecha_caducidad_carnet_aplicador AS [Contacto.Fecha_caducidad_carnet_aplicador], 
            T.Ropo_propietario_razon_fiscal AS [Contacto.Ropo_propietario_razon_fiscal], 
            T.Ropo_propietario_direccion AS [Contacto.Ropo_propietario_direccion], 
            T.Ropo_propietario_email AS [Contacto.Ropo_propietario_email], 
            T.Ropo_propietario_telefono AS [Contacto.Ropo_propietario_telefono], 
            T.Ropo_propietario_codigo_postal AS [Contacto.Ropo_propietario_codigo_postal], 
            T.Ropo_propietario_municipio AS [Contacto.Ropo_propietario_municipio], 
            T.Ropo_propietario_pais AS [Contacto.Ropo_propietario_pais], 
            True AS _from0
        FROM Entities.Contactoes AS T
    ) AS T1");
            // The key names the store set Contacto, while the FROM clause reads the conceptual set
            // Entities.Contactoes. The names need not match, because each refers to its own
            // container.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Contacto", builder.ToString());
        }
    }
}
