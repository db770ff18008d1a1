/*
 * Two private methods each return a pair made of an entity set name and an Entity SQL query. Each
 * query builds entities of one model type from the store table of the same name. It reads every
 * listed store column under an alias of the form Entity.Property, then passes those aliases in
 * order to the type's constructor in the outer SELECT VALUE. The class derives from
 * EntityViewContainer from System.Data.Entity.Infrastructure.
 */
namespace Edm_EntityMappingGeneratedViews {
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Collections.Generic;
    using System.Data.Mapping;


    public sealed partial class ViewsForBaseEntitySets09C0C7C893890D406D0922F46F3B10EF881C7867BEB157D892A4B8F286C02E76 : EntityViewContainer
    {
        /// <summary>
        /// The pair's key is the container-qualified entity set Entities.Do_cualificacion, and its
        /// value is the view query that fills that set.
        /// </summary>
        private KeyValuePair<string, string> GetView836()
        {
            // The constructor's argument list must match the property order of
            // SolrelorModel.Do_cualificacion. Identifiers that contain ñ, such as Añada, appear in
            // brackets.
            return new KeyValuePair<string, string>(@"Entities.Do_cualificacion", @"
    SELECT VALUE -- Constructing Do_cualificacion
        [SolrelorModel.Do_cualificacion](T1.[Do_cualificacion.Id], T1.[Do_cualificacion.Fk_do], T1.[Do_cualificacion.Fecha_solicitud], T1.[Do_cualificacion.Añada], T1.[Do_cualificacion.Cantidad_hecto], T1.[Do_cualificacion.Notas])
    FROM (
        SELECT 
            T.Id AS [Do_cualificacion.Id], 
            T.Fk_do AS [Do_cualificacion.Fk_do], 
            T.Fecha_solicitud AS [Do_cualificacion.Fecha_solicitud], 
            T.[Añada] AS [Do_cualificacion.Añada], 
            T.Cantidad_hecto AS [Do_cualificacion.Cantidad_hecto], 
            T.Notas AS [Do_cualificacion.Notas], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Do_cualificacion AS T
    ) AS T1");
        }
        /// <summary>
        /// Has the same shape as GetView836 but for Param_analisi_automatismos, which has twelve
        /// properties instead of six.
        /// </summary>
        private KeyValuePair<string, string> GetView837()
        {
            // The twelve inner columns map one to one, in the same order, onto the twelve
            // constructor arguments. A new store column needs both an inner alias and a
            // constructor argument.
            return new KeyValuePair<string, string>(@"Entities.Param_analisi_automatismos", @"
    SELECT VALUE -- Constructing Param_analisi_automatismos
        [SolrelorModel.Param_analisi_automatismos](T1.[Param_analisi_automatismos.Id], T1.[Param_analisi_automatismos.Fk_seccion], T1.[Param_analisi_automatismos.Fk_campaña], T1.[Param_analisi_automatismos.Fk_articulo], T1.[Param_analisi_automatismos.Fecha_desde], T1.[Param_analisi_automatismos.Fecha_hasta], T1.[Param_analisi_automatismos.Fk_param_buscar], T1.[Param_analisi_automatismos.Valor_desde], T1.[Param_analisi_automatismos.Valor_hasta], T1.[Param_analisi_automatismos.Valor_texto_opcion], T1.[Param_analisi_automatismos.Fk_param_actualizar], T1.[Param_analisi_automatismos.Valor_actualizar])
    FROM (
        SELECT 
            T.Id AS [Param_analisi_automatismos.Id], 
            T.Fk_seccion AS [Param_analisi_automatismos.Fk_seccion], 
            T.[Fk_campaña] AS [Param_analisi_automatismos.Fk_campaña], 
            T.Fk_articulo AS [Param_analisi_automatismos.Fk_articulo], 
            T.Fecha_desde AS [Param_analisi_automatismos.Fecha_desde], 
            T.Fecha_hasta AS [Param_analisi_automatismos.Fecha_hasta], 
            T.Fk_param_buscar AS [Param_analisi_automatismos.Fk_param_buscar], 
            T.Valor_desde AS [Param_analisi_automatismos.Valor_desde], 
            T.Valor_hasta AS [Param_analisi_automatismos.Valor_hasta], 
            T.Valor_texto_opcion AS [Param_analisi_automatismos.Valor_texto_opcion], 
            T.Fk_param_actualizar AS [Param_analisi_automatismos.Fk_param_actualizar], 
            T.Valor_actualizar AS [Param_analisi_automatismos.Valor_actualizar], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Param_analisi_automatismos AS T
    ) AS T1");
        }
    }
}
