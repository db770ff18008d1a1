#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    
    public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203 : global::System.Data.Mapping.EntityViewContainer 
    {
        private KeyValuePair<string, string> GetView1060()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9796);
            builder.Append("\r\n" +
                    "    SELECT VALUE -- Constructing ContratosCompraLineas\r\n" +
                    "        [SolrelorModel");
            builder.Append(".Store.ContratosCompraLineas](T1.ContratosCompraLineas_Fecha, T1.[ContratosCompr");
            builder.Append("aLineas.Codigo_persona], T1.ContratosCompraLineas_NombreCompleto, T1.ContratosCo");
            builder.Append("mpraLineas_Id, T1.ContratosCompraLineas_Serie, T1.[ContratosCompraLineas.Grado_o");
            builder.Append("ficial], T1.ContratosCompraLineas_Grado, T1.ContratosCompraLineas_Numero, T1.Con");
            builder.Append("tratosCompraLineas_Linea, T1.[ContratosCompraLineas.Fk_articulo], T1.[ContratosC");
            builder.Append("ompraLineas.Articulo_descripcion], T1.[ContratosCompraLineas.No_inventariable], ");
            builder.Append("T1.[ContratosCompraLineas.Fk_articulo_kit], T1.[ContratosCompraLineas.Linea_kit]");
            builder.Append(", T1.[ContratosCompraLineas.Precio_coste_articulo], T1.[ContratosCompraLineas.Pr");
            builder.Append("ecio_bruto], T1.[ContratosCompraLineas.Precio_neto], T1.ContratosCompraLineas_Bu");
            builder.Append("ltos, T1.ContratosCompraLineas_Cantidad, T1.[ContratosCompraLineas.Importe_bruto");
            builder.Append("], T1.[ContratosCompraLineas.Imp_dto_pp], T1.[ContratosCompraLineas.Imp_dto_esp]");
            builder.Append(", T1.[ContratosCompraLineas.Tipo_calculo_dto1], T1.[ContratosCompraLineas.Valor_");
            builder.Append("dto1], T1.[ContratosCompraLineas.Importe_dto1], T1.[ContratosCompraLineas.Tipo_c");
            builder.Append("alculo_dto2], T1.[ContratosCompraLineas.Aplicacion_dto2], T1.[ContratosCompraLin");
            builder.Append("eas.Valor_dto2], T1.[ContratosCompraLineas.Importe_dto2], T1.[ContratosCompraLin");
            builder.Append("eas.Tipo_calculo_comisiones], T1.[ContratosCompraLineas.Tipo_calculo_comision2],");
            builder.Append(" T1.[ContratosCompraLineas.Tipo_calculo_comision3], T1.[ContratosCompraLineas.Ti");
            builder.Append("po_calculo_comision4], T1.[ContratosCompraLineas.Tipo_calculo_comision5], T1.[Co");
            builder.Append("ntratosCompraLineas.Valor_comision1], T1.[ContratosCompraLineas.Importe_comision");
            builder.Append("1], T1.[ContratosCompraLineas.Valor_comision2], T1.[ContratosCompraLineas.Import");
            builder.Append("e_comision2], T1.[ContratosCompraLineas.Valor_comision3], T1.[ContratosCompraLin");
            builder.Append("eas.Importe_comision3], T1.[ContratosCompraLineas.Valor_comision4], T1.[Contrato");
            builder.Append("sCompraLineas.Importe_comision4], T1.[ContratosCompraLineas.Valor_comision5], T1");
            builder.Append(".[ContratosCompraLineas.Importe_comision5], T1.[ContratosCompraLineas.Importe_ba");
            builder.Append("se], T1.[ContratosCompraLineas.Valor_iva], T1.[ContratosCompraLineas.Importe_iva");
            builder.Append("], T1.[ContratosCompraLineas.Valor_recargo], T1.[ContratosCompraLineas.Importe_r");
            builder.Append("ecargo], T1.[ContratosCompraLineas.Valor_irpf], T1.[ContratosCompraLineas.Import");
            builder.Append("e_irpf], T1.[ContratosCompraLineas.Importe_otros_impuestos], T1.[ContratosCompra");
            builder.Append("Lineas.Importe_total_linea], T1.[ContratosCompraLineas.Centro_analitico1], T1.[C");
            builder.Append("ontratosCompraLineas.Centro_analitico2], T1.[ContratosCompraLineas.Codigo_iva], ");
            builder.Append("T1.[ContratosCompraLineas.Aplicacion_irpf], T1.[ContratosCompraLineas.Tipo_doc_a");
            builder.Append("sociado], T1.[ContratosCompraLineas.Serie_doc_asociado], T1.[ContratosCompraLine");
            builder.Append("as.Numero_doc_asociado], T1.[ContratosCompraLineas.Id_doc_asociado], T1.[Contrat");
            builder.Append("osCompraLineas.Cantidad_anulada], T1.[ContratosCompraLineas.Anular_restante], T1");
            builder.Append(".ContratosCompraLineas_Observaciones, T1.[ContratosCompraLineas.Observaciones_in");
            builder.Append("ternas], T1.ContratosCompraLineas_Orden, T1.ContratosCompraLineas_Promocion, T1.");
            builder.Append("ContratosCompraLineas_PVP, T1.[ContratosCompraLineas.Importe_impuestos_incluidos");
            builder.Append("], T1.[ContratosCompraLineas.Importe_neto], T1.[ContratosCompraLineas.Tarifa_iva");
            builder.Append("_incluido], T1.[ContratosCompraLineas.Precio_tarifa], T1.[ContratosCompraLineas.");
            builder.Append("Precio_con_dtos_linea], T1.[ContratosCompraLineas.Aux_codigo], T1.[ContratosComp");
            builder.Append("raLineas.Fk_articulo_agrupacion], T1.[ContratosCompraLineas.Desc_articulo_agrupa");
            builder.Append("cion], T1.ContratosCompraLineas_TinaAlmacenaje, T1.ContratosCompraLineas_NumCual");
            builder.Append("ificacion, T1.ContratosCompraLineas_SistemaExtraccion, T1.ContratosCompraLineas_");
            builder.Append("Procedencia, T1.ContratosCompraLineas_OtrosBaixos, T1.[ContratosCompraLineas.Est");
            builder.Append("ado_asociado])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Fecha AS ContratosCom");
            builder.Append("praLineas_Fecha, \r\n" +
                    "            T.Codigo_persona AS [ContratosCompraLineas.Codigo");
            builder.Append("_persona], \r\n" +
                    "            T.NombreCompleto AS ContratosCompraLineas_NombreComplet");
            builder.Append("o, \r\n" +
                    "            T.Id AS ContratosCompraLineas_Id, \r\n" +
                    "            T.Serie AS Cont");
            builder.Append("ratosCompraLineas_Serie, \r\n" +
                    "            T.Grado_oficial AS [ContratosCompraLineas");
            builder.Append(".Grado_oficial], \r\n" +
                    "            T.Grado AS ContratosCompraLineas_Grado, \r\n" +
                    "       ");
            builder.Append("     T.Numero AS ContratosCompraLineas_Numero, \r\n" +
                    "            T.Linea AS Contrato");
            builder.Append("sCompraLineas_Linea, \r\n" +
                    "            T.Fk_articulo AS [ContratosCompraLineas.Fk_ar");
            builder.Append("ticulo], \r\n" +
                    "            T.Articulo_descripcion AS [ContratosCompraLineas.Articulo");
            builder.Append("_descripcion], \r\n" +
                    "            T.No_inventariable AS [ContratosCompraLineas.No_inv");
            builder.Append("entariable], \r\n" +
                    "            T.Fk_articulo_kit AS [ContratosCompraLineas.Fk_articu");
            builder.Append("lo_kit], \r\n" +
                    "            T.Linea_kit AS [ContratosCompraLineas.Linea_kit], \r\n" +
                    "     ");
            builder.Append("       T.Precio_coste_articulo AS [ContratosCompraLineas.Precio_coste_articulo],");
            builder.Append(" \r\n" +
                    "            T.Precio_bruto AS [ContratosCompraLineas.Precio_bruto], \r\n" +
                    "       ");
            builder.Append("     T.Precio_neto AS [ContratosCompraLineas.Precio_neto], \r\n" +
                    "            T.Bulto");
            builder.Append("s AS ContratosCompraLineas_Bultos, \r\n" +
                    "            T.Cantidad AS ContratosCompraLi");
            builder.Append("neas_Cantidad, \r\n" +
                    "            T.Importe_bruto AS [ContratosCompraLineas.Importe_b");
            builder.Append("ruto], \r\n" +
                    "            T.Imp_dto_pp AS [ContratosCompraLineas.Imp_dto_pp], \r\n" +
                    "     ");
            builder.Append("       T.Imp_dto_esp AS [ContratosCompraLineas.Imp_dto_esp], \r\n" +
                    "            T.Tip");
            builder.Append("o_calculo_dto1 AS [ContratosCompraLineas.Tipo_calculo_dto1], \r\n" +
                    "            T.Val");
            builder.Append("or_dto1 AS [ContratosCompraLineas.Valor_dto1], \r\n" +
                    "            T.Importe_dto1 AS [");
            builder.Append("ContratosCompraLineas.Importe_dto1], \r\n" +
                    "            T.Tipo_calculo_dto2 AS [Contr");
            builder.Append("atosCompraLineas.Tipo_calculo_dto2], \r\n" +
                    "            T.Aplicacion_dto2 AS [Contrat");
            builder.Append("osCompraLineas.Aplicacion_dto2], \r\n" +
                    "            T.Valor_dto2 AS [ContratosCompraL");
            builder.Append("ineas.Valor_dto2], \r\n" +
                    "            T.Importe_dto2 AS [ContratosCompraLineas.Import");
            builder.Append("e_dto2], \r\n" +
                    "            T.Tipo_calculo_comisiones AS [ContratosCompraLineas.Tipo_");
            builder.Append("calculo_comisiones], \r\n" +
                    "            T.Tipo_calculo_comision2 AS [ContratosCompraL");
            builder.Append("ineas.Tipo_calculo_comision2], \r\n" +
                    "            T.Tipo_calculo_comision3 AS [Contra");
            builder.Append("tosCompraLineas.Tipo_calculo_comision3], \r\n" +
                    "            T.Tipo_calculo_comision4 ");
            builder.Append("AS [ContratosCompraLineas.Tipo_calculo_comision4], \r\n" +
                    "            T.Tipo_calculo_");
            builder.Append("comision5 AS [ContratosCompraLineas.Tipo_calculo_comision5], \r\n" +
                    "            T.Val");
            builder.Append("or_comision1 AS [ContratosCompraLineas.Valor_comision1], \r\n" +
                    "            T.Importe");
            builder.Append("_comision1 AS [ContratosCompraLineas.Importe_comision1], \r\n" +
                    "            T.Valor_c");
            builder.Append("omision2 AS [ContratosCompraLineas.Valor_comision2], \r\n" +
                    "            T.Importe_com");
            builder.Append("ision2 AS [ContratosCompraLineas.Importe_comision2], \r\n" +
                    "            T.Valor_comis");
            builder.Append("ion3 AS [ContratosCompraLineas.Valor_comision3], \r\n" +
                    "            T.Importe_comisio");
            builder.Append("n3 AS [ContratosCompraLineas.Importe_comision3], \r\n" +
                    "            T.Valor_comision4");
            builder.Append(" AS [ContratosCompraLineas.Valor_comision4], \r\n" +
                    "            T.Importe_comision4 A");
            builder.Append("S [ContratosCompraLineas.Importe_comision4], \r\n" +
                    "            T.Valor_comision5 AS ");
            builder.Append("[ContratosCompraLineas.Valor_comision5], \r\n" +
                    "            T.Importe_comision5 AS [C");
            builder.Append("ontratosCompraLineas.Importe_comision5], \r\n" +
                    "            T.Importe_base AS [Contra");
            builder.Append("tosCompraLineas.Importe_base], \r\n" +
                    "            T.Valor_iva AS [ContratosCompraLine");
            builder.Append("as.Valor_iva], \r\n" +
                    "            T.Importe_iva AS [ContratosCompraLineas.Importe_iva");
            builder.Append("], \r\n" +
                    "            T.Valor_recargo AS [ContratosCompraLineas.Valor_recargo], \r\n" +
                    "   ");
            builder.Append("         T.Importe_recargo AS [ContratosCompraLineas.Importe_recargo], \r\n" +
                    "       ");
            builder.Append("     T.Valor_irpf AS [ContratosCompraLineas.Valor_irpf], \r\n" +
                    "            T.Importe");
            builder.Append("_irpf AS [ContratosCompraLineas.Importe_irpf], \r\n" +
                    "            T.Importe_otros_imp");
            builder.Append("uestos AS [ContratosCompraLineas.Importe_otros_impuestos], \r\n" +
                    "            T.Impor");
            builder.Append("te_total_linea AS [ContratosCompraLineas.Importe_total_linea], \r\n" +
                    "            T.C");
            builder.Append("entro_analitico1 AS [ContratosCompraLineas.Centro_analitico1], \r\n" +
                    "            T.C");
            builder.Append("entro_analitico2 AS [ContratosCompraLineas.Centro_analitico2], \r\n" +
                    "            T.C");
            builder.Append("odigo_iva AS [ContratosCompraLineas.Codigo_iva], \r\n" +
                    "            T.Aplicacion_irpf");
            builder.Append(" AS [ContratosCompraLineas.Aplicacion_irpf], \r\n" +
                    "            T.Tipo_doc_asociado A");
            builder.Append("S [ContratosCompraLineas.Tipo_doc_asociado], \r\n" +
                    "            T.Serie_doc_asociado ");
            builder.Append("AS [ContratosCompraLineas.Serie_doc_asociado], \r\n" +
                    "            T.Numero_doc_asocia");
            builder.Append("do AS [ContratosCompraLineas.Numero_doc_asociado], \r\n" +
                    "            T.Id_doc_asocia");
            builder.Append("do AS [ContratosCompraLineas.Id_doc_asociado], \r\n" +
                    "            T.Cantidad_anulada ");
            builder.Append("AS [ContratosCompraLineas.Cantidad_anulada], \r\n" +
                    "            T.Anular_restante AS ");
            builder.Append("[ContratosCompraLineas.Anular_restante], \r\n" +
                    "            T.Observaciones AS Contra");
            builder.Append("tosCompraLineas_Observaciones, \r\n" +
                    "            T.Observaciones_internas AS [Contra");
            builder.Append("tosCompraLineas.Observaciones_internas], \r\n" +
                    "            T.Orden AS ContratosCompr");
            builder.Append("aLineas_Orden, \r\n" +
                    "            T.Promocion AS ContratosCompraLineas_Promocion, \r\n" +
                    " ");
            builder.Append("           T.PVP AS ContratosCompraLineas_PVP, \r\n" +
                    "            T.Importe_impuestos");
            builder.Append("_incluidos AS [ContratosCompraLineas.Importe_impuestos_incluidos], \r\n" +
                    "           ");
            builder.Append(" T.Importe_neto AS [ContratosCompraLineas.Importe_neto], \r\n" +
                    "            T.Tarifa_");
            builder.Append("iva_incluido AS [ContratosCompraLineas.Tarifa_iva_incluido], \r\n" +
                    "            T.Pre");
            builder.Append("cio_tarifa AS [ContratosCompraLineas.Precio_tarifa], \r\n" +
                    "            T.Precio_con_");
            builder.Append("dtos_linea AS [ContratosCompraLineas.Precio_con_dtos_linea], \r\n" +
                    "            T.Aux");
            builder.Append("_codigo AS [ContratosCompraLineas.Aux_codigo], \r\n" +
                    "            T.Fk_articulo_agrup");
            builder.Append("acion AS [ContratosCompraLineas.Fk_articulo_agrupacion], \r\n" +
                    "            T.Desc_ar");
            builder.Append("ticulo_agrupacion AS [ContratosCompraLineas.Desc_articulo_agrupacion], \r\n" +
                    "       ");
            builder.Append("     T.TinaAlmacenaje AS ContratosCompraLineas_TinaAlmacenaje, \r\n" +
                    "            T.N");
            builder.Append("umCualificacion AS ContratosCompraLineas_NumCualificacion, \r\n" +
                    "            T.Siste");
            builder.Append("maExtraccion AS ContratosCompraLineas_SistemaExtraccion, \r\n" +
                    "            T.Procede");
            builder.Append("ncia AS ContratosCompraLineas_Procedencia, \r\n" +
                    "            T.OtrosBaixos AS Contra");
            builder.Append("tosCompraLineas_OtrosBaixos, \r\n" +
                    "            T.Estado_asociado AS [ContratosCompra");
            builder.Append("Lineas.Estado_asociado], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.Con");
            builder.Append("tratosCompraLineas AS T\r\n" +
                    "    ) AS T1");
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.ContratosCompraLineas", builder.ToString());
        }
        
        private KeyValuePair<string, string> GetView1061()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9644);
            builder.Append("\r\n" +
                    "    SELECT VALUE -- Constructing ContratosCompraLineas\r\n" +
                    "        [SolrelorModel");
            builder.Append(".ContratosCompraLinea](T1.ContratosCompraLinea_Fecha, T1.[ContratosCompraLinea.C");
            builder.Append("odigo_persona], T1.ContratosCompraLinea_NombreCompleto, T1.ContratosCompraLinea_");
            builder.Append("Id, T1.ContratosCompraLinea_Serie, T1.ContratosCompraLinea_Numero, T1.ContratosC");
            builder.Append("ompraLinea_Linea, T1.[ContratosCompraLinea.Fk_articulo], T1.[ContratosCompraLine");
            builder.Append("a.Articulo_descripcion], T1.[ContratosCompraLinea.No_inventariable], T1.[Contrat");
            builder.Append("osCompraLinea.Fk_articulo_kit], T1.[ContratosCompraLinea.Linea_kit], T1.[Contrat");
            builder.Append("osCompraLinea.Precio_coste_articulo], T1.[ContratosCompraLinea.Precio_bruto], T1");
            builder.Append(".[ContratosCompraLinea.Precio_neto], T1.ContratosCompraLinea_Bultos, T1.Contrato");
            builder.Append("sCompraLinea_Cantidad, T1.[ContratosCompraLinea.Importe_bruto], T1.[ContratosCom");
            builder.Append("praLinea.Imp_dto_pp], T1.[ContratosCompraLinea.Imp_dto_esp], T1.[ContratosCompra");
            builder.Append("Linea.Tipo_calculo_dto1], T1.[ContratosCompraLinea.Valor_dto1], T1.[ContratosCom");
            builder.Append("praLinea.Importe_dto1], T1.[ContratosCompraLinea.Tipo_calculo_dto2], T1.[Contrat");
            builder.Append("osCompraLinea.Aplicacion_dto2], T1.[ContratosCompraLinea.Valor_dto2], T1.[Contra");
            builder.Append("tosCompraLinea.Importe_dto2], T1.[ContratosCompraLinea.Tipo_calculo_comisiones],");
            builder.Append(" T1.[ContratosCompraLinea.Valor_comision1], T1.[ContratosCompraLinea.Importe_com");
            builder.Append("ision1], T1.[ContratosCompraLinea.Valor_comision2], T1.[ContratosCompraLinea.Imp");
            builder.Append("orte_comision2], T1.[ContratosCompraLinea.Importe_base], T1.[ContratosCompraLine");
            builder.Append("a.Valor_iva], T1.[ContratosCompraLinea.Importe_iva], T1.[ContratosCompraLinea.Va");
            builder.Append("lor_recargo], T1.[ContratosCompraLinea.Importe_recargo], T1.[ContratosCompraLine");
            builder.Append("a.Valor_irpf], T1.[ContratosCompraLinea.Importe_irpf], T1.[ContratosCompraLinea.");
            builder.Append("Importe_otros_impuestos], T1.[ContratosCompraLinea.Importe_total_linea], T1.[Con");
            builder.Append("tratosCompraLinea.Centro_analitico1], T1.[ContratosCompraLinea.Centro_analitico2");
            builder.Append("], T1.[ContratosCompraLinea.Codigo_iva], T1.[ContratosCompraLinea.Aplicacion_irp");
            builder.Append("f], T1.[ContratosCompraLinea.Tipo_doc_asociado], T1.[ContratosCompraLinea.Serie_");
            builder.Append("doc_asociado], T1.[ContratosCompraLinea.Numero_doc_asociado], T1.[ContratosCompr");
            builder.Append("aLinea.Id_doc_asociado], T1.[ContratosCompraLinea.Cantidad_anulada], T1.[Contrat");
            builder.Append("osCompraLinea.Anular_restante], T1.ContratosCompraLinea_Observaciones, T1.Contra");
            builder.Append("tosCompraLinea_Orden, T1.ContratosCompraLinea_Promocion, T1.ContratosCompraLinea");
            builder.Append("_PVP, T1.[ContratosCompraLinea.Importe_impuestos_incluidos], T1.[ContratosCompra");
            builder.Append("Linea.Importe_neto], T1.[ContratosCompraLinea.Tarifa_iva_incluido], T1.[Contrato");
            builder.Append("sCompraLinea.Precio_tarifa], T1.[ContratosCompraLinea.Precio_con_dtos_linea], T1");
            builder.Append(".[ContratosCompraLinea.Aux_codigo], T1.[ContratosCompraLinea.Fk_articulo_agrupac");
            builder.Append("ion], T1.[ContratosCompraLinea.Desc_articulo_agrupacion], T1.[ContratosCompraLin");
            builder.Append("ea.Grado_oficial], T1.ContratosCompraLinea_Grado, T1.[ContratosCompraLinea.Estad");
            builder.Append("o_asociado], T1.[ContratosCompraLinea.Observaciones_internas], T1.ContratosCompr");
            builder.Append("aLinea_TinaAlmacenaje, T1.ContratosCompraLinea_NumCualificacion, T1.ContratosCom");
            builder.Append("praLinea_SistemaExtraccion, T1.ContratosCompraLinea_Procedencia, T1.ContratosCom");
            builder.Append("praLinea_OtrosBaixos, T1.[ContratosCompraLinea.Tipo_calculo_comision2], T1.[Cont");
            builder.Append("ratosCompraLinea.Tipo_calculo_comision3], T1.[ContratosCompraLinea.Tipo_calculo_");
            builder.Append("comision4], T1.[ContratosCompraLinea.Tipo_calculo_comision5], T1.[ContratosCompr");
            builder.Append("aLinea.Valor_comision3], T1.[ContratosCompraLinea.Importe_comision3], T1.[Contra");
            builder.Append("tosCompraLinea.Valor_comision4], T1.[ContratosCompraLinea.Importe_comision4], T1");
            builder.Append(".[ContratosCompraLinea.Valor_comision5], T1.[ContratosCompraLinea.Importe_comisi");
            builder.Append("on5])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Fecha AS ContratosCompraLinea_");
            builder.Append("Fecha, \r\n" +
                    "            T.Codigo_persona AS [ContratosCompraLinea.Codigo_persona], ");
            builder.Append("\r\n" +
                    "            T.NombreCompleto AS ContratosCompraLinea_NombreCompleto, \r\n" +
                    "       ");
            builder.Append("     T.Id AS ContratosCompraLinea_Id, \r\n" +
                    "            T.Serie AS ContratosCompraLi");
            builder.Append("nea_Serie, \r\n" +
                    "            T.Numero AS ContratosCompraLinea_Numero, \r\n" +
                    "            ");
            builder.Append("T.Linea AS ContratosCompraLinea_Linea, \r\n" +
                    "            T.Fk_articulo AS [Contratos");
            builder.Append("CompraLinea.Fk_articulo], \r\n" +
                    "            T.Articulo_descripcion AS [ContratosComp");
            builder.Append("raLinea.Articulo_descripcion], \r\n" +
                    "            T.No_inventariable AS [ContratosCom");
            builder.Append("praLinea.No_inventariable], \r\n" +
                    "            T.Fk_articulo_kit AS [ContratosCompraL");
            builder.Append("inea.Fk_articulo_kit], \r\n" +
                    "            T.Linea_kit AS [ContratosCompraLinea.Linea_");
            builder.Append("kit], \r\n" +
                    "            T.Precio_coste_articulo AS [ContratosCompraLinea.Precio_cost");
            builder.Append("e_articulo], \r\n" +
                    "            T.Precio_bruto AS [ContratosCompraLinea.Precio_bruto]");
            builder.Append(", \r\n" +
                    "            T.Precio_neto AS [ContratosCompraLinea.Precio_neto], \r\n" +
                    "         ");
            builder.Append("   T.Bultos AS ContratosCompraLinea_Bultos, \r\n" +
                    "            T.Cantidad AS Contrato");
            builder.Append("sCompraLinea_Cantidad, \r\n" +
                    "            T.Importe_bruto AS [ContratosCompraLinea.Im");
            builder.Append("porte_bruto], \r\n" +
                    "            T.Imp_dto_pp AS [ContratosCompraLinea.Imp_dto_pp], \r");
            builder.Append("\n" +
                    "            T.Imp_dto_esp AS [ContratosCompraLinea.Imp_dto_esp], \r\n" +
                    "            ");
            builder.Append("T.Tipo_calculo_dto1 AS [ContratosCompraLinea.Tipo_calculo_dto1], \r\n" +
                    "            T");
            builder.Append(".Valor_dto1 AS [ContratosCompraLinea.Valor_dto1], \r\n" +
                    "            T.Importe_dto1 A");
            builder.Append("S [ContratosCompraLinea.Importe_dto1], \r\n" +
                    "            T.Tipo_calculo_dto2 AS [Con");
            builder.Append("tratosCompraLinea.Tipo_calculo_dto2], \r\n" +
                    "            T.Aplicacion_dto2 AS [Contra");
            builder.Append("tosCompraLinea.Aplicacion_dto2], \r\n" +
                    "            T.Valor_dto2 AS [ContratosCompraL");
            builder.Append("inea.Valor_dto2], \r\n" +
                    "            T.Importe_dto2 AS [ContratosCompraLinea.Importe_");
            builder.Append("dto2], \r\n" +
                    "            T.Tipo_calculo_comisiones AS [ContratosCompraLinea.Tipo_cal");
            builder.Append("culo_comisiones], \r\n" +
                    "            T.Valor_comision1 AS [ContratosCompraLinea.Valor");
            builder.Append("_comision1], \r\n" +
                    "            T.Importe_comision1 AS [ContratosCompraLinea.Importe_");
            builder.Append("comision1], \r\n" +
                    "            T.Valor_comision2 AS [ContratosCompraLinea.Valor_comis");
            builder.Append("ion2], \r\n" +
                    "            T.Importe_comision2 AS [ContratosCompraLinea.Importe_comisi");
            builder.Append("on2], \r\n" +
                    "            T.Importe_base AS [ContratosCompraLinea.Importe_base], \r\n" +
                    "   ");
            builder.Append("         T.Valor_iva AS [ContratosCompraLinea.Valor_iva], \r\n" +
                    "            T.Import");
            builder.Append("e_iva AS [ContratosCompraLinea.Importe_iva], \r\n" +
                    "            T.Valor_recargo AS [C");
            builder.Append("ontratosCompraLinea.Valor_recargo], \r\n" +
                    "            T.Importe_recargo AS [Contrato");
            builder.Append("sCompraLinea.Importe_recargo], \r\n" +
                    "            T.Valor_irpf AS [ContratosCompraLin");
            builder.Append("ea.Valor_irpf], \r\n" +
                    "            T.Importe_irpf AS [ContratosCompraLinea.Importe_ir");
            builder.Append("pf], \r\n" +
                    "            T.Importe_otros_impuestos AS [ContratosCompraLinea.Importe_ot");
            builder.Append("ros_impuestos], \r\n" +
                    "            T.Importe_total_linea AS [ContratosCompraLinea.Imp");
            builder.Append("orte_total_linea], \r\n" +
                    "            T.Centro_analitico1 AS [ContratosCompraLinea.Ce");
            builder.Append("ntro_analitico1], \r\n" +
                    "            T.Centro_analitico2 AS [ContratosCompraLinea.Cen");
            builder.Append("tro_analitico2], \r\n" +
                    "            T.Codigo_iva AS [ContratosCompraLinea.Codigo_iva]");
            builder.Append(", \r\n" +
                    "            T.Aplicacion_irpf AS [ContratosCompraLinea.Aplicacion_irpf], \r\n" +
                    " ");
            builder.Append("           T.Tipo_doc_asociado AS [ContratosCompraLinea.Tipo_doc_asociado], \r");
            builder.Append("\n" +
                    "            T.Serie_doc_asociado AS [ContratosCompraLinea.Serie_doc_asociado], \r");
            builder.Append("\n" +
                    "            T.Numero_doc_asociado AS [ContratosCompraLinea.Numero_doc_asociado], ");
            builder.Append("\r\n" +
                    "            T.Id_doc_asociado AS [ContratosCompraLinea.Id_doc_asociado], \r\n" +
                    "   ");
            builder.Append("         T.Cantidad_anulada AS [ContratosCompraLinea.Cantidad_anulada], \r\n" +
                    "      ");
            builder.Append("      T.Anular_restante AS [ContratosCompraLinea.Anular_restante], \r\n" +
                    "           ");
            builder.Append(" T.Observaciones AS ContratosCompraLinea_Observaciones, \r\n" +
                    "            T.Orden AS");
            builder.Append(" ContratosCompraLinea_Orden, \r\n" +
                    "            T.Promocion AS ContratosCompraLinea_P");
            builder.Append("romocion, \r\n" +
                    "            T.PVP AS ContratosCompraLinea_PVP, \r\n" +
                    "            T.Impor");
            builder.Append("te_impuestos_incluidos AS [ContratosCompraLinea.Importe_impuestos_incluidos], \r\n" +
                    "");
            builder.Append("            T.Importe_neto AS [ContratosCompraLinea.Importe_neto], \r\n" +
                    "           ");
            builder.Append(" T.Tarifa_iva_incluido AS [ContratosCompraLinea.Tarifa_iva_incluido], \r\n" +
                    "        ");
            builder.Append("    T.Precio_tarifa AS [ContratosCompraLinea.Precio_tarifa], \r\n" +
                    "            T.Pre");
            builder.Append("cio_con_dtos_linea AS [ContratosCompraLinea.Precio_con_dtos_linea], \r\n" +
                    "          ");
            builder.Append("  T.Aux_codigo AS [ContratosCompraLinea.Aux_codigo], \r\n" +
                    "            T.Fk_articulo");
            builder.Append("_agrupacion AS [ContratosCompraLinea.Fk_articulo_agrupacion], \r\n" +
                    "            T.De");
            builder.Append("sc_articulo_agrupacion AS [ContratosCompraLinea.Desc_articulo_agrupacion], \r\n" +
                    "   ");
            builder.Append("         T.Grado_oficial AS [ContratosCompraLinea.Grado_oficial], \r\n" +
                    "            ");
            builder.Append("T.Grado AS ContratosCompraLinea_Grado, \r\n" +
                    "            T.Estado_asociado AS [Contr");
            builder.Append("atosCompraLinea.Estado_asociado], \r\n" +
                    "            T.Observaciones_internas AS [Con");
            builder.Append("tratosCompraLinea.Observaciones_internas], \r\n" +
                    "            T.TinaAlmacenaje AS Con");
            builder.Append("tratosCompraLinea_TinaAlmacenaje, \r\n" +
                    "            T.NumCualificacion AS ContratosC");
            builder.Append("ompraLinea_NumCualificacion, \r\n" +
                    "            T.SistemaExtraccion AS ContratosCompr");
            builder.Append("aLinea_SistemaExtraccion, \r\n" +
                    "            T.Procedencia AS ContratosCompraLinea_Pr");
            builder.Append("ocedencia, \r\n" +
                    "            T.OtrosBaixos AS ContratosCompraLinea_OtrosBaixos, \r\n" +
                    "  ");
            builder.Append("          T.Tipo_calculo_comision2 AS [ContratosCompraLinea.Tipo_calculo_comisio");
            builder.Append("n2], \r\n" +
                    "            T.Tipo_calculo_comision3 AS [ContratosCompraLinea.Tipo_calcul");
            builder.Append("o_comision3], \r\n" +
                    "            T.Tipo_calculo_comision4 AS [ContratosCompraLinea.Ti");
            builder.Append("po_calculo_comision4], \r\n" +
                    "            T.Tipo_calculo_comision5 AS [ContratosCompr");
            builder.Append("aLinea.Tipo_calculo_comision5], \r\n" +
                    "            T.Valor_comision3 AS [ContratosCom");
            builder.Append("praLinea.Valor_comision3], \r\n" +
                    "            T.Importe_comision3 AS [ContratosCompra");
            builder.Append("Linea.Importe_comision3], \r\n" +
                    "            T.Valor_comision4 AS [ContratosCompraLin");
            builder.Append("ea.Valor_comision4], \r\n" +
                    "            T.Importe_comision4 AS [ContratosCompraLinea.");
            builder.Append("Importe_comision4], \r\n" +
                    "            T.Valor_comision5 AS [ContratosCompraLinea.Val");
            builder.Append("or_comision5], \r\n" +
                    "            T.Importe_comision5 AS [ContratosCompraLinea.Import");
            builder.Append("e_comision5], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM SolrelorModelStoreConta");
            builder.Append("iner.ContratosCompraLineas AS T\r\n" +
                    "    ) AS T1");
            return new KeyValuePair<string, string>("Entities.ContratosCompraLineas", builder.ToString());
        }
    }
}
#pragma warning restore 1591
