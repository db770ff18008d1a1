/*
 * Supplies Entity Framework with ready-made Entity SQL query views, one per entity set, through a
 * partial class that derives from EntityViewContainer. Each method builds one query string with a
 * StringBuilder and returns it paired with the name of the entity set it defines. The methods
 * share no state and can be called in any order; each call builds a fresh string. Every query has
 * the same shape: an inner SELECT reads every column of one store table and renames it, and an
 * outer SELECT VALUE passes those renamed columns to the entity type's constructor. No query
 * filters, joins or groups rows, so each stored row becomes exactly one entity.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Alb_compra_lineas entity set and returns it as a pair: the key
        /// is the container-qualified set name, and the value is the Entity SQL text. The inner
        /// query reads table T, and the outer query calls the [SolrelorModel.Alb_compra_lineas]
        /// constructor on its rows. Entity SQL type constructors take their arguments by position,
        /// so the argument order must follow the entity type's property order. Adding, removing or
        /// reordering a property means changing both the constructor list and the inner projection
        /// here.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView723()
        {
            // The number passed in is only an initial capacity for the builder. If the appended
            // text grows past it, StringBuilder enlarges itself, so a wrong number affects
            // allocation but never the resulting query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9207);
            // The text opens with CRLF and indentation. "-- Constructing Alb_compra_lineas" is an
            // Entity SQL line comment that ends at the next CRLF in the following fragment. If
            // that line break were lost, the constructor call after it would be commented out.
            builder.Append("\r\n    SELECT VALUE -- Construc");
            // Fragment boundaries fall mid-identifier, for example "[Alb_c" + "ompra_lineas.Id]".
            // Only the concatenated result matters, so an edit must keep the joined text exact,
            // not each piece.
            builder.Append("ting Alb_compra_lineas\r\n        [SolrelorModel.Alb_compra_lineas](T1.[Alb_c");
            builder.Append("ompra_lineas.Id], T1.[Alb_compra_lineas.Serie], T1.[Alb_compra_lineas.Numero],");
            builder.Append(" T1.[Alb_compra_lineas.Linea], T1.[Alb_compra_lineas.Fk_articulo], T1.[Alb_comp");
            builder.Append("ra_lineas.Articulo_descripcion], T1.[Alb_compra_lineas.No_inventariable], T1.[A");
            builder.Append("lb_compra_lineas.Fk_articulo_kit], T1.[Alb_compra_lineas.Linea_kit], T1.[Alb_com");
            builder.Append("pra_lineas.Precio_coste_articulo], T1.[Alb_compra_lineas.Precio_bruto], T1.[Alb_");
            builder.Append("compra_lineas.Precio_neto], T1.[Alb_compra_lineas.Bultos], T1.[Alb_compra_lineas");
            builder.Append(".Cantidad], T1.[Alb_compra_lineas.Importe_bruto], T1.[Alb_compra_lineas.Imp_dto_");
            builder.Append("pp], T1.[Alb_compra_lineas.Imp_dto_esp], T1.[Alb_compra_lineas.Tipo_calculo_dto1");
            builder.Append("], T1.[Alb_compra_lineas.Valor_dto1], T1.[Alb_compra_lineas.Importe_dto1], T1.[Al");
            builder.Append("b_compra_lineas.Tipo_calculo_dto2], T1.[Alb_compra_lineas.Aplicacion_dto2], T1.[");
            builder.Append("Alb_compra_lineas.Valor_dto2], T1.[Alb_compra_lineas.Importe_dto2], T1.[Alb_comp");
            builder.Append("ra_lineas.Tipo_calculo_comisiones], T1.[Alb_compra_lineas.Valor_comision1], T1.[");
            builder.Append("Alb_compra_lineas.Importe_comision1], T1.[Alb_compra_lineas.Valor_comision2], T");
            builder.Append("1.[Alb_compra_lineas.Importe_comision2], T1.[Alb_compra_lineas.Importe_base], T1");
            builder.Append(".[Alb_compra_lineas.Valor_iva], T1.[Alb_compra_lineas.Importe_iva], T1.[Alb_comp");
            builder.Append("ra_lineas.Valor_recargo], T1.[Alb_compra_lineas.Importe_recargo], T1.[Alb_compra");
            builder.Append("_lineas.Valor_irpf], T1.[Alb_compra_lineas.Importe_irpf], T1.[Alb_compra_lineas.");
            builder.Append("Importe_otros_impuestos], T1.[Alb_compra_lineas.Importe_total_linea], T1.[Alb_co");
            builder.Append("mpra_lineas.Centro_analitico1], T1.[Alb_compra_lineas.Centro_analitico2], T1.[Al");
            builder.Append("b_compra_lineas.Codigo_iva], T1.[Alb_compra_lineas.Aplicacion_irpf], T1.[Alb_comp");
            builder.Append("ra_lineas.Tipo_doc_asociado], T1.[Alb_compra_lineas.Serie_doc_asociado], T1.[Alb");
            builder.Append("_compra_lineas.Numero_doc_asociado], T1.[Alb_compra_lineas.Id_doc_asociado], T1.");
            builder.Append("[Alb_compra_lineas.Cantidad_anulada], T1.[Alb_compra_lineas.Anular_restante], T1");
            builder.Append(".[Alb_compra_lineas.Observaciones], T1.[Alb_compra_lineas.Orden], T1.[Alb_compra_");
            builder.Append("lineas.Fk_cuenta_contable], T1.[Alb_compra_lineas.Fk_do], T1.[Alb_compra_lineas.");
            builder.Append("Num_eti_desde], T1.[Alb_compra_lineas.Num_eti_hasta], T1.[Alb_compra_lineas.Prom");
            builder.Append("ocion], T1.[Alb_compra_lineas.PVP], T1.[Alb_compra_lineas.Importe_impuestos_incl");
            builder.Append("uidos], T1.[Alb_compra_lineas.Importe_neto], T1.[Alb_compra_lineas.Tarifa_iva_in");
            builder.Append("cluido], T1.[Alb_compra_lineas.Precio_tarifa], T1.[Alb_compra_lineas.Precio_con_");
            builder.Append("dtos_linea], T1.[Alb_compra_lineas.Cantidad2], T1.[Alb_compra_lineas.Precio2], T");
            builder.Append("1.[Alb_compra_lineas.Fk_persona_tercero], T1.[Alb_compra_lineas.Cantidad_con_Tar");
            builder.Append("a], T1.[Alb_compra_lineas.Cantidad_tara], T1.[Alb_compra_lineas.Observaciones_in");
            builder.Append("ternas], T1.[Alb_compra_lineas.Fk_articulo2], T1.[Alb_compra_lineas.Anexo_x_list");
            builder.Append("ado], T1.[Alb_compra_lineas.Precio_fac_venta], T1.[Alb_compra_lineas.Margen_fac_");
            builder.Append("venta], T1.[Alb_compra_lineas.Valor_comision3], T1.[Alb_compra_lineas.Importe_com");
            builder.Append("ision3], T1.[Alb_compra_lineas.Valor_comision4], T1.[Alb_compra_lineas.Importe_co");
            builder.Append("mision4], T1.[Alb_compra_lineas.Valor_comision5], T1.[Alb_compra_lineas.Importe_c");
            builder.Append("omision5], T1.[Alb_compra_lineas.Tipo_calculo_comision2], T1.[Alb_compra_lineas.T");
            builder.Append("ipo_calculo_comision3], T1.[Alb_compra_lineas.Tipo_calculo_comision4], T1.[Alb_co");
            // The closing parenthesis ends the constructor call. FROM then opens the derived table
            // that is named T1 at the end of the query.
            builder.Append("mpra_lineas.Tipo_calculo_comision5], T1.[Alb_compra_lineas.Comisiones_manual])\r\n");
            // Each store column T.X is renamed to [Alb_compra_lineas.X]. The brackets are required
            // because the alias contains a dot. The outer constructor refers to these exact
            // aliases, so a rename here must be matched in the T1.[...] list above.
            builder.Append("    FROM (\r\n        SELECT \r\n            T.Id AS [Alb_compra_lineas.Id], \r\n     ");
            builder.Append("       T.Serie AS [Alb_compra_lineas.Serie], \r\n            T.Numero AS [Alb_co");
            builder.Append("mpra_lineas.Numero], \r\n            T.Linea AS [Alb_compra_lineas.Linea], \r\n  ");
            builder.Append("          T.Fk_articulo AS [Alb_compra_lineas.Fk_articulo], \r\n            T.A");
            builder.Append("rticulo_descripcion AS [Alb_compra_lineas.Articulo_descripcion], \r\n          ");
            builder.Append("  T.No_inventariable AS [Alb_compra_lineas.No_inventariable], \r\n            T");
            builder.Append(".Fk_articulo_kit AS [Alb_compra_lineas.Fk_articulo_kit], \r\n            T.Linea");
            builder.Append("_kit AS [Alb_compra_lineas.Linea_kit], \r\n            T.Precio_coste_articulo AS");
            builder.Append(" [Alb_compra_lineas.Precio_coste_articulo], \r\n            T.Precio_bruto AS [A");
            builder.Append("lb_compra_lineas.Precio_bruto], \r\n            T.Precio_neto AS [Alb_compra_l");
            builder.Append("ineas.Precio_neto], \r\n            T.Bultos AS [Alb_compra_lineas.Bultos], \r\n   ");
            builder.Append("         T.Cantidad AS [Alb_compra_lineas.Cantidad], \r\n            T.Importe_br");
            builder.Append("uto AS [Alb_compra_lineas.Importe_bruto], \r\n            T.Imp_dto_pp AS [Alb_comp");
            builder.Append("ra_lineas.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [Alb_compra_lineas.Imp_dto_");
            builder.Append("esp], \r\n            T.Tipo_calculo_dto1 AS [Alb_compra_lineas.Tipo_calculo_dto");
            builder.Append("1], \r\n            T.Valor_dto1 AS [Alb_compra_lineas.Valor_dto1], \r\n         ");
            builder.Append("   T.Importe_dto1 AS [Alb_compra_lineas.Importe_dto1], \r\n            T.Tipo_calcu");
            builder.Append("lo_dto2 AS [Alb_compra_lineas.Tipo_calculo_dto2], \r\n            T.Aplicacion_dto");
            builder.Append("2 AS [Alb_compra_lineas.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [Alb_comp");
            builder.Append("ra_lineas.Valor_dto2], \r\n            T.Importe_dto2 AS [Alb_compra_lineas.Importe");
            builder.Append("_dto2], \r\n            T.Tipo_calculo_comisiones AS [Alb_compra_lineas.Tipo_calcul");
            builder.Append("o_comisiones], \r\n            T.Valor_comision1 AS [Alb_compra_lineas.Valor_comision");
            builder.Append("1], \r\n            T.Importe_comision1 AS [Alb_compra_lineas.Importe_comision1], ");
            builder.Append("\r\n            T.Valor_comision2 AS [Alb_compra_lineas.Valor_comision2], \r\n        ");
            builder.Append("    T.Importe_comision2 AS [Alb_compra_lineas.Importe_comision2], \r\n            T.I");
            builder.Append("mporte_base AS [Alb_compra_lineas.Importe_base], \r\n            T.Valor_iva AS [Al");
            builder.Append("b_compra_lineas.Valor_iva], \r\n            T.Importe_iva AS [Alb_compra_lineas.Imp");
            builder.Append("orte_iva], \r\n            T.Valor_recargo AS [Alb_compra_lineas.Valor_recargo], \r\n ");
            builder.Append("           T.Importe_recargo AS [Alb_compra_lineas.Importe_recargo], \r\n        ");
            builder.Append("    T.Valor_irpf AS [Alb_compra_lineas.Valor_irpf], \r\n            T.Importe_irpf");
            builder.Append(" AS [Alb_compra_lineas.Importe_irpf], \r\n            T.Importe_otros_impuestos AS");
            builder.Append(" [Alb_compra_lineas.Importe_otros_impuestos], \r\n            T.Importe_total_linea AS");
            builder.Append(" [Alb_compra_lineas.Importe_total_linea], \r\n            T.Centro_analitico1 AS [A");
            builder.Append("lb_compra_lineas.Centro_analitico1], \r\n            T.Centro_analitico2 AS [Alb_comp");
            builder.Append("ra_lineas.Centro_analitico2], \r\n            T.Codigo_iva AS [Alb_compra_lineas.Codi");
            builder.Append("go_iva], \r\n            T.Aplicacion_irpf AS [Alb_compra_lineas.Aplicacion_irpf], \r");
            builder.Append("\n            T.Tipo_doc_asociado AS [Alb_compra_lineas.Tipo_doc_asociado], \r\n    ");
            builder.Append("        T.Serie_doc_asociado AS [Alb_compra_lineas.Serie_doc_asociado], \r\n        ");
            builder.Append("    T.Numero_doc_asociado AS [Alb_compra_lineas.Numero_doc_asociado], \r\n        ");
            builder.Append("    T.Id_doc_asociado AS [Alb_compra_lineas.Id_doc_asociado], \r\n            T.Can");
            builder.Append("tidad_anulada AS [Alb_compra_lineas.Cantidad_anulada], \r\n            T.Anular_res");
            builder.Append("tante AS [Alb_compra_lineas.Anular_restante], \r\n            T.Observaciones AS [");
            builder.Append("Alb_compra_lineas.Observaciones], \r\n            T.Orden AS [Alb_compra_lineas.Or");
            builder.Append("den], \r\n            T.Fk_cuenta_contable AS [Alb_compra_lineas.Fk_cuenta_conta");
            // Fk_do is projected and passed on under its own name like every other column here. No
            // column is converted or computed anywhere in this view.
            builder.Append("ble], \r\n            T.Fk_do AS [Alb_compra_lineas.Fk_do], \r\n            T.Num");
            builder.Append("_eti_desde AS [Alb_compra_lineas.Num_eti_desde], \r\n            T.Num_eti_hasta AS");
            builder.Append(" [Alb_compra_lineas.Num_eti_hasta], \r\n            T.Promocion AS [Alb_compra_li");
            builder.Append("neas.Promocion], \r\n            T.PVP AS [Alb_compra_lineas.PVP], \r\n           ");
            builder.Append(" T.Importe_impuestos_incluidos AS [Alb_compra_lineas.Importe_impuestos_incluidos], ");
            builder.Append("\r\n            T.Importe_neto AS [Alb_compra_lineas.Importe_neto], \r\n            T.");
            builder.Append("Tarifa_iva_incluido AS [Alb_compra_lineas.Tarifa_iva_incluido], \r\n            T.Pre");
            builder.Append("cio_tarifa AS [Alb_compra_lineas.Precio_tarifa], \r\n            T.Precio_con_dtos_l");
            builder.Append("inea AS [Alb_compra_lineas.Precio_con_dtos_linea], \r\n            T.Cantidad2 AS [");
            builder.Append("Alb_compra_lineas.Cantidad2], \r\n            T.Precio2 AS [Alb_compra_lineas.Precio");
            builder.Append("2], \r\n            T.Fk_persona_tercero AS [Alb_compra_lineas.Fk_persona_tercero], ");
            builder.Append("\r\n            T.Cantidad_con_Tara AS [Alb_compra_lineas.Cantidad_con_Tara], \r\n  ");
            builder.Append("          T.Cantidad_tara AS [Alb_compra_lineas.Cantidad_tara], \r\n            T.Ob");
            builder.Append("servaciones_internas AS [Alb_compra_lineas.Observaciones_internas], \r\n            T");
            builder.Append(".Fk_articulo2 AS [Alb_compra_lineas.Fk_articulo2], \r\n            T.Anexo_x_listado");
            builder.Append(" AS [Alb_compra_lineas.Anexo_x_listado], \r\n            T.Precio_fac_venta AS [Alb");
            builder.Append("_compra_lineas.Precio_fac_venta], \r\n            T.Margen_fac_venta AS [Alb_compra");
            builder.Append("_lineas.Margen_fac_venta], \r\n            T.Valor_comision3 AS [Alb_compra_lineas.");
            builder.Append("Valor_comision3], \r\n            T.Importe_comision3 AS [Alb_compra_lineas.Impor");
            builder.Append("te_comision3], \r\n            T.Valor_comision4 AS [Alb_compra_lineas.Valor_comisio");
            builder.Append("n4], \r\n            T.Importe_comision4 AS [Alb_compra_lineas.Importe_comision4],");
            builder.Append(" \r\n            T.Valor_comision5 AS [Alb_compra_lineas.Valor_comision5], \r\n     ");
            builder.Append("       T.Importe_comision5 AS [Alb_compra_lineas.Importe_comision5], \r\n          ");
            builder.Append("  T.Tipo_calculo_comision2 AS [Alb_compra_lineas.Tipo_calculo_comision2], \r\n      ");
            builder.Append("      T.Tipo_calculo_comision3 AS [Alb_compra_lineas.Tipo_calculo_comision3], \r\n");
            builder.Append("            T.Tipo_calculo_comision4 AS [Alb_compra_lineas.Tipo_calculo_comision4]");
            builder.Append(", \r\n            T.Tipo_calculo_comision5 AS [Alb_compra_lineas.Tipo_calculo_com");
            builder.Append("ision5], \r\n            T.Comisiones_manual AS [Alb_compra_lineas.Comisiones_manu");
            // "True AS _from0" adds a constant boolean column to every row of the subquery. The
            // constructor call above lists only [Alb_compra_lineas.*] columns, so this value does
            // not become an entity property. The FROM clause names the table in
            // SolrelorModelStoreContainer, the storage-side container, which is where the
            // conceptual set gets its rows.
            builder.Append("al], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Alb_");
            // Closing the derived table and naming it T1 gives the outer T1.[...] references their
            // source. The query ends here with no WHERE clause, so every row of the store table is
            // returned.
            builder.Append("compra_lineas AS T\r\n    ) AS T1");
            // The key "Entities.Alb_compra_lineas" names the entity set this view defines,
            // qualified by its container. Each call rebuilds the full string and returns a new
            // pair.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Alb_compra_lineas", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Alb_compra_lineas_impuestos with the same two-level shape as the
        /// previous method. The constructor receives 16 columns, from Id through Importe_total.
        /// fk_Id_linea is read and passed through as a plain value; the query does no join to the
        /// line table. Changing a property means editing the constructor list and the matching
        /// inner alias together.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView724()
        {
            // This capacity is likewise only a sizing hint. A longer query still builds correctly.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2192);
            // Here the comment line is split across two fragments. It still ends at the CRLF after
            // "impuestos", which is what keeps the constructor on the next line active.
            builder.Append("\r\n    SELECT VALUE -- Constructi");
            builder.Append("ng Alb_compra_lineas_impuestos\r\n        [SolrelorModel.Alb_compra_lineas_impues");
            builder.Append("tos](T1.[Alb_compra_lineas_impuestos.Id], T1.[Alb_compra_lineas_impuestos.fk_Id");
            builder.Append("_linea], T1.[Alb_compra_lineas_impuestos.Codigo_impuesto], T1.[Alb_compra_linea");
            builder.Append("s_impuestos.Cantidad], T1.[Alb_compra_lineas_impuestos.Tipo_valor], T1.[Alb_comp");
            builder.Append("ra_lineas_impuestos.Valor_impuesto], T1.[Alb_compra_lineas_impuestos.Importe_bas");
            builder.Append("e], T1.[Alb_compra_lineas_impuestos.Codigo_iva], T1.[Alb_compra_lineas_impuestos");
            builder.Append(".Valor_iva], T1.[Alb_compra_lineas_impuestos.Importe_iva], T1.[Alb_compra_lineas");
            builder.Append("_impuestos.Valor_recargo], T1.[Alb_compra_lineas_impuestos.Importe_recargo], T1.");
            builder.Append("[Alb_compra_lineas_impuestos.Valor_irpf], T1.[Alb_compra_lineas_impuestos.Importe");
            builder.Append("_irpf], T1.[Alb_compra_lineas_impuestos.Aplicacion_irpf], T1.[Alb_compra_lineas_i");
            // The closing parenthesis after Importe_total ends the constructor call, and the
            // derived table follows. The inner SELECT must produce every alias that the
            // constructor list names, or the view will not resolve.
            builder.Append("mpuestos.Importe_total])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Alb_c");
            // The lowercase "fk_" prefix is kept exactly as written. The store column reference
            // and the alias use the same spelling.
            builder.Append("ompra_lineas_impuestos.Id], \r\n            T.fk_Id_linea AS [Alb_compra_lineas_im");
            builder.Append("puestos.fk_Id_linea], \r\n            T.Codigo_impuesto AS [Alb_compra_lineas_impue");
            builder.Append("stos.Codigo_impuesto], \r\n            T.Cantidad AS [Alb_compra_lineas_impuestos.");
            builder.Append("Cantidad], \r\n            T.Tipo_valor AS [Alb_compra_lineas_impuestos.Tipo_valor");
            builder.Append("], \r\n            T.Valor_impuesto AS [Alb_compra_lineas_impuestos.Valor_impuesto");
            builder.Append("], \r\n            T.Importe_base AS [Alb_compra_lineas_impuestos.Importe_base], \r");
            builder.Append("\n            T.Codigo_iva AS [Alb_compra_lineas_impuestos.Codigo_iva], \r\n       ");
            builder.Append("     T.Valor_iva AS [Alb_compra_lineas_impuestos.Valor_iva], \r\n            T.Import");
            builder.Append("e_iva AS [Alb_compra_lineas_impuestos.Importe_iva], \r\n            T.Valor_recargo AS");
            builder.Append(" [Alb_compra_lineas_impuestos.Valor_recargo], \r\n            T.Importe_recargo AS [");
            builder.Append("Alb_compra_lineas_impuestos.Importe_recargo], \r\n            T.Valor_irpf AS [Alb_com");
            builder.Append("pra_lineas_impuestos.Valor_irpf], \r\n            T.Importe_irpf AS [Alb_compra_line");
            builder.Append("as_impuestos.Importe_irpf], \r\n            T.Aplicacion_irpf AS [Alb_compra_lineas_i");
            builder.Append("mpuestos.Aplicacion_irpf], \r\n            T.Importe_total AS [Alb_compra_lineas_imp");
            // The same constant _from0 column is projected here and is likewise left out of the
            // constructor arguments. The source is the Alb_compra_lineas_impuestos table of the
            // storage container.
            builder.Append("uestos.Importe_total], \r\n            True AS _from0\r\n        FROM SolrelorModelStore");
            builder.Append("Container.Alb_compra_lineas_impuestos AS T\r\n    ) AS T1");
            // The key must name this set, "Entities.Alb_compra_lineas_impuestos". Pairing the
            // query with a different set name would attach these rows to that other set.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Alb_compra_lineas_impuestos", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Alb_compra_lineas_lotes with the same two-level query. The
        /// constructor receives 17 columns, from Id through Km0, in positional order. As in the
        /// other views, fk_Id_linea is copied through without a join. Each row of the store table
        /// yields one entity.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView725()
        {
            // This capacity is again only an initial size for the builder and does not limit the
            // text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2061);
            // The whole comment line and its terminating CRLF sit in one fragment, so the
            // constructor name starts on the next line of the query.
            builder.Append("\r\n    SELECT VALUE -- Constructing Alb_compra_lineas_lotes\r\n        [Solrelo");
            builder.Append("rModel.Alb_compra_lineas_lotes](T1.[Alb_compra_lineas_lotes.Id], T1.[Alb_compra_");
            builder.Append("lineas_lotes.fk_Id_linea], T1.[Alb_compra_lineas_lotes.Almacen], T1.[Alb_compra_l");
            builder.Append("ineas_lotes.Lote], T1.[Alb_compra_lineas_lotes.Lote_etiqueta], T1.[Alb_compra_lin");
            builder.Append("eas_lotes.Precio_coste_lote], T1.[Alb_compra_lineas_lotes.Cantidad], T1.[Alb_compr");
            // The property name Añada contains a non-ASCII character. It must appear identically
            // in the constructor list and in the inner alias, and the source file's encoding must
            // preserve it, or the two references will no longer match.
            builder.Append("a_lineas_lotes.Pmp], T1.[Alb_compra_lineas_lotes.Añada], T1.[Alb_compra_lineas_lot");
            builder.Append("es.Pmp_lote], T1.[Alb_compra_lineas_lotes.Grado], T1.[Alb_compra_lineas_lotes.Fech");
            builder.Append("a_caducidad], T1.[Alb_compra_lineas_lotes.Fecha_consumo_preferente], T1.[Alb_compr");
            builder.Append("a_lineas_lotes.Fecha_lote], T1.[Alb_compra_lineas_lotes.Grado_oficial], T1.[Alb_co");
            builder.Append("mpra_lineas_lotes.Obs_lote], T1.[Alb_compra_lineas_lotes.Km0])\r\n    FROM (\r\n   ");
            builder.Append("     SELECT \r\n            T.Id AS [Alb_compra_lineas_lotes.Id], \r\n            T");
            builder.Append(".fk_Id_linea AS [Alb_compra_lineas_lotes.fk_Id_linea], \r\n            T.Almacen AS");
            builder.Append(" [Alb_compra_lineas_lotes.Almacen], \r\n            T.Lote AS [Alb_compra_lineas_lot");
            builder.Append("es.Lote], \r\n            T.Lote_etiqueta AS [Alb_compra_lineas_lotes.Lote_etiqueta");
            builder.Append("], \r\n            T.Precio_coste_lote AS [Alb_compra_lineas_lotes.Precio_coste_lo");
            builder.Append("te], \r\n            T.Cantidad AS [Alb_compra_lineas_lotes.Cantidad], \r\n         ");
            // Unlike every other column reference in these queries, the store column is written as
            // T.[Añada] with brackets. Keep the brackets when editing this line.
            builder.Append("   T.Pmp AS [Alb_compra_lineas_lotes.Pmp], \r\n            T.[Añada] AS [Alb_compra_l");
            builder.Append("ineas_lotes.Añada], \r\n            T.Pmp_lote AS [Alb_compra_lineas_lotes.Pmp_lote],");
            builder.Append(" \r\n            T.Grado AS [Alb_compra_lineas_lotes.Grado], \r\n            T.Fecha_ca");
            builder.Append("ducidad AS [Alb_compra_lineas_lotes.Fecha_caducidad], \r\n            T.Fecha_consumo");
            builder.Append("_preferente AS [Alb_compra_lineas_lotes.Fecha_consumo_preferente], \r\n            T");
            builder.Append(".Fecha_lote AS [Alb_compra_lineas_lotes.Fecha_lote], \r\n            T.Grado_oficial A");
            builder.Append("S [Alb_compra_lineas_lotes.Grado_oficial], \r\n            T.Obs_lote AS [Alb_compra_l");
            // Km0 is the last projected column, so its position must stay last to match its place
            // in the constructor list above.
            builder.Append("ineas_lotes.Obs_lote], \r\n            T.Km0 AS [Alb_compra_lineas_lotes.Km0], \r\n      ");
            // The constant _from0 column is followed by the FROM clause, which reads the
            // Alb_compra_lineas_lotes table of the storage container, aliased as T.
            builder.Append("      True AS _from0\r\n        FROM SolrelorModelStoreContainer.Alb_compra_lineas_l");
            // Closing and naming the derived table T1 completes the query. Nothing is appended
            // after this, so the returned text ends without a trailing line break.
            builder.Append("otes AS T\r\n    ) AS T1");
            // The pair returned is keyed by "Entities.Alb_compra_lineas_lotes", and the query text
            // is the value. As with the other methods, every call returns a newly built string.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Alb_compra_lineas_lotes", builder.ToString());
        }
    }
}
