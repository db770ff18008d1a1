/*
 * Supplies Entity SQL mapping views for three entity sets, each in both directions, through a
 * subclass of Entity Framework's EntityViewContainer. Each method pairs a set name with a query.
 * Keys prefixed SolrelorModelStoreContainer get a query that reads the matching Entities set and
 * builds the SolrelorModel.Store type. Keys prefixed Entities get the reverse. The methods share
 * no state and can be called in any order. Each query aliases every column in an inner SELECT,
 * then passes those aliases positionally to the type's constructor, so their order has to follow
 * the type's members.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Entity;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    /// <summary>
    /// Asistencia EDMX, NO BORRAR NI CAMBIAR MANUALMENTE
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets09C0C7C893890D406D0922F46F3B10EF881C7867BEB157D892A4B8F286C02E76 : EntityViewContainer
    {
        /// <summary>
        /// Store-side view for V_ArticulosEmpresas. Every row of the conceptual
        /// Entities.V_ArticulosEmpresas set, with no filter, becomes one
        /// SolrelorModel.Store.V_ArticulosEmpresas instance carrying the same eight columns in the
        /// same order.
        /// </summary>
        private KeyValuePair<string, string> GetView1420() 
        {
            // The inner SELECT also yields the constant True AS _from0, which the outer
            // constructor call never reads. The bracketed aliases such as
            // [V_ArticulosEmpresas.Fk_articulo] must match the T1 references character for
            // character, or the query no longer resolves.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ArticulosEmpresas", @"
    SELECT VALUE -- Constructing V_ArticulosEmpresas
        [SolrelorModel.Store.V_ArticulosEmpresas](T1.[V_ArticulosEmpresas.Fk_articulo], T1.[V_ArticulosEmpresas.Desc_articulo], T1.[V_ArticulosEmpresas.Fk_empresa], T1.[V_ArticulosEmpresas.Desc_empresa], T1.[V_ArticulosEmpresas.Cuenta_contable_SAP], T1.[V_ArticulosEmpresas.Cebe_SAP], T1.[V_ArticulosEmpresas.Ceco_SAP], T1.[V_ArticulosEmpresas.Codigo_sociedad_SAP])
    FROM (
        SELECT 
            T.Fk_articulo AS [V_ArticulosEmpresas.Fk_articulo], 
            T.Desc_articulo AS [V_ArticulosEmpresas.Desc_articulo], 
            T.Fk_empresa AS [V_ArticulosEmpresas.Fk_empresa], 
            T.Desc_empresa AS [V_ArticulosEmpresas.Desc_empresa], 
            T.Cuenta_contable_SAP AS [V_ArticulosEmpresas.Cuenta_contable_SAP], 
            T.Cebe_SAP AS [V_ArticulosEmpresas.Cebe_SAP], 
            T.Ceco_SAP AS [V_ArticulosEmpresas.Ceco_SAP], 
            T.Codigo_sociedad_SAP AS [V_ArticulosEmpresas.Codigo_sociedad_SAP], 
            True AS _from0
        FROM Entities.V_ArticulosEmpresas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Reverse of GetView1420: the conceptual Entities.V_ArticulosEmpresas set is read from the
        /// store set of the same name, with an identical column order. A column added on one side
        /// needs the same change in both views.
        /// </summary>
        private KeyValuePair<string, string> GetView1421() 
        {
            return new KeyValuePair<string, string>("Entities.V_ArticulosEmpresas", @"
    SELECT VALUE -- Constructing V_ArticulosEmpresas
        [SolrelorModel.V_ArticulosEmpresas](T1.[V_ArticulosEmpresas.Fk_articulo], T1.[V_ArticulosEmpresas.Desc_articulo], T1.[V_ArticulosEmpresas.Fk_empresa], T1.[V_ArticulosEmpresas.Desc_empresa], T1.[V_ArticulosEmpresas.Cuenta_contable_SAP], T1.[V_ArticulosEmpresas.Cebe_SAP], T1.[V_ArticulosEmpresas.Ceco_SAP], T1.[V_ArticulosEmpresas.Codigo_sociedad_SAP])
    FROM (
        SELECT 
            T.Fk_articulo AS [V_ArticulosEmpresas.Fk_articulo], 
            T.Desc_articulo AS [V_ArticulosEmpresas.Desc_articulo], 
            T.Fk_empresa AS [V_ArticulosEmpresas.Fk_empresa], 
            T.Desc_empresa AS [V_ArticulosEmpresas.Desc_empresa], 
            T.Cuenta_contable_SAP AS [V_ArticulosEmpresas.Cuenta_contable_SAP], 
            T.Cebe_SAP AS [V_ArticulosEmpresas.Cebe_SAP], 
            T.Ceco_SAP AS [V_ArticulosEmpresas.Ceco_SAP], 
            T.Codigo_sociedad_SAP AS [V_ArticulosEmpresas.Codigo_sociedad_SAP], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_ArticulosEmpresas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Store-side view for Auditoria. The key is the singular
        /// SolrelorModelStoreContainer.Auditoria while the source is the plural
        /// Entities.Auditorias, so neither name can be derived from the other.
        /// </summary>
        private KeyValuePair<string, string> GetView1422() 
        {
            // Id and Usuario through ObjetoJson are aliased with an underscore, as in
            // Auditoria_Usuario, while Fecha_hora and the three Tipo columns use the bracketed
            // dotted form. Each constructor argument must use whichever spelling its inner alias
            // chose.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Auditoria", @"
    SELECT VALUE -- Constructing Auditoria
        [SolrelorModel.Store.Auditoria](T1.Auditoria_Id, T1.[Auditoria.Fecha_hora], T1.[Auditoria.Tipo_proceso], T1.[Auditoria.Tipo_objeto], T1.[Auditoria.Tipo_accion], T1.Auditoria_Usuario, T1.Auditoria_Descripcion, T1.Auditoria_Articulo, T1.Auditoria_Persona, T1.Auditoria_SerieTipoDoc, T1.Auditoria_Serie, T1.Auditoria_Numero, T1.Auditoria_Observaciones, T1.Auditoria_Programa, T1.Auditoria_ObjetoJson)
    FROM (
        SELECT 
            T.Id AS Auditoria_Id, 
            T.Fecha_hora AS [Auditoria.Fecha_hora], 
            T.Tipo_proceso AS [Auditoria.Tipo_proceso], 
            T.Tipo_objeto AS [Auditoria.Tipo_objeto], 
            T.Tipo_accion AS [Auditoria.Tipo_accion], 
            T.Usuario AS Auditoria_Usuario, 
            T.Descripcion AS Auditoria_Descripcion, 
            T.Articulo AS Auditoria_Articulo, 
            T.Persona AS Auditoria_Persona, 
            T.SerieTipoDoc AS Auditoria_SerieTipoDoc, 
            T.Serie AS Auditoria_Serie, 
            T.Numero AS Auditoria_Numero, 
            T.Observaciones AS Auditoria_Observaciones, 
            T.Programa AS Auditoria_Programa, 
            T.ObjetoJson AS Auditoria_ObjetoJson, 
            True AS _from0
        FROM Entities.Auditorias AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Conceptual view for Entities.Auditorias, read back from the store set Auditoria. The
        /// fifteen constructor arguments run in the same order as in GetView1422, from Id first to
        /// ObjetoJson last.
        /// </summary>
        private KeyValuePair<string, string> GetView1423() 
        {
            return new KeyValuePair<string, string>("Entities.Auditorias", @"
    SELECT VALUE -- Constructing Auditorias
        [SolrelorModel.Auditoria](T1.Auditoria_Id, T1.[Auditoria.Fecha_hora], T1.[Auditoria.Tipo_proceso], T1.[Auditoria.Tipo_objeto], T1.[Auditoria.Tipo_accion], T1.Auditoria_Usuario, T1.Auditoria_Descripcion, T1.Auditoria_Articulo, T1.Auditoria_Persona, T1.Auditoria_SerieTipoDoc, T1.Auditoria_Serie, T1.Auditoria_Numero, T1.Auditoria_Observaciones, T1.Auditoria_Programa, T1.Auditoria_ObjetoJson)
    FROM (
        SELECT 
            T.Id AS Auditoria_Id, 
            T.Fecha_hora AS [Auditoria.Fecha_hora], 
            T.Tipo_proceso AS [Auditoria.Tipo_proceso], 
            T.Tipo_objeto AS [Auditoria.Tipo_objeto], 
            T.Tipo_accion AS [Auditoria.Tipo_accion], 
            T.Usuario AS Auditoria_Usuario, 
            T.Descripcion AS Auditoria_Descripcion, 
            T.Articulo AS Auditoria_Articulo, 
            T.Persona AS Auditoria_Persona, 
            T.SerieTipoDoc AS Auditoria_SerieTipoDoc, 
            T.Serie AS Auditoria_Serie, 
            T.Numero AS Auditoria_Numero, 
            T.Observaciones AS Auditoria_Observaciones, 
            T.Programa AS Auditoria_Programa, 
            T.ObjetoJson AS Auditoria_ObjetoJson, 
            True AS _from0
        FROM SolrelorModelStoreContainer.Auditoria AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Store-side view for V_Auditoria, built from Entities.V_Auditoria. It has fourteen
        /// columns: there is no ObjetoJson, and Programa comes before Observaciones, the reverse of
        /// the Auditoria views. Code moving values between V_Auditoria and Auditoria therefore
        /// can't rely on position.
        /// </summary>
        private KeyValuePair<string, string> GetView1424() 
        {
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Auditoria", @"
    SELECT VALUE -- Constructing V_Auditoria
        [SolrelorModel.Store.V_Auditoria](T1.[V_Auditoria.Id], T1.[V_Auditoria.Fecha_hora], T1.[V_Auditoria.Tipo_proceso], T1.[V_Auditoria.Tipo_objeto], T1.[V_Auditoria.Tipo_accion], T1.[V_Auditoria.Usuario], T1.[V_Auditoria.Descripcion], T1.[V_Auditoria.Articulo], T1.[V_Auditoria.Persona], T1.[V_Auditoria.SerieTipoDoc], T1.[V_Auditoria.Serie], T1.[V_Auditoria.Numero], T1.[V_Auditoria.Programa], T1.[V_Auditoria.Observaciones])
    FROM (
        SELECT 
            T.Id AS [V_Auditoria.Id], 
            T.Fecha_hora AS [V_Auditoria.Fecha_hora], 
            T.Tipo_proceso AS [V_Auditoria.Tipo_proceso], 
            T.Tipo_objeto AS [V_Auditoria.Tipo_objeto], 
            T.Tipo_accion AS [V_Auditoria.Tipo_accion], 
            T.Usuario AS [V_Auditoria.Usuario], 
            T.Descripcion AS [V_Auditoria.Descripcion], 
            T.Articulo AS [V_Auditoria.Articulo], 
            T.Persona AS [V_Auditoria.Persona], 
            T.SerieTipoDoc AS [V_Auditoria.SerieTipoDoc], 
            T.Serie AS [V_Auditoria.Serie], 
            T.Numero AS [V_Auditoria.Numero], 
            T.Programa AS [V_Auditoria.Programa], 
            T.Observaciones AS [V_Auditoria.Observaciones], 
            True AS _from0
        FROM Entities.V_Auditoria AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Conceptual view for Entities.V_Auditoria, read from the store set V_Auditoria. It uses
        /// the same fourteen columns in the same order as GetView1424.
        /// </summary>
        private KeyValuePair<string, string> GetView1425() 
        {
            return new KeyValuePair<string, string>("Entities.V_Auditoria", @"
    SELECT VALUE -- Constructing V_Auditoria
        [SolrelorModel.V_Auditoria](T1.[V_Auditoria.Id], T1.[V_Auditoria.Fecha_hora], T1.[V_Auditoria.Tipo_proceso], T1.[V_Auditoria.Tipo_objeto], T1.[V_Auditoria.Tipo_accion], T1.[V_Auditoria.Usuario], T1.[V_Auditoria.Descripcion], T1.[V_Auditoria.Articulo], T1.[V_Auditoria.Persona], T1.[V_Auditoria.SerieTipoDoc], T1.[V_Auditoria.Serie], T1.[V_Auditoria.Numero], T1.[V_Auditoria.Programa], T1.[V_Auditoria.Observaciones])
    FROM (
        SELECT 
            T.Id AS [V_Auditoria.Id], 
            T.Fecha_hora AS [V_Auditoria.Fecha_hora], 
            T.Tipo_proceso AS [V_Auditoria.Tipo_proceso], 
            T.Tipo_objeto AS [V_Auditoria.Tipo_objeto], 
            T.Tipo_accion AS [V_Auditoria.Tipo_accion], 
            T.Usuario AS [V_Auditoria.Usuario], 
            T.Descripcion AS [V_Auditoria.Descripcion], 
            T.Articulo AS [V_Auditoria.Articulo], 
            T.Persona AS [V_Auditoria.Persona], 
            T.SerieTipoDoc AS [V_Auditoria.SerieTipoDoc], 
            T.Serie AS [V_Auditoria.Serie], 
            T.Numero AS [V_Auditoria.Numero], 
            T.Programa AS [V_Auditoria.Programa], 
            T.Observaciones AS [V_Auditoria.Observaciones], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_Auditoria AS T
    ) AS T1");
        }
    }
}
