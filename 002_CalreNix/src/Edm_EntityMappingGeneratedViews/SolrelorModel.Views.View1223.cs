/*
 * Builds the Entity SQL query that turns rows of the store-side AlbaranesCompraLineas set into
 * SolrelorModel.AlbaranesCompraLinea entities, inside a partial class deriving from
 * EntityViewContainer. GetView1223 assembles the query in a StringBuilder in two layers. An inner
 * SELECT copies each store column of alias T under its own alias, and an outer SELECT VALUE feeds
 * those aliases to the entity type's constructor. The method returns the entity-set name paired
 * with the finished text. It keeps no state between calls, so every call builds a new string with
 * the same content.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203 : EntityViewContainer
    {
        /// <summary>
        /// Takes no input and reads no fields, so the result depends only on the literals below.
        /// The Key names the entity set the view belongs to and the Value is the full query text.
        /// Callers get a new string on each call because nothing is cached here.
        /// </summary>
        private KeyValuePair<string, string> GetView1223()
        {
            // 13145 is only the builder's starting capacity. If the appended text runs longer the
            // builder grows, and if it is shorter the spare room goes unused, so editing the query
            // never requires changing this number for correctness.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(13145);
            // The constructor call to SolrelorModel.AlbaranesCompraLinea takes its arguments by
            // position, so their order must follow the property order of the entity type in the
            // conceptual model. Reordering, dropping or adding an argument without matching the
            // model shifts every value after it into the wrong property.
            builder.Append("\r\n    SELECT VALUE -- Constructing AlbaranesCompraLineas\r\n        [SolrelorModel");
            // The literals are cut at fixed widths, not at token boundaries, so identifiers are
            // split across Append calls. For example, this line ends in
            // "T1.[AlbaranesCompraLinea.C" and the next line starts with "odigo_persona]". Only
            // the joined text matters to the parser, so any edit must keep adjacent pieces
            // concatenating into the same identifiers.
            builder.Append(".AlbaranesCompraLinea](T1.AlbaranesCompraLinea_Fecha, T1.[AlbaranesCompraLinea.C");
            builder.Append("odigo_persona], T1.AlbaranesCompraLinea_NombreCompleto, T1.[AlbaranesCompraLinea");
            builder.Append(".Su_referencia], T1.AlbaranesCompraLinea_Bascula, T1.[AlbaranesCompraLinea.Doc_A");
            builder.Append("sociado], T1.AlbaranesCompraLinea_Id, T1.[AlbaranesCompraLinea.Fk_centro], T1.[A");
            // Two alias styles appear side by side. Names such as AlbaranesCompraLinea_Serie are
            // plain identifiers. Names such as [AlbaranesCompraLinea.Desc_centro] contain a dot
            // and therefore need brackets to be read as a single name. Either form works only if
            // it is spelled the same way here and in the matching AS clause of the inner SELECT.
            builder.Append("lbaranesCompraLinea.Desc_centro], T1.AlbaranesCompraLinea_Serie, T1.AlbaranesCom");
            builder.Append("praLinea_Numero, T1.AlbaranesCompraLinea_Linea, T1.[AlbaranesCompraLinea.Fk_arti");
            builder.Append("culo], T1.[AlbaranesCompraLinea.Articulo_descripcion], T1.[AlbaranesCompraLinea.");
            builder.Append("No_inventariable], T1.[AlbaranesCompraLinea.Fk_articulo_kit], T1.[AlbaranesCompr");
            builder.Append("aLinea.Linea_kit], T1.[AlbaranesCompraLinea.Precio_coste_articulo], T1.[Albarane");
            builder.Append("sCompraLinea.Precio_bruto], T1.[AlbaranesCompraLinea.Precio_neto], T1.AlbaranesC");
            builder.Append("ompraLinea_Bultos, T1.AlbaranesCompraLinea_Cantidad, T1.[AlbaranesCompraLinea.Im");
            // Every argument in this list is a name lookup into the subquery aliased T1. A
            // misspelled alias in either layer makes the query fail when it is parsed rather than
            // binding to some other column.
            builder.Append("porte_bruto], T1.[AlbaranesCompraLinea.Imp_dto_pp], T1.[AlbaranesCompraLinea.Imp");
            builder.Append("_dto_esp], T1.[AlbaranesCompraLinea.Tipo_calculo_dto1], T1.[AlbaranesCompraLinea");
            builder.Append(".Valor_dto1], T1.[AlbaranesCompraLinea.Importe_dto1], T1.[AlbaranesCompraLinea.T");
            builder.Append("ipo_calculo_dto2], T1.[AlbaranesCompraLinea.Aplicacion_dto2], T1.[AlbaranesCompr");
            builder.Append("aLinea.Valor_dto2], T1.[AlbaranesCompraLinea.Importe_dto2], T1.[AlbaranesCompraL");
            builder.Append("inea.Tipo_calculo_comisiones], T1.[AlbaranesCompraLinea.Valor_comision1], T1.[Al");
            builder.Append("baranesCompraLinea.Importe_comision1], T1.[AlbaranesCompraLinea.Valor_comision2]");
            builder.Append(", T1.[AlbaranesCompraLinea.Importe_comision2], T1.[AlbaranesCompraLinea.Importe_");
            builder.Append("base], T1.[AlbaranesCompraLinea.Valor_iva], T1.[AlbaranesCompraLinea.Importe_iva");
            builder.Append("], T1.[AlbaranesCompraLinea.Valor_recargo], T1.[AlbaranesCompraLinea.Importe_rec");
            builder.Append("argo], T1.[AlbaranesCompraLinea.Valor_irpf], T1.[AlbaranesCompraLinea.Importe_ir");
            builder.Append("pf], T1.[AlbaranesCompraLinea.Importe_otros_impuestos], T1.[AlbaranesCompraLinea");
            builder.Append(".Importe_total_linea], T1.[AlbaranesCompraLinea.Centro_analitico1], T1.[Albarane");
            builder.Append("sCompraLinea.Centro_analitico2], T1.[AlbaranesCompraLinea.Codigo_iva], T1.[Albar");
            builder.Append("anesCompraLinea.Aplicacion_irpf], T1.[AlbaranesCompraLinea.Tipo_doc_asociado], T");
            builder.Append("1.[AlbaranesCompraLinea.Serie_doc_asociado], T1.[AlbaranesCompraLinea.Numero_doc");
            builder.Append("_asociado], T1.[AlbaranesCompraLinea.Id_doc_asociado], T1.[AlbaranesCompraLinea.");
            builder.Append("Cantidad_anulada], T1.[AlbaranesCompraLinea.Anular_restante], T1.AlbaranesCompra");
            // This is another split identifier: "[AlbaranesCompraLinea.Fk_" is finished by
            // "cuenta_contable]" on the next line. Trimming or joining literals here without
            // checking both sides would break the bracketed alias.
            builder.Append("Linea_Observaciones, T1.AlbaranesCompraLinea_Orden, T1.[AlbaranesCompraLinea.Fk_");
            builder.Append("cuenta_contable], T1.[AlbaranesCompraLinea.Fk_do], T1.[AlbaranesCompraLinea.Desc");
            builder.Append("_do], T1.[AlbaranesCompraLinea.Num_eti_desde], T1.[AlbaranesCompraLinea.Num_eti_");
            builder.Append("hasta], T1.AlbaranesCompraLinea_Promocion, T1.AlbaranesCompraLinea_PVP, T1.[Alba");
            builder.Append("ranesCompraLinea.Importe_impuestos_incluidos], T1.[AlbaranesCompraLinea.Importe_");
            builder.Append("neto], T1.[AlbaranesCompraLinea.Tarifa_iva_incluido], T1.[AlbaranesCompraLinea.P");
            builder.Append("recio_tarifa], T1.[AlbaranesCompraLinea.Precio_con_dtos_linea], T1.[AlbaranesCom");
            builder.Append("praLinea.Aux_codigo], T1.[AlbaranesCompraLinea.Su_referencia_doc_asociado], T1.[");
            builder.Append("AlbaranesCompraLinea.Fk_articulo_agrupacion], T1.[AlbaranesCompraLinea.Desc_arti");
            builder.Append("culo_agrupacion], T1.[AlbaranesCompraLinea.Cliente_interno], T1.[AlbaranesCompra");
            builder.Append("Linea.Articulo_peso_neto], T1.[AlbaranesCompraLinea.Tipo_articulo_libros], T1.[A");
            builder.Append("lbaranesCompraLinea.Tipo_formato], T1.[AlbaranesCompraLinea.Cantidad_Kg], T1.Alb");
            // AlbaranesCompraLinea_FechaMaxId is read here from the alias that the inner SELECT
            // defines as "T.FechaMaxId AS AlbaranesCompraLinea_FechaMaxId". Tracing a property
            // means finding the same alias in both layers.
            builder.Append("aranesCompraLinea_FechaMaxId, T1.[AlbaranesCompraLinea.Libro_tipo_mov], T1.[Alba");
            builder.Append("ranesCompraLinea.Libro_num_mov], T1.[AlbaranesCompraLinea.Libro_linea_mov], T1.[");
            builder.Append("AlbaranesCompraLinea.Libro_Id], T1.[AlbaranesCompraLinea.Desc_articulo_original]");
            builder.Append(", T1.[AlbaranesCompraLinea.No_incluir_pesos_listados], T1.AlbaranesCompraLinea_C");
            builder.Append("apacidad, T1.[AlbaranesCompraLinea.Fk_persona_tercero], T1.AlbaranesCompraLinea_");
            builder.Append("Cantidad2, T1.AlbaranesCompraLinea_Precio2, T1.[AlbaranesCompraLinea.Clasificaci");
            builder.Append("on_ECO], T1.[AlbaranesCompraLinea.Desc_clasificacion_Eco], T1.[AlbaranesCompraLi");
            builder.Append("nea.Estado_asociado], T1.[AlbaranesCompraLinea.Observaciones_internas], T1.[Alba");
            builder.Append("ranesCompraLinea.Fk_articulo2], T1.[AlbaranesCompraLinea.Desc_articulo2], T1.[Al");
            builder.Append("baranesCompraLinea.Fecha_alb_proveedor], T1.[AlbaranesCompraLinea.Precio_fac_ven");
            builder.Append("ta], T1.[AlbaranesCompraLinea.Margen_fac_venta], T1.[AlbaranesCompraLinea.Asocia");
            builder.Append("cion_cosecha], T1.[AlbaranesCompraLinea.Dif_precio_tarifa], T1.AlbaranesCompraLi");
            builder.Append("nea_NombreTercero, T1.[AlbaranesCompraLinea.Tipo_calculo_comision2], T1.[Albaran");
            builder.Append("esCompraLinea.Tipo_calculo_comision3], T1.[AlbaranesCompraLinea.Tipo_calculo_com");
            builder.Append("ision4], T1.[AlbaranesCompraLinea.Tipo_calculo_comision5], T1.[AlbaranesCompraLi");
            builder.Append("nea.Valor_comision3], T1.[AlbaranesCompraLinea.Importe_comision3], T1.[Albaranes");
            builder.Append("CompraLinea.Valor_comision4], T1.[AlbaranesCompraLinea.Importe_comision4], T1.[A");
            builder.Append("lbaranesCompraLinea.Valor_comision5], T1.[AlbaranesCompraLinea.Importe_comision5");
            // The "]" closes the alias of the last constructor argument, the ")" closes the
            // constructor call, and "FROM (" opens the derived table that T1 names. The \r\n
            // sequences and runs of spaces only lay the text out and carry no meaning for the
            // parser.
            builder.Append("])\r\n    FROM (\r\n        SELECT \r\n            T.Fecha AS AlbaranesCompraLinea_Fec");
            builder.Append("ha, \r\n            T.Codigo_persona AS [AlbaranesCompraLinea.Codigo_persona], \r\n ");
            builder.Append("           T.NombreCompleto AS AlbaranesCompraLinea_NombreCompleto, \r\n          ");
            builder.Append("  T.Su_referencia AS [AlbaranesCompraLinea.Su_referencia], \r\n            T.Bascu");
            builder.Append("la AS AlbaranesCompraLinea_Bascula, \r\n            T.Doc_Asociado AS [AlbaranesCo");
            builder.Append("mpraLinea.Doc_Asociado], \r\n            T.Id AS AlbaranesCompraLinea_Id, \r\n      ");
            builder.Append("      T.Fk_centro AS [AlbaranesCompraLinea.Fk_centro], \r\n            T.Desc_cent");
            builder.Append("ro AS [AlbaranesCompraLinea.Desc_centro], \r\n            T.Serie AS AlbaranesComp");
            builder.Append("raLinea_Serie, \r\n            T.Numero AS AlbaranesCompraLinea_Numero, \r\n        ");
            builder.Append("    T.Linea AS AlbaranesCompraLinea_Linea, \r\n            T.Fk_articulo AS [Albar");
            builder.Append("anesCompraLinea.Fk_articulo], \r\n            T.Articulo_descripcion AS [Albaranes");
            builder.Append("CompraLinea.Articulo_descripcion], \r\n            T.No_inventariable AS [Albarane");
            builder.Append("sCompraLinea.No_inventariable], \r\n            T.Fk_articulo_kit AS [AlbaranesCom");
            builder.Append("praLinea.Fk_articulo_kit], \r\n            T.Linea_kit AS [AlbaranesCompraLinea.Li");
            builder.Append("nea_kit], \r\n            T.Precio_coste_articulo AS [AlbaranesCompraLinea.Precio_");
            builder.Append("coste_articulo], \r\n            T.Precio_bruto AS [AlbaranesCompraLinea.Precio_br");
            builder.Append("uto], \r\n            T.Precio_neto AS [AlbaranesCompraLinea.Precio_neto], \r\n     ");
            // Every item is a bare column reference with no expression or cast. An entity property
            // such as Bultos or Cantidad therefore receives the store value exactly as it is read.
            builder.Append("       T.Bultos AS AlbaranesCompraLinea_Bultos, \r\n            T.Cantidad AS Alba");
            builder.Append("ranesCompraLinea_Cantidad, \r\n            T.Importe_bruto AS [AlbaranesCompraLine");
            builder.Append("a.Importe_bruto], \r\n            T.Imp_dto_pp AS [AlbaranesCompraLinea.Imp_dto_pp");
            builder.Append("], \r\n            T.Imp_dto_esp AS [AlbaranesCompraLinea.Imp_dto_esp], \r\n        ");
            builder.Append("    T.Tipo_calculo_dto1 AS [AlbaranesCompraLinea.Tipo_calculo_dto1], \r\n         ");
            builder.Append("   T.Valor_dto1 AS [AlbaranesCompraLinea.Valor_dto1], \r\n            T.Importe_dt");
            builder.Append("o1 AS [AlbaranesCompraLinea.Importe_dto1], \r\n            T.Tipo_calculo_dto2 AS ");
            builder.Append("[AlbaranesCompraLinea.Tipo_calculo_dto2], \r\n            T.Aplicacion_dto2 AS [Al");
            builder.Append("baranesCompraLinea.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [AlbaranesCom");
            builder.Append("praLinea.Valor_dto2], \r\n            T.Importe_dto2 AS [AlbaranesCompraLinea.Impo");
            builder.Append("rte_dto2], \r\n            T.Tipo_calculo_comisiones AS [AlbaranesCompraLinea.Tipo");
            builder.Append("_calculo_comisiones], \r\n            T.Valor_comision1 AS [AlbaranesCompraLinea.V");
            builder.Append("alor_comision1], \r\n            T.Importe_comision1 AS [AlbaranesCompraLinea.Impo");
            builder.Append("rte_comision1], \r\n            T.Valor_comision2 AS [AlbaranesCompraLinea.Valor_c");
            builder.Append("omision2], \r\n            T.Importe_comision2 AS [AlbaranesCompraLinea.Importe_co");
            builder.Append("mision2], \r\n            T.Importe_base AS [AlbaranesCompraLinea.Importe_base], \r");
            builder.Append("\n            T.Valor_iva AS [AlbaranesCompraLinea.Valor_iva], \r\n            T.Im");
            builder.Append("porte_iva AS [AlbaranesCompraLinea.Importe_iva], \r\n            T.Valor_recargo A");
            builder.Append("S [AlbaranesCompraLinea.Valor_recargo], \r\n            T.Importe_recargo AS [Alba");
            builder.Append("ranesCompraLinea.Importe_recargo], \r\n            T.Valor_irpf AS [AlbaranesCompr");
            builder.Append("aLinea.Valor_irpf], \r\n            T.Importe_irpf AS [AlbaranesCompraLinea.Import");
            builder.Append("e_irpf], \r\n            T.Importe_otros_impuestos AS [AlbaranesCompraLinea.Import");
            builder.Append("e_otros_impuestos], \r\n            T.Importe_total_linea AS [AlbaranesCompraLinea");
            builder.Append(".Importe_total_linea], \r\n            T.Centro_analitico1 AS [AlbaranesCompraLine");
            builder.Append("a.Centro_analitico1], \r\n            T.Centro_analitico2 AS [AlbaranesCompraLinea");
            builder.Append(".Centro_analitico2], \r\n            T.Codigo_iva AS [AlbaranesCompraLinea.Codigo_");
            builder.Append("iva], \r\n            T.Aplicacion_irpf AS [AlbaranesCompraLinea.Aplicacion_irpf],");
            builder.Append(" \r\n            T.Tipo_doc_asociado AS [AlbaranesCompraLinea.Tipo_doc_asociado], ");
            builder.Append("\r\n            T.Serie_doc_asociado AS [AlbaranesCompraLinea.Serie_doc_asociado],");
            builder.Append(" \r\n            T.Numero_doc_asociado AS [AlbaranesCompraLinea.Numero_doc_asociad");
            builder.Append("o], \r\n            T.Id_doc_asociado AS [AlbaranesCompraLinea.Id_doc_asociado], \r");
            builder.Append("\n            T.Cantidad_anulada AS [AlbaranesCompraLinea.Cantidad_anulada], \r\n  ");
            builder.Append("          T.Anular_restante AS [AlbaranesCompraLinea.Anular_restante], \r\n       ");
            builder.Append("     T.Observaciones AS AlbaranesCompraLinea_Observaciones, \r\n            T.Orde");
            builder.Append("n AS AlbaranesCompraLinea_Orden, \r\n            T.Fk_cuenta_contable AS [Albarane");
            builder.Append("sCompraLinea.Fk_cuenta_contable], \r\n            T.Fk_do AS [AlbaranesCompraLinea");
            builder.Append(".Fk_do], \r\n            T.Desc_do AS [AlbaranesCompraLinea.Desc_do], \r\n          ");
            builder.Append("  T.Num_eti_desde AS [AlbaranesCompraLinea.Num_eti_desde], \r\n            T.Num_e");
            builder.Append("ti_hasta AS [AlbaranesCompraLinea.Num_eti_hasta], \r\n            T.Promocion AS A");
            builder.Append("lbaranesCompraLinea_Promocion, \r\n            T.PVP AS AlbaranesCompraLinea_PVP, ");
            builder.Append("\r\n            T.Importe_impuestos_incluidos AS [AlbaranesCompraLinea.Importe_imp");
            builder.Append("uestos_incluidos], \r\n            T.Importe_neto AS [AlbaranesCompraLinea.Importe");
            builder.Append("_neto], \r\n            T.Tarifa_iva_incluido AS [AlbaranesCompraLinea.Tarifa_iva_");
            builder.Append("incluido], \r\n            T.Precio_tarifa AS [AlbaranesCompraLinea.Precio_tarifa]");
            builder.Append(", \r\n            T.Precio_con_dtos_linea AS [AlbaranesCompraLinea.Precio_con_dtos");
            builder.Append("_linea], \r\n            T.Aux_codigo AS [AlbaranesCompraLinea.Aux_codigo], \r\n    ");
            builder.Append("        T.Su_referencia_doc_asociado AS [AlbaranesCompraLinea.Su_referencia_doc_");
            builder.Append("asociado], \r\n            T.Fk_articulo_agrupacion AS [AlbaranesCompraLinea.Fk_ar");
            builder.Append("ticulo_agrupacion], \r\n            T.Desc_articulo_agrupacion AS [AlbaranesCompra");
            builder.Append("Linea.Desc_articulo_agrupacion], \r\n            T.Cliente_interno AS [AlbaranesCo");
            builder.Append("mpraLinea.Cliente_interno], \r\n            T.Articulo_peso_neto AS [AlbaranesComp");
            builder.Append("raLinea.Articulo_peso_neto], \r\n            T.Tipo_articulo_libros AS [AlbaranesC");
            builder.Append("ompraLinea.Tipo_articulo_libros], \r\n            T.Tipo_formato AS [AlbaranesComp");
            builder.Append("raLinea.Tipo_formato], \r\n            T.Cantidad_Kg AS [AlbaranesCompraLinea.Cant");
            builder.Append("idad_Kg], \r\n            T.FechaMaxId AS AlbaranesCompraLinea_FechaMaxId, \r\n     ");
            builder.Append("       T.Libro_tipo_mov AS [AlbaranesCompraLinea.Libro_tipo_mov], \r\n            ");
            builder.Append("T.Libro_num_mov AS [AlbaranesCompraLinea.Libro_num_mov], \r\n            T.Libro_l");
            builder.Append("inea_mov AS [AlbaranesCompraLinea.Libro_linea_mov], \r\n            T.Libro_Id AS ");
            builder.Append("[AlbaranesCompraLinea.Libro_Id], \r\n            T.Desc_articulo_original AS [Alba");
            builder.Append("ranesCompraLinea.Desc_articulo_original], \r\n            T.No_incluir_pesos_lista");
            builder.Append("dos AS [AlbaranesCompraLinea.No_incluir_pesos_listados], \r\n            T.Capacid");
            builder.Append("ad AS AlbaranesCompraLinea_Capacidad, \r\n            T.Fk_persona_tercero AS [Alb");
            builder.Append("aranesCompraLinea.Fk_persona_tercero], \r\n            T.Cantidad2 AS AlbaranesCom");
            builder.Append("praLinea_Cantidad2, \r\n            T.Precio2 AS AlbaranesCompraLinea_Precio2, \r\n ");
            builder.Append("           T.Clasificacion_ECO AS [AlbaranesCompraLinea.Clasificacion_ECO], \r\n  ");
            builder.Append("          T.Desc_clasificacion_Eco AS [AlbaranesCompraLinea.Desc_clasificacion_E");
            builder.Append("co], \r\n            T.Estado_asociado AS [AlbaranesCompraLinea.Estado_asociado], ");
            builder.Append("\r\n            T.Observaciones_internas AS [AlbaranesCompraLinea.Observaciones_in");
            builder.Append("ternas], \r\n            T.Fk_articulo2 AS [AlbaranesCompraLinea.Fk_articulo2], \r\n");
            builder.Append("            T.Desc_articulo2 AS [AlbaranesCompraLinea.Desc_articulo2], \r\n       ");
            builder.Append("     T.Fecha_alb_proveedor AS [AlbaranesCompraLinea.Fecha_alb_proveedor], \r\n    ");
            builder.Append("        T.Precio_fac_venta AS [AlbaranesCompraLinea.Precio_fac_venta], \r\n       ");
            builder.Append("     T.Margen_fac_venta AS [AlbaranesCompraLinea.Margen_fac_venta], \r\n          ");
            builder.Append("  T.Asociacion_cosecha AS [AlbaranesCompraLinea.Asociacion_cosecha], \r\n         ");
            builder.Append("   T.Dif_precio_tarifa AS [AlbaranesCompraLinea.Dif_precio_tarifa], \r\n          ");
            builder.Append("  T.NombreTercero AS AlbaranesCompraLinea_NombreTercero, \r\n            T.Tipo_ca");
            builder.Append("lculo_comision2 AS [AlbaranesCompraLinea.Tipo_calculo_comision2], \r\n            ");
            builder.Append("T.Tipo_calculo_comision3 AS [AlbaranesCompraLinea.Tipo_calculo_comision3], \r\n   ");
            builder.Append("         T.Tipo_calculo_comision4 AS [AlbaranesCompraLinea.Tipo_calculo_comision");
            builder.Append("4], \r\n            T.Tipo_calculo_comision5 AS [AlbaranesCompraLinea.Tipo_calculo");
            builder.Append("_comision5], \r\n            T.Valor_comision3 AS [AlbaranesCompraLinea.Valor_comi");
            builder.Append("sion3], \r\n            T.Importe_comision3 AS [AlbaranesCompraLinea.Importe_comis");
            builder.Append("ion3], \r\n            T.Valor_comision4 AS [AlbaranesCompraLinea.Valor_comision4]");
            builder.Append(", \r\n            T.Importe_comision4 AS [AlbaranesCompraLinea.Importe_comision4],");
            builder.Append(" \r\n            T.Valor_comision5 AS [AlbaranesCompraLinea.Valor_comision5], \r\n  ");
            builder.Append("          T.Importe_comision5 AS [AlbaranesCompraLinea.Importe_comision5], \r\n   ");
            // The FROM keyword and the first half of the set name sit in this literal, and the
            // name is completed by the next Append. The two calls must stay adjacent with nothing
            // appended between them.
            builder.Append("         True AS _from0\r\n        FROM SolrelorModelStoreContainer.AlbaranesCompr");
            // The source is the AlbaranesCompraLineas set in SolrelorModelStoreContainer, the
            // store-side container, aliased T inside and T1 outside. Both aliases are referred to
            // throughout the query, so renaming either one means changing every use of it.
            builder.Append("aLineas AS T\r\n    ) AS T1");
            // ToString copies the accumulated text into the returned pair. The key
            // "Entities.AlbaranesCompraLineas" is the container-qualified entity-set name that
            // this query is paired with, so renaming the set or its container means changing this
            // literal too.
            return new KeyValuePair<string, string>("Entities.AlbaranesCompraLineas", builder.ToString());
        }
    }
}
