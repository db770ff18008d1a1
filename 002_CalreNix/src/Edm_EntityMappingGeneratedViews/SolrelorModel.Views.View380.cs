/*
 * Supplies one precomputed mapping view for a partial view container class. The method pairs a
 * store entity set name with the Entity SQL query that builds that set's rows from the matching
 * conceptual set.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Entity;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Mapping;
    
    /// <summary>
    /// Entity container view loader.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203 : EntityViewContainer
    {

        #region private methods

        #region GetView380
        /// <summary>
        /// The key names the store container and entity set, and the value is the query that
        /// produces that set's rows.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView380()
        {
            // The inner query copies Fk_parametro, Codigo_opcion and Descripcion from each
            // Entities.Param_analisis_opciones row under qualified aliases. The outer SELECT VALUE
            // passes those three, in that order, to the store type's constructor and reads nothing
            // from the constant _from0 column.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Param_analisis_opciones", "\r\n    SELECT VALUE -- Constructing Param_analisis_opciones\r\n        [SolrelorModel.Store.Param_analisis_opciones](T1.[Param_analisis_opciones.Fk_parametro], T1.[Param_analisis_opciones.Codigo_opcion], T1.[Param_analisis_opciones.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_parametro AS [Param_analisis_opciones.Fk_parametro], \r\n            T.Codigo_opcion AS [Param_analisis_opciones.Codigo_opcion], \r\n            T.Descripcion AS [Param_analisis_opciones.Descripcion], \r\n            True AS _from0\r\n        FROM Entities.Param_analisis_opciones AS T\r\n    ) AS T1");
        }
        #endregion
        #endregion
    }
}
