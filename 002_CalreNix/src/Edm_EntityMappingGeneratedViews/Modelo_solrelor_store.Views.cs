/*
 * Supplies one precompiled Entity Framework mapping view as part of a partial view container
 * class. Its method pairs the conceptual entity set name Entities.Ps_calidad_lineas with Entity
 * SQL text that reads the store table SolrelorModelStoreContainer.Ps_calidad_lineas and copies its
 * columns one to one into SolrelorModel.Ps_calidad_lineas objects. No state is kept, and the same
 * text is returned on every call. The query has no filter or join, so each store row yields
 * exactly one entity.
 */
namespace Edm_EntityMappingGeneratedViews
{
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Mapping;

    #region Edm_EntityMappingGeneratedViews.ViewsForBaseEntitySets09C0C7C893890D406D0922F46F3B10EF881C7867BEB157D892A4B8F286C02E76
        
    public sealed partial class ViewsForBaseEntitySets09C0C7C893890D406D0922F46F3B10EF881C7867BEB157D892A4B8F286C02E76 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view as a key/value pair. The key names the entity set in container-dot-set
        /// form, and the value is the query that builds the set. The inner SELECT renames each
        /// store column to a dotted alias, and the outer SELECT VALUE passes those aliases
        /// positionally to the entity constructor. Because it is a plain projection, an empty table
        /// gives an empty entity set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView851()
        {
            // The constructor argument order must follow the property order of
            // SolrelorModel.Ps_calidad_lineas, and each alias in the inner SELECT must match the
            // name used outside it; renaming, adding or reordering a column means changing the
            // mapping and this text together. The constant _from0 is projected but never read by
            // the outer query.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Ps_calidad_lineas", @"
    SELECT VALUE -- Constructing Ps_calidad_lineas
        [SolrelorModel.Ps_calidad_lineas](T1.[Ps_calidad_lineas.Id], T1.[Ps_calidad_lineas.Fk_cabecera], T1.[Ps_calidad_lineas.Orden], T1.[Ps_calidad_lineas.Descripcion], T1.[Ps_calidad_lineas.Fk_articulo], T1.[Ps_calidad_lineas.Cantidad_total_kg], T1.[Ps_calidad_lineas.Cantidad_muestra_linea], T1.[Ps_calidad_lineas.Unidad], T1.[Ps_calidad_lineas.Cantidad], T1.[Ps_calidad_lineas.Porcentaje], T1.[Ps_calidad_lineas.Cantidad_submuestra], T1.[Ps_calidad_lineas.Unidad_submuestra], T1.[Ps_calidad_lineas.Precio], T1.[Ps_calidad_lineas.Importe], T1.[Ps_calidad_lineas.Cantidad_total_fc], T1.[Ps_calidad_lineas.Cantidad_fc], T1.[Ps_calidad_lineas.Porcentaje_fc])
    FROM (
        SELECT 
            T.Id AS [Ps_calidad_lineas.Id], 
            T.Fk_cabecera AS [Ps_calidad_lineas.Fk_cabecera], 
            T.Orden AS [Ps_calidad_lineas.Orden], 
            T.Descripcion AS [Ps_calidad_lineas.Descripcion], 
            T.Fk_articulo AS [Ps_calidad_lineas.Fk_articulo], 
            T.Cantidad_total_kg AS [Ps_calidad_lineas.Cantidad_total_kg], 
            T.Cantidad_muestra_linea AS [Ps_calidad_lineas.Cantidad_muestra_linea], 
            T.Unidad AS [Ps_calidad_lineas.Unidad], 
            T.Cantidad AS [Ps_calidad_lineas.Cantidad], 
            T.Porcentaje AS [Ps_calidad_lineas.Porcentaje], 
            T.Cantidad_submuestra AS [Ps_calidad_lineas.Cantidad_submuestra], 
            T.Unidad_submuestra AS [Ps_calidad_lineas.Unidad_submuestra], 
            T.Precio AS [Ps_calidad_lineas.Precio], 
            T.Importe AS [Ps_calidad_lineas.Importe], 
            T.Cantidad_total_fc AS [Ps_calidad_lineas.Cantidad_total_fc], 
            T.Cantidad_fc AS [Ps_calidad_lineas.Cantidad_fc], 
            T.Porcentaje_fc AS [Ps_calidad_lineas.Porcentaje_fc], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Ps_calidad_lineas AS T
    ) AS T1");
        }

    }
    #endregion
}
#pragma warning restore 1591
