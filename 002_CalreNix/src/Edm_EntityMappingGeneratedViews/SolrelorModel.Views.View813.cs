/*
 * Supplies one Entity Framework mapping view: an Entity SQL query that builds
 * Param_analisis_opciones entities from rows of the store table of the same name.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203 : EntityViewContainer
    {
        private System.Collections.Generic.KeyValuePair<string, string> GetView813()
        {
            // The key names the conceptual entity set. The value reads each store row's three
            // columns and passes them by position to the entity type's constructor.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Param_analisis_opciones", @"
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
