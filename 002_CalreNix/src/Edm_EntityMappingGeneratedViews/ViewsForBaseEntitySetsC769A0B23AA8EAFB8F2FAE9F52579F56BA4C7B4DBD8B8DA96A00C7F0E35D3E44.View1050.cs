/*
 * Supplies one precompiled mapping view for Entity Framework. A private method builds an Entity
 * SQL query as text and pairs it with the qualified name of the store entity set that the query
 * describes. The query reads the conceptual set Entities.PedidosVentaLineas and renames each
 * property in an inner select. It then passes the renamed columns by position into a constructor
 * for the store entity type SolrelorModel.Store.PedidosVentaLineas. The class is a sealed partial
 * subclass of EntityViewContainer and has no fields, so each call rebuilds the same string from
 * the same literal fragments.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Entity;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Entity.Infrastructure;
    using System.Data.Mapping;
    
    
    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns a pair whose key names the store set and whose value holds the full view text.
        /// The result depends only on the string literals below, so repeated calls give equal
        /// pairs. The method only joins text and checks nothing against either model. If a column
        /// is renamed in one model, both its inner alias and the matching outer argument must be
        /// edited by hand.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1050()
        {
            // The value is only the builder's starting capacity. If the appended text is longer,
            // StringBuilder grows itself, so a wrong number changes allocation but never the
            // returned query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(14225);
            // SELECT VALUE returns the constructed store object itself, not a row wrapping it. The
            // leading \r\n and indentation count as whitespace to the query parser and only shape
            // how the text reads. Fragments are joined with no separator: this one ends in "St"
            // and the next begins with "ore", which together form the single token Store. Any edit
            // that splits or merges fragments must keep each boundary exactly where the characters
            // meet.
            builder.Append("\r\n    SELECT VALUE -- Constructing PedidosVentaLineas\r\n        [SolrelorModel.St");
            // Constructor arguments are matched to the store type's properties by position, not by
            // name. The order of the T1 references must follow the declared property order of that
            // type. If two entries of the same type were swapped, each value would be loaded into
            // the other's property.
            builder.Append("ore.PedidosVentaLineas](T1.[PedidosVentaLineas.Fk_empresa], T1.[PedidosVentaLine");
            // Worked trace: the inner select declares T.Fecha AS PedidosVentaLineas_Fecha, and
            // this reference to T1.PedidosVentaLineas_Fecha is the fourth argument, after
            // Fk_empresa, Fk_centro and Desc_centro. The Fecha value of each source row therefore
            // fills the fourth property of the store object.
            builder.Append("as.Fk_centro], T1.[PedidosVentaLineas.Desc_centro], T1.PedidosVentaLineas_Fecha,");
            builder.Append(" T1.[PedidosVentaLineas.Codigo_cliente], T1.PedidosVentaLineas_NombreCompleto, T");
            builder.Append("1.PedidosVentaLineas_Representante1, T1.[PedidosVentaLineas.Nombre_representante");
            builder.Append("1], T1.PedidosVentaLineas_Representante2, T1.[PedidosVentaLineas.Nombre_represen");
            builder.Append("tante2], T1.PedidosVentaLineas_Representante3, T1.[PedidosVentaLineas.Nombre_rep");
            builder.Append("resentante3], T1.PedidosVentaLineas_Representante4, T1.[PedidosVentaLineas.Nombr");
            builder.Append("e_representante4], T1.PedidosVentaLineas_Representante5, T1.[PedidosVentaLineas.");
            // Names such as [PedidosVentaLineas.Fk_ficha_tecnica] contain a dot, which Entity SQL
            // would otherwise read as member access. They must stay in square brackets both here
            // and where the alias is declared. Underscore forms such as PedidosVentaLineas_Id are
            // plain identifiers and need no brackets.
            builder.Append("Nombre_representante5], T1.PedidosVentaLineas_Id, T1.[PedidosVentaLineas.Fk_fich");
            builder.Append("a_tecnica], T1.PedidosVentaLineas_Serie, T1.[PedidosVentaLineas.Fecha_creacion],");
            builder.Append(" T1.PedidosVentaLineas_Numero, T1.PedidosVentaLineas_Linea, T1.[PedidosVentaLine");
            builder.Append("as.Fk_articulo], T1.[PedidosVentaLineas.Articulo_descripcion], T1.[PedidosVentaL");
            builder.Append("ineas.Precio_tarifa], T1.[PedidosVentaLineas.Precio_con_dtos_linea], T1.[Pedidos");
            builder.Append("VentaLineas.No_inventariable], T1.[PedidosVentaLineas.Fk_articulo_kit], T1.[Pedi");
            builder.Append("dosVentaLineas.Linea_kit], T1.[PedidosVentaLineas.Precio_coste_articulo], T1.[Pe");
            builder.Append("didosVentaLineas.Precio_bruto], T1.[PedidosVentaLineas.Precio_neto], T1.PedidosV");
            builder.Append("entaLineas_Bultos, T1.PedidosVentaLineas_Cantidad, T1.[PedidosVentaLineas.Import");
            builder.Append("e_bruto], T1.[PedidosVentaLineas.Imp_dto_pp], T1.[PedidosVentaLineas.Imp_dto_esp");
            builder.Append("], T1.[PedidosVentaLineas.Tipo_calculo_dto1], T1.[PedidosVentaLineas.Valor_dto1]");
            builder.Append(", T1.[PedidosVentaLineas.Importe_dto1], T1.[PedidosVentaLineas.Tipo_calculo_dto2");
            builder.Append("], T1.[PedidosVentaLineas.Aplicacion_dto2], T1.[PedidosVentaLineas.Valor_dto2], ");
            builder.Append("T1.[PedidosVentaLineas.Importe_dto2], T1.[PedidosVentaLineas.Tipo_calculo_comisi");
            builder.Append("ones], T1.[PedidosVentaLineas.Tipo_calculo_comision2], T1.[PedidosVentaLineas.Ti");
            builder.Append("po_calculo_comision3], T1.[PedidosVentaLineas.Tipo_calculo_comision4], T1.[Pedid");
            builder.Append("osVentaLineas.Tipo_calculo_comision5], T1.[PedidosVentaLineas.Valor_comision1], ");
            builder.Append("T1.[PedidosVentaLineas.Importe_comision1], T1.[PedidosVentaLineas.Valor_comision");
            builder.Append("2], T1.[PedidosVentaLineas.Importe_comision2], T1.[PedidosVentaLineas.Valor_comi");
            builder.Append("sion3], T1.[PedidosVentaLineas.Importe_comision3], T1.[PedidosVentaLineas.Valor_");
            builder.Append("comision4], T1.[PedidosVentaLineas.Importe_comision4], T1.[PedidosVentaLineas.Va");
            builder.Append("lor_comision5], T1.[PedidosVentaLineas.Importe_comision5], T1.[PedidosVentaLinea");
            builder.Append("s.Importe_base], T1.[PedidosVentaLineas.Importe_base_incrementado], T1.[PedidosV");
            builder.Append("entaLineas.Valor_iva], T1.[PedidosVentaLineas.Importe_iva], T1.[PedidosVentaLine");
            builder.Append("as.Valor_recargo], T1.[PedidosVentaLineas.Importe_recargo], T1.[PedidosVentaLine");
            builder.Append("as.Valor_irpf], T1.[PedidosVentaLineas.Importe_irpf], T1.[PedidosVentaLineas.Imp");
            builder.Append("orte_otros_impuestos], T1.[PedidosVentaLineas.Importe_total_linea], T1.[PedidosV");
            builder.Append("entaLineas.Centro_analitico1], T1.[PedidosVentaLineas.Centro_analitico2], T1.[Pe");
            builder.Append("didosVentaLineas.Codigo_iva], T1.[PedidosVentaLineas.Aplicacion_irpf], T1.[Pedid");
            builder.Append("osVentaLineas.Tipo_doc_asociado], T1.[PedidosVentaLineas.Serie_doc_asociado], T1");
            builder.Append(".[PedidosVentaLineas.Numero_doc_asociado], T1.[PedidosVentaLineas.Id_doc_asociad");
            builder.Append("o], T1.[PedidosVentaLineas.Cantidad_anulada], T1.[PedidosVentaLineas.Anular_rest");
            builder.Append("ante], T1.PedidosVentaLineas_Observaciones, T1.[PedidosVentaLineas.Observaciones");
            builder.Append("_internas], T1.PedidosVentaLineas_Orden, T1.[PedidosVentaLineas.Peso_bruto], T1.");
            builder.Append("[PedidosVentaLineas.Peso_neto], T1.[PedidosVentaLineas.Descripcion_dto1], T1.[Pe");
            builder.Append("didosVentaLineas.Descripcion_dto2], T1.PedidosVentaLineas_Promocion, T1.PedidosV");
            builder.Append("entaLineas_PVP, T1.[PedidosVentaLineas.Importe_impuestos_incluidos], T1.[Pedidos");
            builder.Append("VentaLineas.Importe_neto], T1.[PedidosVentaLineas.Fk_expediente], T1.[PedidosVen");
            builder.Append("taLineas.Serie_expediente], T1.PedidosVentaLineas_Capacidad, T1.[PedidosVentaLin");
            builder.Append("eas.Numero_expediente], T1.[PedidosVentaLineas.Tarifa_iva_incluido], T1.[Pedidos");
            builder.Append("VentaLineas.Num_pales], T1.[PedidosVentaLineas.Num_pisos_pale], T1.[PedidosVenta");
            builder.Append("Lineas.Fk_codigo_arancelario], T1.[PedidosVentaLineas.Desc_codigo_arancelario], ");
            builder.Append("T1.[PedidosVentaLineas.Fk_color], T1.[PedidosVentaLineas.Desc_color], T1.[Pedido");
            builder.Append("sVentaLineas.Grado_alcoholico], T1.[PedidosVentaLineas.Aux_codigo], T1.[PedidosV");
            builder.Append("entaLineas.Fk_articulo_tipo], T1.[PedidosVentaLineas.Fk_articulo_agrupacion], T1");
            builder.Append(".[PedidosVentaLineas.Desc_art_agrupacion], T1.[PedidosVentaLineas.Fecha_doc_asoc");
            builder.Append("iado], T1.[PedidosVentaLineas.Desc_articulo_traduccion], T1.[PedidosVentaLineas.");
            builder.Append("Ref_articulo_persona], T1.[PedidosVentaLineas.Desc_ref_articulo_persona], T1.[Pe");
            builder.Append("didosVentaLineas.Desc_unidad_breve], T1.[PedidosVentaLineas.Desc_do], T1.[Pedido");
            builder.Append("sVentaLineas.Fk_do], T1.PedidosVentaLineas_Referencia, T1.[PedidosVentaLineas.De");
            builder.Append("scripcion_FT], T1.[PedidosVentaLineas.Expediente_serie], T1.[PedidosVentaLineas.");
            builder.Append("Expediente_numero], T1.[PedidosVentaLineas.Fecha_prevista_entrega], T1.[PedidosV");
            builder.Append("entaLineas.Fecha_produccion], T1.[PedidosVentaLineas.Obs_cabecera], T1.[PedidosV");
            builder.Append("entaLineas.Op_relacionada], T1.[PedidosVentaLineas.No_imprimir_caducidad_docs], ");
            // The ñ in this property name passes through the builder unchanged, because C# strings
            // hold it as an ordinary UTF-16 character. Estado_asociado is the last constructor
            // argument. The closing parenthesis after it ends the argument list, and the FROM that
            // follows opens the subquery that defines T1.
            builder.Append("T1.[PedidosVentaLineas.No_mostrar_añada_en_docs], T1.[PedidosVentaLineas.Estado_");
            // The inner select has no WHERE, JOIN or GROUP BY, so each row of
            // Entities.PedidosVentaLineas yields exactly one store row. Its only job is to rename
            // columns so the outer constructor can reference all of them through one alias, T1.
            // Every alias declared here must appear among the outer arguments with identical
            // spelling, including brackets.
            builder.Append("asociado])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_empresa AS [PedidosVen");
            builder.Append("taLineas.Fk_empresa], \r\n            T.Fk_centro AS [PedidosVentaLineas.Fk_centro");
            builder.Append("], \r\n            T.Desc_centro AS [PedidosVentaLineas.Desc_centro], \r\n          ");
            // Fecha takes the underscore alias form, while Codigo_cliente on the next line takes
            // the bracketed dotted form. Which form a property uses varies from column to column.
            // When adding a column, copy the form of its outer reference exactly.
            builder.Append("  T.Fecha AS PedidosVentaLineas_Fecha, \r\n            T.Codigo_cliente AS [Pedido");
            builder.Append("sVentaLineas.Codigo_cliente], \r\n            T.NombreCompleto AS PedidosVentaLine");
            builder.Append("as_NombreCompleto, \r\n            T.Representante1 AS PedidosVentaLineas_Represen");
            builder.Append("tante1, \r\n            T.Nombre_representante1 AS [PedidosVentaLineas.Nombre_repr");
            builder.Append("esentante1], \r\n            T.Representante2 AS PedidosVentaLineas_Representante2");
            builder.Append(", \r\n            T.Nombre_representante2 AS [PedidosVentaLineas.Nombre_representa");
            builder.Append("nte2], \r\n            T.Representante3 AS PedidosVentaLineas_Representante3, \r\n  ");
            builder.Append("          T.Nombre_representante3 AS [PedidosVentaLineas.Nombre_representante3],");
            builder.Append(" \r\n            T.Representante4 AS PedidosVentaLineas_Representante4, \r\n        ");
            builder.Append("    T.Nombre_representante4 AS [PedidosVentaLineas.Nombre_representante4], \r\n   ");
            builder.Append("         T.Representante5 AS PedidosVentaLineas_Representante5, \r\n            T.");
            builder.Append("Nombre_representante5 AS [PedidosVentaLineas.Nombre_representante5], \r\n         ");
            builder.Append("   T.Id AS PedidosVentaLineas_Id, \r\n            T.Fk_ficha_tecnica AS [PedidosVe");
            builder.Append("ntaLineas.Fk_ficha_tecnica], \r\n            T.Serie AS PedidosVentaLineas_Serie, ");
            builder.Append("\r\n            T.Fecha_creacion AS [PedidosVentaLineas.Fecha_creacion], \r\n       ");
            builder.Append("     T.Numero AS PedidosVentaLineas_Numero, \r\n            T.Linea AS PedidosVent");
            builder.Append("aLineas_Linea, \r\n            T.Fk_articulo AS [PedidosVentaLineas.Fk_articulo], ");
            builder.Append("\r\n            T.Articulo_descripcion AS [PedidosVentaLineas.Articulo_descripcion");
            builder.Append("], \r\n            T.Precio_tarifa AS [PedidosVentaLineas.Precio_tarifa], \r\n      ");
            builder.Append("      T.Precio_con_dtos_linea AS [PedidosVentaLineas.Precio_con_dtos_linea], \r\n ");
            builder.Append("           T.No_inventariable AS [PedidosVentaLineas.No_inventariable], \r\n      ");
            builder.Append("      T.Fk_articulo_kit AS [PedidosVentaLineas.Fk_articulo_kit], \r\n            T");
            builder.Append(".Linea_kit AS [PedidosVentaLineas.Linea_kit], \r\n            T.Precio_coste_artic");
            builder.Append("ulo AS [PedidosVentaLineas.Precio_coste_articulo], \r\n            T.Precio_bruto ");
            builder.Append("AS [PedidosVentaLineas.Precio_bruto], \r\n            T.Precio_neto AS [PedidosVen");
            // Bultos and Cantidad use underscore aliases, while the price and amount columns
            // around them use bracketed names. The mix is deliberate only in the sense that each
            // alias must equal its outer reference, so do not normalise the forms on one side
            // alone.
            builder.Append("taLineas.Precio_neto], \r\n            T.Bultos AS PedidosVentaLineas_Bultos, \r\n  ");
            builder.Append("          T.Cantidad AS PedidosVentaLineas_Cantidad, \r\n            T.Importe_bru");
            builder.Append("to AS [PedidosVentaLineas.Importe_bruto], \r\n            T.Imp_dto_pp AS [Pedidos");
            builder.Append("VentaLineas.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [PedidosVentaLineas.Imp_");
            builder.Append("dto_esp], \r\n            T.Tipo_calculo_dto1 AS [PedidosVentaLineas.Tipo_calculo_");
            builder.Append("dto1], \r\n            T.Valor_dto1 AS [PedidosVentaLineas.Valor_dto1], \r\n        ");
            builder.Append("    T.Importe_dto1 AS [PedidosVentaLineas.Importe_dto1], \r\n            T.Tipo_ca");
            builder.Append("lculo_dto2 AS [PedidosVentaLineas.Tipo_calculo_dto2], \r\n            T.Aplicacion");
            builder.Append("_dto2 AS [PedidosVentaLineas.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [Pe");
            builder.Append("didosVentaLineas.Valor_dto2], \r\n            T.Importe_dto2 AS [PedidosVentaLinea");
            // The first of the five commission-type columns is spelled Tipo_calculo_comisiones,
            // not Tipo_calculo_comision1. The source property, the alias and the outer argument
            // all use that spelling. Renaming any one of them to match its neighbours breaks the
            // link to the others.
            builder.Append("s.Importe_dto2], \r\n            T.Tipo_calculo_comisiones AS [PedidosVentaLineas.");
            builder.Append("Tipo_calculo_comisiones], \r\n            T.Tipo_calculo_comision2 AS [PedidosVent");
            builder.Append("aLineas.Tipo_calculo_comision2], \r\n            T.Tipo_calculo_comision3 AS [Pedi");
            builder.Append("dosVentaLineas.Tipo_calculo_comision3], \r\n            T.Tipo_calculo_comision4 A");
            builder.Append("S [PedidosVentaLineas.Tipo_calculo_comision4], \r\n            T.Tipo_calculo_comi");
            builder.Append("sion5 AS [PedidosVentaLineas.Tipo_calculo_comision5], \r\n            T.Valor_comi");
            builder.Append("sion1 AS [PedidosVentaLineas.Valor_comision1], \r\n            T.Importe_comision1");
            builder.Append(" AS [PedidosVentaLineas.Importe_comision1], \r\n            T.Valor_comision2 AS [");
            builder.Append("PedidosVentaLineas.Valor_comision2], \r\n            T.Importe_comision2 AS [Pedid");
            builder.Append("osVentaLineas.Importe_comision2], \r\n            T.Valor_comision3 AS [PedidosVen");
            builder.Append("taLineas.Valor_comision3], \r\n            T.Importe_comision3 AS [PedidosVentaLin");
            builder.Append("eas.Importe_comision3], \r\n            T.Valor_comision4 AS [PedidosVentaLineas.V");
            builder.Append("alor_comision4], \r\n            T.Importe_comision4 AS [PedidosVentaLineas.Import");
            builder.Append("e_comision4], \r\n            T.Valor_comision5 AS [PedidosVentaLineas.Valor_comis");
            builder.Append("ion5], \r\n            T.Importe_comision5 AS [PedidosVentaLineas.Importe_comision");
            builder.Append("5], \r\n            T.Importe_base AS [PedidosVentaLineas.Importe_base], \r\n       ");
            builder.Append("     T.Importe_base_incrementado AS [PedidosVentaLineas.Importe_base_incrementad");
            builder.Append("o], \r\n            T.Valor_iva AS [PedidosVentaLineas.Valor_iva], \r\n            T");
            builder.Append(".Importe_iva AS [PedidosVentaLineas.Importe_iva], \r\n            T.Valor_recargo ");
            builder.Append("AS [PedidosVentaLineas.Valor_recargo], \r\n            T.Importe_recargo AS [Pedid");
            builder.Append("osVentaLineas.Importe_recargo], \r\n            T.Valor_irpf AS [PedidosVentaLinea");
            builder.Append("s.Valor_irpf], \r\n            T.Importe_irpf AS [PedidosVentaLineas.Importe_irpf]");
            builder.Append(", \r\n            T.Importe_otros_impuestos AS [PedidosVentaLineas.Importe_otros_i");
            builder.Append("mpuestos], \r\n            T.Importe_total_linea AS [PedidosVentaLineas.Importe_to");
            builder.Append("tal_linea], \r\n            T.Centro_analitico1 AS [PedidosVentaLineas.Centro_anal");
            builder.Append("itico1], \r\n            T.Centro_analitico2 AS [PedidosVentaLineas.Centro_analiti");
            builder.Append("co2], \r\n            T.Codigo_iva AS [PedidosVentaLineas.Codigo_iva], \r\n         ");
            builder.Append("   T.Aplicacion_irpf AS [PedidosVentaLineas.Aplicacion_irpf], \r\n            T.Ti");
            builder.Append("po_doc_asociado AS [PedidosVentaLineas.Tipo_doc_asociado], \r\n            T.Serie");
            builder.Append("_doc_asociado AS [PedidosVentaLineas.Serie_doc_asociado], \r\n            T.Numero");
            builder.Append("_doc_asociado AS [PedidosVentaLineas.Numero_doc_asociado], \r\n            T.Id_do");
            builder.Append("c_asociado AS [PedidosVentaLineas.Id_doc_asociado], \r\n            T.Cantidad_anu");
            builder.Append("lada AS [PedidosVentaLineas.Cantidad_anulada], \r\n            T.Anular_restante A");
            // Observaciones takes the underscore alias, while Observaciones_internas on the next
            // line takes the bracketed dotted form. The two forms are not interchangeable, because
            // each must match its reference in the outer constructor character for character.
            builder.Append("S [PedidosVentaLineas.Anular_restante], \r\n            T.Observaciones AS Pedidos");
            builder.Append("VentaLineas_Observaciones, \r\n            T.Observaciones_internas AS [PedidosVen");
            builder.Append("taLineas.Observaciones_internas], \r\n            T.Orden AS PedidosVentaLineas_Or");
            builder.Append("den, \r\n            T.Peso_bruto AS [PedidosVentaLineas.Peso_bruto], \r\n          ");
            builder.Append("  T.Peso_neto AS [PedidosVentaLineas.Peso_neto], \r\n            T.Descripcion_dto");
            builder.Append("1 AS [PedidosVentaLineas.Descripcion_dto1], \r\n            T.Descripcion_dto2 AS ");
            builder.Append("[PedidosVentaLineas.Descripcion_dto2], \r\n            T.Promocion AS PedidosVenta");
            builder.Append("Lineas_Promocion, \r\n            T.PVP AS PedidosVentaLineas_PVP, \r\n            T");
            builder.Append(".Importe_impuestos_incluidos AS [PedidosVentaLineas.Importe_impuestos_incluidos]");
            builder.Append(", \r\n            T.Importe_neto AS [PedidosVentaLineas.Importe_neto], \r\n         ");
            builder.Append("   T.Fk_expediente AS [PedidosVentaLineas.Fk_expediente], \r\n            T.Serie_");
            builder.Append("expediente AS [PedidosVentaLineas.Serie_expediente], \r\n            T.Capacidad A");
            builder.Append("S PedidosVentaLineas_Capacidad, \r\n            T.Numero_expediente AS [PedidosVen");
            builder.Append("taLineas.Numero_expediente], \r\n            T.Tarifa_iva_incluido AS [PedidosVent");
            builder.Append("aLineas.Tarifa_iva_incluido], \r\n            T.Num_pales AS [PedidosVentaLineas.N");
            // Each line pairs one source property of T with one alias. The trailing comma and \r\n
            // belong to the separator between list items, so a column removed here must take its
            // comma with it, or the select list will not parse.
            builder.Append("um_pales], \r\n            T.Num_pisos_pale AS [PedidosVentaLineas.Num_pisos_pale]");
            builder.Append(", \r\n            T.Fk_codigo_arancelario AS [PedidosVentaLineas.Fk_codigo_arancel");
            builder.Append("ario], \r\n            T.Desc_codigo_arancelario AS [PedidosVentaLineas.Desc_codig");
            builder.Append("o_arancelario], \r\n            T.Fk_color AS [PedidosVentaLineas.Fk_color], \r\n   ");
            builder.Append("         T.Desc_color AS [PedidosVentaLineas.Desc_color], \r\n            T.Grado_");
            builder.Append("alcoholico AS [PedidosVentaLineas.Grado_alcoholico], \r\n            T.Aux_codigo ");
            builder.Append("AS [PedidosVentaLineas.Aux_codigo], \r\n            T.Fk_articulo_tipo AS [Pedidos");
            builder.Append("VentaLineas.Fk_articulo_tipo], \r\n            T.Fk_articulo_agrupacion AS [Pedido");
            builder.Append("sVentaLineas.Fk_articulo_agrupacion], \r\n            T.Desc_art_agrupacion AS [Pe");
            builder.Append("didosVentaLineas.Desc_art_agrupacion], \r\n            T.Fecha_doc_asociado AS [Pe");
            builder.Append("didosVentaLineas.Fecha_doc_asociado], \r\n            T.Desc_articulo_traduccion A");
            builder.Append("S [PedidosVentaLineas.Desc_articulo_traduccion], \r\n            T.Ref_articulo_pe");
            builder.Append("rsona AS [PedidosVentaLineas.Ref_articulo_persona], \r\n            T.Desc_ref_art");
            builder.Append("iculo_persona AS [PedidosVentaLineas.Desc_ref_articulo_persona], \r\n            T");
            builder.Append(".Desc_unidad_breve AS [PedidosVentaLineas.Desc_unidad_breve], \r\n            T.De");
            builder.Append("sc_do AS [PedidosVentaLineas.Desc_do], \r\n            T.Fk_do AS [PedidosVentaLin");
            builder.Append("eas.Fk_do], \r\n            T.Referencia AS PedidosVentaLineas_Referencia, \r\n     ");
            builder.Append("       T.Descripcion_FT AS [PedidosVentaLineas.Descripcion_FT], \r\n            T.");
            builder.Append("Expediente_serie AS [PedidosVentaLineas.Expediente_serie], \r\n            T.Exped");
            builder.Append("iente_numero AS [PedidosVentaLineas.Expediente_numero], \r\n            T.Fecha_pr");
            builder.Append("evista_entrega AS [PedidosVentaLineas.Fecha_prevista_entrega], \r\n            T.F");
            builder.Append("echa_produccion AS [PedidosVentaLineas.Fecha_produccion], \r\n            T.Obs_ca");
            builder.Append("becera AS [PedidosVentaLineas.Obs_cabecera], \r\n            T.Op_relacionada AS [");
            builder.Append("PedidosVentaLineas.Op_relacionada], \r\n            T.No_imprimir_caducidad_docs A");
            // This is the only source property in the select written inside brackets on the T
            // side. The brackets quote the whole name as a single identifier, so keep them if the
            // line is edited.
            builder.Append("S [PedidosVentaLineas.No_imprimir_caducidad_docs], \r\n            T.[No_mostrar_a");
            builder.Append("ñada_en_docs] AS [PedidosVentaLineas.No_mostrar_añada_en_docs], \r\n            T.");
            // The select list ends with a constant column, True AS _from0, which the outer
            // constructor does not read. The comma after the Estado_asociado alias is needed
            // because that constant follows it.
            builder.Append("Estado_asociado AS [PedidosVentaLineas.Estado_asociado], \r\n            True AS _");
            // Entities is the conceptual container, and T is the row alias used by every column
            // above. The closing parenthesis and AS T1 name the subquery that all outer arguments
            // read from. No terminator follows, because the builder's text is the complete view
            // passed back as the pair's value.
            builder.Append("from0\r\n        FROM Entities.PedidosVentaLineas AS T\r\n    ) AS T1");
            // The returned key must match the container and set names in the store model,
            // including the casing and the "StoreContainer" suffix. If the store model is renamed,
            // both this key and the SolrelorModel.Store type name inside the query have to change
            // with it.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.PedidosVentaLineas", builder.ToString());
        }
    }
}
