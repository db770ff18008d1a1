/*
 * Supplies precompiled Entity SQL mapping views to the Entity Framework view container that this
 * partial class extends, with one private method per view. Each method returns a pair. The key
 * names an extent: a conceptual set under Entities or a store set under
 * SolrelorModelStoreContainer. The value is the Entity SQL text that builds that extent from the
 * other side of the mapping. GetView1123 and GetView1125 read a store table and construct
 * conceptual entities, while GetView1124 builds store rows from a conceptual set. The methods
 * share no state, and each builds its string on its own, so they can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Common;
    
    public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203: System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Produces the query view for the conceptual sales-line set. The inner SELECT reads the
        /// store table PedidosVentaLineas and renames each store column to an alias. The outer
        /// SELECT VALUE then passes those aliases to the SolrelorModel.PedidosVentaLinea
        /// constructor. There is no WHERE clause or join, so each store row yields one entity and
        /// the view is a plain column-for-column mapping.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1123()
        {
            // The builder starts with a fixed capacity so the many appends below need not grow it
            // step by step. If the assembled text ever becomes longer, StringBuilder enlarges
            // itself, so editing the query never requires changing this number for the result to
            // be correct.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(13892);
            // The constructor arguments in the outer SELECT VALUE are positional, so their order
            // must follow the property order of the SolrelorModel.PedidosVentaLinea type;
            // reordering or dropping one column here without changing the model puts values into
            // the wrong properties or makes the view fail to compile.
            builder.Append("\r\n    SELECT VALUE -- Constructing PedidosVentaLineas\r\n        [SolrelorModel.Pe");
            // The query text is cut into fixed-width chunks with no regard for tokens, so
            // identifiers straddle Append calls. For example, the previous chunk ends with
            // [SolrelorModel.Pe and this one begins with didosVentaLinea], which together form
            // [SolrelorModel.PedidosVentaLinea]. Check every edit against the joined string, not a
            // single chunk, or a name can end up split in two.
            builder.Append("didosVentaLinea](T1.PedidosVentaLinea_Fecha, T1.[PedidosVentaLinea.Codigo_client");
            // Two alias forms appear, and each must match the inner SELECT exactly. One is a plain
            // name joined with an underscore, such as PedidosVentaLinea_NombreCompleto. The other
            // is a bracketed name containing a dot, such as [PedidosVentaLinea.Codigo_cliente].
            // The dotted form needs its brackets: without them, the dot would be read as member
            // access on T1 rather than as part of one column name.
            builder.Append("e], T1.PedidosVentaLinea_NombreCompleto, T1.PedidosVentaLinea_Id, T1.[PedidosVen");
            builder.Append("taLinea.Fk_ficha_tecnica], T1.PedidosVentaLinea_Serie, T1.PedidosVentaLinea_Nume");
            builder.Append("ro, T1.PedidosVentaLinea_Linea, T1.[PedidosVentaLinea.Fk_articulo], T1.[PedidosV");
            builder.Append("entaLinea.Articulo_descripcion], T1.[PedidosVentaLinea.Precio_tarifa], T1.[Pedid");
            builder.Append("osVentaLinea.Precio_con_dtos_linea], T1.[PedidosVentaLinea.No_inventariable], T1");
            // Here the split falls between T1 and its member access. The trailing T1 of the
            // previous chunk and the leading dot here form T1.[PedidosVentaLinea.Fk_articulo_kit].
            // Removing or moving one side of such a boundary leaves a stray T1 or a dangling dot,
            // and the view no longer parses.
            builder.Append(".[PedidosVentaLinea.Fk_articulo_kit], T1.[PedidosVentaLinea.Linea_kit], T1.[Pedi");
            builder.Append("dosVentaLinea.Precio_coste_articulo], T1.[PedidosVentaLinea.Precio_bruto], T1.[P");
            builder.Append("edidosVentaLinea.Precio_neto], T1.PedidosVentaLinea_Bultos, T1.PedidosVentaLinea");
            builder.Append("_Cantidad, T1.[PedidosVentaLinea.Importe_bruto], T1.[PedidosVentaLinea.Imp_dto_p");
            builder.Append("p], T1.[PedidosVentaLinea.Imp_dto_esp], T1.[PedidosVentaLinea.Tipo_calculo_dto1]");
            builder.Append(", T1.[PedidosVentaLinea.Valor_dto1], T1.[PedidosVentaLinea.Importe_dto1], T1.[Pe");
            builder.Append("didosVentaLinea.Tipo_calculo_dto2], T1.[PedidosVentaLinea.Aplicacion_dto2], T1.[");
            builder.Append("PedidosVentaLinea.Valor_dto2], T1.[PedidosVentaLinea.Importe_dto2], T1.[PedidosV");
            builder.Append("entaLinea.Tipo_calculo_comisiones], T1.[PedidosVentaLinea.Valor_comision1], T1.[");
            builder.Append("PedidosVentaLinea.Importe_comision1], T1.[PedidosVentaLinea.Valor_comision2], T1");
            builder.Append(".[PedidosVentaLinea.Importe_comision2], T1.[PedidosVentaLinea.Importe_base], T1.");
            builder.Append("[PedidosVentaLinea.Valor_iva], T1.[PedidosVentaLinea.Importe_iva], T1.[PedidosVe");
            builder.Append("ntaLinea.Valor_recargo], T1.[PedidosVentaLinea.Importe_recargo], T1.[PedidosVent");
            builder.Append("aLinea.Valor_irpf], T1.[PedidosVentaLinea.Importe_irpf], T1.[PedidosVentaLinea.I");
            builder.Append("mporte_otros_impuestos], T1.[PedidosVentaLinea.Importe_total_linea], T1.[Pedidos");
            builder.Append("VentaLinea.Centro_analitico1], T1.[PedidosVentaLinea.Centro_analitico2], T1.[Ped");
            builder.Append("idosVentaLinea.Codigo_iva], T1.[PedidosVentaLinea.Aplicacion_irpf], T1.[PedidosV");
            builder.Append("entaLinea.Tipo_doc_asociado], T1.[PedidosVentaLinea.Serie_doc_asociado], T1.[Ped");
            builder.Append("idosVentaLinea.Numero_doc_asociado], T1.[PedidosVentaLinea.Id_doc_asociado], T1.");
            builder.Append("[PedidosVentaLinea.Cantidad_anulada], T1.[PedidosVentaLinea.Anular_restante], T1");
            builder.Append(".PedidosVentaLinea_Observaciones, T1.PedidosVentaLinea_Orden, T1.[PedidosVentaLi");
            builder.Append("nea.Peso_bruto], T1.[PedidosVentaLinea.Peso_neto], T1.[PedidosVentaLinea.Descrip");
            builder.Append("cion_dto1], T1.[PedidosVentaLinea.Descripcion_dto2], T1.PedidosVentaLinea_Promoc");
            builder.Append("ion, T1.PedidosVentaLinea_PVP, T1.[PedidosVentaLinea.Importe_impuestos_incluidos");
            // Even a closing bracket can open a chunk. The previous chunk ends with
            // [PedidosVentaLinea.Importe_impuestos_incluidos, and this chunk's leading ] completes
            // that alias. Deleting this chunk's first character would leave the bracket
            // unbalanced.
            builder.Append("], T1.[PedidosVentaLinea.Importe_neto], T1.[PedidosVentaLinea.Fk_expediente], T1");
            builder.Append(".[PedidosVentaLinea.Serie_expediente], T1.PedidosVentaLinea_Capacidad, T1.[Pedid");
            builder.Append("osVentaLinea.Numero_expediente], T1.[PedidosVentaLinea.Tarifa_iva_incluido], T1.");
            builder.Append("[PedidosVentaLinea.Num_pales], T1.[PedidosVentaLinea.Num_pisos_pale], T1.[Pedido");
            builder.Append("sVentaLinea.Fk_codigo_arancelario], T1.[PedidosVentaLinea.Desc_codigo_arancelari");
            builder.Append("o], T1.[PedidosVentaLinea.Fk_color], T1.[PedidosVentaLinea.Desc_color], T1.[Pedi");
            builder.Append("dosVentaLinea.Grado_alcoholico], T1.[PedidosVentaLinea.Aux_codigo], T1.[PedidosV");
            builder.Append("entaLinea.Fk_articulo_tipo], T1.[PedidosVentaLinea.Fk_articulo_agrupacion], T1.[");
            builder.Append("PedidosVentaLinea.Desc_art_agrupacion], T1.[PedidosVentaLinea.Fecha_doc_asociado");
            builder.Append("], T1.[PedidosVentaLinea.Desc_articulo_traduccion], T1.[PedidosVentaLinea.Ref_ar");
            builder.Append("ticulo_persona], T1.[PedidosVentaLinea.Desc_ref_articulo_persona], T1.[PedidosVe");
            builder.Append("ntaLinea.Desc_unidad_breve], T1.[PedidosVentaLinea.Desc_do], T1.[PedidosVentaLin");
            builder.Append("ea.Fk_do], T1.PedidosVentaLinea_Referencia, T1.[PedidosVentaLinea.Descripcion_FT");
            builder.Append("], T1.[PedidosVentaLinea.Expediente_serie], T1.[PedidosVentaLinea.Expediente_num");
            builder.Append("ero], T1.[PedidosVentaLinea.Op_relacionada], T1.PedidosVentaLinea_Representante1");
            builder.Append(", T1.[PedidosVentaLinea.Nombre_representante1], T1.[PedidosVentaLinea.No_imprimi");
            builder.Append("r_caducidad_docs], T1.PedidosVentaLinea_Representante2, T1.[PedidosVentaLinea.No");
            builder.Append("mbre_representante2], T1.[PedidosVentaLinea.Estado_asociado], T1.[PedidosVentaLi");
            builder.Append("nea.Fecha_prevista_entrega], T1.[PedidosVentaLinea.Fecha_produccion], T1.[Pedido");
            builder.Append("sVentaLinea.Obs_cabecera], T1.[PedidosVentaLinea.Fk_centro], T1.[PedidosVentaLin");
            builder.Append("ea.Desc_centro], T1.[PedidosVentaLinea.Observaciones_internas], T1.[PedidosVenta");
            builder.Append("Linea.Fecha_creacion], T1.[PedidosVentaLinea.No_mostrar_añada_en_docs], T1.[Pedi");
            // Representante3 to Representante5 use the underscore form, while their
            // Nombre_representante counterparts use the dotted form. The form does not follow any
            // grouping by meaning, so when you add an argument, copy the exact alias spelling from
            // the inner SELECT instead of inferring it from neighbouring arguments.
            builder.Append("dosVentaLinea.Importe_base_incrementado], T1.PedidosVentaLinea_Representante3, T");
            builder.Append("1.PedidosVentaLinea_Representante4, T1.PedidosVentaLinea_Representante5, T1.[Ped");
            builder.Append("idosVentaLinea.Tipo_calculo_comision2], T1.[PedidosVentaLinea.Tipo_calculo_comis");
            builder.Append("ion3], T1.[PedidosVentaLinea.Tipo_calculo_comision4], T1.[PedidosVentaLinea.Tipo");
            builder.Append("_calculo_comision5], T1.[PedidosVentaLinea.Valor_comision3], T1.[PedidosVentaLin");
            builder.Append("ea.Importe_comision3], T1.[PedidosVentaLinea.Valor_comision4], T1.[PedidosVentaL");
            builder.Append("inea.Importe_comision4], T1.[PedidosVentaLinea.Valor_comision5], T1.[PedidosVent");
            builder.Append("aLinea.Importe_comision5], T1.[PedidosVentaLinea.Nombre_representante3], T1.[Ped");
            builder.Append("idosVentaLinea.Nombre_representante4], T1.[PedidosVentaLinea.Nombre_representant");
            // This chunk closes the constructor argument list and opens the inner query. From here
            // on, each line renames a store column of T into an alias that the outer list refers
            // to. An alias used above but missing or spelled differently below makes the view fail
            // to compile, so any new column needs a matching entry in both halves.
            builder.Append("e5])\r\n    FROM (\r\n        SELECT \r\n            T.Fecha AS PedidosVentaLinea_Fech");
            // Inner aliases are listed in the same order as the outer arguments, which keeps the
            // two lists easy to compare, although only the outer order is tied to the constructor.
            // For example, T.Codigo_cliente becomes [PedidosVentaLinea.Codigo_cliente] here and is
            // the second argument above.
            builder.Append("a, \r\n            T.Codigo_cliente AS [PedidosVentaLinea.Codigo_cliente], \r\n     ");
            builder.Append("       T.NombreCompleto AS PedidosVentaLinea_NombreCompleto, \r\n            T.Id ");
            builder.Append("AS PedidosVentaLinea_Id, \r\n            T.Fk_ficha_tecnica AS [PedidosVentaLinea.");
            builder.Append("Fk_ficha_tecnica], \r\n            T.Serie AS PedidosVentaLinea_Serie, \r\n         ");
            builder.Append("   T.Numero AS PedidosVentaLinea_Numero, \r\n            T.Linea AS PedidosVentaLi");
            builder.Append("nea_Linea, \r\n            T.Fk_articulo AS [PedidosVentaLinea.Fk_articulo], \r\n   ");
            builder.Append("         T.Articulo_descripcion AS [PedidosVentaLinea.Articulo_descripcion], \r\n ");
            builder.Append("           T.Precio_tarifa AS [PedidosVentaLinea.Precio_tarifa], \r\n            T");
            builder.Append(".Precio_con_dtos_linea AS [PedidosVentaLinea.Precio_con_dtos_linea], \r\n         ");
            builder.Append("   T.No_inventariable AS [PedidosVentaLinea.No_inventariable], \r\n            T.F");
            builder.Append("k_articulo_kit AS [PedidosVentaLinea.Fk_articulo_kit], \r\n            T.Linea_kit");
            builder.Append(" AS [PedidosVentaLinea.Linea_kit], \r\n            T.Precio_coste_articulo AS [Ped");
            builder.Append("idosVentaLinea.Precio_coste_articulo], \r\n            T.Precio_bruto AS [PedidosV");
            builder.Append("entaLinea.Precio_bruto], \r\n            T.Precio_neto AS [PedidosVentaLinea.Preci");
            builder.Append("o_neto], \r\n            T.Bultos AS PedidosVentaLinea_Bultos, \r\n            T.Can");
            builder.Append("tidad AS PedidosVentaLinea_Cantidad, \r\n            T.Importe_bruto AS [PedidosVe");
            builder.Append("ntaLinea.Importe_bruto], \r\n            T.Imp_dto_pp AS [PedidosVentaLinea.Imp_dt");
            builder.Append("o_pp], \r\n            T.Imp_dto_esp AS [PedidosVentaLinea.Imp_dto_esp], \r\n       ");
            // Each inner line follows the pattern T.<store column> AS <alias>, with the store
            // column name repeated after the alias's underscore or dot. For example, T.Valor_dto1
            // becomes [PedidosVentaLinea.Valor_dto1]. The alias must match the outer list, while
            // the part after T. must name an existing column of the store table.
            builder.Append("     T.Tipo_calculo_dto1 AS [PedidosVentaLinea.Tipo_calculo_dto1], \r\n           ");
            builder.Append(" T.Valor_dto1 AS [PedidosVentaLinea.Valor_dto1], \r\n            T.Importe_dto1 AS");
            builder.Append(" [PedidosVentaLinea.Importe_dto1], \r\n            T.Tipo_calculo_dto2 AS [Pedidos");
            builder.Append("VentaLinea.Tipo_calculo_dto2], \r\n            T.Aplicacion_dto2 AS [PedidosVentaL");
            builder.Append("inea.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [PedidosVentaLinea.Valor_dt");
            builder.Append("o2], \r\n            T.Importe_dto2 AS [PedidosVentaLinea.Importe_dto2], \r\n       ");
            builder.Append("     T.Tipo_calculo_comisiones AS [PedidosVentaLinea.Tipo_calculo_comisiones], \r");
            builder.Append("\n            T.Valor_comision1 AS [PedidosVentaLinea.Valor_comision1], \r\n       ");
            builder.Append("     T.Importe_comision1 AS [PedidosVentaLinea.Importe_comision1], \r\n           ");
            builder.Append(" T.Valor_comision2 AS [PedidosVentaLinea.Valor_comision2], \r\n            T.Impor");
            builder.Append("te_comision2 AS [PedidosVentaLinea.Importe_comision2], \r\n            T.Importe_b");
            builder.Append("ase AS [PedidosVentaLinea.Importe_base], \r\n            T.Valor_iva AS [PedidosVe");
            builder.Append("ntaLinea.Valor_iva], \r\n            T.Importe_iva AS [PedidosVentaLinea.Importe_i");
            builder.Append("va], \r\n            T.Valor_recargo AS [PedidosVentaLinea.Valor_recargo], \r\n     ");
            builder.Append("       T.Importe_recargo AS [PedidosVentaLinea.Importe_recargo], \r\n            T");
            builder.Append(".Valor_irpf AS [PedidosVentaLinea.Valor_irpf], \r\n            T.Importe_irpf AS [");
            builder.Append("PedidosVentaLinea.Importe_irpf], \r\n            T.Importe_otros_impuestos AS [Ped");
            builder.Append("idosVentaLinea.Importe_otros_impuestos], \r\n            T.Importe_total_linea AS ");
            builder.Append("[PedidosVentaLinea.Importe_total_linea], \r\n            T.Centro_analitico1 AS [P");
            builder.Append("edidosVentaLinea.Centro_analitico1], \r\n            T.Centro_analitico2 AS [Pedid");
            builder.Append("osVentaLinea.Centro_analitico2], \r\n            T.Codigo_iva AS [PedidosVentaLine");
            builder.Append("a.Codigo_iva], \r\n            T.Aplicacion_irpf AS [PedidosVentaLinea.Aplicacion_");
            builder.Append("irpf], \r\n            T.Tipo_doc_asociado AS [PedidosVentaLinea.Tipo_doc_asociado");
            builder.Append("], \r\n            T.Serie_doc_asociado AS [PedidosVentaLinea.Serie_doc_asociado],");
            builder.Append(" \r\n            T.Numero_doc_asociado AS [PedidosVentaLinea.Numero_doc_asociado],");
            builder.Append(" \r\n            T.Id_doc_asociado AS [PedidosVentaLinea.Id_doc_asociado], \r\n     ");
            builder.Append("       T.Cantidad_anulada AS [PedidosVentaLinea.Cantidad_anulada], \r\n           ");
            builder.Append(" T.Anular_restante AS [PedidosVentaLinea.Anular_restante], \r\n            T.Obser");
            builder.Append("vaciones AS PedidosVentaLinea_Observaciones, \r\n            T.Orden AS PedidosVen");
            builder.Append("taLinea_Orden, \r\n            T.Peso_bruto AS [PedidosVentaLinea.Peso_bruto], \r\n ");
            builder.Append("           T.Peso_neto AS [PedidosVentaLinea.Peso_neto], \r\n            T.Descrip");
            builder.Append("cion_dto1 AS [PedidosVentaLinea.Descripcion_dto1], \r\n            T.Descripcion_d");
            builder.Append("to2 AS [PedidosVentaLinea.Descripcion_dto2], \r\n            T.Promocion AS Pedido");
            builder.Append("sVentaLinea_Promocion, \r\n            T.PVP AS PedidosVentaLinea_PVP, \r\n         ");
            builder.Append("   T.Importe_impuestos_incluidos AS [PedidosVentaLinea.Importe_impuestos_incluid");
            builder.Append("os], \r\n            T.Importe_neto AS [PedidosVentaLinea.Importe_neto], \r\n       ");
            builder.Append("     T.Fk_expediente AS [PedidosVentaLinea.Fk_expediente], \r\n            T.Serie");
            builder.Append("_expediente AS [PedidosVentaLinea.Serie_expediente], \r\n            T.Capacidad A");
            builder.Append("S PedidosVentaLinea_Capacidad, \r\n            T.Numero_expediente AS [PedidosVent");
            builder.Append("aLinea.Numero_expediente], \r\n            T.Tarifa_iva_incluido AS [PedidosVentaL");
            builder.Append("inea.Tarifa_iva_incluido], \r\n            T.Num_pales AS [PedidosVentaLinea.Num_p");
            builder.Append("ales], \r\n            T.Num_pisos_pale AS [PedidosVentaLinea.Num_pisos_pale], \r\n ");
            builder.Append("           T.Fk_codigo_arancelario AS [PedidosVentaLinea.Fk_codigo_arancelario],");
            builder.Append(" \r\n            T.Desc_codigo_arancelario AS [PedidosVentaLinea.Desc_codigo_aranc");
            builder.Append("elario], \r\n            T.Fk_color AS [PedidosVentaLinea.Fk_color], \r\n           ");
            builder.Append(" T.Desc_color AS [PedidosVentaLinea.Desc_color], \r\n            T.Grado_alcoholic");
            builder.Append("o AS [PedidosVentaLinea.Grado_alcoholico], \r\n            T.Aux_codigo AS [Pedido");
            builder.Append("sVentaLinea.Aux_codigo], \r\n            T.Fk_articulo_tipo AS [PedidosVentaLinea.");
            builder.Append("Fk_articulo_tipo], \r\n            T.Fk_articulo_agrupacion AS [PedidosVentaLinea.");
            builder.Append("Fk_articulo_agrupacion], \r\n            T.Desc_art_agrupacion AS [PedidosVentaLin");
            builder.Append("ea.Desc_art_agrupacion], \r\n            T.Fecha_doc_asociado AS [PedidosVentaLine");
            builder.Append("a.Fecha_doc_asociado], \r\n            T.Desc_articulo_traduccion AS [PedidosVenta");
            builder.Append("Linea.Desc_articulo_traduccion], \r\n            T.Ref_articulo_persona AS [Pedido");
            builder.Append("sVentaLinea.Ref_articulo_persona], \r\n            T.Desc_ref_articulo_persona AS ");
            builder.Append("[PedidosVentaLinea.Desc_ref_articulo_persona], \r\n            T.Desc_unidad_breve");
            builder.Append(" AS [PedidosVentaLinea.Desc_unidad_breve], \r\n            T.Desc_do AS [PedidosVe");
            builder.Append("ntaLinea.Desc_do], \r\n            T.Fk_do AS [PedidosVentaLinea.Fk_do], \r\n       ");
            builder.Append("     T.Referencia AS PedidosVentaLinea_Referencia, \r\n            T.Descripcion_F");
            builder.Append("T AS [PedidosVentaLinea.Descripcion_FT], \r\n            T.Expediente_serie AS [Pe");
            builder.Append("didosVentaLinea.Expediente_serie], \r\n            T.Expediente_numero AS [Pedidos");
            builder.Append("VentaLinea.Expediente_numero], \r\n            T.Op_relacionada AS [PedidosVentaLi");
            builder.Append("nea.Op_relacionada], \r\n            T.Representante1 AS PedidosVentaLinea_Represe");
            builder.Append("ntante1, \r\n            T.Nombre_representante1 AS [PedidosVentaLinea.Nombre_repr");
            builder.Append("esentante1], \r\n            T.No_imprimir_caducidad_docs AS [PedidosVentaLinea.No");
            builder.Append("_imprimir_caducidad_docs], \r\n            T.Representante2 AS PedidosVentaLinea_R");
            builder.Append("epresentante2, \r\n            T.Nombre_representante2 AS [PedidosVentaLinea.Nombr");
            builder.Append("e_representante2], \r\n            T.Estado_asociado AS [PedidosVentaLinea.Estado_");
            builder.Append("asociado], \r\n            T.Fecha_prevista_entrega AS [PedidosVentaLinea.Fecha_pr");
            builder.Append("evista_entrega], \r\n            T.Fecha_produccion AS [PedidosVentaLinea.Fecha_pr");
            builder.Append("oduccion], \r\n            T.Obs_cabecera AS [PedidosVentaLinea.Obs_cabecera], \r\n ");
            builder.Append("           T.Fk_centro AS [PedidosVentaLinea.Fk_centro], \r\n            T.Desc_ce");
            builder.Append("ntro AS [PedidosVentaLinea.Desc_centro], \r\n            T.Observaciones_internas ");
            builder.Append("AS [PedidosVentaLinea.Observaciones_internas], \r\n            T.Fecha_creacion AS");
            // This is the only store column written in brackets on the T side, and its name
            // contains the letter ñ. Keep both the brackets and that exact letter when editing.
            // The outer list refers to the alias with the same spelling, so a change in source
            // encoding that alters the character breaks the match.
            builder.Append(" [PedidosVentaLinea.Fecha_creacion], \r\n            T.[No_mostrar_añada_en_docs] ");
            builder.Append("AS [PedidosVentaLinea.No_mostrar_añada_en_docs], \r\n            T.Importe_base_in");
            builder.Append("crementado AS [PedidosVentaLinea.Importe_base_incrementado], \r\n            T.Rep");
            builder.Append("resentante3 AS PedidosVentaLinea_Representante3, \r\n            T.Representante4 ");
            builder.Append("AS PedidosVentaLinea_Representante4, \r\n            T.Representante5 AS PedidosVe");
            builder.Append("ntaLinea_Representante5, \r\n            T.Tipo_calculo_comision2 AS [PedidosVenta");
            builder.Append("Linea.Tipo_calculo_comision2], \r\n            T.Tipo_calculo_comision3 AS [Pedido");
            builder.Append("sVentaLinea.Tipo_calculo_comision3], \r\n            T.Tipo_calculo_comision4 AS [");
            builder.Append("PedidosVentaLinea.Tipo_calculo_comision4], \r\n            T.Tipo_calculo_comision");
            builder.Append("5 AS [PedidosVentaLinea.Tipo_calculo_comision5], \r\n            T.Valor_comision3");
            builder.Append(" AS [PedidosVentaLinea.Valor_comision3], \r\n            T.Importe_comision3 AS [P");
            builder.Append("edidosVentaLinea.Importe_comision3], \r\n            T.Valor_comision4 AS [Pedidos");
            builder.Append("VentaLinea.Valor_comision4], \r\n            T.Importe_comision4 AS [PedidosVentaL");
            builder.Append("inea.Importe_comision4], \r\n            T.Valor_comision5 AS [PedidosVentaLinea.V");
            builder.Append("alor_comision5], \r\n            T.Importe_comision5 AS [PedidosVentaLinea.Importe");
            builder.Append("_comision5], \r\n            T.Nombre_representante3 AS [PedidosVentaLinea.Nombre_");
            builder.Append("representante3], \r\n            T.Nombre_representante4 AS [PedidosVentaLinea.Nom");
            builder.Append("bre_representante4], \r\n            T.Nombre_representante5 AS [PedidosVentaLinea");
            // The inner SELECT ends with a constant column, _from0, that is true for every row.
            // Its source is the store extent PedidosVentaLineas in SolrelorModelStoreContainer.
            // The outer constructor names its arguments explicitly, so _from0 is not passed to the
            // entity.
            builder.Append(".Nombre_representante5], \r\n            True AS _from0\r\n        FROM SolrelorMode");
            // T is the alias of the store table inside the subquery, and T1 is the alias of the
            // whole inner result that the outer SELECT VALUE reads from. Renaming either alias
            // means renaming every reference to it on its side of the query.
            builder.Append("lStoreContainer.PedidosVentaLineas AS T\r\n    ) AS T1");
            // ToString joins all chunks into the final text. The key Entities.PedidosVentaLineas
            // is what ties this text to the conceptual entity set, so it must spell the set name
            // exactly as the container names it.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.PedidosVentaLineas", builder.ToString());
        }
        
        /// <summary>
        /// Maps in the opposite direction from the sales-line view: the key is the store set in
        /// SolrelorModelStoreContainer, and the body reads from the conceptual set
        /// Entities.Declaracio_resum_collita_enviaments_recepcions, so this is the update view used
        /// when changes are written back to the table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1124()
        {
            // The whole view here is one constant expression of concatenated string literals, so
            // C# joins it at compile time and no builder is needed. As in the longer view, chunk
            // boundaries fall mid-identifier: [Decla plus racio_resum... forms
            // [Declaracio_resum_collita_enviaments_recepcions.Id]. The SolrelorModel.Store
            // constructor takes five arguments by position, in this order: Id,
            // Declaracio_resum_collita, Data, Quilos and Recepcio_enviament.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Declaracio_resum_collita_enviaments_recepcions", "\r" +
                    "\n    SELECT VALUE -- Constructing Declaracio_resum_collita_enviaments_recepcions\r\n " +
                    "       [SolrelorModel.Store.Declaracio_resum_collita_enviaments_recepcions](T1.[Decla" +
                    "racio_resum_collita_enviaments_recepcions.Id], T1.[Declaracio_resum_collita_envi" +
                    "aments_recepcions.Declaracio_resum_collita], T1.[Declaracio_resum_collita_enviam" +
                    "ents_recepcions.Data], T1.[Declaracio_resum_collita_enviaments_recepcions.Quilos" +
                    "], T1.[Declaracio_resum_collita_enviaments_recepcions.Recepcio_enviament])\r\n    " +
                    "FROM (\r\n        SELECT \r\n            T.Id AS [Declaracio_resum_collita_enviament" +
                    "s_recepcions.Id], \r\n            T.Declaracio_resum_collita AS [Declaracio_resum_" +
                    "collita_enviaments_recepcions.Declaracio_resum_collita], \r\n            T.Data AS" +
                    " [Declaracio_resum_collita_enviaments_recepcions.Data], \r\n            T.Quilos AS" +
                    " [Declaracio_resum_collita_enviaments_recepcions.Quilos], \r\n            T.Recepcio" +
                    "_enviament AS [Declaracio_resum_collita_enviaments_recepcions.Recepcio_enviament], " +
                    "\r\n            True AS _from0\r\n        FROM Entities.Declaracio_resum_collita_envi" +
                    "aments_recepcions AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Query view for the same records: it reads the store set and builds the conceptual
        /// SolrelorModel type, the reverse of the view above, so the two must list the same columns
        /// and be changed together.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1125()
        {
            // The body uses the same column list as the view above. The differences are that the
            // key names the conceptual set under Entities, the constructor builds the
            // SolrelorModel type instead of the SolrelorModel.Store type, and FROM reads
            // SolrelorModelStoreContainer instead of Entities. For example, a store row's Quilos
            // value flows through T.Quilos into the Quilos alias and then into the fourth
            // constructor argument. A column added to only one of the two views leaves reads and
            // writes out of step.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Declaracio_resum_collita_enviaments_recepcions", "\r" +
                    "\n    SELECT VALUE -- Constructing Declaracio_resum_collita_enviaments_recepcions\r\n " +
                    "       [SolrelorModel.Declaracio_resum_collita_enviaments_recepcions](T1.[Declaracio" +
                    "_resum_collita_enviaments_recepcions.Id], T1.[Declaracio_resum_collita_enviaments" +
                    "_recepcions.Declaracio_resum_collita], T1.[Declaracio_resum_collita_enviaments_re" +
                    "cepcions.Data], T1.[Declaracio_resum_collita_enviaments_recepcions.Quilos], T1.[D" +
                    "eclaracio_resum_collita_enviaments_recepcions.Recepcio_enviament])\r\n    FROM (\r\n" +
                    "        SELECT \r\n            T.Id AS [Declaracio_resum_collita_enviaments_recepci" +
                    "ons.Id], \r\n            T.Declaracio_resum_collita AS [Declaracio_resum_collita_" +
                    "enviaments_recepcions.Declaracio_resum_collita], \r\n            T.Data AS [Declara" +
                    "cio_resum_collita_enviaments_recepcions.Data], \r\n            T.Quilos AS [Declara" +
                    "cio_resum_collita_enviaments_recepcions.Quilos], \r\n            T.Recepcio_enviament" +
                    " AS [Declaracio_resum_collita_enviaments_recepcions.Recepcio_enviament], \r\n        " +
                    "    True AS _from0\r\n        FROM SolrelorModelStoreContainer.Declaracio_resum_co" +
                    "llita_enviaments_recepcions AS T\r\n    ) AS T1");
        }
    }
}
