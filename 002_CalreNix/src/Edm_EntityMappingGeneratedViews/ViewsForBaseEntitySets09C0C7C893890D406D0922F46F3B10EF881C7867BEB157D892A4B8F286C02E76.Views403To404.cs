/*
 * Supplies precomputed Entity SQL mapping views to the Entity Framework view container, one per
 * private method, each returning a pair of store extent name and view text. Each view rebuilds a
 * store-side entity from the conceptual set of the same name. It reads every row of that set,
 * renames each property into a column of the inner query T1, and then passes those columns to the
 * store type's constructor. The two methods share no state and can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    #region Using directives
    
    using System;
    using System.Data.Common;
    using System.Collections.Generic;
    using System.Data.Metadata.Edm;
    using EntitySetBase = System.Data.Metadata.Edm.EntitySetBase;
    using System.Data.Mapping;
    using System.Data.Objects;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using EdmEntityContainer = System.Data.Metadata.Edm.EntityContainer;
    
    #endregion
    
    /// <summary>
    /// Implementations of EntityViewContainer for sub-types and base type EntitySets.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets09C0C7C893890D406D0922F46F3B10EF881C7867BEB157D892A4B8F286C02E76 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// View name will be in the form: [ESQL View Type][Entity Container Name].[CSpace Extent Name]_[ESQL View Variant]
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView403()
        {
            // The key names the store extent SolrelorModelStoreContainer.Do_cualificacion, and the
            // value is the view that fills it from Entities.Do_cualificacion. For one conceptual
            // row T, T.Id becomes T1.[Do_cualificacion.Id], and likewise for the other five
            // properties. The outer SELECT VALUE hands those six columns, in order, to the
            // SolrelorModel.Store.Do_cualificacion constructor. Entity SQL binds constructor
            // arguments by position, so the column order must keep matching the store type's
            // property order. The [Añada] column is written as an escaped identifier in brackets.
            // The inner query also sets a constant _from0 of True, which the constructor does not
            // read.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Do_cualificacion", "\r\n    SELECT VALUE -- Constructing Do_cualificacion\r\n        [SolrelorModel.Store.Do" +
                    "_cualificacion](T1.[Do_cualificacion.Id], T1.[Do_cualificacion.Fk_do], T1.[Do_" +
                    "cualificacion.Fecha_solicitud], T1.[Do_cualificacion.Añada], T1.[Do_cualificacio" +
                    "n.Cantidad_hecto], T1.[Do_cualificacion.Notas])\r\n    FROM (\r\n        SELECT \r\n" +
                    "            T.Id AS [Do_cualificacion.Id], \r\n            T.Fk_do AS [Do_cualificac" +
                    "ion.Fk_do], \r\n            T.Fecha_solicitud AS [Do_cualificacion.Fecha_solicitud" +
                    "], \r\n            T.[Añada] AS [Do_cualificacion.Añada], \r\n            T.Cantidad_" +
                    "hecto AS [Do_cualificacion.Cantidad_hecto], \r\n            T.Notas AS [Do_cualifica" +
                    "cion.Notas], \r\n            True AS _from0\r\n        FROM Entities.Do_cualificacion" +
                    " AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// View name will be in the form: [ESQL View Type][Entity Container Name].[CSpace Extent Name]_[ESQL View Variant]
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView404()
        {
            // Built the same way as the previous view, for the Param_analisi_automatismos extent,
            // with twelve properties passed positionally to the
            // SolrelorModel.Store.Param_analisi_automatismos constructor. Adding, removing or
            // reordering a property means changing both the inner projection and the outer
            // argument list together. Otherwise the view no longer lines up with the store type.
            // Fk_campaña is bracketed as an escaped identifier, like Añada in the other view.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Param_analisi_automatismos", "\r\n    SELECT VALUE -- Constructing Param_analisi_automatismos\r\n        [SolrelorModel.Store." +
                    "Param_analisi_automatismos](T1.[Param_analisi_automatismos.Id], T1.[Param_anali" +
                    "si_automatismos.Fk_seccion], T1.[Param_analisi_automatismos.Fk_campaña], T1.[Par" +
                    "am_analisi_automatismos.Fk_articulo], T1.[Param_analisi_automatismos.Fecha_desde" +
                    "], T1.[Param_analisi_automatismos.Fecha_hasta], T1.[Param_analisi_automatismos.F" +
                    "k_param_buscar], T1.[Param_analisi_automatismos.Valor_desde], T1.[Param_analisi_" +
                    "automatismos.Valor_hasta], T1.[Param_analisi_automatismos.Valor_texto_opcion], T" +
                    "1.[Param_analisi_automatismos.Fk_param_actualizar], T1.[Param_analisi_automatism" +
                    "os.Valor_actualizar])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Param_" +
                    "analisi_automatismos.Id], \r\n            T.Fk_seccion AS [Param_analisi_automatism" +
                    "os.Fk_seccion], \r\n            T.[Fk_campaña] AS [Param_analisi_automatismos.Fk_c" +
                    "ampaña], \r\n            T.Fk_articulo AS [Param_analisi_automatismos.Fk_articulo]," +
                    " \r\n            T.Fecha_desde AS [Param_analisi_automatismos.Fecha_desde], \r\n   " +
                    "         T.Fecha_hasta AS [Param_analisi_automatismos.Fecha_hasta], \r\n            T" +
                    ".Fk_param_buscar AS [Param_analisi_automatismos.Fk_param_buscar], \r\n            T.V" +
                    "alor_desde AS [Param_analisi_automatismos.Valor_desde], \r\n            T.Valor_hast" +
                    "a AS [Param_analisi_automatismos.Valor_hasta], \r\n            T.Valor_texto_opcion " +
                    "AS [Param_analisi_automatismos.Valor_texto_opcion], \r\n            T.Fk_param_actual" +
                    "izar AS [Param_analisi_automatismos.Fk_param_actualizar], \r\n            T.Valor_ac" +
                    "tualizar AS [Param_analisi_automatismos.Valor_actualizar], \r\n            True AS _f" +
                    "rom0\r\n        FROM Entities.Param_analisi_automatismos AS T\r\n    ) AS T1");
        }
    }
}
