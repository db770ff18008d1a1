/*
 * Supplies Entity Framework, through the EntityViewContainer base, with ready-made query mapping
 * views for twelve entity sets of the Entities container, each as a pair of set name and Entity
 * SQL text. Each private method returns one such pair: the key names the conceptual entity set,
 * and the value is a query that reads one table of SolrelorModelStoreContainer and rebuilds
 * SolrelorModel entities from its rows. Every view here has the same two-level shape: an inner
 * SELECT renames each store column to an alias, and an outer SELECT VALUE passes those aliases by
 * position to the entity type's constructor. The methods share no state and do not depend on one
 * another, so the order in which they are called does not matter.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    
    public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203 : EntityViewContainer
    {
        /// <summary>
        /// Maps the Representante_visita table one to one onto the Representante_visita entity:
        /// eight store columns become eight constructor arguments, in the order Id, Fecha,
        /// Fk_representante, Fk_cliente, Realizada, Cliente_no_previsto, Fk_expediente,
        /// Es_visita_prevista. The constructor takes its arguments by position, not by name, so
        /// this order must follow the property order of the type in the conceptual model; swapping
        /// two aliases of the same type would load each value into the other property without any
        /// error.
        /// </summary>
        private KeyValuePair<string, string> GetView633()
        {
            // The key is the container name Entities, a dot, then the set name; it must match the
            // model's set name exactly, because the key is what ties this query to the set it
            // defines. The text after -- is an Entity SQL line comment and has no effect on the
            // result.
            return new KeyValuePair<string, string>("Entities.Representante_visita", @"
    SELECT VALUE -- Constructing Representante_visita
        [SolrelorModel.Representante_visita](T1.[Representante_visita.Id], T1.[Representante_visita.Fecha], T1.[Representante_visita.Fk_representante], T1.[Representante_visita.Fk_cliente], T1.[Representante_visita.Realizada], T1.[Representante_visita.Cliente_no_previsto], T1.[Representante_visita.Fk_expediente], T1.[Representante_visita.Es_visita_prevista])
    FROM (
        SELECT 
            T.Id AS [Representante_visita.Id], 
            T.Fecha AS [Representante_visita.Fecha], 
            T.Fk_representante AS [Representante_visita.Fk_representante], 
            T.Fk_cliente AS [Representante_visita.Fk_cliente], 
            T.Realizada AS [Representante_visita.Realizada], 
            T.Cliente_no_previsto AS [Representante_visita.Cliente_no_previsto], 
            T.Fk_expediente AS [Representante_visita.Fk_expediente], 
            T.Es_visita_prevista AS [Representante_visita.Es_visita_prevista], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Representante_visita AS T
    ) AS T1");
        }
        
        /// <summary>
        /// After Empresas, this is the widest view in the file: eighteen columns, from Id through
        /// Param_texto, are renamed in the inner query and passed as eighteen constructor
        /// arguments. The inner query yields nineteen columns because _from0 is added, and the
        /// outer constructor leaves that column out, so in every method here the inner column count
        /// is the argument count plus one.
        /// </summary>
        private KeyValuePair<string, string> GetView634()
        {
            // Aliases such as [Liquidaciones_parametros.Fk_liquidacion] contain a dot, which
            // Entity SQL would otherwise read as member access, so they are bracketed both where
            // the inner SELECT declares them and where T1 reads them; dropping the brackets on
            // either side breaks the reference.
            return new KeyValuePair<string, string>("Entities.Liquidaciones_parametros", @"
    SELECT VALUE -- Constructing Liquidaciones_parametros
        [SolrelorModel.Liquidaciones_parametros](T1.[Liquidaciones_parametros.Id], T1.[Liquidaciones_parametros.Fk_liquidacion], T1.[Liquidaciones_parametros.Linea], T1.[Liquidaciones_parametros.Fk_parametro], T1.[Liquidaciones_parametros.Valor_precio], T1.[Liquidaciones_parametros.Valor], T1.[Liquidaciones_parametros.Descripcion], T1.[Liquidaciones_parametros.Penal_bonif], T1.[Liquidaciones_parametros.Quilos_importe], T1.[Liquidaciones_parametros.Tipo_valor], T1.[Liquidaciones_parametros.Tipo_aplicacion], T1.[Liquidaciones_parametros.Param_desde], T1.[Liquidaciones_parametros.Param_hasta], T1.[Liquidaciones_parametros.Quilos_importe_penal_bonif], T1.[Liquidaciones_parametros.Valor_penal_bonif], T1.[Liquidaciones_parametros.Limite], T1.[Liquidaciones_parametros.Coef_corrector], T1.[Liquidaciones_parametros.Param_texto])
    FROM (
        SELECT 
            T.Id AS [Liquidaciones_parametros.Id], 
            T.Fk_liquidacion AS [Liquidaciones_parametros.Fk_liquidacion], 
            T.Linea AS [Liquidaciones_parametros.Linea], 
            T.Fk_parametro AS [Liquidaciones_parametros.Fk_parametro], 
            T.Valor_precio AS [Liquidaciones_parametros.Valor_precio], 
            T.Valor AS [Liquidaciones_parametros.Valor], 
            T.Descripcion AS [Liquidaciones_parametros.Descripcion], 
            T.Penal_bonif AS [Liquidaciones_parametros.Penal_bonif], 
            T.Quilos_importe AS [Liquidaciones_parametros.Quilos_importe], 
            T.Tipo_valor AS [Liquidaciones_parametros.Tipo_valor], 
            T.Tipo_aplicacion AS [Liquidaciones_parametros.Tipo_aplicacion], 
            T.Param_desde AS [Liquidaciones_parametros.Param_desde], 
            T.Param_hasta AS [Liquidaciones_parametros.Param_hasta], 
            T.Quilos_importe_penal_bonif AS [Liquidaciones_parametros.Quilos_importe_penal_bonif], 
            T.Valor_penal_bonif AS [Liquidaciones_parametros.Valor_penal_bonif], 
            T.Limite AS [Liquidaciones_parametros.Limite], 
            T.Coef_corrector AS [Liquidaciones_parametros.Coef_corrector], 
            T.Param_texto AS [Liquidaciones_parametros.Param_texto], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Liquidaciones_parametros AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds Liquidaciones_lineas_param from four columns, Fk_liquidacion, Linea, Parametro
        /// and Valor, and unlike most sets here it has no Id column. The query names no key at all;
        /// it only has to supply every property of the type in the right order, so the number and
        /// order of arguments is what must stay in step with the model.
        /// </summary>
        private KeyValuePair<string, string> GetView635()
        {
            // True AS _from0 is a constant column that no outer expression reads here. With no
            // join, union or WHERE clause, every row of the store table becomes exactly one
            // entity, and an empty table yields an empty set.
            return new KeyValuePair<string, string>("Entities.Liquidaciones_lineas_param", @"
    SELECT VALUE -- Constructing Liquidaciones_lineas_param
        [SolrelorModel.Liquidaciones_lineas_param](T1.[Liquidaciones_lineas_param.Fk_liquidacion], T1.[Liquidaciones_lineas_param.Linea], T1.[Liquidaciones_lineas_param.Parametro], T1.[Liquidaciones_lineas_param.Valor])
    FROM (
        SELECT 
            T.Fk_liquidacion AS [Liquidaciones_lineas_param.Fk_liquidacion], 
            T.Linea AS [Liquidaciones_lineas_param.Linea], 
            T.Parametro AS [Liquidaciones_lineas_param.Parametro], 
            T.Valor AS [Liquidaciones_lineas_param.Valor], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Liquidaciones_lineas_param AS T
    ) AS T1");
        }
        
        /// <summary>
        /// The smallest view here: two columns give the two-argument call
        /// SolrelorModel.Denom_origen_variedad(Codigo, Descripcion). A property added to the entity
        /// type needs both a matching alias in the inner SELECT and an argument at the same
        /// position in the outer call; otherwise the view no longer lines up with the type.
        /// </summary>
        private KeyValuePair<string, string> GetView636()
        {
            // T names the store table and T1 names the inner result. The outer query can read only
            // T1, so a store column reaches the entity only if the inner SELECT exposes it under
            // an alias.
            return new KeyValuePair<string, string>("Entities.Denom_origen_variedad", @"
    SELECT VALUE -- Constructing Denom_origen_variedad
        [SolrelorModel.Denom_origen_variedad](T1.[Denom_origen_variedad.Codigo], T1.[Denom_origen_variedad.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Denom_origen_variedad.Codigo], 
            T.Descripcion AS [Denom_origen_variedad.Descripcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Denom_origen_variedad AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Reads seven columns of Denom_origen_variedad_limites, including Fk_denom_origen,
        /// Fk_denom_origen_variedad and Fk_campanya. This query loads those as plain scalar values
        /// and builds no relationship between sets. Factor_correcion has the same spelling in the
        /// store column, the alias and the argument, and all three must keep matching.
        /// </summary>
        private KeyValuePair<string, string> GetView637()
        {
            return new KeyValuePair<string, string>("Entities.Denom_origen_variedad_limites", @"
    SELECT VALUE -- Constructing Denom_origen_variedad_limites
        [SolrelorModel.Denom_origen_variedad_limites](T1.[Denom_origen_variedad_limites.Id], T1.[Denom_origen_variedad_limites.Fk_denom_origen], T1.[Denom_origen_variedad_limites.Fk_denom_origen_variedad], T1.[Denom_origen_variedad_limites.Quilos_hectarea], T1.[Denom_origen_variedad_limites.Fk_campanya], T1.[Denom_origen_variedad_limites.Grado_minimo], T1.[Denom_origen_variedad_limites.Factor_correcion])
    FROM (
        SELECT 
            T.Id AS [Denom_origen_variedad_limites.Id], 
            T.Fk_denom_origen AS [Denom_origen_variedad_limites.Fk_denom_origen], 
            T.Fk_denom_origen_variedad AS [Denom_origen_variedad_limites.Fk_denom_origen_variedad], 
            T.Quilos_hectarea AS [Denom_origen_variedad_limites.Quilos_hectarea], 
            T.Fk_campanya AS [Denom_origen_variedad_limites.Fk_campanya], 
            T.Grado_minimo AS [Denom_origen_variedad_limites.Grado_minimo], 
            T.Factor_correcion AS [Denom_origen_variedad_limites.Factor_correcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Denom_origen_variedad_limites AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds Articulos_desc_idioma from the four columns Id, Fk_idioma, Fk_articulo and
        /// Traduccion. Renaming one of these properties means changing three places together: the
        /// store column after T., its alias, and the T1 reference passed to the constructor.
        /// </summary>
        private KeyValuePair<string, string> GetView638()
        {
            // As in every view here, the alias is the entity type name followed by the column
            // name, and the outer query reads exactly that alias. For example, T.Traduccion
            // becomes [Articulos_desc_idioma.Traduccion] and is passed as the fourth argument.
            return new KeyValuePair<string, string>("Entities.Articulos_desc_idioma", @"
    SELECT VALUE -- Constructing Articulos_desc_idioma
        [SolrelorModel.Articulos_desc_idioma](T1.[Articulos_desc_idioma.Id], T1.[Articulos_desc_idioma.Fk_idioma], T1.[Articulos_desc_idioma.Fk_articulo], T1.[Articulos_desc_idioma.Traduccion])
    FROM (
        SELECT 
            T.Id AS [Articulos_desc_idioma.Id], 
            T.Fk_idioma AS [Articulos_desc_idioma.Fk_idioma], 
            T.Fk_articulo AS [Articulos_desc_idioma.Fk_articulo], 
            T.Traduccion AS [Articulos_desc_idioma.Traduccion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Articulos_desc_idioma AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Ten columns feed the Articulos_referencia_persona constructor, from Id through
        /// rpt_etiqueta_palet, each passed unchanged. rpt_etiqueta_palet starts in lower case,
        /// unlike its neighbours, and keeps that spelling in the store column, the alias and the
        /// argument.
        /// </summary>
        private KeyValuePair<string, string> GetView639()
        {
            return new KeyValuePair<string, string>("Entities.Articulos_referencia_persona", @"
    SELECT VALUE -- Constructing Articulos_referencia_persona
        [SolrelorModel.Articulos_referencia_persona](T1.[Articulos_referencia_persona.Id], T1.[Articulos_referencia_persona.Fk_persona], T1.[Articulos_referencia_persona.Fk_articulo], T1.[Articulos_referencia_persona.Ref_articulo_persona], T1.[Articulos_referencia_persona.Desc_ref_articulo_persona], T1.[Articulos_referencia_persona.Nombre_etiqueta_caja], T1.[Articulos_referencia_persona.Nombre_etiqueta_palet], T1.[Articulos_referencia_persona.Nombre_etiqueta_caja_clarisoft], T1.[Articulos_referencia_persona.Nombre_etiqueta_palet_clarisoft], T1.[Articulos_referencia_persona.rpt_etiqueta_palet])
    FROM (
        SELECT 
            T.Id AS [Articulos_referencia_persona.Id], 
            T.Fk_persona AS [Articulos_referencia_persona.Fk_persona], 
            T.Fk_articulo AS [Articulos_referencia_persona.Fk_articulo], 
            T.Ref_articulo_persona AS [Articulos_referencia_persona.Ref_articulo_persona], 
            T.Desc_ref_articulo_persona AS [Articulos_referencia_persona.Desc_ref_articulo_persona], 
            T.Nombre_etiqueta_caja AS [Articulos_referencia_persona.Nombre_etiqueta_caja], 
            T.Nombre_etiqueta_palet AS [Articulos_referencia_persona.Nombre_etiqueta_palet], 
            T.Nombre_etiqueta_caja_clarisoft AS [Articulos_referencia_persona.Nombre_etiqueta_caja_clarisoft], 
            T.Nombre_etiqueta_palet_clarisoft AS [Articulos_referencia_persona.Nombre_etiqueta_palet_clarisoft], 
            T.rpt_etiqueta_palet AS [Articulos_referencia_persona.rpt_etiqueta_palet], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Articulos_referencia_persona AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Fourteen columns of Expediente_no_conformidad are copied straight through, including
        /// Fk_expediente, Fk_expediente_tarea, Fk_expediente_accion and three Fecha_ columns. The
        /// view applies no conversion or cast, so each store column's type must already fit the
        /// property it feeds.
        /// </summary>
        private KeyValuePair<string, string> GetView640()
        {
            // The arguments run from Id to Fecha_cierre_accion_correctora in the same order as the
            // inner SELECT lists them. Keeping both lists in one order makes a shift between them
            // easy to spot, but only the outer list decides which value reaches which property.
            return new KeyValuePair<string, string>("Entities.Expediente_no_conformidad", @"
    SELECT VALUE -- Constructing Expediente_no_conformidad
        [SolrelorModel.Expediente_no_conformidad](T1.[Expediente_no_conformidad.Id], T1.[Expediente_no_conformidad.Numero], T1.[Expediente_no_conformidad.Fk_expediente], T1.[Expediente_no_conformidad.Fk_expediente_tarea], T1.[Expediente_no_conformidad.Fk_expediente_accion], T1.[Expediente_no_conformidad.Fecha_creacion], T1.[Expediente_no_conformidad.Tipo_no_conformidad], T1.[Expediente_no_conformidad.Descripcion], T1.[Expediente_no_conformidad.Observaciones], T1.[Expediente_no_conformidad.Observaciones_internas], T1.[Expediente_no_conformidad.Accion_correctora], T1.[Expediente_no_conformidad.Respuesta_accion_correctora], T1.[Expediente_no_conformidad.Fecha_limite_aplicacion], T1.[Expediente_no_conformidad.Fecha_cierre_accion_correctora])
    FROM (
        SELECT 
            T.Id AS [Expediente_no_conformidad.Id], 
            T.Numero AS [Expediente_no_conformidad.Numero], 
            T.Fk_expediente AS [Expediente_no_conformidad.Fk_expediente], 
            T.Fk_expediente_tarea AS [Expediente_no_conformidad.Fk_expediente_tarea], 
            T.Fk_expediente_accion AS [Expediente_no_conformidad.Fk_expediente_accion], 
            T.Fecha_creacion AS [Expediente_no_conformidad.Fecha_creacion], 
            T.Tipo_no_conformidad AS [Expediente_no_conformidad.Tipo_no_conformidad], 
            T.Descripcion AS [Expediente_no_conformidad.Descripcion], 
            T.Observaciones AS [Expediente_no_conformidad.Observaciones], 
            T.Observaciones_internas AS [Expediente_no_conformidad.Observaciones_internas], 
            T.Accion_correctora AS [Expediente_no_conformidad.Accion_correctora], 
            T.Respuesta_accion_correctora AS [Expediente_no_conformidad.Respuesta_accion_correctora], 
            T.Fecha_limite_aplicacion AS [Expediente_no_conformidad.Fecha_limite_aplicacion], 
            T.Fecha_cierre_accion_correctora AS [Expediente_no_conformidad.Fecha_cierre_accion_correctora], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Expediente_no_conformidad AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Empresa is the one view in this file that spells its aliases two ways: eighteen
        /// properties, such as Codigo, Cif and CCPAE, are aliased without brackets as
        /// Empresa_Codigo, Empresa_Cif and so on, while the rest use the bracketed, dotted form
        /// such as [Empresa.Via_publica]. Both work because each outer reference spells its alias
        /// exactly as the inner SELECT does; reading T1.[Empresa.Codigo] instead would name a
        /// column that does not exist. In total, fifty-four store columns feed fifty-four
        /// constructor arguments in model order.
        /// </summary>
        private KeyValuePair<string, string> GetView641()
        {
            // The entity set is named Empresas but each row is built as the singular type
            // SolrelorModel.Empresa, so the key and the constructor name differ on purpose. Both
            // must match the names in the conceptual model exactly.
            return new KeyValuePair<string, string>("Entities.Empresas", @"
    SELECT VALUE -- Constructing Empresas
        [SolrelorModel.Empresa](T1.Empresa_Codigo, T1.Empresa_Descripcion, T1.[Empresa.Via_publica], T1.Empresa_Direccion, T1.Empresa_Numero, T1.Empresa_Puerta, T1.[Empresa.Codigo_municipio], T1.Empresa_Municipio, T1.[Empresa.Codigo_postal], T1.[Empresa.Codigo_comarca], T1.Empresa_Comarca, T1.[Empresa.Codigo_provincia], T1.Empresa_Provincia, T1.[Empresa.Codigo_pais], T1.Empresa_Pais, T1.[Empresa.Telefono_1], T1.[Empresa.Telefono_2], T1.Empresa_Movil, T1.Empresa_Fax, T1.Empresa_Email1, T1.Empresa_Email2, T1.Empresa_Piso, T1.Empresa_Logo, T1.[Empresa.Logo_largo], T1.[Empresa.Logo_pie_largo], T1.[Empresa.Datos_registro], T1.[Empresa.Aragones_num_empresa], T1.[Empresa.Aragones_codigo_remitente], T1.Empresa_Cif, T1.Empresa_FDA, T1.[Empresa.Registro_oficial_materia_vegetal], T1.[Empresa.Redur_codigo_remitente], T1.[Empresa.Codigo_autorizacion_eco], T1.Empresa_CCPAE, T1.[Empresa.Logo_etiqueta_palet], T1.[Empresa.alralia_codigo_empresa], T1.[Empresa.Num_serie_cert_aeat], T1.[Empresa.Emcs_autoridad_fiscal], T1.[Empresa.Sepa_id_acreedor], T1.[Empresa.Codigo_sage], T1.[Empresa.Registro_productores_producto], T1.[Empresa.Codigo_sociedad_SAP], T1.[Empresa.CIF_SII], T1.[Empresa.Razon_social_SII], T1.[Empresa.Verifactu_empresa_id], T1.[Empresa.Verifactu_nombre_certificado_predeterminado], T1.[Empresa.Verifactu_nombre_certificado1], T1.[Empresa.Punto_operacional], T1.[Empresa.Seres_ftp_host], T1.[Empresa.Seres_ftp_usuario], T1.[Empresa.Seres_ftp_password], T1.[Empresa.Seres_ftp_port], T1.[Empresa.No_calcular_otros_impuestos_pv], T1.[Empresa.Fk_cuenta_banco_empresa])
    FROM (
        SELECT 
            T.Codigo AS Empresa_Codigo, 
            T.Descripcion AS Empresa_Descripcion, 
            T.Via_publica AS [Empresa.Via_publica], 
            T.Direccion AS Empresa_Direccion, 
            T.Numero AS Empresa_Numero, 
            T.Puerta AS Empresa_Puerta, 
            T.Codigo_municipio AS [Empresa.Codigo_municipio], 
            T.Municipio AS Empresa_Municipio, 
            T.Codigo_postal AS [Empresa.Codigo_postal], 
            T.Codigo_comarca AS [Empresa.Codigo_comarca], 
            T.Comarca AS Empresa_Comarca, 
            T.Codigo_provincia AS [Empresa.Codigo_provincia], 
            T.Provincia AS Empresa_Provincia, 
            T.Codigo_pais AS [Empresa.Codigo_pais], 
            T.Pais AS Empresa_Pais, 
            T.Telefono_1 AS [Empresa.Telefono_1], 
            T.Telefono_2 AS [Empresa.Telefono_2], 
            T.Movil AS Empresa_Movil, 
            T.Fax AS Empresa_Fax, 
            T.Email1 AS Empresa_Email1, 
            T.Email2 AS Empresa_Email2, 
            T.Piso AS Empresa_Piso, 
            T.Logo AS Empresa_Logo, 
            T.Logo_largo AS [Empresa.Logo_largo], 
            T.Logo_pie_largo AS [Empresa.Logo_pie_largo], 
            T.Datos_registro AS [Empresa.Datos_registro], 
            T.Aragones_num_empresa AS [Empresa.Aragones_num_empresa], 
            T.Aragones_codigo_remitente AS [Empresa.Aragones_codigo_remitente], 
            T.Cif AS Empresa_Cif, 
            T.FDA AS Empresa_FDA, 
            T.Registro_oficial_materia_vegetal AS [Empresa.Registro_oficial_materia_vegetal], 
            T.Redur_codigo_remitente AS [Empresa.Redur_codigo_remitente], 
            T.Codigo_autorizacion_eco AS [Empresa.Codigo_autorizacion_eco], 
            T.CCPAE AS Empresa_CCPAE, 
            T.Logo_etiqueta_palet AS [Empresa.Logo_etiqueta_palet], 
            T.alralia_codigo_empresa AS [Empresa.alralia_codigo_empresa], 
            T.Num_serie_cert_aeat AS [Empresa.Num_serie_cert_aeat], 
            T.Emcs_autoridad_fiscal AS [Empresa.Emcs_autoridad_fiscal], 
            T.Sepa_id_acreedor AS [Empresa.Sepa_id_acreedor], 
            T.Codigo_sage AS [Empresa.Codigo_sage], 
            T.Registro_productores_producto AS [Empresa.Registro_productores_producto], 
            T.Codigo_sociedad_SAP AS [Empresa.Codigo_sociedad_SAP], 
            T.CIF_SII AS [Empresa.CIF_SII], 
            T.Razon_social_SII AS [Empresa.Razon_social_SII], 
            T.Verifactu_empresa_id AS [Empresa.Verifactu_empresa_id], 
            T.Verifactu_nombre_certificado_predeterminado AS [Empresa.Verifactu_nombre_certificado_predeterminado], 
            T.Verifactu_nombre_certificado1 AS [Empresa.Verifactu_nombre_certificado1], 
            T.Punto_operacional AS [Empresa.Punto_operacional], 
            T.Seres_ftp_host AS [Empresa.Seres_ftp_host], 
            T.Seres_ftp_usuario AS [Empresa.Seres_ftp_usuario], 
            T.Seres_ftp_password AS [Empresa.Seres_ftp_password], 
            T.Seres_ftp_port AS [Empresa.Seres_ftp_port], 
            T.No_calcular_otros_impuestos_pv AS [Empresa.No_calcular_otros_impuestos_pv], 
            T.Fk_cuenta_banco_empresa AS [Empresa.Fk_cuenta_banco_empresa], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Empresas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds Expediente_no_conformidad_accion_correctora from nine columns, from Id through
        /// Fecha_validacion, with Fk_expediente_no_conformidad in seventh place. That link is
        /// loaded only as a scalar value, like every Fk_ column here.
        /// </summary>
        private KeyValuePair<string, string> GetView642()
        {
            // The set name, the entity type name and the store table name are all
            // Expediente_no_conformidad_accion_correctora. Only the key has to match the
            // conceptual set, the bracketed name the conceptual type, and the FROM target the
            // store container.
            return new KeyValuePair<string, string>("Entities.Expediente_no_conformidad_accion_correctora", @"
    SELECT VALUE -- Constructing Expediente_no_conformidad_accion_correctora
        [SolrelorModel.Expediente_no_conformidad_accion_correctora](T1.[Expediente_no_conformidad_accion_correctora.Id], T1.[Expediente_no_conformidad_accion_correctora.Propuesta], T1.[Expediente_no_conformidad_accion_correctora.Respuesta], T1.[Expediente_no_conformidad_accion_correctora.Aceptada], T1.[Expediente_no_conformidad_accion_correctora.Fecha_propuesta], T1.[Expediente_no_conformidad_accion_correctora.Fecha_respuesta], T1.[Expediente_no_conformidad_accion_correctora.Fk_expediente_no_conformidad], T1.[Expediente_no_conformidad_accion_correctora.Propuesta_analisis_desviacion], T1.[Expediente_no_conformidad_accion_correctora.Fecha_validacion])
    FROM (
        SELECT 
            T.Id AS [Expediente_no_conformidad_accion_correctora.Id], 
            T.Propuesta AS [Expediente_no_conformidad_accion_correctora.Propuesta], 
            T.Respuesta AS [Expediente_no_conformidad_accion_correctora.Respuesta], 
            T.Aceptada AS [Expediente_no_conformidad_accion_correctora.Aceptada], 
            T.Fecha_propuesta AS [Expediente_no_conformidad_accion_correctora.Fecha_propuesta], 
            T.Fecha_respuesta AS [Expediente_no_conformidad_accion_correctora.Fecha_respuesta], 
            T.Fk_expediente_no_conformidad AS [Expediente_no_conformidad_accion_correctora.Fk_expediente_no_conformidad], 
            T.Propuesta_analisis_desviacion AS [Expediente_no_conformidad_accion_correctora.Propuesta_analisis_desviacion], 
            T.Fecha_validacion AS [Expediente_no_conformidad_accion_correctora.Fecha_validacion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Expediente_no_conformidad_accion_correctora AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps the Personas_terceros table onto seven properties: Id, Fk_persona, Fk_tercero,
        /// Fecha_alta, Fecha_baja, Notas and Motivo. Any nulls in the store columns pass through
        /// unchanged, since the query applies no default or filter.
        /// </summary>
        private KeyValuePair<string, string> GetView643()
        {
            // The FROM clause names the store set as
            // SolrelorModelStoreContainer.Personas_terceros. If the table is renamed in the store
            // model, only this FROM target changes; the key, the aliases and the constructor stay
            // as they are.
            return new KeyValuePair<string, string>("Entities.Personas_terceros", @"
    SELECT VALUE -- Constructing Personas_terceros
        [SolrelorModel.Personas_terceros](T1.[Personas_terceros.Id], T1.[Personas_terceros.Fk_persona], T1.[Personas_terceros.Fk_tercero], T1.[Personas_terceros.Fecha_alta], T1.[Personas_terceros.Fecha_baja], T1.[Personas_terceros.Notas], T1.[Personas_terceros.Motivo])
    FROM (
        SELECT 
            T.Id AS [Personas_terceros.Id], 
            T.Fk_persona AS [Personas_terceros.Fk_persona], 
            T.Fk_tercero AS [Personas_terceros.Fk_tercero], 
            T.Fecha_alta AS [Personas_terceros.Fecha_alta], 
            T.Fecha_baja AS [Personas_terceros.Fecha_baja], 
            T.Notas AS [Personas_terceros.Notas], 
            T.Motivo AS [Personas_terceros.Motivo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Personas_terceros AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds Personas_terceros_articulos from six columns: Id, Fk_personas_terceros,
        /// Fk_articulo, Cantidad, Fecha_alta and Fecha_baja. Fk_personas_terceros is read as a
        /// plain value, so this view does not depend on the Personas_terceros view.
        /// </summary>
        private KeyValuePair<string, string> GetView644()
        {
            // The outer call passes the six aliases in inner-query order. A seventh property added
            // to the type would need its own alias here and an argument in the matching position.
            return new KeyValuePair<string, string>("Entities.Personas_terceros_articulos", @"
    SELECT VALUE -- Constructing Personas_terceros_articulos
        [SolrelorModel.Personas_terceros_articulos](T1.[Personas_terceros_articulos.Id], T1.[Personas_terceros_articulos.Fk_personas_terceros], T1.[Personas_terceros_articulos.Fk_articulo], T1.[Personas_terceros_articulos.Cantidad], T1.[Personas_terceros_articulos.Fecha_alta], T1.[Personas_terceros_articulos.Fecha_baja])
    FROM (
        SELECT 
            T.Id AS [Personas_terceros_articulos.Id], 
            T.Fk_personas_terceros AS [Personas_terceros_articulos.Fk_personas_terceros], 
            T.Fk_articulo AS [Personas_terceros_articulos.Fk_articulo], 
            T.Cantidad AS [Personas_terceros_articulos.Cantidad], 
            T.Fecha_alta AS [Personas_terceros_articulos.Fecha_alta], 
            T.Fecha_baja AS [Personas_terceros_articulos.Fecha_baja], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Personas_terceros_articulos AS T
    ) AS T1");
        }
    }
}
