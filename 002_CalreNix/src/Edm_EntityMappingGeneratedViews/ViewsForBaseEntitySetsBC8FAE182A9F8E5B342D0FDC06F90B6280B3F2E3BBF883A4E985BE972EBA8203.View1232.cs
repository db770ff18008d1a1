/*
 * Supplies a ready-made Entity SQL view that lets Entity Framework build rows of the store-side
 * PresupuestosVentaLineas set from the conceptual Entities.PresupuestosVentaLineas set. The single
 * method writes the query text into a StringBuilder and returns it paired with the name of the set
 * it serves. An inner SELECT copies each column of the conceptual row under an alias. An outer
 * SELECT VALUE then passes those aliases into the store type's constructor. No state is kept
 * between calls, and each call builds a new string from the same fixed text.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Mapping;
    using System.Linq;
    
    public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203 : EntityViewContainer
    {
        /// <summary>
        /// Returns the set name as Key and the view text as Value. The method takes no input and
        /// reads no instance state, so every call gives equal strings. If a column is added to,
        /// removed from or renamed in PresupuestosVentaLineas, change the inner alias list and the
        /// outer constructor list together. Otherwise the view no longer lines up with the store
        /// type.
        /// </summary>
        private KeyValuePair<string, string> GetView1232() 
        {
			// The number is only the builder's starting capacity and does not limit the text. If
			// the appended text is longer, the builder grows on its own, so changing the query
			// never requires changing this value for correctness. Keeping it at or above the text
			// length lets the single Append below fill the buffer without reallocating.
			System.Text.StringBuilder builder = new System.Text.StringBuilder(11454);
			// The text is a nested query read from the inside out. FROM
			// Entities.PresupuestosVentaLineas AS T walks the conceptual rows, and the inner
			// SELECT renames each column. For example, T.Codigo_cliente becomes
			// [PresupuestosVentaLineas.Codigo_cliente], and T.Id becomes
			// PresupuestosVentaLineas_Id. That result is named T1, and the outer constructor reads
			// the same names back as T1.[...] or T1.PresupuestosVentaLineas_Id. Square brackets
			// are needed only where an alias contains a dot. The constructor takes its arguments
			// by position, so their order must match the store type's property order, not the
			// order of the inner list.
			builder.Append("\r\n    SELECT VALUE -- Constructing PresupuestosVentaLineas\r\n        [SolrelorMod" +
					"el.Store.PresupuestosVentaLineas](T1.PresupuestosVentaLineas_Id, T1.Presupuestos" +
					"VentaLineas_Serie, T1.PresupuestosVentaLineas_Numero, T1.PresupuestosVentaLineas" +
					"_Linea, T1.[PresupuestosVentaLineas.Codigo_cliente], T1.PresupuestosVentaLineas_" +
					"NombreCompleto, T1.[PresupuestosVentaLineas.Fk_articulo], T1.[PresupuestosVentaL" +
					"ineas.Articulo_descripcion], T1.[PresupuestosVentaLineas.Precio_tarifa], T1.[Pre" +
					"supuestosVentaLineas.Precio_con_dtos_linea], T1.[PresupuestosVentaLineas.No_inve" +
					"ntariable], T1.[PresupuestosVentaLineas.Fk_articulo_kit], T1.[PresupuestosVentaL" +
					"ineas.Linea_kit], T1.[PresupuestosVentaLineas.Precio_coste_articulo], T1.[Presup" +
					"uestosVentaLineas.Precio_bruto], T1.[PresupuestosVentaLineas.Precio_neto], T1.Pr" +
					"esupuestosVentaLineas_Bultos, T1.PresupuestosVentaLineas_Cantidad, T1.[Presupues" +
					"tosVentaLineas.Importe_bruto], T1.[PresupuestosVentaLineas.Imp_dto_pp], T1.[Pres" +
					"upuestosVentaLineas.Imp_dto_esp], T1.[PresupuestosVentaLineas.Tipo_calculo_dto1]" +
					", T1.[PresupuestosVentaLineas.Valor_dto1], T1.[PresupuestosVentaLineas.Importe_d" +
					"to1], T1.[PresupuestosVentaLineas.Tipo_calculo_dto2], T1.[PresupuestosVentaLinea" +
					"s.Aplicacion_dto2], T1.[PresupuestosVentaLineas.Valor_dto2], T1.[PresupuestosVen" +
					"taLineas.Importe_dto2], T1.[PresupuestosVentaLineas.Tipo_calculo_comisiones], T1" +
					".[PresupuestosVentaLineas.Tipo_calculo_comision2], T1.[PresupuestosVentaLineas.T" +
					"ipo_calculo_comision3], T1.[PresupuestosVentaLineas.Tipo_calculo_comision4], T1." +
					"[PresupuestosVentaLineas.Tipo_calculo_comision5], T1.[PresupuestosVentaLineas.Va" +
					"lor_comision1], T1.[PresupuestosVentaLineas.Importe_comision1], T1.[Presupuestos" +
					"VentaLineas.Valor_comision2], T1.[PresupuestosVentaLineas.Importe_comision2], T1" +
					".[PresupuestosVentaLineas.Valor_comision3], T1.[PresupuestosVentaLineas.Importe_" +
					"comision3], T1.[PresupuestosVentaLineas.Valor_comision4], T1.[PresupuestosVentaL" +
					"ineas.Importe_comision4], T1.[PresupuestosVentaLineas.Valor_comision5], T1.[Pres" +
					"upuestosVentaLineas.Importe_comision5], T1.[PresupuestosVentaLineas.Importe_base" +
					"], T1.[PresupuestosVentaLineas.Valor_iva], T1.[PresupuestosVentaLineas.Importe_i" +
					"va], T1.[PresupuestosVentaLineas.Valor_recargo], T1.[PresupuestosVentaLineas.Imp" +
					"orte_recargo], T1.[PresupuestosVentaLineas.Valor_irpf], T1.[PresupuestosVentaLin" +
					"eas.Importe_irpf], T1.[PresupuestosVentaLineas.Importe_otros_impuestos], T1.[Pre" +
					"supuestosVentaLineas.Importe_total_linea], T1.[PresupuestosVentaLineas.Centro_an" +
					"alitico1], T1.[PresupuestosVentaLineas.Centro_analitico2], T1.[PresupuestosVenta" +
					"Lineas.Codigo_iva], T1.[PresupuestosVentaLineas.Aplicacion_irpf], T1.[Presupuest" +
					"osVentaLineas.Cantidad_anulada], T1.PresupuestosVentaLineas_Observaciones, T1.[P" +
					"resupuestosVentaLineas.Observaciones_internas], T1.PresupuestosVentaLineas_Orden" +
					", T1.[PresupuestosVentaLineas.Descripcion_dto1], T1.[PresupuestosVentaLineas.Des" +
					"cripcion_dto2], T1.PresupuestosVentaLineas_Promocion, T1.PresupuestosVentaLineas" +
					"_PVP, T1.[PresupuestosVentaLineas.Importe_impuestos_incluidos], T1.[Presupuestos" +
					"VentaLineas.Importe_neto], T1.[PresupuestosVentaLineas.Fk_expediente], T1.[Presu" +
					"puestosVentaLineas.Serie_expediente], T1.[PresupuestosVentaLineas.Numero_expedie" +
					"nte], T1.[PresupuestosVentaLineas.Tarifa_iva_incluido], T1.[PresupuestosVentaLin" +
					"eas.Fk_codigo_arancelario], T1.[PresupuestosVentaLineas.Desc_codigo_arancelario]" +
					", T1.[PresupuestosVentaLineas.Fk_color], T1.[PresupuestosVentaLineas.Desc_color]" +
					", T1.[PresupuestosVentaLineas.Grado_alcoholico], T1.[PresupuestosVentaLineas.Aux" +
					"_codigo], T1.[PresupuestosVentaLineas.Fk_articulo_tipo], T1.[PresupuestosVentaLi" +
					"neas.Fk_articulo_agrupacion], T1.[PresupuestosVentaLineas.Desc_art_agrupacion], " +
					"T1.PresupuestosVentaLineas_Capacidad, T1.[PresupuestosVentaLineas.Desc_articulo_" +
					"traduccion], T1.[PresupuestosVentaLineas.Ref_articulo_persona], T1.[Presupuestos" +
					"VentaLineas.Desc_ref_articulo_persona], T1.[PresupuestosVentaLineas.Peso_bruto]," +
					" T1.[PresupuestosVentaLineas.Peso_neto], T1.[PresupuestosVentaLineas.Desc_do], T" +
					"1.[PresupuestosVentaLineas.Fk_do], T1.[PresupuestosVentaLineas.Expediente_serie]" +
					", T1.[PresupuestosVentaLineas.Expediente_numero], T1.[PresupuestosVentaLineas.Fk" +
					"_ficha_tecnica], T1.[PresupuestosVentaLineas.Cantidad_por_bulto], T1.[Presupuest" +
					"osVentaLineas.Desc_ficha_tecnica])\r\n    FROM (\r\n        SELECT \r\n            T.I" +
					"d AS PresupuestosVentaLineas_Id, \r\n            T.Serie AS PresupuestosVentaLinea" +
					"s_Serie, \r\n            T.Numero AS PresupuestosVentaLineas_Numero, \r\n           " +
					" T.Linea AS PresupuestosVentaLineas_Linea, \r\n            T.Codigo_cliente AS [Pr" +
					"esupuestosVentaLineas.Codigo_cliente], \r\n            T.NombreCompleto AS Presupu" +
					"estosVentaLineas_NombreCompleto, \r\n            T.Fk_articulo AS [PresupuestosVen" +
					"taLineas.Fk_articulo], \r\n            T.Articulo_descripcion AS [PresupuestosVent" +
					"aLineas.Articulo_descripcion], \r\n            T.Precio_tarifa AS [PresupuestosVen" +
					"taLineas.Precio_tarifa], \r\n            T.Precio_con_dtos_linea AS [PresupuestosV" +
					"entaLineas.Precio_con_dtos_linea], \r\n            T.No_inventariable AS [Presupue" +
					"stosVentaLineas.No_inventariable], \r\n            T.Fk_articulo_kit AS [Presupues" +
					"tosVentaLineas.Fk_articulo_kit], \r\n            T.Linea_kit AS [PresupuestosVenta" +
					"Lineas.Linea_kit], \r\n            T.Precio_coste_articulo AS [PresupuestosVentaLi" +
					"neas.Precio_coste_articulo], \r\n            T.Precio_bruto AS [PresupuestosVentaL" +
					"ineas.Precio_bruto], \r\n            T.Precio_neto AS [PresupuestosVentaLineas.Pre" +
					"cio_neto], \r\n            T.Bultos AS PresupuestosVentaLineas_Bultos, \r\n         " +
					"   T.Cantidad AS PresupuestosVentaLineas_Cantidad, \r\n            T.Importe_bruto" +
					" AS [PresupuestosVentaLineas.Importe_bruto], \r\n            T.Imp_dto_pp AS [Pres" +
					"upuestosVentaLineas.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [PresupuestosVen" +
					"taLineas.Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [PresupuestosVentaLi" +
					"neas.Tipo_calculo_dto1], \r\n            T.Valor_dto1 AS [PresupuestosVentaLineas." +
					"Valor_dto1], \r\n            T.Importe_dto1 AS [PresupuestosVentaLineas.Importe_dt" +
					"o1], \r\n            T.Tipo_calculo_dto2 AS [PresupuestosVentaLineas.Tipo_calculo_" +
					"dto2], \r\n            T.Aplicacion_dto2 AS [PresupuestosVentaLineas.Aplicacion_dt" +
					"o2], \r\n            T.Valor_dto2 AS [PresupuestosVentaLineas.Valor_dto2], \r\n     " +
					"       T.Importe_dto2 AS [PresupuestosVentaLineas.Importe_dto2], \r\n            T" +
					".Tipo_calculo_comisiones AS [PresupuestosVentaLineas.Tipo_calculo_comisiones], \r" +
					"\n            T.Tipo_calculo_comision2 AS [PresupuestosVentaLineas.Tipo_calculo_c" +
					"omision2], \r\n            T.Tipo_calculo_comision3 AS [PresupuestosVentaLineas.Ti" +
					"po_calculo_comision3], \r\n            T.Tipo_calculo_comision4 AS [PresupuestosVe" +
					"ntaLineas.Tipo_calculo_comision4], \r\n            T.Tipo_calculo_comision5 AS [Pr" +
					"esupuestosVentaLineas.Tipo_calculo_comision5], \r\n            T.Valor_comision1 A" +
					"S [PresupuestosVentaLineas.Valor_comision1], \r\n            T.Importe_comision1 A" +
					"S [PresupuestosVentaLineas.Importe_comision1], \r\n            T.Valor_comision2 A" +
					"S [PresupuestosVentaLineas.Valor_comision2], \r\n            T.Importe_comision2 A" +
					"S [PresupuestosVentaLineas.Importe_comision2], \r\n            T.Valor_comision3 A" +
					"S [PresupuestosVentaLineas.Valor_comision3], \r\n            T.Importe_comision3 A" +
					"S [PresupuestosVentaLineas.Importe_comision3], \r\n            T.Valor_comision4 A" +
					"S [PresupuestosVentaLineas.Valor_comision4], \r\n            T.Importe_comision4 A" +
					"S [PresupuestosVentaLineas.Importe_comision4], \r\n            T.Valor_comision5 A" +
					"S [PresupuestosVentaLineas.Valor_comision5], \r\n            T.Importe_comision5 A" +
					"S [PresupuestosVentaLineas.Importe_comision5], \r\n            T.Importe_base AS [" +
					"PresupuestosVentaLineas.Importe_base], \r\n            T.Valor_iva AS [Presupuesto" +
					"sVentaLineas.Valor_iva], \r\n            T.Importe_iva AS [PresupuestosVentaLineas" +
					".Importe_iva], \r\n            T.Valor_recargo AS [PresupuestosVentaLineas.Valor_r" +
					"ecargo], \r\n            T.Importe_recargo AS [PresupuestosVentaLineas.Importe_rec" +
					"argo], \r\n            T.Valor_irpf AS [PresupuestosVentaLineas.Valor_irpf], \r\n   " +
					"         T.Importe_irpf AS [PresupuestosVentaLineas.Importe_irpf], \r\n           " +
					" T.Importe_otros_impuestos AS [PresupuestosVentaLineas.Importe_otros_impuestos]," +
					" \r\n            T.Importe_total_linea AS [PresupuestosVentaLineas.Importe_total_l" +
					"inea], \r\n            T.Centro_analitico1 AS [PresupuestosVentaLineas.Centro_anal" +
					"itico1], \r\n            T.Centro_analitico2 AS [PresupuestosVentaLineas.Centro_an" +
					"alitico2], \r\n            T.Codigo_iva AS [PresupuestosVentaLineas.Codigo_iva], \r" +
					"\n            T.Aplicacion_irpf AS [PresupuestosVentaLineas.Aplicacion_irpf], \r\n " +
					"           T.Cantidad_anulada AS [PresupuestosVentaLineas.Cantidad_anulada], \r\n " +
					"           T.Observaciones AS PresupuestosVentaLineas_Observaciones, \r\n         " +
					"   T.Observaciones_internas AS [PresupuestosVentaLineas.Observaciones_internas]," +
					" \r\n            T.Orden AS PresupuestosVentaLineas_Orden, \r\n            T.Descrip" +
					"cion_dto1 AS [PresupuestosVentaLineas.Descripcion_dto1], \r\n            T.Descrip" +
					"cion_dto2 AS [PresupuestosVentaLineas.Descripcion_dto2], \r\n            T.Promoci" +
					"on AS PresupuestosVentaLineas_Promocion, \r\n            T.PVP AS PresupuestosVent" +
					"aLineas_PVP, \r\n            T.Importe_impuestos_incluidos AS [PresupuestosVentaLi" +
					"neas.Importe_impuestos_incluidos], \r\n            T.Importe_neto AS [Presupuestos" +
					"VentaLineas.Importe_neto], \r\n            T.Fk_expediente AS [PresupuestosVentaLi" +
					"neas.Fk_expediente], \r\n            T.Serie_expediente AS [PresupuestosVentaLinea" +
					"s.Serie_expediente], \r\n            T.Numero_expediente AS [PresupuestosVentaLine" +
					"as.Numero_expediente], \r\n            T.Tarifa_iva_incluido AS [PresupuestosVenta" +
					"Lineas.Tarifa_iva_incluido], \r\n            T.Fk_codigo_arancelario AS [Presupues" +
					"tosVentaLineas.Fk_codigo_arancelario], \r\n            T.Desc_codigo_arancelario A" +
					"S [PresupuestosVentaLineas.Desc_codigo_arancelario], \r\n            T.Fk_color AS" +
					" [PresupuestosVentaLineas.Fk_color], \r\n            T.Desc_color AS [Presupuestos" +
					"VentaLineas.Desc_color], \r\n            T.Grado_alcoholico AS [PresupuestosVentaL" +
					"ineas.Grado_alcoholico], \r\n            T.Aux_codigo AS [PresupuestosVentaLineas." +
					"Aux_codigo], \r\n            T.Fk_articulo_tipo AS [PresupuestosVentaLineas.Fk_art" +
					"iculo_tipo], \r\n            T.Fk_articulo_agrupacion AS [PresupuestosVentaLineas." +
					"Fk_articulo_agrupacion], \r\n            T.Desc_art_agrupacion AS [PresupuestosVen" +
					"taLineas.Desc_art_agrupacion], \r\n            T.Capacidad AS PresupuestosVentaLin" +
					"eas_Capacidad, \r\n            T.Desc_articulo_traduccion AS [PresupuestosVentaLin" +
					"eas.Desc_articulo_traduccion], \r\n            T.Ref_articulo_persona AS [Presupue" +
					"stosVentaLineas.Ref_articulo_persona], \r\n            T.Desc_ref_articulo_persona" +
					" AS [PresupuestosVentaLineas.Desc_ref_articulo_persona], \r\n            T.Peso_br" +
					"uto AS [PresupuestosVentaLineas.Peso_bruto], \r\n            T.Peso_neto AS [Presu" +
					"puestosVentaLineas.Peso_neto], \r\n            T.Desc_do AS [PresupuestosVentaLine" +
					"as.Desc_do], \r\n            T.Fk_do AS [PresupuestosVentaLineas.Fk_do], \r\n       " +
					"     T.Expediente_serie AS [PresupuestosVentaLineas.Expediente_serie], \r\n       " +
					"     T.Expediente_numero AS [PresupuestosVentaLineas.Expediente_numero], \r\n     " +
					"       T.Fk_ficha_tecnica AS [PresupuestosVentaLineas.Fk_ficha_tecnica], \r\n     " +
					"       T.Cantidad_por_bulto AS [PresupuestosVentaLineas.Cantidad_por_bulto], \r\n " +
					"           T.Desc_ficha_tecnica AS [PresupuestosVentaLineas.Desc_ficha_tecnica]," +
					" \r\n            True AS _from0\r\n        FROM Entities.PresupuestosVentaLineas AS " +
					"T\r\n    ) AS T1");
			// The key must match the container-qualified set name in the mapping,
			// SolrelorModelStoreContainer.PresupuestosVentaLineas, because the view is looked up by
			// that name; a mismatch leaves this view unused for the set.
			return new KeyValuePair<string, string>("SolrelorModelStoreContainer.PresupuestosVentaLineas", builder.ToString());
		}
    }
}
