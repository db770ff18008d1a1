/*
 * Supplies pre-written Entity SQL mapping views to Entity Framework through an EntityViewContainer
 * subclass, so the mapping between the conceptual entity sets and the store tables is given as
 * text. Each private method returns one pair: the key is the extent the view defines, written as
 * container name and set name, and the value is the Entity SQL that builds that extent from the
 * other side of the mapping. GetView1051 and GetView1053 build conceptual sets from store tables,
 * which is the query direction. GetView1052 builds a store set from conceptual entities, which is
 * the update direction. None of the methods share state, so each can run in any order and any
 * number of times with the same result.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Entity;
    
    /// <summary>
    /// Views for the base entity sets being mapped.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the query view for the conceptual set Entities.PedidosVentaLineas. Every row of
        /// the store set SolrelorModelStoreContainer.PedidosVentaLineas becomes one
        /// SolrelorModel.PedidosVentaLinea instance. The text has two layers. The inner SELECT
        /// renames each store column to an alias. The outer SELECT VALUE passes those aliases,
        /// through T1, to the type constructor. Because SELECT VALUE is used, the result is a set
        /// of entity instances rather than rows with named columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1051()
        {
            // The capacity reserves room for the whole query before the chunks are appended. If
            // the text ends up longer, the StringBuilder grows on its own, so this number affects
            // allocation only and never the returned text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(13989);
            // Inside the constructor call, the arguments are positional. Their order has to follow
            // the property order of the SolrelorModel.PedidosVentaLinea type, so swapping two
            // columns here would put values into the wrong properties, or fail where the types
            // differ.
            builder.Append("\r\n    SELECT VALUE -- Constructing PedidosVentaLineas\r\n        [SolrelorModel.Pe");
            // The chunk boundaries fall at arbitrary points, even in the middle of names, as in
            // "Pe" followed by "didosVentaLinea". Only the joined text matters. Any edit must be
            // checked against the concatenated string, not against a single Append call.
            builder.Append("didosVentaLinea](T1.PedidosVentaLinea_Fecha, T1.[PedidosVentaLinea.Codigo_client");
            // Two alias spellings are mixed here. Some are plain identifiers joined by an
            // underscore, such as PedidosVentaLinea_NombreCompleto. Others are bracketed names
            // containing a dot, such as [PedidosVentaLinea.Codigo_client e]. The brackets let a
            // dot be part of a single alias instead of being read as member access. Each reference
            // must use exactly the spelling the inner SELECT gives that alias.
            builder.Append("e], T1.PedidosVentaLinea_NombreCompleto, T1.PedidosVentaLinea_Id, T1.[PedidosVen");
            builder.Append("taLinea.Fk_ficha_tecnica], T1.PedidosVentaLinea_Serie, T1.PedidosVentaLinea_Nume");
            builder.Append("ro, T1.PedidosVentaLinea_Linea, T1.[PedidosVentaLinea.Fk_articulo], T1.[PedidosV");
            builder.Append("entaLinea.Articulo_descripcion], T1.[PedidosVentaLinea.Precio_tarifa], T1.[Pedid");
            builder.Append("osVentaLinea.Precio_con_dtos_linea], T1.[PedidosVentaLinea.No_inventariable], T1");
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
            // Observaciones and Orden use the underscore form, while the neighbouring
            // Cantidad_anulada and Peso_bruto use the bracketed form. Switching one form for the
            // other on only one side of the query leaves T1 referring to an alias that does not
            // exist, and the view then fails to parse.
            builder.Append(".PedidosVentaLinea_Observaciones, T1.PedidosVentaLinea_Orden, T1.[PedidosVentaLi");
            builder.Append("nea.Peso_bruto], T1.[PedidosVentaLinea.Peso_neto], T1.[PedidosVentaLinea.Descrip");
            builder.Append("cion_dto1], T1.[PedidosVentaLinea.Descripcion_dto2], T1.PedidosVentaLinea_Promoc");
            builder.Append("ion, T1.PedidosVentaLinea_PVP, T1.[PedidosVentaLinea.Importe_impuestos_incluidos");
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
            // The alias for No_mostrar_añada_en_docs keeps its non-ASCII character inside the
            // brackets. That spelling must match the inner SELECT exactly, character for
            // character.
            builder.Append("Linea.Fecha_creacion], T1.[PedidosVentaLinea.No_mostrar_añada_en_docs], T1.[Pedi");
            builder.Append("dosVentaLinea.Importe_base_incrementado], T1.PedidosVentaLinea_Representante3, T");
            builder.Append("1.PedidosVentaLinea_Representante4, T1.PedidosVentaLinea_Representante5, T1.[Ped");
            builder.Append("idosVentaLinea.Tipo_calculo_comision2], T1.[PedidosVentaLinea.Tipo_calculo_comis");
            builder.Append("ion3], T1.[PedidosVentaLinea.Tipo_calculo_comision4], T1.[PedidosVentaLinea.Tipo");
            builder.Append("_calculo_comision5], T1.[PedidosVentaLinea.Valor_comision3], T1.[PedidosVentaLin");
            builder.Append("ea.Importe_comision3], T1.[PedidosVentaLinea.Valor_comision4], T1.[PedidosVentaL");
            builder.Append("inea.Importe_comision4], T1.[PedidosVentaLinea.Valor_comision5], T1.[PedidosVent");
            builder.Append("aLinea.Importe_comision5], T1.[PedidosVentaLinea.Nombre_representante3], T1.[Ped");
            builder.Append("idosVentaLinea.Nombre_representante4], T1.[PedidosVentaLinea.Nombre_representant");
            // The closing parenthesis after Fk_empresa ends the constructor's argument list, so
            // Fk_empresa is the last value the entity receives. The derived table that T1 names
            // starts right after it, and every T1 reference above must be produced by that table.
            builder.Append("e5], T1.[PedidosVentaLinea.Fk_empresa])\r\n    FROM (\r\n        SELECT \r\n          ");
            // Worked example of one column's path: the store column T.Fecha is renamed to
            // PedidosVentaLinea_Fecha here. The outer query reads it back as
            // T1.PedidosVentaLinea_Fecha, the first constructor argument, so it becomes the first
            // property value of the entity. The alias is the only link between the two layers.
            builder.Append("  T.Fecha AS PedidosVentaLinea_Fecha, \r\n            T.Codigo_cliente AS [Pedidos");
            builder.Append("VentaLinea.Codigo_cliente], \r\n            T.NombreCompleto AS PedidosVentaLinea_");
            // Id is aliased in the underscore form and passed to the constructor in fourth
            // position, after the date, the customer code and the full name. Its position in the
            // outer list decides which property it fills, not where it appears in this inner list.
            builder.Append("NombreCompleto, \r\n            T.Id AS PedidosVentaLinea_Id, \r\n            T.Fk_f");
            builder.Append("icha_tecnica AS [PedidosVentaLinea.Fk_ficha_tecnica], \r\n            T.Serie AS P");
            builder.Append("edidosVentaLinea_Serie, \r\n            T.Numero AS PedidosVentaLinea_Numero, \r\n  ");
            builder.Append("          T.Linea AS PedidosVentaLinea_Linea, \r\n            T.Fk_articulo AS [Pe");
            builder.Append("didosVentaLinea.Fk_articulo], \r\n            T.Articulo_descripcion AS [PedidosVe");
            builder.Append("ntaLinea.Articulo_descripcion], \r\n            T.Precio_tarifa AS [PedidosVentaLi");
            builder.Append("nea.Precio_tarifa], \r\n            T.Precio_con_dtos_linea AS [PedidosVentaLinea.");
            builder.Append("Precio_con_dtos_linea], \r\n            T.No_inventariable AS [PedidosVentaLinea.N");
            builder.Append("o_inventariable], \r\n            T.Fk_articulo_kit AS [PedidosVentaLinea.Fk_artic");
            builder.Append("ulo_kit], \r\n            T.Linea_kit AS [PedidosVentaLinea.Linea_kit], \r\n        ");
            builder.Append("    T.Precio_coste_articulo AS [PedidosVentaLinea.Precio_coste_articulo], \r\n    ");
            builder.Append("        T.Precio_bruto AS [PedidosVentaLinea.Precio_bruto], \r\n            T.Prec");
            builder.Append("io_neto AS [PedidosVentaLinea.Precio_neto], \r\n            T.Bultos AS PedidosVen");
            builder.Append("taLinea_Bultos, \r\n            T.Cantidad AS PedidosVentaLinea_Cantidad, \r\n      ");
            builder.Append("      T.Importe_bruto AS [PedidosVentaLinea.Importe_bruto], \r\n            T.Imp_");
            builder.Append("dto_pp AS [PedidosVentaLinea.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [Pedido");
            builder.Append("sVentaLinea.Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [PedidosVentaLine");
            builder.Append("a.Tipo_calculo_dto1], \r\n            T.Valor_dto1 AS [PedidosVentaLinea.Valor_dto");
            builder.Append("1], \r\n            T.Importe_dto1 AS [PedidosVentaLinea.Importe_dto1], \r\n        ");
            builder.Append("    T.Tipo_calculo_dto2 AS [PedidosVentaLinea.Tipo_calculo_dto2], \r\n            ");
            builder.Append("T.Aplicacion_dto2 AS [PedidosVentaLinea.Aplicacion_dto2], \r\n            T.Valor_");
            builder.Append("dto2 AS [PedidosVentaLinea.Valor_dto2], \r\n            T.Importe_dto2 AS [Pedidos");
            builder.Append("VentaLinea.Importe_dto2], \r\n            T.Tipo_calculo_comisiones AS [PedidosVen");
            builder.Append("taLinea.Tipo_calculo_comisiones], \r\n            T.Valor_comision1 AS [PedidosVen");
            builder.Append("taLinea.Valor_comision1], \r\n            T.Importe_comision1 AS [PedidosVentaLine");
            builder.Append("a.Importe_comision1], \r\n            T.Valor_comision2 AS [PedidosVentaLinea.Valo");
            builder.Append("r_comision2], \r\n            T.Importe_comision2 AS [PedidosVentaLinea.Importe_co");
            builder.Append("mision2], \r\n            T.Importe_base AS [PedidosVentaLinea.Importe_base], \r\n  ");
            builder.Append("          T.Valor_iva AS [PedidosVentaLinea.Valor_iva], \r\n            T.Importe_");
            builder.Append("iva AS [PedidosVentaLinea.Importe_iva], \r\n            T.Valor_recargo AS [Pedido");
            builder.Append("sVentaLinea.Valor_recargo], \r\n            T.Importe_recargo AS [PedidosVentaLine");
            builder.Append("a.Importe_recargo], \r\n            T.Valor_irpf AS [PedidosVentaLinea.Valor_irpf]");
            builder.Append(", \r\n            T.Importe_irpf AS [PedidosVentaLinea.Importe_irpf], \r\n          ");
            builder.Append("  T.Importe_otros_impuestos AS [PedidosVentaLinea.Importe_otros_impuestos], \r\n  ");
            builder.Append("          T.Importe_total_linea AS [PedidosVentaLinea.Importe_total_linea], \r\n  ");
            builder.Append("          T.Centro_analitico1 AS [PedidosVentaLinea.Centro_analitico1], \r\n      ");
            builder.Append("      T.Centro_analitico2 AS [PedidosVentaLinea.Centro_analitico2], \r\n          ");
            builder.Append("  T.Codigo_iva AS [PedidosVentaLinea.Codigo_iva], \r\n            T.Aplicacion_irp");
            builder.Append("f AS [PedidosVentaLinea.Aplicacion_irpf], \r\n            T.Tipo_doc_asociado AS [");
            builder.Append("PedidosVentaLinea.Tipo_doc_asociado], \r\n            T.Serie_doc_asociado AS [Ped");
            builder.Append("idosVentaLinea.Serie_doc_asociado], \r\n            T.Numero_doc_asociado AS [Pedi");
            builder.Append("dosVentaLinea.Numero_doc_asociado], \r\n            T.Id_doc_asociado AS [PedidosV");
            builder.Append("entaLinea.Id_doc_asociado], \r\n            T.Cantidad_anulada AS [PedidosVentaLin");
            builder.Append("ea.Cantidad_anulada], \r\n            T.Anular_restante AS [PedidosVentaLinea.Anul");
            // The order of this inner list happens to follow the constructor order, but only the
            // aliases connect the two layers. Reordering lines here alone does not change the
            // result. Reordering the outer argument list does change it.
            builder.Append("ar_restante], \r\n            T.Observaciones AS PedidosVentaLinea_Observaciones, ");
            builder.Append("\r\n            T.Orden AS PedidosVentaLinea_Orden, \r\n            T.Peso_bruto AS ");
            builder.Append("[PedidosVentaLinea.Peso_bruto], \r\n            T.Peso_neto AS [PedidosVentaLinea.");
            builder.Append("Peso_neto], \r\n            T.Descripcion_dto1 AS [PedidosVentaLinea.Descripcion_d");
            builder.Append("to1], \r\n            T.Descripcion_dto2 AS [PedidosVentaLinea.Descripcion_dto2], ");
            builder.Append("\r\n            T.Promocion AS PedidosVentaLinea_Promocion, \r\n            T.PVP AS");
            builder.Append(" PedidosVentaLinea_PVP, \r\n            T.Importe_impuestos_incluidos AS [PedidosV");
            builder.Append("entaLinea.Importe_impuestos_incluidos], \r\n            T.Importe_neto AS [Pedidos");
            builder.Append("VentaLinea.Importe_neto], \r\n            T.Fk_expediente AS [PedidosVentaLinea.Fk");
            builder.Append("_expediente], \r\n            T.Serie_expediente AS [PedidosVentaLinea.Serie_exped");
            builder.Append("iente], \r\n            T.Capacidad AS PedidosVentaLinea_Capacidad, \r\n            ");
            builder.Append("T.Numero_expediente AS [PedidosVentaLinea.Numero_expediente], \r\n            T.Ta");
            builder.Append("rifa_iva_incluido AS [PedidosVentaLinea.Tarifa_iva_incluido], \r\n            T.Nu");
            builder.Append("m_pales AS [PedidosVentaLinea.Num_pales], \r\n            T.Num_pisos_pale AS [Ped");
            builder.Append("idosVentaLinea.Num_pisos_pale], \r\n            T.Fk_codigo_arancelario AS [Pedido");
            builder.Append("sVentaLinea.Fk_codigo_arancelario], \r\n            T.Desc_codigo_arancelario AS [");
            builder.Append("PedidosVentaLinea.Desc_codigo_arancelario], \r\n            T.Fk_color AS [Pedidos");
            builder.Append("VentaLinea.Fk_color], \r\n            T.Desc_color AS [PedidosVentaLinea.Desc_colo");
            builder.Append("r], \r\n            T.Grado_alcoholico AS [PedidosVentaLinea.Grado_alcoholico], \r\n");
            builder.Append("            T.Aux_codigo AS [PedidosVentaLinea.Aux_codigo], \r\n            T.Fk_a");
            builder.Append("rticulo_tipo AS [PedidosVentaLinea.Fk_articulo_tipo], \r\n            T.Fk_articul");
            builder.Append("o_agrupacion AS [PedidosVentaLinea.Fk_articulo_agrupacion], \r\n            T.Desc");
            builder.Append("_art_agrupacion AS [PedidosVentaLinea.Desc_art_agrupacion], \r\n            T.Fech");
            builder.Append("a_doc_asociado AS [PedidosVentaLinea.Fecha_doc_asociado], \r\n            T.Desc_a");
            builder.Append("rticulo_traduccion AS [PedidosVentaLinea.Desc_articulo_traduccion], \r\n          ");
            builder.Append("  T.Ref_articulo_persona AS [PedidosVentaLinea.Ref_articulo_persona], \r\n        ");
            builder.Append("    T.Desc_ref_articulo_persona AS [PedidosVentaLinea.Desc_ref_articulo_persona]");
            builder.Append(", \r\n            T.Desc_unidad_breve AS [PedidosVentaLinea.Desc_unidad_breve], \r\n");
            builder.Append("            T.Desc_do AS [PedidosVentaLinea.Desc_do], \r\n            T.Fk_do AS [");
            builder.Append("PedidosVentaLinea.Fk_do], \r\n            T.Referencia AS PedidosVentaLinea_Refere");
            builder.Append("ncia, \r\n            T.Descripcion_FT AS [PedidosVentaLinea.Descripcion_FT], \r\n  ");
            builder.Append("          T.Expediente_serie AS [PedidosVentaLinea.Expediente_serie], \r\n        ");
            builder.Append("    T.Expediente_numero AS [PedidosVentaLinea.Expediente_numero], \r\n            ");
            builder.Append("T.Op_relacionada AS [PedidosVentaLinea.Op_relacionada], \r\n            T.Represen");
            builder.Append("tante1 AS PedidosVentaLinea_Representante1, \r\n            T.Nombre_representante");
            builder.Append("1 AS [PedidosVentaLinea.Nombre_representante1], \r\n            T.No_imprimir_cadu");
            builder.Append("cidad_docs AS [PedidosVentaLinea.No_imprimir_caducidad_docs], \r\n            T.Re");
            builder.Append("presentante2 AS PedidosVentaLinea_Representante2, \r\n            T.Nombre_represe");
            builder.Append("ntante2 AS [PedidosVentaLinea.Nombre_representante2], \r\n            T.Estado_aso");
            builder.Append("ciado AS [PedidosVentaLinea.Estado_asociado], \r\n            T.Fecha_prevista_ent");
            builder.Append("rega AS [PedidosVentaLinea.Fecha_prevista_entrega], \r\n            T.Fecha_produc");
            builder.Append("cion AS [PedidosVentaLinea.Fecha_produccion], \r\n            T.Obs_cabecera AS [P");
            builder.Append("edidosVentaLinea.Obs_cabecera], \r\n            T.Fk_centro AS [PedidosVentaLinea.");
            builder.Append("Fk_centro], \r\n            T.Desc_centro AS [PedidosVentaLinea.Desc_centro], \r\n  ");
            builder.Append("          T.Observaciones_internas AS [PedidosVentaLinea.Observaciones_internas]");
            builder.Append(", \r\n            T.Fecha_creacion AS [PedidosVentaLinea.Fecha_creacion], \r\n      ");
            // This is the only source column written in brackets, the escaped-identifier form.
            // Keeping that form means the column name is read as a literal, including its
            // non-ASCII character.
            builder.Append("      T.[No_mostrar_añada_en_docs] AS [PedidosVentaLinea.No_mostrar_añada_en_doc");
            builder.Append("s], \r\n            T.Importe_base_incrementado AS [PedidosVentaLinea.Importe_base");
            builder.Append("_incrementado], \r\n            T.Representante3 AS PedidosVentaLinea_Representant");
            builder.Append("e3, \r\n            T.Representante4 AS PedidosVentaLinea_Representante4, \r\n      ");
            builder.Append("      T.Representante5 AS PedidosVentaLinea_Representante5, \r\n            T.Tipo");
            builder.Append("_calculo_comision2 AS [PedidosVentaLinea.Tipo_calculo_comision2], \r\n            ");
            builder.Append("T.Tipo_calculo_comision3 AS [PedidosVentaLinea.Tipo_calculo_comision3], \r\n      ");
            builder.Append("      T.Tipo_calculo_comision4 AS [PedidosVentaLinea.Tipo_calculo_comision4], \r\n");
            builder.Append("            T.Tipo_calculo_comision5 AS [PedidosVentaLinea.Tipo_calculo_comision");
            builder.Append("5], \r\n            T.Valor_comision3 AS [PedidosVentaLinea.Valor_comision3], \r\n  ");
            builder.Append("          T.Importe_comision3 AS [PedidosVentaLinea.Importe_comision3], \r\n      ");
            builder.Append("      T.Valor_comision4 AS [PedidosVentaLinea.Valor_comision4], \r\n            T.");
            builder.Append("Importe_comision4 AS [PedidosVentaLinea.Importe_comision4], \r\n            T.Valo");
            builder.Append("r_comision5 AS [PedidosVentaLinea.Valor_comision5], \r\n            T.Importe_comi");
            builder.Append("sion5 AS [PedidosVentaLinea.Importe_comision5], \r\n            T.Nombre_represent");
            builder.Append("ante3 AS [PedidosVentaLinea.Nombre_representante3], \r\n            T.Nombre_repre");
            builder.Append("sentante4 AS [PedidosVentaLinea.Nombre_representante4], \r\n            T.Nombre_r");
            builder.Append("epresentante5 AS [PedidosVentaLinea.Nombre_representante5], \r\n            T.Fk_e");
            // Fk_empresa is the last projected store column, and its alias matches the final
            // constructor argument.
            builder.Append("mpresa AS [PedidosVentaLinea.Fk_empresa], \r\n            True AS _from0\r\n        ");
            // The source is the store-side entity set. The alias T is what every T.column
            // reference in the inner SELECT is qualified with.
            builder.Append("FROM SolrelorModelStoreContainer.PedidosVentaLineas AS T\r\n    ) AS T1");
            // ToString joins all the chunks once into the final query text. The key names the
            // conceptual extent this view fills, so the pair tells the framework which set the
            // Entity SQL defines.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.PedidosVentaLineas", builder.ToString());
        }
        /// <summary>
        /// Builds the update view for the store set. It turns each conceptual
        /// Declaracio_resum_collita_enviaments_recepcions entity back into a row of the store-side
        /// type. Its column list mirrors GetView1053, only in the opposite direction.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1052()
        {
            // The whole query is a single string literal, so no builder is needed. The constructed
            // type is the one under SolrelorModel.Store and the source is
            // Entities.Declaracio_resum_collita_enviaments_recepcions. The result therefore
            // describes store rows derived from entities. The constructor receives Id,
            // Declaracio_resum_collita, Data, Quilos and Recepcio_enviament in that order, so the
            // store type's properties must keep that order. For example, Quilos read as T.Quilos
            // becomes the fourth value of each store row.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Declaracio_resum_collita_enviaments_recepcions", "\r\n    SELECT VALUE -- Constructing Declaracio_resum_collita_enviaments_recepcions\r\n        [SolrelorModel.Store.Declaracio_resum_collita_enviaments_recepcions](T1.[Declaracio_resum_collita_enviaments_recepcions.Id], T1.[Declaracio_resum_collita_enviaments_recepcions.Declaracio_resum_collita], T1.[Declaracio_resum_collita_enviaments_recepcions.Data], T1.[Declaracio_resum_collita_enviaments_recepcions.Quilos], T1.[Declaracio_resum_collita_enviaments_recepcions.Recepcio_enviament])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Declaracio_resum_collita_enviaments_recepcions.Id], \r\n            T.Declaracio_resum_collita AS [Declaracio_resum_collita_enviaments_recepcions.Declaracio_resum_collita], \r\n            T.Data AS [Declaracio_resum_collita_enviaments_recepcions.Data], \r\n            T.Quilos AS [Declaracio_resum_collita_enviaments_recepcions.Quilos], \r\n            T.Recepcio_enviament AS [Declaracio_resum_collita_enviaments_recepcions.Recepcio_enviament], \r\n            True AS _from0\r\n        FROM Entities.Declaracio_resum_collita_enviaments_recepcions AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the query view for the conceptual set
        /// Entities.Declaracio_resum_collita_enviaments_recepcions from the matching store table.
        /// Together with GetView1052, it maps the set in both directions.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1053()
        {
            // This uses the same five aliases as GetView1052, but the constructed type is
            // SolrelorModel.Declaracio_resum_collita_enviaments_recepcions and the FROM clause
            // reads from the store container. Adding or removing a column therefore means changing
            // both views, and keeping the constructor argument order equal to each type's property
            // order. Otherwise entities read from the table and rows written back from entities
            // would disagree about which value belongs in which property.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Declaracio_resum_collita_enviaments_recepcions", "\r\n    SELECT VALUE -- Constructing Declaracio_resum_collita_enviaments_recepcions\r\n        [SolrelorModel.Declaracio_resum_collita_enviaments_recepcions](T1.[Declaracio_resum_collita_enviaments_recepcions.Id], T1.[Declaracio_resum_collita_enviaments_recepcions.Declaracio_resum_collita], T1.[Declaracio_resum_collita_enviaments_recepcions.Data], T1.[Declaracio_resum_collita_enviaments_recepcions.Quilos], T1.[Declaracio_resum_collita_enviaments_recepcions.Recepcio_enviament])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Declaracio_resum_collita_enviaments_recepcions.Id], \r\n            T.Declaracio_resum_collita AS [Declaracio_resum_collita_enviaments_recepcions.Declaracio_resum_collita], \r\n            T.Data AS [Declaracio_resum_collita_enviaments_recepcions.Data], \r\n            T.Quilos AS [Declaracio_resum_collita_enviaments_recepcions.Quilos], \r\n            T.Recepcio_enviament AS [Declaracio_resum_collita_enviaments_recepcions.Recepcio_enviament], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Declaracio_resum_collita_enviaments_recepcions AS T\r\n    ) AS T1");
        }
    }
}
