/*
 * Maps one storage-side extent name to an Entity SQL view that rebuilds each Ps_calidad_lineas
 * store row from the conceptual Entities.Ps_calidad_lineas set, copying all seventeen columns one
 * to one. The method is private, so only other members of this partial EntityViewContainer class
 * can call it.
 */
namespace Edm_EntityMappingGeneratedViews
{
	using System.Data.Entity;
	using System.Data.Mapping;
	using System.Data.Metadata.Edm;
	using System.Collections.Generic;

	/// <summary>
	/// Implements a map of EntitySetBase name to generated view name per extent within an EntityContainer
	/// </summary>
	public sealed partial class ViewsForBaseEntitySets09C0C7C893890D406D0922F46F3B10EF881C7867BEB157D892A4B8F286C02E76 : EntityViewContainer
	{
		/// <summary>
		/// Builds a fresh pair on each call: the key is the container-qualified store set name and
		/// the value is the view text.
		/// </summary>
		private KeyValuePair<string, string> GetView418()
		{
			// The inner SELECT gives each column a qualified alias. The outer SELECT VALUE passes
			// those aliases by position to the store type's constructor, so adding, removing or
			// reordering a column means changing both lists in the same order.
			return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Ps_calidad_lineas", @"
    SELECT VALUE -- Constructing Ps_calidad_lineas
        [SolrelorModel.Store.Ps_calidad_lineas](T1.[Ps_calidad_lineas.Id], T1.[Ps_calidad_lineas.Fk_cabecera], T1.[Ps_calidad_lineas.Orden], T1.[Ps_calidad_lineas.Descripcion], T1.[Ps_calidad_lineas.Fk_articulo], T1.[Ps_calidad_lineas.Cantidad_total_kg], T1.[Ps_calidad_lineas.Cantidad_muestra_linea], T1.[Ps_calidad_lineas.Unidad], T1.[Ps_calidad_lineas.Cantidad], T1.[Ps_calidad_lineas.Porcentaje], T1.[Ps_calidad_lineas.Cantidad_submuestra], T1.[Ps_calidad_lineas.Unidad_submuestra], T1.[Ps_calidad_lineas.Precio], T1.[Ps_calidad_lineas.Importe], T1.[Ps_calidad_lineas.Cantidad_total_fc], T1.[Ps_calidad_lineas.Cantidad_fc], T1.[Ps_calidad_lineas.Porcentaje_fc])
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
        FROM Entities.Ps_calidad_lineas AS T
    ) AS T1");
		}
	}
}
