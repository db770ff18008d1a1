/*
 * Supplies Entity Framework with precomputed Entity SQL mapping views for three entity sets, each
 * built as text and returned paired with the container-qualified name of the set it describes. Two
 * methods form a round trip for one entity: one expresses the store set
 * SolrelorModelStoreContainer.PedidosCompraDiario in terms of the conceptual set
 * Entities.PedidosCompraDiarios, and the other does the reverse. Both copy every column
 * one-to-one, with no filter, join or computed value. The third method covers only the store-side
 * direction for V_ControlFechasRecepcion. Every method follows one shape: an inner SELECT reads
 * each source property under a unique alias, then an outer SELECT VALUE passes those aliases by
 * position to the target type's constructor, with no state shared between methods.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Mapping;
    
    /// <summary>
    /// Represents a container for mapping views
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : EntityViewContainer
    {
        /// <summary>
        /// Gets an initialized collection that represents the view associated with the EntitySet 'SolrelorModelStoreContainer.PedidosCompraDiario'.
        /// </summary>
        /// <returns>Returns the query view.</returns>
        private KeyValuePair<string, string> GetView1144()
        {
            // The capacity only presizes the buffer so that most appends avoid reallocation; it is
            // not a limit, and if edits make the text longer the builder simply grows. A new
            // builder is created on each call, so repeated calls return equal but separate
            // strings.
            System.Text.StringBuilder queryViewStringBuilder = new System.Text.StringBuilder(7897);
            // The leading line break and the indentation only lay out the query text; Entity SQL
            // ignores this whitespace, so changing it does not change the view's meaning.
            queryViewStringBuilder.Append("\r\n");
            // The text after the double dash is an Entity SQL comment that runs to the end of the
            // line. The trailing line break ends it, and without that break the constructor call
            // on the next line would be commented out, leaving an invalid query.
            queryViewStringBuilder.Append("    SELECT VALUE -- Constructing PedidosCompraDiario\r\n");
            // The constructor arguments are positional: they must follow the exact property order
            // of the store type SolrelorModel.Store.PedidosCompraDiario, which puts Fk_empresa
            // first, while the conceptual type in the next method puts it last. Reordering any
            // argument silently assigns a value to the wrong property, or fails if the types
            // differ.
            queryViewStringBuilder.Append("        [SolrelorModel.Store.PedidosCompraDiario](T1.[PedidosCompraDiario.Fk_empre" +
                    "sa], T1.PedidosCompraDiario_ctdPedido, T1.PedidosCompraDiario_ctdAlbaran, T1.P" +
                    "edidosCompraDiario_ctdPend, T1.PedidosCompraDiario_Fecha, T1.[PedidosCompraDia" +
                    "rio.Codigo_persona], T1.PedidosCompraDiario_NombreCompleto, T1.PedidosCompraDi" +
                    "ario_Id, T1.PedidosCompraDiario_Serie, T1.PedidosCompraDiario_Numero, T1.Pedid" +
                    "osCompraDiario_Linea, T1.[PedidosCompraDiario.Fk_articulo], T1.[PedidosCompraD" +
                    "iario.Articulo_descripcion], T1.[PedidosCompraDiario.No_inventariable], T1.[Ped" +
                    "idosCompraDiario.Fk_articulo_kit], T1.[PedidosCompraDiario.Linea_kit], T1.[Ped" +
                    "idosCompraDiario.Precio_coste_articulo], T1.[PedidosCompraDiario.Precio_bruto]" +
                    ", T1.[PedidosCompraDiario.Precio_neto], T1.PedidosCompraDiario_Bultos, T1.Pedid" +
                    "osCompraDiario_Cantidad, T1.[PedidosCompraDiario.Importe_bruto], T1.[PedidosCom" +
                    "praDiario.Imp_dto_pp], T1.[PedidosCompraDiario.Imp_dto_esp], T1.[PedidosCompraD" +
                    "iario.Tipo_calculo_dto1], T1.[PedidosCompraDiario.Valor_dto1], T1.[PedidosCompr" +
                    "aDiario.Importe_dto1], T1.[PedidosCompraDiario.Tipo_calculo_dto2], T1.[Pedidos" +
                    "CompraDiario.Aplicacion_dto2], T1.[PedidosCompraDiario.Valor_dto2], T1.[Pedidos" +
                    "CompraDiario.Importe_dto2], T1.[PedidosCompraDiario.Tipo_calculo_comisiones], T" +
                    "1.[PedidosCompraDiario.Valor_comision1], T1.[PedidosCompraDiario.Importe_comisi" +
                    "on1], T1.[PedidosCompraDiario.Valor_comision2], T1.[PedidosCompraDiario.Importe" +
                    "_comision2], T1.[PedidosCompraDiario.Importe_base], T1.[PedidosCompraDiario.Val" +
                    "or_iva], T1.[PedidosCompraDiario.Importe_iva], T1.[PedidosCompraDiario.Valor_re" +
                    "cargo], T1.[PedidosCompraDiario.Importe_recargo], T1.[PedidosCompraDiario.Valor" +
                    "_irpf], T1.[PedidosCompraDiario.Importe_irpf], T1.[PedidosCompraDiario.Importe_" +
                    "otros_impuestos], T1.[PedidosCompraDiario.Importe_total_linea], T1.[PedidosComp" +
                    "raDiario.Centro_analitico1], T1.[PedidosCompraDiario.Centro_analitico2], T1.[Pe" +
                    "didosCompraDiario.Codigo_iva], T1.[PedidosCompraDiario.Aplicacion_irpf], T1.[Pe" +
                    "didosCompraDiario.Tipo_doc_asociado], T1.[PedidosCompraDiario.Serie_doc_asociad" +
                    "o], T1.[PedidosCompraDiario.Numero_doc_asociado], T1.[PedidosCompraDiario.Id_do" +
                    "c_asociado], T1.[PedidosCompraDiario.Cantidad_anulada], T1.[PedidosCompraDiario" +
                    ".Anular_restante], T1.PedidosCompraDiario_Observaciones, T1.PedidosCompraDiario" +
                    "_Orden, T1.PedidosCompraDiario_Promocion, T1.PedidosCompraDiario_PVP, T1.[Pedid" +
                    "osCompraDiario.Importe_impuestos_incluidos], T1.[PedidosCompraDiario.Importe_ne" +
                    "to], T1.[PedidosCompraDiario.Tarifa_iva_incluido], T1.[PedidosCompraDiario.Prec" +
                    "io_tarifa], T1.[PedidosCompraDiario.Precio_con_dtos_linea], T1.[PedidosCompraDi" +
                    "ario.Aux_codigo], T1.[PedidosCompraDiario.Fk_articulo_agrupacion], T1.[Pedidos" +
                    "CompraDiario.Desc_articulo_agrupacion], T1.[PedidosCompraDiario.Fecha_hora], T1" +
                    ".[PedidosCompraDiario.Fk_centro], T1.[PedidosCompraDiario.Desc_centro])\r\n");
            // The outer SELECT VALUE reads from this derived table, so the view works in two
            // layers: the inner SELECT flattens the source entity into named columns, and the
            // outer one rebuilds them as a store-type instance.
            queryViewStringBuilder.Append("    FROM (\r\n");
            // The inner SELECT lists one column for each property of the conceptual entity, plus a
            // constant. Every alias it defines here must appear with exactly the same spelling in
            // the constructor argument list above, or the query fails to compile when the view is
            // loaded.
            queryViewStringBuilder.Append("        SELECT \r\n");
            // Worked example: for a conceptual row with Fk_empresa = 3, this column exposes 3 as
            // [PedidosCompraDiario.Fk_empresa]. The outer constructor then passes 3 as the first
            // argument of the store type. The reverse view below passes the same value as the last
            // argument of the conceptual type.
            queryViewStringBuilder.Append("            T.Fk_empresa AS [PedidosCompraDiario.Fk_empresa], \r\n");
            // Aliases come in two spellings. Names containing a dot must be bracketed, as on the
            // line above, because a bare dot would be read as member access. Underscore names need
            // no brackets. Both kinds are just labels, but each must stay identical in the inner
            // and outer parts of the query.
            queryViewStringBuilder.Append("            T.ctdPedido AS PedidosCompraDiario_ctdPedido, \r\n");
            queryViewStringBuilder.Append("            T.ctdAlbaran AS PedidosCompraDiario_ctdAlbaran, \r\n");
            queryViewStringBuilder.Append("            T.ctdPend AS PedidosCompraDiario_ctdPend, \r\n");
            queryViewStringBuilder.Append("            T.Fecha AS PedidosCompraDiario_Fecha, \r\n");
            // Prefixing each alias with the entity name keeps every column of T1 unique. This lets
            // the outer constructor refer to columns by alias alone, without any ambiguity between
            // the properties it copies.
            queryViewStringBuilder.Append("            T.Codigo_persona AS [PedidosCompraDiario.Codigo_persona], \r\n");
            queryViewStringBuilder.Append("            T.NombreCompleto AS PedidosCompraDiario_NombreCompleto, \r\n");
            // Id is copied like any other column. No key or identity logic is applied in the view,
            // so key values flow through unchanged in both directions of the mapping.
            queryViewStringBuilder.Append("            T.Id AS PedidosCompraDiario_Id, \r\n");
            queryViewStringBuilder.Append("            T.Serie AS PedidosCompraDiario_Serie, \r\n");
            queryViewStringBuilder.Append("            T.Numero AS PedidosCompraDiario_Numero, \r\n");
            queryViewStringBuilder.Append("            T.Linea AS PedidosCompraDiario_Linea, \r\n");
            queryViewStringBuilder.Append("            T.Fk_articulo AS [PedidosCompraDiario.Fk_articulo], \r\n");
            queryViewStringBuilder.Append("            T.Articulo_descripcion AS [PedidosCompraDiario.Articulo_descripcion], \r\n");
            queryViewStringBuilder.Append("            T.No_inventariable AS [PedidosCompraDiario.No_inventariable], \r\n");
            queryViewStringBuilder.Append("            T.Fk_articulo_kit AS [PedidosCompraDiario.Fk_articulo_kit], \r\n");
            queryViewStringBuilder.Append("            T.Linea_kit AS [PedidosCompraDiario.Linea_kit], \r\n");
            queryViewStringBuilder.Append("            T.Precio_coste_articulo AS [PedidosCompraDiario.Precio_coste_articulo], \r\n");
            queryViewStringBuilder.Append("            T.Precio_bruto AS [PedidosCompraDiario.Precio_bruto], \r\n");
            queryViewStringBuilder.Append("            T.Precio_neto AS [PedidosCompraDiario.Precio_neto], \r\n");
            queryViewStringBuilder.Append("            T.Bultos AS PedidosCompraDiario_Bultos, \r\n");
            queryViewStringBuilder.Append("            T.Cantidad AS PedidosCompraDiario_Cantidad, \r\n");
            queryViewStringBuilder.Append("            T.Importe_bruto AS [PedidosCompraDiario.Importe_bruto], \r\n");
            queryViewStringBuilder.Append("            T.Imp_dto_pp AS [PedidosCompraDiario.Imp_dto_pp], \r\n");
            queryViewStringBuilder.Append("            T.Imp_dto_esp AS [PedidosCompraDiario.Imp_dto_esp], \r\n");
            queryViewStringBuilder.Append("            T.Tipo_calculo_dto1 AS [PedidosCompraDiario.Tipo_calculo_dto1], \r\n");
            queryViewStringBuilder.Append("            T.Valor_dto1 AS [PedidosCompraDiario.Valor_dto1], \r\n");
            queryViewStringBuilder.Append("            T.Importe_dto1 AS [PedidosCompraDiario.Importe_dto1], \r\n");
            queryViewStringBuilder.Append("            T.Tipo_calculo_dto2 AS [PedidosCompraDiario.Tipo_calculo_dto2], \r\n");
            queryViewStringBuilder.Append("            T.Aplicacion_dto2 AS [PedidosCompraDiario.Aplicacion_dto2], \r\n");
            queryViewStringBuilder.Append("            T.Valor_dto2 AS [PedidosCompraDiario.Valor_dto2], \r\n");
            queryViewStringBuilder.Append("            T.Importe_dto2 AS [PedidosCompraDiario.Importe_dto2], \r\n");
            queryViewStringBuilder.Append("            T.Tipo_calculo_comisiones AS [PedidosCompraDiario.Tipo_calculo_comisiones], \r\n");
            queryViewStringBuilder.Append("            T.Valor_comision1 AS [PedidosCompraDiario.Valor_comision1], \r\n");
            queryViewStringBuilder.Append("            T.Importe_comision1 AS [PedidosCompraDiario.Importe_comision1], \r\n");
            queryViewStringBuilder.Append("            T.Valor_comision2 AS [PedidosCompraDiario.Valor_comision2], \r\n");
            queryViewStringBuilder.Append("            T.Importe_comision2 AS [PedidosCompraDiario.Importe_comision2], \r\n");
            queryViewStringBuilder.Append("            T.Importe_base AS [PedidosCompraDiario.Importe_base], \r\n");
            queryViewStringBuilder.Append("            T.Valor_iva AS [PedidosCompraDiario.Valor_iva], \r\n");
            queryViewStringBuilder.Append("            T.Importe_iva AS [PedidosCompraDiario.Importe_iva], \r\n");
            queryViewStringBuilder.Append("            T.Valor_recargo AS [PedidosCompraDiario.Valor_recargo], \r\n");
            queryViewStringBuilder.Append("            T.Importe_recargo AS [PedidosCompraDiario.Importe_recargo], \r\n");
            queryViewStringBuilder.Append("            T.Valor_irpf AS [PedidosCompraDiario.Valor_irpf], \r\n");
            queryViewStringBuilder.Append("            T.Importe_irpf AS [PedidosCompraDiario.Importe_irpf], \r\n");
            queryViewStringBuilder.Append("            T.Importe_otros_impuestos AS [PedidosCompraDiario.Importe_otros_impuestos], \r\n");
            queryViewStringBuilder.Append("            T.Importe_total_linea AS [PedidosCompraDiario.Importe_total_linea], \r\n");
            queryViewStringBuilder.Append("            T.Centro_analitico1 AS [PedidosCompraDiario.Centro_analitico1], \r\n");
            queryViewStringBuilder.Append("            T.Centro_analitico2 AS [PedidosCompraDiario.Centro_analitico2], \r\n");
            queryViewStringBuilder.Append("            T.Codigo_iva AS [PedidosCompraDiario.Codigo_iva], \r\n");
            queryViewStringBuilder.Append("            T.Aplicacion_irpf AS [PedidosCompraDiario.Aplicacion_irpf], \r\n");
            queryViewStringBuilder.Append("            T.Tipo_doc_asociado AS [PedidosCompraDiario.Tipo_doc_asociado], \r\n");
            queryViewStringBuilder.Append("            T.Serie_doc_asociado AS [PedidosCompraDiario.Serie_doc_asociado], \r\n");
            queryViewStringBuilder.Append("            T.Numero_doc_asociado AS [PedidosCompraDiario.Numero_doc_asociado], \r\n");
            queryViewStringBuilder.Append("            T.Id_doc_asociado AS [PedidosCompraDiario.Id_doc_asociado], \r\n");
            queryViewStringBuilder.Append("            T.Cantidad_anulada AS [PedidosCompraDiario.Cantidad_anulada], \r\n");
            queryViewStringBuilder.Append("            T.Anular_restante AS [PedidosCompraDiario.Anular_restante], \r\n");
            queryViewStringBuilder.Append("            T.Observaciones AS PedidosCompraDiario_Observaciones, \r\n");
            queryViewStringBuilder.Append("            T.Orden AS PedidosCompraDiario_Orden, \r\n");
            queryViewStringBuilder.Append("            T.Promocion AS PedidosCompraDiario_Promocion, \r\n");
            queryViewStringBuilder.Append("            T.PVP AS PedidosCompraDiario_PVP, \r\n");
            queryViewStringBuilder.Append("            T.Importe_impuestos_incluidos AS [PedidosCompraDiario.Importe_impuestos_incluidos], \r\n");
            queryViewStringBuilder.Append("            T.Importe_neto AS [PedidosCompraDiario.Importe_neto], \r\n");
            queryViewStringBuilder.Append("            T.Tarifa_iva_incluido AS [PedidosCompraDiario.Tarifa_iva_incluido], \r\n");
            queryViewStringBuilder.Append("            T.Precio_tarifa AS [PedidosCompraDiario.Precio_tarifa], \r\n");
            queryViewStringBuilder.Append("            T.Precio_con_dtos_linea AS [PedidosCompraDiario.Precio_con_dtos_linea], \r\n");
            queryViewStringBuilder.Append("            T.Aux_codigo AS [PedidosCompraDiario.Aux_codigo], \r\n");
            queryViewStringBuilder.Append("            T.Fk_articulo_agrupacion AS [PedidosCompraDiario.Fk_articulo_agrupacion], \r\n");
            queryViewStringBuilder.Append("            T.Desc_articulo_agrupacion AS [PedidosCompraDiario.Desc_articulo_agrupacion], \r\n");
            queryViewStringBuilder.Append("            T.Fecha_hora AS [PedidosCompraDiario.Fecha_hora], \r\n");
            queryViewStringBuilder.Append("            T.Fk_centro AS [PedidosCompraDiario.Fk_centro], \r\n");
            queryViewStringBuilder.Append("            T.Desc_centro AS [PedidosCompraDiario.Desc_centro], \r\n");
            // This is the only column without a trailing comma, so it must stay last. Any property
            // added to the projection must be placed before it, or have a comma put after the
            // preceding entry, for the SELECT list to stay valid.
            queryViewStringBuilder.Append("            True AS _from0\r\n");
            // The store-side view reads from the conceptual entity set and has no WHERE clause.
            // Every entity in Entities.PedidosCompraDiarios therefore yields exactly one store
            // row, and an empty set yields no rows rather than an error.
            queryViewStringBuilder.Append("        FROM Entities.PedidosCompraDiarios AS T\r\n");
            // T1 is the alias that every argument of the outer constructor refers to. Renaming it
            // requires changing all of those references together. The string ends without a line
            // break, which Entity SQL accepts.
            queryViewStringBuilder.Append("    ) AS T1");
            // The key names the set the view defines, here the store set, while the FROM clause
            // names the set it reads from. Swapping these would attach the view to the wrong set.
            // The value is the assembled Entity SQL text, produced by ToString after all appends
            // are complete.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.PedidosCompraDiario", queryViewStringBuilder.ToString());
        }
        
        /// <summary>
        /// Gets an initialized collection that represents the view associated with the EntitySet 'Entities.PedidosCompraDiarios'.
        /// </summary>
        /// <returns>Returns the query view.</returns>
        private KeyValuePair<string, string> GetView1145()
        {
            // Presizes the builder slightly larger than the method above. The conceptual type name
            // in the constructor line is shorter, but the source set name in the FROM clause is
            // longer, so the total text differs slightly. As before, the number only reduces
            // reallocations.
            System.Text.StringBuilder queryViewStringBuilder = new System.Text.StringBuilder(7910);
            // Layout whitespace only, with the same role as in the store-side view; it has no
            // effect on how the query is parsed.
            queryViewStringBuilder.Append("\r\n");
            // This is the opposite direction of the method above. It builds conceptual entities
            // from store rows, so the text inside the brackets names the conceptual type rather
            // than a Store type. The comment on this line again depends on the line break at its
            // end.
            queryViewStringBuilder.Append("    SELECT VALUE -- Constructing PedidosCompraDiarios\r\n");
            // Arguments again follow the property order of the conceptual type
            // SolrelorModel.PedidosCompraDiario, where Fk_empresa comes last; the positional list
            // must track that order, which differs from the store type built in the method above.
            queryViewStringBuilder.Append("        [SolrelorModel.PedidosCompraDiario](T1.PedidosCompraDiario_ctdPedido, T" +
                    "1.PedidosCompraDiario_ctdAlbaran, T1.PedidosCompraDiario_ctdPend, T1.PedidosCom" +
                    "praDiario_Fecha, T1.[PedidosCompraDiario.Codigo_persona], T1.PedidosCompraDiari" +
                    "o_NombreCompleto, T1.PedidosCompraDiario_Id, T1.PedidosCompraDiario_Serie, T1.P" +
                    "edidosCompraDiario_Numero, T1.PedidosCompraDiario_Linea, T1.[PedidosCompraDiari" +
                    "o.Fk_articulo], T1.[PedidosCompraDiario.Articulo_descripcion], T1.[PedidosCompr" +
                    "aDiario.No_inventariable], T1.[PedidosCompraDiario.Fk_articulo_kit], T1.[Pedido" +
                    "sCompraDiario.Linea_kit], T1.[PedidosCompraDiario.Precio_coste_articulo], T1.[P" +
                    "edidosCompraDiario.Precio_bruto], T1.[PedidosCompraDiario.Precio_neto], T1.Pedi" +
                    "dosCompraDiario_Bultos, T1.PedidosCompraDiario_Cantidad, T1.[PedidosCompraDiari" +
                    "o.Importe_bruto], T1.[PedidosCompraDiario.Imp_dto_pp], T1.[PedidosCompraDiario." +
                    "Imp_dto_esp], T1.[PedidosCompraDiario.Tipo_calculo_dto1], T1.[PedidosCompraDiar" +
                    "io.Valor_dto1], T1.[PedidosCompraDiario.Importe_dto1], T1.[PedidosCompraDiario." +
                    "Tipo_calculo_dto2], T1.[PedidosCompraDiario.Aplicacion_dto2], T1.[PedidosCompra" +
                    "Diario.Valor_dto2], T1.[PedidosCompraDiario.Importe_dto2], T1.[PedidosCompraDia" +
                    "rio.Tipo_calculo_comisiones], T1.[PedidosCompraDiario.Valor_comision1], T1.[Ped" +
                    "idosCompraDiario.Importe_comision1], T1.[PedidosCompraDiario.Valor_comision2], " +
                    "T1.[PedidosCompraDiario.Importe_comision2], T1.[PedidosCompraDiario.Importe_bas" +
                    "e], T1.[PedidosCompraDiario.Valor_iva], T1.[PedidosCompraDiario.Importe_iva], T1" +
                    ".[PedidosCompraDiario.Valor_recargo], T1.[PedidosCompraDiario.Importe_recargo]," +
                    " T1.[PedidosCompraDiario.Valor_irpf], T1.[PedidosCompraDiario.Importe_irpf], T1." +
                    "[PedidosCompraDiario.Importe_otros_impuestos], T1.[PedidosCompraDiario.Importe_" +
                    "total_linea], T1.[PedidosCompraDiario.Centro_analitico1], T1.[PedidosCompraDiar" +
                    "io.Centro_analitico2], T1.[PedidosCompraDiario.Codigo_iva], T1.[PedidosCompraDi" +
                    "ario.Aplicacion_irpf], T1.[PedidosCompraDiario.Tipo_doc_asociado], T1.[PedidosC" +
                    "ompraDiario.Serie_doc_asociado], T1.[PedidosCompraDiario.Numero_doc_asociado], " +
                    "T1.[PedidosCompraDiario.Id_doc_asociado], T1.[PedidosCompraDiario.Cantidad_anula" +
                    "da], T1.[PedidosCompraDiario.Anular_restante], T1.PedidosCompraDiario_Observacio" +
                    "nes, T1.PedidosCompraDiario_Orden, T1.PedidosCompraDiario_Promocion, T1.Pedidos" +
                    "CompraDiario_PVP, T1.[PedidosCompraDiario.Importe_impuestos_incluidos], T1.[Ped" +
                    "idosCompraDiario.Importe_neto], T1.[PedidosCompraDiario.Tarifa_iva_incluido], T" +
                    "1.[PedidosCompraDiario.Precio_tarifa], T1.[PedidosCompraDiario.Precio_con_dtos_" +
                    "linea], T1.[PedidosCompraDiario.Aux_codigo], T1.[PedidosCompraDiario.Fk_articul" +
                    "o_agrupacion], T1.[PedidosCompraDiario.Desc_articulo_agrupacion], T1.[PedidosCo" +
                    "mpraDiario.Fecha_hora], T1.[PedidosCompraDiario.Fk_centro], T1.[PedidosCompraDi" +
                    "ario.Desc_centro], T1.[PedidosCompraDiario.Fk_empresa])\r\n");
            // The inner SELECT has the same structure as the store-side view, but reads the store
            // set and lists Fk_empresa last, to mirror the argument order used by the conceptual
            // constructor.
            queryViewStringBuilder.Append("    FROM (\r\n");
            queryViewStringBuilder.Append("        SELECT \r\n");
            // The aliases are the same strings used by the method above. Because that text is not
            // shared, renaming a property means editing both methods so that the round trip still
            // pairs each store column with the matching conceptual property.
            queryViewStringBuilder.Append("            T.ctdPedido AS PedidosCompraDiario_ctdPedido, \r\n");
            queryViewStringBuilder.Append("            T.ctdAlbaran AS PedidosCompraDiario_ctdAlbaran, \r\n");
            queryViewStringBuilder.Append("            T.ctdPend AS PedidosCompraDiario_ctdPend, \r\n");
            queryViewStringBuilder.Append("            T.Fecha AS PedidosCompraDiario_Fecha, \r\n");
            queryViewStringBuilder.Append("            T.Codigo_persona AS [PedidosCompraDiario.Codigo_persona], \r\n");
            queryViewStringBuilder.Append("            T.NombreCompleto AS PedidosCompraDiario_NombreCompleto, \r\n");
            queryViewStringBuilder.Append("            T.Id AS PedidosCompraDiario_Id, \r\n");
            queryViewStringBuilder.Append("            T.Serie AS PedidosCompraDiario_Serie, \r\n");
            queryViewStringBuilder.Append("            T.Numero AS PedidosCompraDiario_Numero, \r\n");
            queryViewStringBuilder.Append("            T.Linea AS PedidosCompraDiario_Linea, \r\n");
            queryViewStringBuilder.Append("            T.Fk_articulo AS [PedidosCompraDiario.Fk_articulo], \r\n");
            queryViewStringBuilder.Append("            T.Articulo_descripcion AS [PedidosCompraDiario.Articulo_descripcion], \r\n");
            queryViewStringBuilder.Append("            T.No_inventariable AS [PedidosCompraDiario.No_inventariable], \r\n");
            queryViewStringBuilder.Append("            T.Fk_articulo_kit AS [PedidosCompraDiario.Fk_articulo_kit], \r\n");
            queryViewStringBuilder.Append("            T.Linea_kit AS [PedidosCompraDiario.Linea_kit], \r\n");
            queryViewStringBuilder.Append("            T.Precio_coste_articulo AS [PedidosCompraDiario.Precio_coste_articulo], \r\n");
            queryViewStringBuilder.Append("            T.Precio_bruto AS [PedidosCompraDiario.Precio_bruto], \r\n");
            queryViewStringBuilder.Append("            T.Precio_neto AS [PedidosCompraDiario.Precio_neto], \r\n");
            queryViewStringBuilder.Append("            T.Bultos AS PedidosCompraDiario_Bultos, \r\n");
            queryViewStringBuilder.Append("            T.Cantidad AS PedidosCompraDiario_Cantidad, \r\n");
            queryViewStringBuilder.Append("            T.Importe_bruto AS [PedidosCompraDiario.Importe_bruto], \r\n");
            queryViewStringBuilder.Append("            T.Imp_dto_pp AS [PedidosCompraDiario.Imp_dto_pp], \r\n");
            queryViewStringBuilder.Append("            T.Imp_dto_esp AS [PedidosCompraDiario.Imp_dto_esp], \r\n");
            queryViewStringBuilder.Append("            T.Tipo_calculo_dto1 AS [PedidosCompraDiario.Tipo_calculo_dto1], \r\n");
            queryViewStringBuilder.Append("            T.Valor_dto1 AS [PedidosCompraDiario.Valor_dto1], \r\n");
            queryViewStringBuilder.Append("            T.Importe_dto1 AS [PedidosCompraDiario.Importe_dto1], \r\n");
            queryViewStringBuilder.Append("            T.Tipo_calculo_dto2 AS [PedidosCompraDiario.Tipo_calculo_dto2], \r\n");
            queryViewStringBuilder.Append("            T.Aplicacion_dto2 AS [PedidosCompraDiario.Aplicacion_dto2], \r\n");
            queryViewStringBuilder.Append("            T.Valor_dto2 AS [PedidosCompraDiario.Valor_dto2], \r\n");
            queryViewStringBuilder.Append("            T.Importe_dto2 AS [PedidosCompraDiario.Importe_dto2], \r\n");
            queryViewStringBuilder.Append("            T.Tipo_calculo_comisiones AS [PedidosCompraDiario.Tipo_calculo_comisiones], \r\n");
            queryViewStringBuilder.Append("            T.Valor_comision1 AS [PedidosCompraDiario.Valor_comision1], \r\n");
            queryViewStringBuilder.Append("            T.Importe_comision1 AS [PedidosCompraDiario.Importe_comision1], \r\n");
            queryViewStringBuilder.Append("            T.Valor_comision2 AS [PedidosCompraDiario.Valor_comision2], \r\n");
            queryViewStringBuilder.Append("            T.Importe_comision2 AS [PedidosCompraDiario.Importe_comision2], \r\n");
            queryViewStringBuilder.Append("            T.Importe_base AS [PedidosCompraDiario.Importe_base], \r\n");
            queryViewStringBuilder.Append("            T.Valor_iva AS [PedidosCompraDiario.Valor_iva], \r\n");
            queryViewStringBuilder.Append("            T.Importe_iva AS [PedidosCompraDiario.Importe_iva], \r\n");
            queryViewStringBuilder.Append("            T.Valor_recargo AS [PedidosCompraDiario.Valor_recargo], \r\n");
            queryViewStringBuilder.Append("            T.Importe_recargo AS [PedidosCompraDiario.Importe_recargo], \r\n");
            queryViewStringBuilder.Append("            T.Valor_irpf AS [PedidosCompraDiario.Valor_irpf], \r\n");
            queryViewStringBuilder.Append("            T.Importe_irpf AS [PedidosCompraDiario.Importe_irpf], \r\n");
            queryViewStringBuilder.Append("            T.Importe_otros_impuestos AS [PedidosCompraDiario.Importe_otros_impuestos], \r\n");
            queryViewStringBuilder.Append("            T.Importe_total_linea AS [PedidosCompraDiario.Importe_total_linea], \r\n");
            queryViewStringBuilder.Append("            T.Centro_analitico1 AS [PedidosCompraDiario.Centro_analitico1], \r\n");
            queryViewStringBuilder.Append("            T.Centro_analitico2 AS [PedidosCompraDiario.Centro_analitico2], \r\n");
            queryViewStringBuilder.Append("            T.Codigo_iva AS [PedidosCompraDiario.Codigo_iva], \r\n");
            queryViewStringBuilder.Append("            T.Aplicacion_irpf AS [PedidosCompraDiario.Aplicacion_irpf], \r\n");
            queryViewStringBuilder.Append("            T.Tipo_doc_asociado AS [PedidosCompraDiario.Tipo_doc_asociado], \r\n");
            queryViewStringBuilder.Append("            T.Serie_doc_asociado AS [PedidosCompraDiario.Serie_doc_asociado], \r\n");
            queryViewStringBuilder.Append("            T.Numero_doc_asociado AS [PedidosCompraDiario.Numero_doc_asociado], \r\n");
            queryViewStringBuilder.Append("            T.Id_doc_asociado AS [PedidosCompraDiario.Id_doc_asociado], \r\n");
            queryViewStringBuilder.Append("            T.Cantidad_anulada AS [PedidosCompraDiario.Cantidad_anulada], \r\n");
            queryViewStringBuilder.Append("            T.Anular_restante AS [PedidosCompraDiario.Anular_restante], \r\n");
            queryViewStringBuilder.Append("            T.Observaciones AS PedidosCompraDiario_Observaciones, \r\n");
            queryViewStringBuilder.Append("            T.Orden AS PedidosCompraDiario_Orden, \r\n");
            queryViewStringBuilder.Append("            T.Promocion AS PedidosCompraDiario_Promocion, \r\n");
            queryViewStringBuilder.Append("            T.PVP AS PedidosCompraDiario_PVP, \r\n");
            queryViewStringBuilder.Append("            T.Importe_impuestos_incluidos AS [PedidosCompraDiario.Importe_impuestos_incluidos], \r\n");
            queryViewStringBuilder.Append("            T.Importe_neto AS [PedidosCompraDiario.Importe_neto], \r\n");
            queryViewStringBuilder.Append("            T.Tarifa_iva_incluido AS [PedidosCompraDiario.Tarifa_iva_incluido], \r\n");
            queryViewStringBuilder.Append("            T.Precio_tarifa AS [PedidosCompraDiario.Precio_tarifa], \r\n");
            queryViewStringBuilder.Append("            T.Precio_con_dtos_linea AS [PedidosCompraDiario.Precio_con_dtos_linea], \r\n");
            queryViewStringBuilder.Append("            T.Aux_codigo AS [PedidosCompraDiario.Aux_codigo], \r\n");
            queryViewStringBuilder.Append("            T.Fk_articulo_agrupacion AS [PedidosCompraDiario.Fk_articulo_agrupacion], \r\n");
            queryViewStringBuilder.Append("            T.Desc_articulo_agrupacion AS [PedidosCompraDiario.Desc_articulo_agrupacion], \r\n");
            queryViewStringBuilder.Append("            T.Fecha_hora AS [PedidosCompraDiario.Fecha_hora], \r\n");
            queryViewStringBuilder.Append("            T.Fk_centro AS [PedidosCompraDiario.Fk_centro], \r\n");
            queryViewStringBuilder.Append("            T.Desc_centro AS [PedidosCompraDiario.Desc_centro], \r\n");
            // Fk_empresa appears here, at the end of the column list, instead of first. In Entity
            // SQL the position in the SELECT list does not matter, because the constructor refers
            // to columns by alias, but keeping it last makes the two lists easy to compare.
            queryViewStringBuilder.Append("            T.Fk_empresa AS [PedidosCompraDiario.Fk_empresa], \r\n");
            // The constant column keeps its place as the final entry without a comma, just as in
            // the store-side view, so any new column must be inserted before it.
            queryViewStringBuilder.Append("            True AS _from0\r\n");
            // The conceptual view reads every row of the store set without a filter. Each store
            // row becomes one PedidosCompraDiario entity, with all values copied unchanged,
            // including any nulls the store columns hold.
            queryViewStringBuilder.Append("        FROM SolrelorModelStoreContainer.PedidosCompraDiario AS T\r\n");
            // This closes the derived table T1, which is referenced by each argument of the
            // conceptual constructor above.
            queryViewStringBuilder.Append("    ) AS T1");
            // The key is the conceptual set name, the same set that the method above reads from.
            // Together the two methods form a closed pair, each describing one set in terms of the
            // other.
            return new KeyValuePair<string, string>("Entities.PedidosCompraDiarios", queryViewStringBuilder.ToString());
        }
        
        /// <summary>
        /// Gets an initialized collection that represents the view associated with the EntitySet 'SolrelorModelStoreContainer.V_ControlFechasRecepcion'.
        /// </summary>
        /// <returns>Returns the query view.</returns>
        private KeyValuePair<string, string> GetView1146()
        {
            // The smaller capacity reflects the short column list of this view, nineteen
            // properties compared with the roughly seventy above. Like the others, the value is
            // only an initial size and not a limit.
            System.Text.StringBuilder queryViewStringBuilder = new System.Text.StringBuilder(2755);
            queryViewStringBuilder.Append("\r\n");
            // Same layout as the other views: an Entity SQL comment ended by the line break, then
            // a positional constructor call for the store type.
            queryViewStringBuilder.Append("    SELECT VALUE -- Constructing V_ControlFechasRecepcion\r\n");
            // Arguments follow the property order of the store type
            // SolrelorModel.Store.V_ControlFechasRecepcion, Id first; the three Dias_dif columns
            // close the list and must stay in that order.
            queryViewStringBuilder.Append("        [SolrelorModel.Store.V_ControlFechasRecepcion](T1.[V_ControlFechasR" +
                    "ecepcion.Id], T1.[V_ControlFechasRecepcion.Fk_empresa], T1.[V_ControlFechasRec" +
                    "epcion.Codigo_persona], T1.[V_ControlFechasRecepcion.NombreCompleto], T1.[V_Con" +
                    "trolFechasRecepcion.Serie_pedido], T1.[V_ControlFechasRecepcion.Numero_pedido]," +
                    " T1.[V_ControlFechasRecepcion.Estado_asociado], T1.[V_ControlFechasRecepcion.Se" +
                    "rie_albaran], T1.[V_ControlFechasRecepcion.Numero_albaran], T1.[V_ControlFechas" +
                    "Recepcion.Codigo_articulo], T1.[V_ControlFechasRecepcion.Desc_articulo], T1.[V_" +
                    "ControlFechasRecepcion.Fecha_recepcion_Alb], T1.[V_ControlFechasRecepcion.Fecha" +
                    "_alb_proveedor], T1.[V_ControlFechasRecepcion.Fecha_prevista_entrega], T1.[V_Co" +
                    "ntrolFechasRecepcion.Fecha_confirm_prov], T1.[V_ControlFechasRecepcion.Fecha_re" +
                    "alizacion_pedido], T1.[V_ControlFechasRecepcion.Dias_dif_prevista_confirmada], " +
                    "T1.[V_ControlFechasRecepcion.Dias_dif_recepcion_confirmada], T1.[V_ControlFecha" +
                    "sRecepcion.Dias_dif_recepcion_alb_proveedor])\r\n");
            // The derived table T1 flattens one conceptual V_ControlFechasRecepcion entity into
            // columns whose aliases carry the type prefix.
            queryViewStringBuilder.Append("    FROM (\r\n");
            queryViewStringBuilder.Append("        SELECT \r\n");
            // Every alias in this view contains a dot, so each is bracketed, unlike the first two
            // views, which mix bracketed and underscore names. Renames must keep the brackets on
            // both the inner and the outer side.
            queryViewStringBuilder.Append("            T.Id AS [V_ControlFechasRecepcion.Id], \r\n");
            queryViewStringBuilder.Append("            T.Fk_empresa AS [V_ControlFechasRecepcion.Fk_empresa], \r\n");
            queryViewStringBuilder.Append("            T.Codigo_persona AS [V_ControlFechasRecepcion.Codigo_persona], \r\n");
            queryViewStringBuilder.Append("            T.NombreCompleto AS [V_ControlFechasRecepcion.NombreCompleto], \r\n");
            queryViewStringBuilder.Append("            T.Serie_pedido AS [V_ControlFechasRecepcion.Serie_pedido], \r\n");
            queryViewStringBuilder.Append("            T.Numero_pedido AS [V_ControlFechasRecepcion.Numero_pedido], \r\n");
            queryViewStringBuilder.Append("            T.Estado_asociado AS [V_ControlFechasRecepcion.Estado_asociado], \r\n");
            queryViewStringBuilder.Append("            T.Serie_albaran AS [V_ControlFechasRecepcion.Serie_albaran], \r\n");
            queryViewStringBuilder.Append("            T.Numero_albaran AS [V_ControlFechasRecepcion.Numero_albaran], \r\n");
            queryViewStringBuilder.Append("            T.Codigo_articulo AS [V_ControlFechasRecepcion.Codigo_articulo], \r\n");
            queryViewStringBuilder.Append("            T.Desc_articulo AS [V_ControlFechasRecepcion.Desc_articulo], \r\n");
            queryViewStringBuilder.Append("            T.Fecha_recepcion_Alb AS [V_ControlFechasRecepcion.Fecha_recepcion_Alb], \r\n");
            queryViewStringBuilder.Append("            T.Fecha_alb_proveedor AS [V_ControlFechasRecepcion.Fecha_alb_proveedor], \r\n");
            queryViewStringBuilder.Append("            T.Fecha_prevista_entrega AS [V_ControlFechasRecepcion.Fecha_prevista_entrega], \r\n");
            queryViewStringBuilder.Append("            T.Fecha_confirm_prov AS [V_ControlFechasRecepcion.Fecha_confirm_prov], \r\n");
            queryViewStringBuilder.Append("            T.Fecha_realizacion_pedido AS [V_ControlFechasRecepcion.Fecha_realizacion_pedido], \r\n");
            // The three Dias_dif columns are copied as stored values. The view computes no
            // differences between the date columns, so whatever the source entity holds reaches
            // the store row unchanged.
            queryViewStringBuilder.Append("            T.Dias_dif_prevista_confirmada AS [V_ControlFechasRecepcion.Dias_dif_prevista_confirmada], \r\n");
            queryViewStringBuilder.Append("            T.Dias_dif_recepcion_confirmada AS [V_ControlFechasRecepcion.Dias_dif_recepcion_confirmada], \r\n");
            // The literal is split into two parts joined with a plus sign. The compiler joins
            // constant strings without inserting anything, so the break in the middle of the alias
            // leaves the name intact. Any edit must not add a space at the join.
            queryViewStringBuilder.Append("            T.Dias_dif_recepcion_alb_proveedor AS [V_ControlFechasRecepcion.Dias_dif_recepcion_" +
                    "alb_proveedor], \r\n");
            // As in the other views, the constant is the last column and has no trailing comma, so
            // new columns must be inserted above it.
            queryViewStringBuilder.Append("            True AS _from0\r\n");
            // Here the conceptual set has the same name as the store set, unlike
            // PedidosCompraDiarios and PedidosCompraDiario above. Only the container prefix,
            // Entities or SolrelorModelStoreContainer, tells the two sides apart, in both this
            // FROM clause and the returned key.
            queryViewStringBuilder.Append("        FROM Entities.V_ControlFechasRecepcion AS T\r\n");
            // This closes the derived table; T1 is the alias referenced by all nineteen
            // constructor arguments of the store type.
            queryViewStringBuilder.Append("    ) AS T1");
            // Returns the view keyed by the store set name. The reverse view for
            // V_ControlFechasRecepcion is not built here; only the store-side direction is defined
            // in this method.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ControlFechasRecepcion", queryViewStringBuilder.ToString());
        }
    }
}
