/*
 * Builds the Entity SQL query view that maps rows of the store table
 * SolrelorModelStoreContainer.PedidosCompraLineas onto SolrelorModel.PedidosCompraLinea entities,
 * and returns it paired with the name of the entity set it serves. The class derives from the
 * Entity Framework type System.Data.Mapping.EntityViewContainer and is partial, so GetView1047 is
 * one of several view builders that can be spread across files. The method shares no state with
 * other members: it builds one string in a local StringBuilder and hands back an immutable pair.
 * The query runs in two stages. An inner SELECT renames each store column to an alias, and an
 * outer SELECT VALUE passes those aliases to the entity type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203 : System.Data.Mapping.EntityViewContainer
    {
		/// <summary>
		/// Takes no input and has no side effects, so each call returns an equal pair, and callers
		/// may call it any number of times in any order. The pair's Key is the entity set name and
		/// its Value is the full view text.
		/// </summary>
		private System.Collections.Generic.KeyValuePair<string, string> GetView1047()
		{
			// The number is only the builder's starting capacity. If the appended text is longer,
			// StringBuilder grows itself, so the resulting string is the same either way; the
			// capacity affects only how many buffer reallocations happen while appending.
			System.Text.StringBuilder builder = new System.Text.StringBuilder(9899);
			// The outer query uses an Entity SQL type constructor,
			// [SolrelorModel.PedidosCompraLinea](...), whose arguments are positional: each one
			// fills the entity property at the same position, so reordering them assigns values to
			// the wrong properties even though the text still parses. As a trace, T.Fecha is
			// aliased PedidosCompraLinea_Fecha and fills the first argument, and T.Codigo_persona
			// becomes [PedidosCompraLinea.Codigo_persona] and fills the second. Aliases that
			// contain a dot are wrapped in brackets, since a bare dot would be read as member
			// access on T1. The embedded \r\n sequences and indentation are only whitespace to the
			// query parser. The adjacent literals joined by + are combined into one string
			// constant before the call, so the splits inside words such as Pedido/sCompraLinea do
			// not reach the query text.
			builder.Append("\r\n    SELECT VALUE -- Constructing PedidosCompraLineas\r\n        [SolrelorModel.Pedido" +
"sCompraLinea](T1.PedidosCompraLinea_Fecha, T1.[PedidosCompraLinea.Codigo_persona]" +
", T1.PedidosCompraLinea_NombreCompleto, T1.PedidosCompraLinea_Id, T1.PedidosCompr" +
"aLinea_Serie, T1.PedidosCompraLinea_Numero, T1.PedidosCompraLinea_Linea, T1.[Pedi" +
"dosCompraLinea.Fk_articulo], T1.[PedidosCompraLinea.Articulo_descripcion], T1.[Pe" +
"didosCompraLinea.No_inventariable], T1.[PedidosCompraLinea.Fk_articulo_kit], T1.[" +
"PedidosCompraLinea.Linea_kit], T1.[PedidosCompraLinea.Precio_coste_articulo], T1.[" +
"PedidosCompraLinea.Precio_bruto], T1.[PedidosCompraLinea.Precio_neto], T1.PedidosC" +
"ompraLinea_Bultos, T1.PedidosCompraLinea_Cantidad, T1.[PedidosCompraLinea.Importe_" +
"bruto], T1.[PedidosCompraLinea.Imp_dto_pp], T1.[PedidosCompraLinea.Imp_dto_esp], T" +
"1.[PedidosCompraLinea.Tipo_calculo_dto1], T1.[PedidosCompraLinea.Valor_dto1], T1.[" +
"PedidosCompraLinea.Importe_dto1], T1.[PedidosCompraLinea.Tipo_calculo_dto2], T1.[P" +
"edidosCompraLinea.Aplicacion_dto2], T1.[PedidosCompraLinea.Valor_dto2], T1.[Pedido" +
"sCompraLinea.Importe_dto2], T1.[PedidosCompraLinea.Tipo_calculo_comisiones], T1.[P" +
"edidosCompraLinea.Valor_comision1], T1.[PedidosCompraLinea.Importe_comision1], T1." +
"[PedidosCompraLinea.Valor_comision2], T1.[PedidosCompraLinea.Importe_comision2], T" +
"1.[PedidosCompraLinea.Importe_base], T1.[PedidosCompraLinea.Valor_iva], T1.[Pedido" +
"sCompraLinea.Importe_iva], T1.[PedidosCompraLinea.Valor_recargo], T1.[PedidosCompr" +
"aLinea.Importe_recargo], T1.[PedidosCompraLinea.Valor_irpf], T1.[PedidosCompraLine" +
"a.Importe_irpf], T1.[PedidosCompraLinea.Importe_otros_impuestos], T1.[PedidosCompr" +
"aLinea.Importe_total_linea], T1.[PedidosCompraLinea.Centro_analitico1], T1.[Pedido" +
"sCompraLinea.Centro_analitico2], T1.[PedidosCompraLinea.Codigo_iva], T1.[PedidosCo" +
"mpraLinea.Aplicacion_irpf], T1.[PedidosCompraLinea.Tipo_doc_asociado], T1.[Pedidos" +
"CompraLinea.Serie_doc_asociado], T1.[PedidosCompraLinea.Numero_doc_asociado], T1.[" +
"PedidosCompraLinea.Id_doc_asociado], T1.[PedidosCompraLinea.Cantidad_anulada], T1." +
"[PedidosCompraLinea.Anular_restante], T1.PedidosCompraLinea_Observaciones, T1.Pedi" +
"dosCompraLinea_Orden, T1.PedidosCompraLinea_Promocion, T1.PedidosCompraLinea_PVP, " +
"T1.[PedidosCompraLinea.Importe_impuestos_incluidos], T1.[PedidosCompraLinea.Import" +
"e_neto], T1.[PedidosCompraLinea.Tarifa_iva_incluido], T1.[PedidosCompraLinea.Preci" +
"o_tarifa], T1.[PedidosCompraLinea.Precio_con_dtos_linea], T1.[PedidosCompraLinea.A" +
"ux_codigo], T1.[PedidosCompraLinea.Fk_articulo_agrupacion], T1.[PedidosCompraLinea" +
".Desc_articulo_agrupacion], T1.PedidosCompraLinea_Grado, T1.[PedidosCompraLinea_Añ" +
"ada], T1.[PedidosCompraLinea.Grado_oficial], T1.[PedidosCompraLinea.Estado_asociad" +
"o], T1.[PedidosCompraLinea.Obs_cabecera], T1.[PedidosCompraLinea.Fecha_prevista_en" +
"trega], T1.[PedidosCompraLinea.Observaciones_internas], T1.[PedidosCompraLinea.Fk_" +
"articulo2], T1.[PedidosCompraLinea.Desc_articulo2], T1.[PedidosCompraLinea.Fecha_e" +
"ntrega], T1.[PedidosCompraLinea.Hora_entrega], T1.[PedidosCompraLinea.Fecha_confir" +
"macion], T1.[PedidosCompraLinea.Hora_confirmacion], T1.[PedidosCompraLinea.Cantidad" +
"_por_bulto], T1.[PedidosCompraLinea.Tipo_calculo_comision2], T1.[PedidosCompraLine" +
"a.Tipo_calculo_comision3], T1.[PedidosCompraLinea.Tipo_calculo_comision4], T1.[Ped" +
"idosCompraLinea.Tipo_calculo_comision5], T1.[PedidosCompraLinea.Valor_comision3], ");
			// The text is split across two Append calls only as a chunking boundary. The second
			// call continues the same argument list mid-stream, so both pieces must be kept in
			// this order with nothing placed between them. The inner SELECT gives every store
			// column of SolrelorModelStoreContainer.PedidosCompraLineas an alias, and each alias
			// must match exactly one reference in the constructor call above. The constant True AS
			// _from0 column marks that rows come from this single source table; no other column
			// refers to it.
			builder.Append("T1.[PedidosCompraLinea.Importe_comision3], T1.[PedidosCompraLinea.Valor_comision4]" +
", T1.[PedidosCompraLinea.Importe_comision4], T1.[PedidosCompraLinea.Valor_comision5" +
"], T1.[PedidosCompraLinea.Importe_comision5])\r\n    FROM (\r\n        SELECT \r\n   " +
"         T.Fecha AS PedidosCompraLinea_Fecha, \r\n            T.Codigo_persona AS [P" +
"edidosCompraLinea.Codigo_persona], \r\n            T.NombreCompleto AS PedidosComp" +
"raLinea_NombreCompleto, \r\n            T.Id AS PedidosCompraLinea_Id, \r\n         " +
"   T.Serie AS PedidosCompraLinea_Serie, \r\n            T.Numero AS PedidosCompraLin" +
"ea_Numero, \r\n            T.Linea AS PedidosCompraLinea_Linea, \r\n            T.Fk" +
"_articulo AS [PedidosCompraLinea.Fk_articulo], \r\n            T.Articulo_descripcio" +
"n AS [PedidosCompraLinea.Articulo_descripcion], \r\n            T.No_inventariable AS " +
"[PedidosCompraLinea.No_inventariable], \r\n            T.Fk_articulo_kit AS [Pedidos" +
"CompraLinea.Fk_articulo_kit], \r\n            T.Linea_kit AS [PedidosCompraLinea.Li" +
"nea_kit], \r\n            T.Precio_coste_articulo AS [PedidosCompraLinea.Precio_cos" +
"te_articulo], \r\n            T.Precio_bruto AS [PedidosCompraLinea.Precio_bruto], \r" +
"\n            T.Precio_neto AS [PedidosCompraLinea.Precio_neto], \r\n            T.B" +
"ultos AS PedidosCompraLinea_Bultos, \r\n            T.Cantidad AS PedidosCompraLinea" +
"_Cantidad, \r\n            T.Importe_bruto AS [PedidosCompraLinea.Importe_bruto], \r\n" +
"            T.Imp_dto_pp AS [PedidosCompraLinea.Imp_dto_pp], \r\n            T.Imp_dto" +
"_esp AS [PedidosCompraLinea.Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [Ped" +
"idosCompraLinea.Tipo_calculo_dto1], \r\n            T.Valor_dto1 AS [PedidosCompraLin" +
"ea.Valor_dto1], \r\n            T.Importe_dto1 AS [PedidosCompraLinea.Importe_dto1], " +
"\r\n            T.Tipo_calculo_dto2 AS [PedidosCompraLinea.Tipo_calculo_dto2], \r\n    " +
"        T.Aplicacion_dto2 AS [PedidosCompraLinea.Aplicacion_dto2], \r\n            T." +
"Valor_dto2 AS [PedidosCompraLinea.Valor_dto2], \r\n            T.Importe_dto2 AS [Ped" +
"idosCompraLinea.Importe_dto2], \r\n            T.Tipo_calculo_comisiones AS [Pedidos" +
"CompraLinea.Tipo_calculo_comisiones], \r\n            T.Valor_comision1 AS [Pedidos" +
"CompraLinea.Valor_comision1], \r\n            T.Importe_comision1 AS [PedidosCompra" +
"Linea.Importe_comision1], \r\n            T.Valor_comision2 AS [PedidosCompraLinea.V" +
"alor_comision2], \r\n            T.Importe_comision2 AS [PedidosCompraLinea.Importe_" +
"comision2], \r\n            T.Importe_base AS [PedidosCompraLinea.Importe_base], \r\n" +
"            T.Valor_iva AS [PedidosCompraLinea.Valor_iva], \r\n            T.Importe" +
"_iva AS [PedidosCompraLinea.Importe_iva], \r\n            T.Valor_recargo AS [Pedido" +
"sCompraLinea.Valor_recargo], \r\n            T.Importe_recargo AS [PedidosCompraLine" +
"a.Importe_recargo], \r\n            T.Valor_irpf AS [PedidosCompraLinea.Valor_irpf], " +
"\r\n            T.Importe_irpf AS [PedidosCompraLinea.Importe_irpf], \r\n            T.I" +
"mporte_otros_impuestos AS [PedidosCompraLinea.Importe_otros_impuestos], \r\n        " +
"    T.Importe_total_linea AS [PedidosCompraLinea.Importe_total_linea], \r\n         " +
"   T.Centro_analitico1 AS [PedidosCompraLinea.Centro_analitico1], \r\n            T." +
"Centro_analitico2 AS [PedidosCompraLinea.Centro_analitico2], \r\n            T.Codig" +
"o_iva AS [PedidosCompraLinea.Codigo_iva], \r\n            T.Aplicacion_irpf AS [Pedid" +
"osCompraLinea.Aplicacion_irpf], \r\n            T.Tipo_doc_asociado AS [PedidosCompra" +
"Linea.Tipo_doc_asociado], \r\n            T.Serie_doc_asociado AS [PedidosCompraLine" +
"a.Serie_doc_asociado], \r\n            T.Numero_doc_asociado AS [PedidosCompraLinea.N" +
"umero_doc_asociado], \r\n            T.Id_doc_asociado AS [PedidosCompraLinea.Id_doc_" +
"asociado], \r\n            T.Cantidad_anulada AS [PedidosCompraLinea.Cantidad_anulada" +
"], \r\n            T.Anular_restante AS [PedidosCompraLinea.Anular_restante], \r\n    " +
"        T.Observaciones AS PedidosCompraLinea_Observaciones, \r\n            T.Orden" +
" AS PedidosCompraLinea_Orden, \r\n            T.Promocion AS PedidosCompraLinea_Prom" +
"ocion, \r\n            T.PVP AS PedidosCompraLinea_PVP, \r\n            T.Importe_im" +
"puestos_incluidos AS [PedidosCompraLinea.Importe_impuestos_incluidos], \r\n           " +
" T.Importe_neto AS [PedidosCompraLinea.Importe_neto], \r\n            T.Tarifa_iva_in" +
"cluido AS [PedidosCompraLinea.Tarifa_iva_incluido], \r\n            T.Precio_tarifa AS" +
" [PedidosCompraLinea.Precio_tarifa], \r\n            T.Precio_con_dtos_linea AS [Pedi" +
"dosCompraLinea.Precio_con_dtos_linea], \r\n            T.Aux_codigo AS [PedidosCompra" +
"Linea.Aux_codigo], \r\n            T.Fk_articulo_agrupacion AS [PedidosCompraLinea.Fk_a" +
"rticulo_agrupacion], \r\n            T.Desc_articulo_agrupacion AS [PedidosCompraLinea" +
".Desc_articulo_agrupacion], \r\n            T.Grado AS PedidosCompraLinea_Grado, \r\n  " +
"          T.[Añada] AS [PedidosCompraLinea_Añada], \r\n            T.Grado_oficial AS" +
" [PedidosCompraLinea.Grado_oficial], \r\n            T.Estado_asociado AS [PedidosCom" +
"praLinea.Estado_asociado], \r\n            T.Obs_cabecera AS [PedidosCompraLinea.Obs_c" +
"abecera], \r\n            T.Fecha_prevista_entrega AS [PedidosCompraLinea.Fecha_previs" +
"ta_entrega], \r\n            T.Observaciones_internas AS [PedidosCompraLinea.Observacio" +
"nes_internas], \r\n            T.Fk_articulo2 AS [PedidosCompraLinea.Fk_articulo2], \r\n " +
"           T.Desc_articulo2 AS [PedidosCompraLinea.Desc_articulo2], \r\n            T.F" +
"echa_entrega AS [PedidosCompraLinea.Fecha_entrega], \r\n            T.Hora_entrega AS " +
"[PedidosCompraLinea.Hora_entrega], \r\n            T.Fecha_confirmacion AS [PedidosCom" +
"praLinea.Fecha_confirmacion], \r\n            T.Hora_confirmacion AS [PedidosCompraLin" +
"ea.Hora_confirmacion], \r\n            T.Cantidad_por_bulto AS [PedidosCompraLinea.Cant" +
"idad_por_bulto], \r\n            T.Tipo_calculo_comision2 AS [PedidosCompraLinea.Tipo_" +
"calculo_comision2], \r\n            T.Tipo_calculo_comision3 AS [PedidosCompraLinea.Tip" +
"o_calculo_comision3], \r\n            T.Tipo_calculo_comision4 AS [PedidosCompraLinea.T" +
"ipo_calculo_comision4], \r\n            T.Tipo_calculo_comision5 AS [PedidosCompraLinea." +
"Tipo_calculo_comision5], \r\n            T.Valor_comision3 AS [PedidosCompraLinea.Valor" +
"_comision3], \r\n            T.Importe_comision3 AS [PedidosCompraLinea.Importe_comis" +
"ion3], \r\n            T.Valor_comision4 AS [PedidosCompraLinea.Valor_comision4], \r\n    " +
"        T.Importe_comision4 AS [PedidosCompraLinea.Importe_comision4], \r\n          " +
"  T.Valor_comision5 AS [PedidosCompraLinea.Valor_comision5], \r\n            T.Imp" +
"orte_comision5 AS [PedidosCompraLinea.Importe_comision5], \r\n            True AS _" +
"from0\r\n        FROM SolrelorModelStoreContainer.PedidosCompraLineas AS T\r\n    ) AS" +
" T1");
			// ToString joins both appended pieces into the finished view. The key
			// "Entities.PedidosCompraLineas" takes the container.set form, and it must name the
			// entity set that this view feeds. If the key is changed without also changing the
			// model, the text no longer matches its set. Each call builds a new builder and a new
			// string, so nothing is cached here between calls.
			return new System.Collections.Generic.KeyValuePair<string, string>("Entities.PedidosCompraLineas", builder.ToString());
		}
	}
}
