/*
 * Supplies a precomputed mapping view: a store entity set name paired with Entity SQL that builds
 * its rows from the conceptual model.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : EntityViewContainer
    {
        /// <summary>
        /// The two key literals join into one set name.
        /// </summary>
        private KeyValuePair<string, string> GetView374()
        {
            // Three columns copy straight across from Entities.Param_analisis_opciones; _from0 is
            // selected but not passed to the constructor.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Param_analisis_opcio" +
                    "nes", @"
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
