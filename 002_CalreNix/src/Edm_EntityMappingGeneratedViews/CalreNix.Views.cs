/*
 * Supplies Entity Framework, through the EntityViewContainer base, with Entity SQL mapping views
 * written out in full. These views connect the conceptual Entities container with the
 * SolrelorModelStoreContainer store container. Each private method builds one view in its own
 * StringBuilder and returns a pair: the key names the extent the view defines, and the value is
 * the Entity SQL text. Views keyed by an Entities set read store rows into conceptual entities,
 * and the view keyed by the store set projects entities back onto the store type. The methods use
 * no fields and share no state, so they can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Entity;
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : EntityViewContainer
    {
        /// <summary>
        /// Returns view corresponding to Entities.V_AlbLiqLinMin mapping.
        /// </summary>
        private KeyValuePair<string, string> GetView1253()
        {
            // The number passed here is only a starting capacity for the builder. If the appended
            // text is longer, StringBuilder grows, so editing the query cannot truncate it. This
            // is a query view: it reads every row of the store extent
            // SolrelorModelStoreContainer.V_AlbLiqLinMin as T and yields one
            // SolrelorModel.V_AlbLiqLinMin entity per row. There is no filter, join or computed
            // column, so each of the 39 entity properties is a direct copy of the store column
            // with the same name.
            System.Text.StringBuilder view = new System.Text.StringBuilder(4164);
            // Entity SQL text. The inner SELECT renames every column to a dotted alias, and the
            // outer VALUE constructor passes those aliases positionally to
            // SolrelorModel.V_AlbLiqLinMin, so their order must match the entity's property order.
            // Fk_campaña and Desc_campaña are bracketed in the inner SELECT because of the
            // non-ASCII character in their names. The constant _from0 column is carried through
            // the subquery, but the constructor never reads it. Adding a column to the view means
            // adding it in both places at the same position.
            view.Append(@"
    SELECT VALUE -- Constructing V_AlbLiqLinMin
        [SolrelorModel.V_AlbLiqLinMin](T1.[V_AlbLiqLinMin.Fk_centro], T1.[V_AlbLiqLinMin.Desc_centro], T1.[V_AlbLiqLinMin.Serie], T1.[V_AlbLiqLinMin.Desc_serie], T1.[V_AlbLiqLinMin.Numero], T1.[V_AlbLiqLinMin.Linea], T1.[V_AlbLiqLinMin.Fecha], T1.[V_AlbLiqLinMin.Fk_seccion], T1.[V_AlbLiqLinMin.Desc_seccion], T1.[V_AlbLiqLinMin.Fk_campaña], T1.[V_AlbLiqLinMin.Desc_campaña], T1.[V_AlbLiqLinMin.Fecha_validacion], T1.[V_AlbLiqLinMin.Usuario_validacion], T1.[V_AlbLiqLinMin.Cantidad_bruta], T1.[V_AlbLiqLinMin.Cantidad_neta], T1.[V_AlbLiqLinMin.Serie_doc_origen], T1.[V_AlbLiqLinMin.Doc_origen], T1.[V_AlbLiqLinMin.Socio_doc_origen], T1.[V_AlbLiqLinMin.Replica_serie], T1.[V_AlbLiqLinMin.Replica_numero], T1.[V_AlbLiqLinMin.Replicado_desglosado], T1.[V_AlbLiqLinMin.Fk_serie_padre], T1.[V_AlbLiqLinMin.Fk_numero_padre], T1.[V_AlbLiqLinMin.CodigosPersona], T1.[V_AlbLiqLinMin.NombresPersona], T1.[V_AlbLiqLinMin.Rendimiento], T1.[V_AlbLiqLinMin.Humedad], T1.[V_AlbLiqLinMin.Articulo], T1.[V_AlbLiqLinMin.Desc_articulo], T1.[V_AlbLiqLinMin.Lote], T1.[V_AlbLiqLinMin.CuentaAlbsHijos], T1.[V_AlbLiqLinMin.Rendimiento_anterior], T1.[V_AlbLiqLinMin.Fecha_cambio_rendimiento], T1.[V_AlbLiqLinMin.Pa_serie_copage], T1.[V_AlbLiqLinMin.Pa_numero_copage], T1.[V_AlbLiqLinMin.Pa_rend_copage], T1.[V_AlbLiqLinMin.Pa_rend_salidas_copage], T1.[V_AlbLiqLinMin.Pa_estimacion_ri], T1.[V_AlbLiqLinMin.Estimacion_rendimiento_industrial])
    FROM (
        SELECT 
            T.Fk_centro AS [V_AlbLiqLinMin.Fk_centro], 
            T.Desc_centro AS [V_AlbLiqLinMin.Desc_centro], 
            T.Serie AS [V_AlbLiqLinMin.Serie], 
            T.Desc_serie AS [V_AlbLiqLinMin.Desc_serie], 
            T.Numero AS [V_AlbLiqLinMin.Numero], 
            T.Linea AS [V_AlbLiqLinMin.Linea], 
            T.Fecha AS [V_AlbLiqLinMin.Fecha], 
            T.Fk_seccion AS [V_AlbLiqLinMin.Fk_seccion], 
            T.Desc_seccion AS [V_AlbLiqLinMin.Desc_seccion], 
            T.[Fk_campaña] AS [V_AlbLiqLinMin.Fk_campaña], 
            T.[Desc_campaña] AS [V_AlbLiqLinMin.Desc_campaña], 
            T.Fecha_validacion AS [V_AlbLiqLinMin.Fecha_validacion], 
            T.Usuario_validacion AS [V_AlbLiqLinMin.Usuario_validacion], 
            T.Cantidad_bruta AS [V_AlbLiqLinMin.Cantidad_bruta], 
            T.Cantidad_neta AS [V_AlbLiqLinMin.Cantidad_neta], 
            T.Serie_doc_origen AS [V_AlbLiqLinMin.Serie_doc_origen], 
            T.Doc_origen AS [V_AlbLiqLinMin.Doc_origen], 
            T.Socio_doc_origen AS [V_AlbLiqLinMin.Socio_doc_origen], 
            T.Replica_serie AS [V_AlbLiqLinMin.Replica_serie], 
            T.Replica_numero AS [V_AlbLiqLinMin.Replica_numero], 
            T.Replicado_desglosado AS [V_AlbLiqLinMin.Replicado_desglosado], 
            T.Fk_serie_padre AS [V_AlbLiqLinMin.Fk_serie_padre], 
            T.Fk_numero_padre AS [V_AlbLiqLinMin.Fk_numero_padre], 
            T.CodigosPersona AS [V_AlbLiqLinMin.CodigosPersona], 
            T.NombresPersona AS [V_AlbLiqLinMin.NombresPersona], 
            T.Rendimiento AS [V_AlbLiqLinMin.Rendimiento], 
            T.Humedad AS [V_AlbLiqLinMin.Humedad], 
            T.Articulo AS [V_AlbLiqLinMin.Articulo], 
            T.Desc_articulo AS [V_AlbLiqLinMin.Desc_articulo], 
            T.Lote AS [V_AlbLiqLinMin.Lote], 
            T.CuentaAlbsHijos AS [V_AlbLiqLinMin.CuentaAlbsHijos], 
            T.Rendimiento_anterior AS [V_AlbLiqLinMin.Rendimiento_anterior], 
            T.Fecha_cambio_rendimiento AS [V_AlbLiqLinMin.Fecha_cambio_rendimiento], 
            T.Pa_serie_copage AS [V_AlbLiqLinMin.Pa_serie_copage], 
            T.Pa_numero_copage AS [V_AlbLiqLinMin.Pa_numero_copage], 
            T.Pa_rend_copage AS [V_AlbLiqLinMin.Pa_rend_copage], 
            T.Pa_rend_salidas_copage AS [V_AlbLiqLinMin.Pa_rend_salidas_copage], 
            T.Pa_estimacion_ri AS [V_AlbLiqLinMin.Pa_estimacion_ri], 
            T.Estimacion_rendimiento_industrial AS [V_AlbLiqLinMin.Estimacion_rendimiento_industrial], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_AlbLiqLinMin AS T
    ) AS T1");

            // The key names the extent this view belongs to, here the conceptual
            // Entities.V_AlbLiqLinMin set, while the query itself reads from the store container.
            // The pair is matched on this string, so it has to spell the set exactly as the
            // mapping does, container name included. Each call makes a new builder and a new
            // string, so nothing is cached and every caller gets its own text.
            return new KeyValuePair<string,string>("Entities.V_AlbLiqLinMin", view.ToString());
        }
        
        /// <summary>
        /// Returns view corresponding to SolrelorModelStoreContainer.V_PersonasDirecciones mapping.
        /// </summary>
        private KeyValuePair<string, string> GetView1254()
        {
            // As in the other methods, the number is just an initial capacity for the builder.
            // Unlike its neighbours, this is an update view: it reads from the conceptual set
            // Entities.V_PersonasDirecciones and constructs the store type. It copies all 63
            // columns one for one, with no filters or conversions. The conceptual and store types
            // use the same column names, so each alias pairs T.X with the store member X.
            System.Text.StringBuilder view = new System.Text.StringBuilder(7054);
            // Builds the store-side view: it projects the conceptual
            // Entities.V_PersonasDirecciones set back onto the store type
            // SolrelorModel.Store.V_PersonasDirecciones. The argument order here follows the store
            // type, with Fk_representante1 to Fk_representante5 kept together in sequence. Every
            // alias in the inner SELECT must be matched by exactly one argument in the outer
            // constructor; a column left out of either list breaks the mapping for that member.
            view.Append(@"
    SELECT VALUE -- Constructing V_PersonasDirecciones
        [SolrelorModel.Store.V_PersonasDirecciones](T1.[V_PersonasDirecciones.Codigo], T1.[V_PersonasDirecciones.Codigo_persona], T1.[V_PersonasDirecciones.Descripcion], T1.[V_PersonasDirecciones.Via_publica], T1.[V_PersonasDirecciones.Desc_via_publica], T1.[V_PersonasDirecciones.Direccion], T1.[V_PersonasDirecciones.Numero], T1.[V_PersonasDirecciones.Piso], T1.[V_PersonasDirecciones.Puerta], T1.[V_PersonasDirecciones.Municipio], T1.[V_PersonasDirecciones.Codigo_postal], T1.[V_PersonasDirecciones.Fiscal_habitual], T1.[V_PersonasDirecciones.Envio_habitual], T1.[V_PersonasDirecciones.Predeterminada], T1.[V_PersonasDirecciones.fk_comarca], T1.[V_PersonasDirecciones.fk_provincia], T1.[V_PersonasDirecciones.fk_pais], T1.[V_PersonasDirecciones.fk_municipio], T1.[V_PersonasDirecciones.Cae], T1.[V_PersonasDirecciones.Telefono], T1.[V_PersonasDirecciones.email], T1.[V_PersonasDirecciones.Notas], T1.[V_PersonasDirecciones.Direccion2], T1.[V_PersonasDirecciones.Descripcion2], T1.[V_PersonasDirecciones.Pais], T1.[V_PersonasDirecciones.Comarca], T1.[V_PersonasDirecciones.Provincia], T1.[V_PersonasDirecciones.Warehouse], T1.[V_PersonasDirecciones.Id_auxiliar], T1.[V_PersonasDirecciones.Id_numero], T1.[V_PersonasDirecciones.Rc], T1.[V_PersonasDirecciones.Vat], T1.[V_PersonasDirecciones.Nombre], T1.[V_PersonasDirecciones.Email1], T1.[V_PersonasDirecciones.Telefono_particular], T1.[V_PersonasDirecciones.Telefono_trabajo], T1.[V_PersonasDirecciones.Identificacion], T1.[V_PersonasDirecciones.Estado_descripcion], T1.[V_PersonasDirecciones.Tipo_direccion], T1.[V_PersonasDirecciones.NombreCompleto], T1.[V_PersonasDirecciones.Dir_postal_facturas], T1.[V_PersonasDirecciones.Codigo_chep], T1.[V_PersonasDirecciones.Codigos_ean], T1.[V_PersonasDirecciones.DOs], T1.[V_PersonasDirecciones.No_confidencial], T1.[V_PersonasDirecciones.Fk_representante1], T1.[V_PersonasDirecciones.Fk_representante2], T1.[V_PersonasDirecciones.Fk_representante3], T1.[V_PersonasDirecciones.Fk_representante4], T1.[V_PersonasDirecciones.Fk_representante5], T1.[V_PersonasDirecciones.Cliente], T1.[V_PersonasDirecciones.Proveedor], T1.[V_PersonasDirecciones.Transportista], T1.[V_PersonasDirecciones.Representante], T1.[V_PersonasDirecciones.Cliente_seccion_credito], T1.[V_PersonasDirecciones.Socio], T1.[V_PersonasDirecciones.Tercero], T1.[V_PersonasDirecciones.Inactiva], T1.[V_PersonasDirecciones.Estado], T1.[V_PersonasDirecciones.Fecha_estado], T1.[V_PersonasDirecciones.Usuario_estado], T1.[V_PersonasDirecciones.Identificacion_empresa1], T1.[V_PersonasDirecciones.Identificacion_empresa2])
    FROM (
        SELECT 
            T.Codigo AS [V_PersonasDirecciones.Codigo], 
            T.Codigo_persona AS [V_PersonasDirecciones.Codigo_persona], 
            T.Descripcion AS [V_PersonasDirecciones.Descripcion], 
            T.Via_publica AS [V_PersonasDirecciones.Via_publica], 
            T.Desc_via_publica AS [V_PersonasDirecciones.Desc_via_publica], 
            T.Direccion AS [V_PersonasDirecciones.Direccion], 
            T.Numero AS [V_PersonasDirecciones.Numero], 
            T.Piso AS [V_PersonasDirecciones.Piso], 
            T.Puerta AS [V_PersonasDirecciones.Puerta], 
            T.Municipio AS [V_PersonasDirecciones.Municipio], 
            T.Codigo_postal AS [V_PersonasDirecciones.Codigo_postal], 
            T.Fiscal_habitual AS [V_PersonasDirecciones.Fiscal_habitual], 
            T.Envio_habitual AS [V_PersonasDirecciones.Envio_habitual], 
            T.Predeterminada AS [V_PersonasDirecciones.Predeterminada], 
            T.fk_comarca AS [V_PersonasDirecciones.fk_comarca], 
            T.fk_provincia AS [V_PersonasDirecciones.fk_provincia], 
            T.fk_pais AS [V_PersonasDirecciones.fk_pais], 
            T.fk_municipio AS [V_PersonasDirecciones.fk_municipio], 
            T.Cae AS [V_PersonasDirecciones.Cae], 
            T.Telefono AS [V_PersonasDirecciones.Telefono], 
            T.email AS [V_PersonasDirecciones.email], 
            T.Notas AS [V_PersonasDirecciones.Notas], 
            T.Direccion2 AS [V_PersonasDirecciones.Direccion2], 
            T.Descripcion2 AS [V_PersonasDirecciones.Descripcion2], 
            T.Pais AS [V_PersonasDirecciones.Pais], 
            T.Comarca AS [V_PersonasDirecciones.Comarca], 
            T.Provincia AS [V_PersonasDirecciones.Provincia], 
            T.Warehouse AS [V_PersonasDirecciones.Warehouse], 
            T.Id_auxiliar AS [V_PersonasDirecciones.Id_auxiliar], 
            T.Id_numero AS [V_PersonasDirecciones.Id_numero], 
            T.Rc AS [V_PersonasDirecciones.Rc], 
            T.Vat AS [V_PersonasDirecciones.Vat], 
            T.Nombre AS [V_PersonasDirecciones.Nombre], 
            T.Email1 AS [V_PersonasDirecciones.Email1], 
            T.Telefono_particular AS [V_PersonasDirecciones.Telefono_particular], 
            T.Telefono_trabajo AS [V_PersonasDirecciones.Telefono_trabajo], 
            T.Identificacion AS [V_PersonasDirecciones.Identificacion], 
            T.Estado_descripcion AS [V_PersonasDirecciones.Estado_descripcion], 
            T.Tipo_direccion AS [V_PersonasDirecciones.Tipo_direccion], 
            T.NombreCompleto AS [V_PersonasDirecciones.NombreCompleto], 
            T.Dir_postal_facturas AS [V_PersonasDirecciones.Dir_postal_facturas], 
            T.Codigo_chep AS [V_PersonasDirecciones.Codigo_chep], 
            T.Codigos_ean AS [V_PersonasDirecciones.Codigos_ean], 
            T.DOs AS [V_PersonasDirecciones.DOs], 
            T.No_confidencial AS [V_PersonasDirecciones.No_confidencial], 
            T.Fk_representante1 AS [V_PersonasDirecciones.Fk_representante1], 
            T.Fk_representante2 AS [V_PersonasDirecciones.Fk_representante2], 
            T.Fk_representante3 AS [V_PersonasDirecciones.Fk_representante3], 
            T.Fk_representante4 AS [V_PersonasDirecciones.Fk_representante4], 
            T.Fk_representante5 AS [V_PersonasDirecciones.Fk_representante5], 
            T.Cliente AS [V_PersonasDirecciones.Cliente], 
            T.Proveedor AS [V_PersonasDirecciones.Proveedor], 
            T.Transportista AS [V_PersonasDirecciones.Transportista], 
            T.Representante AS [V_PersonasDirecciones.Representante], 
            T.Cliente_seccion_credito AS [V_PersonasDirecciones.Cliente_seccion_credito], 
            T.Socio AS [V_PersonasDirecciones.Socio], 
            T.Tercero AS [V_PersonasDirecciones.Tercero], 
            T.Inactiva AS [V_PersonasDirecciones.Inactiva], 
            T.Estado AS [V_PersonasDirecciones.Estado], 
            T.Fecha_estado AS [V_PersonasDirecciones.Fecha_estado], 
            T.Usuario_estado AS [V_PersonasDirecciones.Usuario_estado], 
            T.Identificacion_empresa1 AS [V_PersonasDirecciones.Identificacion_empresa1], 
            T.Identificacion_empresa2 AS [V_PersonasDirecciones.Identificacion_empresa2], 
            True AS _from0
        FROM Entities.V_PersonasDirecciones AS T
    ) AS T1");

            // Unlike GetView1253 and GetView1255, the key here names the store set,
            // SolrelorModelStoreContainer.V_PersonasDirecciones, because this view defines that
            // store extent in terms of the conceptual one. Both this key and the key in
            // GetView1255 end in the same set name. Swapping them would attach each query to the
            // wrong side of the mapping.
            return new KeyValuePair<string,string>("SolrelorModelStoreContainer.V_PersonasDirecciones", view.ToString());
        }
        
        /// <summary>
        /// Returns view corresponding to Entities.V_PersonasDirecciones mapping.
        /// </summary>
        private KeyValuePair<string, string> GetView1255()
        {
            // Builds the query view that reads store rows from
            // SolrelorModelStoreContainer.V_PersonasDirecciones and turns them into
            // SolrelorModel.V_PersonasDirecciones entities for the Entities set. This is the
            // reverse of GetView1254, so the two must list the same columns and be kept in step
            // whenever either side of the mapping changes.
            System.Text.StringBuilder view = new System.Text.StringBuilder(7067);
            // Here Fk_representante2 to Fk_representante5 come last, after
            // Identificacion_empresa2, rather than straight after Fk_representante1 as in
            // GetView1254, because this positional constructor follows the conceptual type's
            // property order. For example, in GetView1254 Fk_representante2 is argument 47 and
            // Cliente is 51. Here Cliente is 47, Identificacion_empresa2 is 59, and
            // Fk_representante2 to 5 fill positions 60 to 63. Copying one argument list into the
            // other would put the 17 values from position 47 onward onto the wrong members. The
            // inner SELECT's order does not matter, since the constructor reads by alias.
            view.Append(@"
    SELECT VALUE -- Constructing V_PersonasDirecciones
        [SolrelorModel.V_PersonasDirecciones](T1.[V_PersonasDirecciones.Codigo], T1.[V_PersonasDirecciones.Codigo_persona], T1.[V_PersonasDirecciones.Descripcion], T1.[V_PersonasDirecciones.Via_publica], T1.[V_PersonasDirecciones.Desc_via_publica], T1.[V_PersonasDirecciones.Direccion], T1.[V_PersonasDirecciones.Numero], T1.[V_PersonasDirecciones.Piso], T1.[V_PersonasDirecciones.Puerta], T1.[V_PersonasDirecciones.Municipio], T1.[V_PersonasDirecciones.Codigo_postal], T1.[V_PersonasDirecciones.Fiscal_habitual], T1.[V_PersonasDirecciones.Envio_habitual], T1.[V_PersonasDirecciones.Predeterminada], T1.[V_PersonasDirecciones.fk_comarca], T1.[V_PersonasDirecciones.fk_provincia], T1.[V_PersonasDirecciones.fk_pais], T1.[V_PersonasDirecciones.fk_municipio], T1.[V_PersonasDirecciones.Cae], T1.[V_PersonasDirecciones.Telefono], T1.[V_PersonasDirecciones.email], T1.[V_PersonasDirecciones.Notas], T1.[V_PersonasDirecciones.Direccion2], T1.[V_PersonasDirecciones.Descripcion2], T1.[V_PersonasDirecciones.Pais], T1.[V_PersonasDirecciones.Comarca], T1.[V_PersonasDirecciones.Provincia], T1.[V_PersonasDirecciones.Warehouse], T1.[V_PersonasDirecciones.Id_auxiliar], T1.[V_PersonasDirecciones.Id_numero], T1.[V_PersonasDirecciones.Rc], T1.[V_PersonasDirecciones.Vat], T1.[V_PersonasDirecciones.Nombre], T1.[V_PersonasDirecciones.Email1], T1.[V_PersonasDirecciones.Telefono_particular], T1.[V_PersonasDirecciones.Telefono_trabajo], T1.[V_PersonasDirecciones.Identificacion], T1.[V_PersonasDirecciones.Estado_descripcion], T1.[V_PersonasDirecciones.Tipo_direccion], T1.[V_PersonasDirecciones.NombreCompleto], T1.[V_PersonasDirecciones.Dir_postal_facturas], T1.[V_PersonasDirecciones.Codigo_chep], T1.[V_PersonasDirecciones.Codigos_ean], T1.[V_PersonasDirecciones.DOs], T1.[V_PersonasDirecciones.No_confidencial], T1.[V_PersonasDirecciones.Fk_representante1], T1.[V_PersonasDirecciones.Cliente], T1.[V_PersonasDirecciones.Proveedor], T1.[V_PersonasDirecciones.Transportista], T1.[V_PersonasDirecciones.Representante], T1.[V_PersonasDirecciones.Cliente_seccion_credito], T1.[V_PersonasDirecciones.Socio], T1.[V_PersonasDirecciones.Tercero], T1.[V_PersonasDirecciones.Inactiva], T1.[V_PersonasDirecciones.Estado], T1.[V_PersonasDirecciones.Fecha_estado], T1.[V_PersonasDirecciones.Usuario_estado], T1.[V_PersonasDirecciones.Identificacion_empresa1], T1.[V_PersonasDirecciones.Identificacion_empresa2], T1.[V_PersonasDirecciones.Fk_representante2], T1.[V_PersonasDirecciones.Fk_representante3], T1.[V_PersonasDirecciones.Fk_representante4], T1.[V_PersonasDirecciones.Fk_representante5])
    FROM (
        SELECT 
            T.Codigo AS [V_PersonasDirecciones.Codigo], 
            T.Codigo_persona AS [V_PersonasDirecciones.Codigo_persona], 
            T.Descripcion AS [V_PersonasDirecciones.Descripcion], 
            T.Via_publica AS [V_PersonasDirecciones.Via_publica], 
            T.Desc_via_publica AS [V_PersonasDirecciones.Desc_via_publica], 
            T.Direccion AS [V_PersonasDirecciones.Direccion], 
            T.Numero AS [V_PersonasDirecciones.Numero], 
            T.Piso AS [V_PersonasDirecciones.Piso], 
            T.Puerta AS [V_PersonasDirecciones.Puerta], 
            T.Municipio AS [V_PersonasDirecciones.Municipio], 
            T.Codigo_postal AS [V_PersonasDirecciones.Codigo_postal], 
            T.Fiscal_habitual AS [V_PersonasDirecciones.Fiscal_habitual], 
            T.Envio_habitual AS [V_PersonasDirecciones.Envio_habitual], 
            T.Predeterminada AS [V_PersonasDirecciones.Predeterminada], 
            T.fk_comarca AS [V_PersonasDirecciones.fk_comarca], 
            T.fk_provincia AS [V_PersonasDirecciones.fk_provincia], 
            T.fk_pais AS [V_PersonasDirecciones.fk_pais], 
            T.fk_municipio AS [V_PersonasDirecciones.fk_municipio], 
            T.Cae AS [V_PersonasDirecciones.Cae], 
            T.Telefono AS [V_PersonasDirecciones.Telefono], 
            T.email AS [V_PersonasDirecciones.email], 
            T.Notas AS [V_PersonasDirecciones.Notas], 
            T.Direccion2 AS [V_PersonasDirecciones.Direccion2], 
            T.Descripcion2 AS [V_PersonasDirecciones.Descripcion2], 
            T.Pais AS [V_PersonasDirecciones.Pais], 
            T.Comarca AS [V_PersonasDirecciones.Comarca], 
            T.Provincia AS [V_PersonasDirecciones.Provincia], 
            T.Warehouse AS [V_PersonasDirecciones.Warehouse], 
            T.Id_auxiliar AS [V_PersonasDirecciones.Id_auxiliar], 
            T.Id_numero AS [V_PersonasDirecciones.Id_numero], 
            T.Rc AS [V_PersonasDirecciones.Rc], 
            T.Vat AS [V_PersonasDirecciones.Vat], 
            T.Nombre AS [V_PersonasDirecciones.Nombre], 
            T.Email1 AS [V_PersonasDirecciones.Email1], 
            T.Telefono_particular AS [V_PersonasDirecciones.Telefono_particular], 
            T.Telefono_trabajo AS [V_PersonasDirecciones.Telefono_trabajo], 
            T.Identificacion AS [V_PersonasDirecciones.Identificacion], 
            T.Estado_descripcion AS [V_PersonasDirecciones.Estado_descripcion], 
            T.Tipo_direccion AS [V_PersonasDirecciones.Tipo_direccion], 
            T.NombreCompleto AS [V_PersonasDirecciones.NombreCompleto], 
            T.Dir_postal_facturas AS [V_PersonasDirecciones.Dir_postal_facturas], 
            T.Codigo_chep AS [V_PersonasDirecciones.Codigo_chep], 
            T.Codigos_ean AS [V_PersonasDirecciones.Codigos_ean], 
            T.DOs AS [V_PersonasDirecciones.DOs], 
            T.No_confidencial AS [V_PersonasDirecciones.No_confidencial], 
            T.Fk_representante1 AS [V_PersonasDirecciones.Fk_representante1], 
            T.Cliente AS [V_PersonasDirecciones.Cliente], 
            T.Proveedor AS [V_PersonasDirecciones.Proveedor], 
            T.Transportista AS [V_PersonasDirecciones.Transportista], 
            T.Representante AS [V_PersonasDirecciones.Representante], 
            T.Cliente_seccion_credito AS [V_PersonasDirecciones.Cliente_seccion_credito], 
            T.Socio AS [V_PersonasDirecciones.Socio], 
            T.Tercero AS [V_PersonasDirecciones.Tercero], 
            T.Inactiva AS [V_PersonasDirecciones.Inactiva], 
            T.Estado AS [V_PersonasDirecciones.Estado], 
            T.Fecha_estado AS [V_PersonasDirecciones.Fecha_estado], 
            T.Usuario_estado AS [V_PersonasDirecciones.Usuario_estado], 
            T.Identificacion_empresa1 AS [V_PersonasDirecciones.Identificacion_empresa1], 
            T.Identificacion_empresa2 AS [V_PersonasDirecciones.Identificacion_empresa2], 
            T.Fk_representante2 AS [V_PersonasDirecciones.Fk_representante2], 
            T.Fk_representante3 AS [V_PersonasDirecciones.Fk_representante3], 
            T.Fk_representante4 AS [V_PersonasDirecciones.Fk_representante4], 
            T.Fk_representante5 AS [V_PersonasDirecciones.Fk_representante5], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_PersonasDirecciones AS T
    ) AS T1");

            // This method mirrors GetView1254. Its pair is keyed by the conceptual set
            // Entities.V_PersonasDirecciones, and its query reads the store set, so reading
            // entities goes through this view while GetView1254 covers the opposite direction. The
            // two keys must stay distinct strings, one per extent.
            return new KeyValuePair<string,string>("Entities.V_PersonasDirecciones", view.ToString());
        }
    }
}
