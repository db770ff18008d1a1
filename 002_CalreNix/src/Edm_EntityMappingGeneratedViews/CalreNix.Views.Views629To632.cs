/*
 * Supplies Entity Framework with mapping views written in advance, one per entity set. Each
 * private method returns a pair: the key names a conceptual set under the Entities container, and
 * the value is an Entity SQL query. That query reads the store set of the same name in
 * SolrelorModelStoreContainer and builds SolrelorModel entity instances from its rows. All four
 * queries share two layers: an inner SELECT renames each store column to a bracketed Set.Property
 * alias, and an outer SELECT VALUE passes those aliases, by position, to the entity type's
 * constructor. The two long views build their text with a StringBuilder and the two short ones
 * with joined literals; the methods share no state and need no call order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203 : EntityViewContainer
    {
        
        /// <summary>
        /// Builds the view for the Ped_venta_lineas set. The text reads every row of the store
        /// table with no filter or join, so each stored row yields exactly one entity. The entity
        /// type named in the constructor and the set named in the key must agree with the model.
        /// The constructor takes its arguments by position, so the order of the T1 list decides
        /// which property each column fills.
        /// </summary>
        private KeyValuePair<string, string> GetView629()
        {
            // The capacity is only a starting size for the buffer. If later edits make the text
            // longer, the builder grows on its own, so this number affects allocation and never
            // truncates or changes the resulting string.
            var sb = new System.Text.StringBuilder(9070);
            // The Append pieces break mid-identifier, for example "[SolrelorMode" followed by
            // "l.Ped_venta_lineas]". Only the joined text matters, so any edit must keep the
            // concatenated string exact, with no added or lost characters at the joins.
            sb.Append("\r\n    SELECT VALUE -- Constructing Ped_venta_lineas\r\n        [SolrelorMode");
            // Each bracketed name such as [Ped_venta_lineas.Id] is one identifier with a dot
            // inside it, not a member access. It resolves only because the inner SELECT below
            // declares exactly that alias on T1, so a spelling change must be made in both places.
            sb.Append("l.Ped_venta_lineas](T1.[Ped_venta_lineas.Id], T1.[Ped_venta_lineas.Serie], T1.[");
            sb.Append("Ped_venta_lineas.Numero], T1.[Ped_venta_lineas.Linea], T1.[Ped_venta_lineas.Fk_a");
            sb.Append("rticulo], T1.[Ped_venta_lineas.Articulo_descripcion], T1.[Ped_venta_lineas.No_in");
            sb.Append("ventariable], T1.[Ped_venta_lineas.Fk_articulo_kit], T1.[Ped_venta_lineas.Linea_");
            sb.Append("kit], T1.[Ped_venta_lineas.Precio_coste_articulo], T1.[Ped_venta_lineas.Precio_br");
            sb.Append("uto], T1.[Ped_venta_lineas.Precio_neto], T1.[Ped_venta_lineas.Bultos], T1.[Ped_ve");
            sb.Append("nta_lineas.Cantidad], T1.[Ped_venta_lineas.Importe_bruto], T1.[Ped_venta_lineas.I");
            sb.Append("mp_dto_pp], T1.[Ped_venta_lineas.Imp_dto_esp], T1.[Ped_venta_lineas.Tipo_calculo_d");
            sb.Append("to1], T1.[Ped_venta_lineas.Valor_dto1], T1.[Ped_venta_lineas.Importe_dto1], T1.[P");
            sb.Append("ed_venta_lineas.Tipo_calculo_dto2], T1.[Ped_venta_lineas.Aplicacion_dto2], T1.[Pe");
            sb.Append("d_venta_lineas.Valor_dto2], T1.[Ped_venta_lineas.Importe_dto2], T1.[Ped_venta_lin");
            sb.Append("eas.Tipo_calculo_comisiones], T1.[Ped_venta_lineas.Valor_comision1], T1.[Ped_vent");
            sb.Append("a_lineas.Importe_comision1], T1.[Ped_venta_lineas.Valor_comision2], T1.[Ped_venta");
            sb.Append("_lineas.Importe_comision2], T1.[Ped_venta_lineas.Importe_base], T1.[Ped_venta_line");
            sb.Append("as.Valor_iva], T1.[Ped_venta_lineas.Importe_iva], T1.[Ped_venta_lineas.Valor_recar");
            sb.Append("go], T1.[Ped_venta_lineas.Importe_recargo], T1.[Ped_venta_lineas.Valor_irpf], T1.[");
            sb.Append("Ped_venta_lineas.Importe_irpf], T1.[Ped_venta_lineas.Importe_otros_impuestos], T1.");
            sb.Append("[Ped_venta_lineas.Importe_total_linea], T1.[Ped_venta_lineas.Centro_analitico1], T");
            sb.Append("1.[Ped_venta_lineas.Centro_analitico2], T1.[Ped_venta_lineas.Codigo_iva], T1.[Ped_");
            sb.Append("venta_lineas.Aplicacion_irpf], T1.[Ped_venta_lineas.Tipo_doc_asociado], T1.[Ped_ve");
            sb.Append("nta_lineas.Serie_doc_asociado], T1.[Ped_venta_lineas.Numero_doc_asociado], T1.[Ped");
            sb.Append("_venta_lineas.Id_doc_asociado], T1.[Ped_venta_lineas.Cantidad_anulada], T1.[Ped_ve");
            sb.Append("nta_lineas.Anular_restante], T1.[Ped_venta_lineas.Observaciones], T1.[Ped_venta_li");
            sb.Append("neas.Orden], T1.[Ped_venta_lineas.Peso_bruto], T1.[Ped_venta_lineas.Peso_neto], T1");
            sb.Append(".[Ped_venta_lineas.Descripcion_dto1], T1.[Ped_venta_lineas.Descripcion_dto2], T1.[");
            sb.Append("Ped_venta_lineas.Promocion], T1.[Ped_venta_lineas.PVP], T1.[Ped_venta_lineas.Impor");
            sb.Append("te_impuestos_incluidos], T1.[Ped_venta_lineas.Importe_neto], T1.[Ped_venta_lineas.");
            sb.Append("Fk_expediente], T1.[Ped_venta_lineas.Serie_expediente], T1.[Ped_venta_lineas.Numer");
            sb.Append("o_expediente], T1.[Ped_venta_lineas.Tarifa_iva_incluido], T1.[Ped_venta_lineas.Num_");
            sb.Append("pales], T1.[Ped_venta_lineas.Num_pisos_pale], T1.[Ped_venta_lineas.Fk_ficha_tecnica");
            sb.Append("], T1.[Ped_venta_lineas.Precio_tarifa], T1.[Ped_venta_lineas.Precio_con_dtos_linea]");
            sb.Append(", T1.[Ped_venta_lineas.Cantidad_por_bulto], T1.[Ped_venta_lineas.Referencia], T1.[P");
            sb.Append("ed_venta_lineas.Observaciones_internas], T1.[Ped_venta_lineas.Automatica], T1.[Ped_");
            sb.Append("venta_lineas.Importe_base_incrementado], T1.[Ped_venta_lineas.Valor_comision3], T1.");
            sb.Append("[Ped_venta_lineas.Importe_comision3], T1.[Ped_venta_lineas.Valor_comision4], T1.[Pe");
            sb.Append("d_venta_lineas.Importe_comision4], T1.[Ped_venta_lineas.Valor_comision5], T1.[Ped_v");
            sb.Append("enta_lineas.Importe_comision5], T1.[Ped_venta_lineas.Tipo_calculo_comision2], T1.[P");
            sb.Append("ed_venta_lineas.Tipo_calculo_comision3], T1.[Ped_venta_lineas.Tipo_calculo_comision");
            // The parenthesis after Tipo_calculo_comision5 closes the constructor call, and FROM
            // opens the inner query that every argument above reads. Adding a property takes two
            // edits: one argument here, in its place in the type's order, and one matching AS line
            // below.
            sb.Append("4], T1.[Ped_venta_lineas.Tipo_calculo_comision5])\r\n    FROM (\r\n        SELECT \r\n ");
            // Each inner line maps a store column T.X to the alias [Ped_venta_lineas.X]. Here the
            // column and property names match, but the outer list binds only to the alias, so a
            // renamed store column changes just the left side of its AS.
            sb.Append("           T.Id AS [Ped_venta_lineas.Id], \r\n            T.Serie AS [Ped_venta_line");
            sb.Append("as.Serie], \r\n            T.Numero AS [Ped_venta_lineas.Numero], \r\n            T.");
            sb.Append("Linea AS [Ped_venta_lineas.Linea], \r\n            T.Fk_articulo AS [Ped_venta_lineas.");
            sb.Append("Fk_articulo], \r\n            T.Articulo_descripcion AS [Ped_venta_lineas.Articulo_");
            sb.Append("descripcion], \r\n            T.No_inventariable AS [Ped_venta_lineas.No_inventaria");
            sb.Append("ble], \r\n            T.Fk_articulo_kit AS [Ped_venta_lineas.Fk_articulo_kit], \r\n     ");
            sb.Append("       T.Linea_kit AS [Ped_venta_lineas.Linea_kit], \r\n            T.Precio_coste_art");
            sb.Append("iculo AS [Ped_venta_lineas.Precio_coste_articulo], \r\n            T.Precio_bruto AS");
            sb.Append(" [Ped_venta_lineas.Precio_bruto], \r\n            T.Precio_neto AS [Ped_venta_lineas.");
            sb.Append("Precio_neto], \r\n            T.Bultos AS [Ped_venta_lineas.Bultos], \r\n            T");
            sb.Append(".Cantidad AS [Ped_venta_lineas.Cantidad], \r\n            T.Importe_bruto AS [Ped_vent");
            sb.Append("a_lineas.Importe_bruto], \r\n            T.Imp_dto_pp AS [Ped_venta_lineas.Imp_dto_pp],");
            sb.Append(" \r\n            T.Imp_dto_esp AS [Ped_venta_lineas.Imp_dto_esp], \r\n            T.Tipo");
            sb.Append("_calculo_dto1 AS [Ped_venta_lineas.Tipo_calculo_dto1], \r\n            T.Valor_dto1");
            sb.Append(" AS [Ped_venta_lineas.Valor_dto1], \r\n            T.Importe_dto1 AS [Ped_venta_lineas");
            sb.Append(".Importe_dto1], \r\n            T.Tipo_calculo_dto2 AS [Ped_venta_lineas.Tipo_calculo");
            sb.Append("_dto2], \r\n            T.Aplicacion_dto2 AS [Ped_venta_lineas.Aplicacion_dto2], \r\n  ");
            sb.Append("          T.Valor_dto2 AS [Ped_venta_lineas.Valor_dto2], \r\n            T.Importe_dt");
            sb.Append("o2 AS [Ped_venta_lineas.Importe_dto2], \r\n            T.Tipo_calculo_comisiones AS [");
            sb.Append("Ped_venta_lineas.Tipo_calculo_comisiones], \r\n            T.Valor_comision1 AS [Ped_ve");
            sb.Append("nta_lineas.Valor_comision1], \r\n            T.Importe_comision1 AS [Ped_venta_lineas");
            sb.Append(".Importe_comision1], \r\n            T.Valor_comision2 AS [Ped_venta_lineas.Valor_comis");
            sb.Append("ion2], \r\n            T.Importe_comision2 AS [Ped_venta_lineas.Importe_comision2], ");
            sb.Append("\r\n            T.Importe_base AS [Ped_venta_lineas.Importe_base], \r\n            T.Va");
            sb.Append("lor_iva AS [Ped_venta_lineas.Valor_iva], \r\n            T.Importe_iva AS [Ped_venta_l");
            sb.Append("ineas.Importe_iva], \r\n            T.Valor_recargo AS [Ped_venta_lineas.Valor_recargo]");
            sb.Append(", \r\n            T.Importe_recargo AS [Ped_venta_lineas.Importe_recargo], \r\n          ");
            sb.Append("  T.Valor_irpf AS [Ped_venta_lineas.Valor_irpf], \r\n            T.Importe_irpf AS [Pe");
            sb.Append("d_venta_lineas.Importe_irpf], \r\n            T.Importe_otros_impuestos AS [Ped_venta_");
            sb.Append("lineas.Importe_otros_impuestos], \r\n            T.Importe_total_linea AS [Ped_venta_li");
            sb.Append("neas.Importe_total_linea], \r\n            T.Centro_analitico1 AS [Ped_venta_lineas.Ce");
            sb.Append("ntro_analitico1], \r\n            T.Centro_analitico2 AS [Ped_venta_lineas.Centro_anali");
            sb.Append("tico2], \r\n            T.Codigo_iva AS [Ped_venta_lineas.Codigo_iva], \r\n            T.");
            // Tipo_doc_asociado through Id_doc_asociado, Anular_restante, Num_pales,
            // Num_pisos_pale, Referencia, Automatica and Importe_base_incrementado appear in this
            // view but not in the Pres_venta_lineas view. The two lists look alike, but they
            // cannot be copied across.
            sb.Append("Aplicacion_irpf AS [Ped_venta_lineas.Aplicacion_irpf], \r\n            T.Tipo_doc_asoci");
            sb.Append("ado AS [Ped_venta_lineas.Tipo_doc_asociado], \r\n            T.Serie_doc_asociado AS [Pe");
            sb.Append("d_venta_lineas.Serie_doc_asociado], \r\n            T.Numero_doc_asociado AS [Ped_venta");
            sb.Append("_lineas.Numero_doc_asociado], \r\n            T.Id_doc_asociado AS [Ped_venta_lineas.Id_");
            sb.Append("doc_asociado], \r\n            T.Cantidad_anulada AS [Ped_venta_lineas.Cantidad_anulada], ");
            sb.Append("\r\n            T.Anular_restante AS [Ped_venta_lineas.Anular_restante], \r\n            ");
            sb.Append("T.Observaciones AS [Ped_venta_lineas.Observaciones], \r\n            T.Orden AS [Ped_ve");
            sb.Append("nta_lineas.Orden], \r\n            T.Peso_bruto AS [Ped_venta_lineas.Peso_bruto], \r\n  ");
            sb.Append("          T.Peso_neto AS [Ped_venta_lineas.Peso_neto], \r\n            T.Descripcion_dt");
            sb.Append("o1 AS [Ped_venta_lineas.Descripcion_dto1], \r\n            T.Descripcion_dto2 AS [Ped_v");
            sb.Append("enta_lineas.Descripcion_dto2], \r\n            T.Promocion AS [Ped_venta_lineas.Promocio");
            sb.Append("n], \r\n            T.PVP AS [Ped_venta_lineas.PVP], \r\n            T.Importe_impuestos_inc");
            sb.Append("luidos AS [Ped_venta_lineas.Importe_impuestos_incluidos], \r\n            T.Importe_neto AS");
            sb.Append(" [Ped_venta_lineas.Importe_neto], \r\n            T.Fk_expediente AS [Ped_venta_lineas.Fk");
            sb.Append("_expediente], \r\n            T.Serie_expediente AS [Ped_venta_lineas.Serie_expediente],");
            sb.Append(" \r\n            T.Numero_expediente AS [Ped_venta_lineas.Numero_expediente], \r\n       ");
            sb.Append("     T.Tarifa_iva_incluido AS [Ped_venta_lineas.Tarifa_iva_incluido], \r\n            T");
            sb.Append(".Num_pales AS [Ped_venta_lineas.Num_pales], \r\n            T.Num_pisos_pale AS [Ped_venta");
            // In this view Fk_ficha_tecnica comes before Precio_tarifa and Precio_con_dtos_linea,
            // and Peso_bruto and Peso_neto come right after Orden. The Pres_venta_lineas view
            // places all of these elsewhere, because each list follows its own type.
            sb.Append("_lineas.Num_pisos_pale], \r\n            T.Fk_ficha_tecnica AS [Ped_venta_lineas.Fk_fich");
            sb.Append("a_tecnica], \r\n            T.Precio_tarifa AS [Ped_venta_lineas.Precio_tarifa], \r\n   ");
            sb.Append("         T.Precio_con_dtos_linea AS [Ped_venta_lineas.Precio_con_dtos_linea], \r\n    ");
            sb.Append("        T.Cantidad_por_bulto AS [Ped_venta_lineas.Cantidad_por_bulto], \r\n            T.");
            sb.Append("Referencia AS [Ped_venta_lineas.Referencia], \r\n            T.Observaciones_internas AS");
            sb.Append(" [Ped_venta_lineas.Observaciones_internas], \r\n            T.Automatica AS [Ped_venta_l");
            sb.Append("ineas.Automatica], \r\n            T.Importe_base_incrementado AS [Ped_venta_lineas.Import");
            sb.Append("e_base_incrementado], \r\n            T.Valor_comision3 AS [Ped_venta_lineas.Valor_comision");
            sb.Append("3], \r\n            T.Importe_comision3 AS [Ped_venta_lineas.Importe_comision3], \r\n     ");
            sb.Append("       T.Valor_comision4 AS [Ped_venta_lineas.Valor_comision4], \r\n            T.Importe");
            sb.Append("_comision4 AS [Ped_venta_lineas.Importe_comision4], \r\n            T.Valor_comision5 AS ");
            sb.Append("[Ped_venta_lineas.Valor_comision5], \r\n            T.Importe_comision5 AS [Ped_venta_linea");
            sb.Append("s.Importe_comision5], \r\n            T.Tipo_calculo_comision2 AS [Ped_venta_lineas.Tipo_cal");
            sb.Append("culo_comision2], \r\n            T.Tipo_calculo_comision3 AS [Ped_venta_lineas.Tipo_calcu");
            sb.Append("lo_comision3], \r\n            T.Tipo_calculo_comision4 AS [Ped_venta_lineas.Tipo_calculo_");
            sb.Append("comision4], \r\n            T.Tipo_calculo_comision5 AS [Ped_venta_lineas.Tipo_calculo_com");
            // _from0 is a constant True column that the outer constructor does not read. The FROM
            // names the store-side set, which is where the rows come from, while the key below
            // names the conceptual set being described.
            sb.Append("ision5], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Ped_venta_");
            // The text ends at the alias T1 with no trailing newline or terminator, and ToString
            // then turns the whole builder into the view string.
            sb.Append("lineas AS T\r\n    ) AS T1");

            // The key joins the container name Entities and the set name with a dot. The builder
            // and its string are made anew on every call, since nothing here is cached.
            return new KeyValuePair<string, string>("Entities.Ped_venta_lineas", sb.ToString());
        }

        /// <summary>
        /// Builds the view for the Pres_venta_lineas set with the same two-layer shape as
        /// GetView629, over the Pres_venta_lineas store table. Its property list and order differ,
        /// so each argument list must be checked against its own entity type and not against the
        /// other view.
        /// </summary>
        private KeyValuePair<string, string> GetView630()
        {
            // This starting capacity is smaller than in GetView629, in step with the shorter text,
            // and like that one it only sizes the first buffer.
            var sb = new System.Text.StringBuilder(8111);
            // The -- marks an Entity SQL line comment, and the \r\n after "Constructing
            // Pres_venta_lineas" ends it. Without that line break the constructor text that
            // follows would fall inside the comment, and the query would lose its SELECT VALUE
            // expression.
            sb.Append("\r\n    SELECT VALUE -- Constructing Pres_venta_lineas\r\n        [SolrelorModel.Pre");
            sb.Append("s_venta_lineas](T1.[Pres_venta_lineas.Id], T1.[Pres_venta_lineas.Serie], T1.[Pre");
            sb.Append("s_venta_lineas.Numero], T1.[Pres_venta_lineas.Linea], T1.[Pres_venta_lineas.Fk_ar");
            sb.Append("ticulo], T1.[Pres_venta_lineas.Articulo_descripcion], T1.[Pres_venta_lineas.No_in");
            sb.Append("ventariable], T1.[Pres_venta_lineas.Fk_articulo_kit], T1.[Pres_venta_lineas.Linea_");
            sb.Append("kit], T1.[Pres_venta_lineas.Precio_coste_articulo], T1.[Pres_venta_lineas.Precio_br");
            sb.Append("uto], T1.[Pres_venta_lineas.Precio_neto], T1.[Pres_venta_lineas.Bultos], T1.[Pres_v");
            sb.Append("enta_lineas.Cantidad], T1.[Pres_venta_lineas.Importe_bruto], T1.[Pres_venta_lineas");
            sb.Append(".Imp_dto_pp], T1.[Pres_venta_lineas.Imp_dto_esp], T1.[Pres_venta_lineas.Tipo_calculo_");
            sb.Append("dto1], T1.[Pres_venta_lineas.Valor_dto1], T1.[Pres_venta_lineas.Importe_dto1], T1.[P");
            sb.Append("res_venta_lineas.Tipo_calculo_dto2], T1.[Pres_venta_lineas.Aplicacion_dto2], T1.[Pr");
            sb.Append("es_venta_lineas.Valor_dto2], T1.[Pres_venta_lineas.Importe_dto2], T1.[Pres_venta_lin");
            sb.Append("eas.Tipo_calculo_comisiones], T1.[Pres_venta_lineas.Valor_comision1], T1.[Pres_venta");
            sb.Append("_lineas.Importe_comision1], T1.[Pres_venta_lineas.Valor_comision2], T1.[Pres_venta_l");
            sb.Append("ineas.Importe_comision2], T1.[Pres_venta_lineas.Importe_base], T1.[Pres_venta_lineas");
            sb.Append(".Valor_iva], T1.[Pres_venta_lineas.Importe_iva], T1.[Pres_venta_lineas.Valor_recargo]");
            sb.Append(", T1.[Pres_venta_lineas.Importe_recargo], T1.[Pres_venta_lineas.Valor_irpf], T1.[Pres");
            sb.Append("_venta_lineas.Importe_irpf], T1.[Pres_venta_lineas.Importe_otros_impuestos], T1.[Pre");
            sb.Append("s_venta_lineas.Importe_total_linea], T1.[Pres_venta_lineas.Centro_analitico1], T1.[Pr");
            sb.Append("es_venta_lineas.Centro_analitico2], T1.[Pres_venta_lineas.Codigo_iva], T1.[Pres_venta");
            // Aplicacion_irpf is followed directly by Cantidad_anulada here, because this type has
            // none of the four *_doc_asociado properties. Anular_restante is also absent after
            // Observaciones.
            sb.Append("_lineas.Aplicacion_irpf], T1.[Pres_venta_lineas.Cantidad_anulada], T1.[Pres_venta_lin");
            sb.Append("eas.Observaciones], T1.[Pres_venta_lineas.Orden], T1.[Pres_venta_lineas.Descripcion_d");
            sb.Append("to1], T1.[Pres_venta_lineas.Descripcion_dto2], T1.[Pres_venta_lineas.Promocion], T1.[P");
            sb.Append("res_venta_lineas.PVP], T1.[Pres_venta_lineas.Importe_impuestos_incluidos], T1.[Pres_ven");
            sb.Append("ta_lineas.Importe_neto], T1.[Pres_venta_lineas.Fk_expediente], T1.[Pres_venta_lineas.S");
            sb.Append("erie_expediente], T1.[Pres_venta_lineas.Numero_expediente], T1.[Pres_venta_lineas.Tari");
            // Peso_bruto and Peso_neto sit after Tarifa_iva_incluido in this type, and
            // Fk_ficha_tecnica after Precio_con_dtos_linea. Each inner AS line below follows the
            // same order as this argument list.
            sb.Append("fa_iva_incluido], T1.[Pres_venta_lineas.Peso_bruto], T1.[Pres_venta_lineas.Peso_neto], ");
            sb.Append("T1.[Pres_venta_lineas.Precio_tarifa], T1.[Pres_venta_lineas.Precio_con_dtos_linea], T1.[");
            sb.Append("Pres_venta_lineas.Fk_ficha_tecnica], T1.[Pres_venta_lineas.Cantidad_por_bulto], T1.[Pres");
            sb.Append("_venta_lineas.Observaciones_internas], T1.[Pres_venta_lineas.Valor_comision3], T1.[Pres_");
            sb.Append("venta_lineas.Importe_comision3], T1.[Pres_venta_lineas.Valor_comision4], T1.[Pres_venta_");
            sb.Append("lineas.Importe_comision4], T1.[Pres_venta_lineas.Valor_comision5], T1.[Pres_venta_linea");
            sb.Append("s.Importe_comision5], T1.[Pres_venta_lineas.Tipo_calculo_comision2], T1.[Pres_venta_lin");
            sb.Append("eas.Tipo_calculo_comision3], T1.[Pres_venta_lineas.Tipo_calculo_comision4], T1.[Pres_ve");
            // The argument list closes here and the inner SELECT begins. Each name passed above
            // needs exactly one AS alias below, or the outer reference will not resolve.
            sb.Append("nta_lineas.Tipo_calculo_comision5])\r\n    FROM (\r\n        SELECT \r\n            T.Id A");
            sb.Append("S [Pres_venta_lineas.Id], \r\n            T.Serie AS [Pres_venta_lineas.Serie], \r\n      ");
            sb.Append("      T.Numero AS [Pres_venta_lineas.Numero], \r\n            T.Linea AS [Pres_venta_lin");
            sb.Append("eas.Linea], \r\n            T.Fk_articulo AS [Pres_venta_lineas.Fk_articulo], \r\n        ");
            sb.Append("    T.Articulo_descripcion AS [Pres_venta_lineas.Articulo_descripcion], \r\n            T.");
            sb.Append("No_inventariable AS [Pres_venta_lineas.No_inventariable], \r\n            T.Fk_articulo_kit");
            sb.Append(" AS [Pres_venta_lineas.Fk_articulo_kit], \r\n            T.Linea_kit AS [Pres_venta_lineas.Line");
            sb.Append("a_kit], \r\n            T.Precio_coste_articulo AS [Pres_venta_lineas.Precio_coste_articulo], ");
            sb.Append("\r\n            T.Precio_bruto AS [Pres_venta_lineas.Precio_bruto], \r\n            T.Precio_neto AS");
            sb.Append(" [Pres_venta_lineas.Precio_neto], \r\n            T.Bultos AS [Pres_venta_lineas.Bultos], \r\n      ");
            sb.Append("      T.Cantidad AS [Pres_venta_lineas.Cantidad], \r\n            T.Importe_bruto AS [Pres_v");
            sb.Append("enta_lineas.Importe_bruto], \r\n            T.Imp_dto_pp AS [Pres_venta_lineas.Imp_dto_pp], ");
            sb.Append("\r\n            T.Imp_dto_esp AS [Pres_venta_lineas.Imp_dto_esp], \r\n            T.Tipo_cal");
            sb.Append("culo_dto1 AS [Pres_venta_lineas.Tipo_calculo_dto1], \r\n            T.Valor_dto1 AS [Pres_venta");
            sb.Append("_lineas.Valor_dto1], \r\n            T.Importe_dto1 AS [Pres_venta_lineas.Importe_dto1], \r\n ");
            sb.Append("           T.Tipo_calculo_dto2 AS [Pres_venta_lineas.Tipo_calculo_dto2], \r\n            T.");
            sb.Append("Aplicacion_dto2 AS [Pres_venta_lineas.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [Pres_ven");
            sb.Append("ta_lineas.Valor_dto2], \r\n            T.Importe_dto2 AS [Pres_venta_lineas.Importe_dto2], \r\n   ");
            sb.Append("         T.Tipo_calculo_comisiones AS [Pres_venta_lineas.Tipo_calculo_comisiones], \r\n       ");
            sb.Append("     T.Valor_comision1 AS [Pres_venta_lineas.Valor_comision1], \r\n            T.Importe_");
            sb.Append("comision1 AS [Pres_venta_lineas.Importe_comision1], \r\n            T.Valor_comision2 AS");
            sb.Append(" [Pres_venta_lineas.Valor_comision2], \r\n            T.Importe_comision2 AS [Pres_venta_");
            sb.Append("lineas.Importe_comision2], \r\n            T.Importe_base AS [Pres_venta_lineas.Importe_ba");
            sb.Append("se], \r\n            T.Valor_iva AS [Pres_venta_lineas.Valor_iva], \r\n            T.Import");
            sb.Append("e_iva AS [Pres_venta_lineas.Importe_iva], \r\n            T.Valor_recargo AS [Pres_venta_lin");
            sb.Append("eas.Valor_recargo], \r\n            T.Importe_recargo AS [Pres_venta_lineas.Importe_recarg");
            sb.Append("o], \r\n            T.Valor_irpf AS [Pres_venta_lineas.Valor_irpf], \r\n            T.Importe");
            sb.Append("_irpf AS [Pres_venta_lineas.Importe_irpf], \r\n            T.Importe_otros_impuestos AS [Pres");
            sb.Append("_venta_lineas.Importe_otros_impuestos], \r\n            T.Importe_total_linea AS [Pres_venta_l");
            sb.Append("ineas.Importe_total_linea], \r\n            T.Centro_analitico1 AS [Pres_venta_lineas.Centro");
            sb.Append("_analitico1], \r\n            T.Centro_analitico2 AS [Pres_venta_lineas.Centro_analitico2], \r");
            sb.Append("\n            T.Codigo_iva AS [Pres_venta_lineas.Codigo_iva], \r\n            T.Aplicacion_irpf");
            // Cantidad_anulada is mapped here like every other column, by a plain
            // T.Cantidad_anulada AS alias line.
            sb.Append(" AS [Pres_venta_lineas.Aplicacion_irpf], \r\n            T.Cantidad_anulada AS [Pres_venta_lineas");
            sb.Append(".Cantidad_anulada], \r\n            T.Observaciones AS [Pres_venta_lineas.Observaciones], \r\n");
            sb.Append("            T.Orden AS [Pres_venta_lineas.Orden], \r\n            T.Descripcion_dto1 AS [Pres_");
            sb.Append("venta_lineas.Descripcion_dto1], \r\n            T.Descripcion_dto2 AS [Pres_venta_lineas.Descri");
            sb.Append("pcion_dto2], \r\n            T.Promocion AS [Pres_venta_lineas.Promocion], \r\n            T.");
            sb.Append("PVP AS [Pres_venta_lineas.PVP], \r\n            T.Importe_impuestos_incluidos AS [Pres_venta_l");
            sb.Append("ineas.Importe_impuestos_incluidos], \r\n            T.Importe_neto AS [Pres_venta_lineas.Import");
            sb.Append("e_neto], \r\n            T.Fk_expediente AS [Pres_venta_lineas.Fk_expediente], \r\n            T");
            sb.Append(".Serie_expediente AS [Pres_venta_lineas.Serie_expediente], \r\n            T.Numero_expediente AS");
            sb.Append(" [Pres_venta_lineas.Numero_expediente], \r\n            T.Tarifa_iva_incluido AS [Pres_venta");
            sb.Append("_lineas.Tarifa_iva_incluido], \r\n            T.Peso_bruto AS [Pres_venta_lineas.Peso_bruto], \r\n");
            sb.Append("            T.Peso_neto AS [Pres_venta_lineas.Peso_neto], \r\n            T.Precio_tarifa AS [");
            sb.Append("Pres_venta_lineas.Precio_tarifa], \r\n            T.Precio_con_dtos_linea AS [Pres_venta_line");
            sb.Append("as.Precio_con_dtos_linea], \r\n            T.Fk_ficha_tecnica AS [Pres_venta_lineas.Fk_fic");
            sb.Append("ha_tecnica], \r\n            T.Cantidad_por_bulto AS [Pres_venta_lineas.Cantidad_por_bu");
            sb.Append("lto], \r\n            T.Observaciones_internas AS [Pres_venta_lineas.Observaciones_int");
            sb.Append("ernas], \r\n            T.Valor_comision3 AS [Pres_venta_lineas.Valor_comision3], \r\n");
            sb.Append("            T.Importe_comision3 AS [Pres_venta_lineas.Importe_comision3], \r\n            T");
            sb.Append(".Valor_comision4 AS [Pres_venta_lineas.Valor_comision4], \r\n            T.Importe_comision");
            sb.Append("4 AS [Pres_venta_lineas.Importe_comision4], \r\n            T.Valor_comision5 AS [Pres_venta");
            sb.Append("_lineas.Valor_comision5], \r\n            T.Importe_comision5 AS [Pres_venta_lineas.Impor");
            sb.Append("te_comision5], \r\n            T.Tipo_calculo_comision2 AS [Pres_venta_lineas.Tipo_calculo_");
            sb.Append("comision2], \r\n            T.Tipo_calculo_comision3 AS [Pres_venta_lineas.Tipo_calculo_com");
            sb.Append("ision3], \r\n            T.Tipo_calculo_comision4 AS [Pres_venta_lineas.Tipo_calculo_comis");
            sb.Append("ion4], \r\n            T.Tipo_calculo_comision5 AS [Pres_venta_lineas.Tipo_calculo_comisio");
            // As in GetView629, _from0 is a constant True the constructor ignores, and the source
            // is the Pres_venta_lineas store set read without filtering.
            sb.Append("n5], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Pres_venta_");
            sb.Append("lineas AS T\r\n    ) AS T1");

            // Returns the key Entities.Pres_venta_lineas together with the finished text.
            return new KeyValuePair<string, string>("Entities.Pres_venta_lineas", sb.ToString());
        }

        /// <summary>
        /// Builds the view for Liquidaciones_lineas_repartos, which has six properties. The
        /// property names mix lowercase forms (id, fk_codigo_reparto, importe, fk_linea) with
        /// capitalized ones (Fk_liquidacion, Porcentaje). Each inner alias and its outer reference
        /// use the same spelling, so an edit to one should change the other too.
        /// </summary>
        private KeyValuePair<string, string> GetView631()
        {
            // Every piece joined with + is a string literal, so the C# compiler folds them into
            // one constant. No building happens at run time, and the breaks between pieces, even
            // mid-word, leave no trace in the value.
            return new KeyValuePair<string, string>("Entities.Liquidaciones_lineas_repartos", "\r\n    SELECT VALUE -- Con" +
                    "structing Liquidaciones_lineas_repartos\r\n        [SolrelorModel.Liquidaciones_lin" +
                    "eas_repartos](T1.[Liquidaciones_lineas_repartos.id], T1.[Liquidaciones_lineas_rep" +
                    "artos.fk_codigo_reparto], T1.[Liquidaciones_lineas_repartos.importe], T1.[Liquida" +
                    "ciones_lineas_repartos.Fk_liquidacion], T1.[Liquidaciones_lineas_repartos.fk_line" +
                    "a], T1.[Liquidaciones_lineas_repartos.Porcentaje])\r\n    FROM (\r\n        SELECT \r\n  " +
                    "          T.id AS [Liquidaciones_lineas_repartos.id], \r\n            T.fk_codigo_rep" +
                    "arto AS [Liquidaciones_lineas_repartos.fk_codigo_reparto], \r\n            T.importe" +
                    " AS [Liquidaciones_lineas_repartos.importe], \r\n            T.Fk_liquidacion AS [Liq" +
                    "uidaciones_lineas_repartos.Fk_liquidacion], \r\n            T.fk_linea AS [Liquidacio" +
                    "nes_lineas_repartos.fk_linea], \r\n            T.Porcentaje AS [Liquidaciones_lineas_" +
                    "repartos.Porcentaje], \r\n            True AS _from0\r\n        FROM SolrelorModelStor" +
                    "eContainer.Liquidaciones_lineas_repartos AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for Libros_grupo_mov, passing Movimiento, Fecha, Fk_tipo_movimiento,
        /// Observaciones, Fk_campaña and Fk_centro to the constructor in that order. Like
        /// GetView631, it returns a constant string with no builder.
        /// </summary>
        private KeyValuePair<string, string> GetView632()
        {
            // In the inner SELECT the store column is written T.[Fk_campaña], in the bracketed
            // quoted-identifier form, while the other columns are plain. The brackets belong to
            // the text as it stands and should be kept when this line is edited, since the ñ is
            // part of both the column and the alias.
            return new KeyValuePair<string, string>("Entities.Libros_grupo_mov", "\r\n    SELECT VALUE -- Const" +
                    "ructing Libros_grupo_mov\r\n        [SolrelorModel.Libros_grupo_mov](T1.[Libros_grupo" +
                    "_mov.Movimiento], T1.[Libros_grupo_mov.Fecha], T1.[Libros_grupo_mov.Fk_tipo_movimie" +
                    "nto], T1.[Libros_grupo_mov.Observaciones], T1.[Libros_grupo_mov.Fk_campaña], T1.[L" +
                    "ibros_grupo_mov.Fk_centro])\r\n    FROM (\r\n        SELECT \r\n            T.Movimiento " +
                    "AS [Libros_grupo_mov.Movimiento], \r\n            T.Fecha AS [Libros_grupo_mov.Fecha]" +
                    ", \r\n            T.Fk_tipo_movimiento AS [Libros_grupo_mov.Fk_tipo_movimiento], \r\n   " +
                    "         T.Observaciones AS [Libros_grupo_mov.Observaciones], \r\n            T.[Fk" +
                    "_campaña] AS [Libros_grupo_mov.Fk_campaña], \r\n            T.Fk_centro AS [Libros_grupo_" +
                    "mov.Fk_centro], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContaine" +
                    "r.Libros_grupo_mov AS T\r\n    ) AS T1");
        }
    }
}
