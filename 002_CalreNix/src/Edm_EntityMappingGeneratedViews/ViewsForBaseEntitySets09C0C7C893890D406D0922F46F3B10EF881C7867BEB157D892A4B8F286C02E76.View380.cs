/*
 * Supplies one precomputed mapping view that rebuilds store-side Param_analisis_opciones rows from
 * the conceptual Entities set.
 */
namespace Edm_EntityMappingGeneratedViews
{    
    public sealed partial class ViewsForBaseEntitySets09C0C7C893890D406D0922F46F3B10EF881C7867BEB157D892A4B8F286C02E76 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Pairs the store entity set name, as the key, with the Entity SQL text that produces its
        /// rows, as the value.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView380()
        {
            // Copies the three columns one-to-one, with no filter or join; the constant _from0
            // column is selected but never read by the outer constructor.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Param_analisis_opciones", @"
    SELECT VALUE -- Constructing Param_analisis_opciones
        [SolrelorModel.Store.Param_analisis_opciones](T1.[Param_analisis_opciones.Fk_parametro], T1.[Param_analisis_opciones.Codigo_opcion], T1.[Param_analisis_opciones.Descripcion])
    FROM (
        SELECT 
            T.Fk_parametro AS [Param_analisis_opciones.Fk_parametro], 
            T.Codigo_opcion AS [Param_analisis_opciones.Codigo_opcion], 
            T.Descripcion AS [Param_analisis_opciones.Descripcion], 
            True AS _from0
        FROM Entities.Param_analisis_opciones AS T
    ) AS T1");
        }
    }
}
