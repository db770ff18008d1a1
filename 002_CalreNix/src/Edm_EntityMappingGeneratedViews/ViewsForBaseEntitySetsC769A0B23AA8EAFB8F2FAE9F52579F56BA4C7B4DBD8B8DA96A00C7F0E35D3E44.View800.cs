/*
 * Supplies one precompiled Entity SQL mapping view as a name/text pair, building each
 * Param_analisis_opciones entity from the three matching columns of the store table.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    
    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : System.Data.Mapping.EntityViewContainer
    {
        private KeyValuePair<string, string> GetView800()
        {
            // The inner query also yields a constant True column, _from0, but the outer SELECT
            // VALUE passes only the three aliased columns to the entity constructor, in
            // key-then-description order.
            return new KeyValuePair<string, string>("Entities.Param_analisis_opciones", @"
    SELECT VALUE -- Constructing Param_analisis_opciones
        [SolrelorModel.Param_analisis_opciones](T1.[Param_analisis_opciones.Fk_parametro], T1.[Param_analisis_opciones.Codigo_opcion], T1.[Param_analisis_opciones.Descripcion])
    FROM (
        SELECT 
            T.Fk_parametro AS [Param_analisis_opciones.Fk_parametro], 
            T.Codigo_opcion AS [Param_analisis_opciones.Codigo_opcion], 
            T.Descripcion AS [Param_analisis_opciones.Descripcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Param_analisis_opciones AS T
    ) AS T1");
        }
    }
}
