/*
 * Builds the Entity SQL query view that maps the store-side V_ControlFechasRecepcion source onto
 * the conceptual entity set Entities.V_ControlFechasRecepcion. It is one piece of a partial class
 * derived from EntityViewContainer from System.Data.Mapping. The single method concatenates a
 * fixed query text, then hands it back paired with the set name it belongs to. It holds no state,
 * so each call rebuilds the same string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Text;

    public sealed partial class ViewsForBaseEntitySets09C0C7C893890D406D0922F46F3B10EF881C7867BEB157D892A4B8F286C02E76 : EntityViewContainer
	{
		/// <summary>
		/// Retrieves the query view for the entity set Entities.V_ControlFechasRecepcion.
		/// </summary>
		/// <returns>
		/// A key-value pair (name-text) of the appropriate query view.
		/// </returns>
		private KeyValuePair<String, String> GetView1229()
		{
			// The capacity is only an initial buffer size for the one Append below, so the builder
			// need not grow while copying the query; a longer text would still fit, just with a
			// reallocation.
			StringBuilder queryBuilder = new StringBuilder(2657);
			// The inner SELECT renames every store column to an entity-qualified alias, and the
			// outer SELECT VALUE passes those aliases positionally to the V_ControlFechasRecepcion
			// constructor. Adding, removing or reordering a column therefore has to be done in
			// both parts and must keep the constructor argument order, or the mapped properties
			// receive the wrong values.
			queryBuilder.Append("\r\n    SELECT VALUE -- Constructing V_ControlFechasRecepcion\r\n" +
				"        [SolrelorModel.V_ControlFechasRecepcion](T1.[V_ControlFechasRecepcion.Id], T1.[V_ControlFechasRecepcion.Codigo_persona], T1.[V_ControlFechasRecepcion.NombreCompleto], T1.[V_ControlFechasRecepcion.Serie_pedido], T1.[V_ControlFechasRecepcion.Numero_pedido], T1.[V_ControlFechasRecepcion.Estado_asociado], T1.[V_ControlFechasRecepcion.Serie_albaran], T1.[V_ControlFechasRecepcion.Numero_albaran], T1.[V_ControlFechasRecepcion.Codigo_articulo], T1.[V_ControlFechasRecepcion.Desc_articulo], T1.[V_ControlFechasRecepcion.Fecha_recepcion_Alb], T1.[V_ControlFechasRecepcion.Fecha_alb_proveedor], T1.[V_ControlFechasRecepcion.Fecha_prevista_entrega], T1.[V_ControlFechasRecepcion.Fecha_confirm_prov], T1.[V_ControlFechasRecepcion.Fecha_realizacion_pedido], T1.[V_ControlFechasRecepcion.Dias_dif_prevista_confirmada], T1.[V_ControlFechasRecepcion.Dias_dif_recepcion_confirmada], T1.[V_ControlFechasRecepcion.Dias_dif_recepcion_alb_proveedor])\r\n" +
				"    FROM (\r\n" +
				"        SELECT \r\n" +
				"            T.Id AS [V_ControlFechasRecepcion.Id], \r\n" +
				"            T.Codigo_persona AS [V_ControlFechasRecepcion.Codigo_persona], \r\n" +
				"            T.NombreCompleto AS [V_ControlFechasRecepcion.NombreCompleto], \r\n" +
				"            T.Serie_pedido AS [V_ControlFechasRecepcion.Serie_pedido], \r\n" +
				"            T.Numero_pedido AS [V_ControlFechasRecepcion.Numero_pedido], \r\n" +
				"            T.Estado_asociado AS [V_ControlFechasRecepcion.Estado_asociado], \r\n" +
				"            T.Serie_albaran AS [V_ControlFechasRecepcion.Serie_albaran], \r\n" +
				"            T.Numero_albaran AS [V_ControlFechasRecepcion.Numero_albaran], \r\n" +
				"            T.Codigo_articulo AS [V_ControlFechasRecepcion.Codigo_articulo], \r\n" +
				"            T.Desc_articulo AS [V_ControlFechasRecepcion.Desc_articulo], \r\n" +
				"            T.Fecha_recepcion_Alb AS [V_ControlFechasRecepcion.Fecha_recepcion_Alb], \r\n" +
				"            T.Fecha_alb_proveedor AS [V_ControlFechasRecepcion.Fecha_alb_proveedor], \r\n" +
				"            T.Fecha_prevista_entrega AS [V_ControlFechasRecepcion.Fecha_prevista_entrega], \r\n" +
				"            T.Fecha_confirm_prov AS [V_ControlFechasRecepcion.Fecha_confirm_prov], \r\n" +
				"            T.Fecha_realizacion_pedido AS [V_ControlFechasRecepcion.Fecha_realizacion_pedido], \r\n" +
				"            T.Dias_dif_prevista_confirmada AS [V_ControlFechasRecepcion.Dias_dif_prevista_confirmada], \r\n" +
				"            T.Dias_dif_recepcion_confirmada AS [V_ControlFechasRecepcion.Dias_dif_recepcion_confirmada], \r\n" +
				"            T.Dias_dif_recepcion_alb_proveedor AS [V_ControlFechasRecepcion.Dias_dif_recepcion_alb_proveedor], \r\n" +
				"            True AS _from0\r\n" +
				"        FROM SolrelorModelStoreContainer.V_ControlFechasRecepcion AS T\r\n" +
				"    ) AS T1");

			// The key must equal the conceptual container and set name exactly, because it names
			// the set the query text is for.
			return new KeyValuePair<String, String>("Entities.V_ControlFechasRecepcion", queryBuilder.ToString());
		}
	}
}
