/*
 * Supplies one mapping view for an Entity Framework view container. It returns a pair whose key
 * names the Entities.Param_analisis_opciones set and whose value is an Entity SQL query. That
 * query builds the entity from the store table's three columns.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets09C0C7C893890D406D0922F46F3B10EF881C7867BEB157D892A4B8F286C02E76 : EntityViewContainer
    {
        private KeyValuePair<string, string> GetView813()
        {
            // The inner SELECT gives each column a dotted alias, which the outer constructor then
            // reads by name in the same order. The constant _from0 column is selected, but the
            // constructor never uses it.
            return new KeyValuePair<string, string>("Entities.Param_analisis_opciones", "\r\n    SELECT VALUE -- Constructing Param_analisis_opciones\r\n        [SolrelorModel" +
                    ".Param_analisis_opciones](T1.[Param_analisis_opciones.Fk_parametro], T1.[Param_a" +
                    "nalisis_opciones.Codigo_opcion], T1.[Param_analisis_opciones.Descripcion])\r\n  " +
                    "  FROM (\r\n        SELECT \r\n            T.Fk_parametro AS [Param_analisis_opciones." +
                    "Fk_parametro], \r\n            T.Codigo_opcion AS [Param_analisis_opciones.Codigo_" +
                    "opcion], \r\n            T.Descripcion AS [Param_analisis_opciones.Descripcion], \r" +
                    "\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Param_an" +
                    "alisis_opciones AS T\r\n    ) AS T1");
        }
    }
}
