namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203 : System.Data.Mapping.EntityViewContainer
    {
        private System.Collections.Generic.KeyValuePair<string, string> GetView194()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8740);
            builder.Append("\r\n    SELECT VALUE -- Constructing Fac_compra_lineas\r\n        [SolrelorMo" +
                    "del.Store.Fac_compra_lineas](T1.[Fac_compra_lineas.Id], T1.[Fac_compra_lineas.Se" +
                    "rie], T1.[Fac_compra_lineas.Numero], T1.[Fac_compra_lineas.Linea], T1.[Fac_compr" +
                    "a_lineas.Fk_articulo], T1.[Fac_compra_lineas.Articulo_descripcion], T1.[Fac_comp" +
                    "ra_lineas.No_inventariable], T1.[Fac_compra_lineas.Fk_articulo_kit], T1.[Fac_com" +
                    "pra_lineas.Linea_kit], T1.[Fac_compra_lineas.Precio_coste_articulo], T1.[Fac_com" +
                    "pra_lineas.Precio_bruto], T1.[Fac_compra_lineas.Precio_neto], T1.[Fac_compra_lin" +
                    "eas.Bultos], T1.[Fac_compra_lineas.Cantidad], T1.[Fac_compra_lineas.Importe_brut" +
                    "o], T1.[Fac_compra_lineas.Imp_dto_pp], T1.[Fac_compra_lineas.Imp_dto_esp], T1.[F" +
                    "ac_compra_lineas.Tipo_calculo_dto1], T1.[Fac_compra_lineas.Valor_dto1], T1.[Fac_" +
                    "compra_lineas.Importe_dto1], T1.[Fac_compra_lineas.Tipo_calculo_dto2], T1.[Fac_c" +
                    "ompra_lineas.Aplicacion_dto2], T1.[Fac_compra_lineas.Valor_dto2], T1.[Fac_compra" +
                    "_lineas.Importe_dto2], T1.[Fac_compra_lineas.Tipo_calculo_comisiones], T1.[Fac_c" +
                    "ompra_lineas.Valor_comision1], T1.[Fac_compra_lineas.Importe_comision1], T1.[Fac" +
                    "_compra_lineas.Valor_comision2], T1.[Fac_compra_lineas.Importe_comision2], T1.[F" +
                    "ac_compra_lineas.Importe_base], T1.[Fac_compra_lineas.Valor_iva], T1.[Fac_compra" +
                    "_lineas.Importe_iva], T1.[Fac_compra_lineas.Valor_recargo], T1.[Fac_compra_linea" +
                    "s.Importe_recargo], T1.[Fac_compra_lineas.Valor_irpf], T1.[Fac_compra_lineas.Imp" +
                    "orte_irpf], T1.[Fac_compra_lineas.Importe_otros_impuestos], T1.[Fac_compra_linea" +
                    "s.Importe_total_linea], T1.[Fac_compra_lineas.Centro_analitico1], T1.[Fac_compra" +
                    "_lineas.Centro_analitico2], T1.[Fac_compra_lineas.Codigo_iva], T1.[Fac_compra_lin" +
                    "eas.Aplicacion_irpf], T1.[Fac_compra_lineas.Tipo_doc_asociado], T1.[Fac_compra_li" +
                    "neas.Serie_doc_asociado], T1.[Fac_compra_lineas.Numero_doc_asociado], T1.[Fac_com" +
                    "pra_lineas.Id_doc_asociado], T1.[Fac_compra_lineas.Cantidad_anulada], T1.[Fac_com" +
                    "pra_lineas.Anular_restante], T1.[Fac_compra_lineas.Observaciones], T1.[Fac_compra" +
                    "_lineas.Orden], T1.[Fac_compra_lineas.Fk_do], T1.[Fac_compra_lineas.Num_eti_desde" +
                    "], T1.[Fac_compra_lineas.Num_eti_hasta], T1.[Fac_compra_lineas.Fk_cuenta_contable" +
                    "], T1.[Fac_compra_lineas.Promocion], T1.[Fac_compra_lineas.PVP], T1.[Fac_compra_l" +
                    "ineas.Importe_impuestos_incluidos], T1.[Fac_compra_lineas.Importe_neto], T1.[Fac_" +
                    "compra_lineas.Tarifa_iva_incluido], T1.[Fac_compra_lineas.Precio_tarifa], T1.[Fac" +
                    "_compra_lineas.Precio_con_dtos_linea], T1.[Fac_compra_lineas.Fk_persona_tercero]," +
                    " T1.[Fac_compra_lineas.Cantidad2], T1.[Fac_compra_lineas.Precio2], T1.[Fac_compra" +
                    "_lineas.Observaciones_internas], T1.[Fac_compra_lineas.Fk_articulo2], T1.[Fac_com" +
                    "pra_lineas.Precio_fac_venta], T1.[Fac_compra_lineas.Margen_fac_venta], T1.[Fac_co" +
                    "mpra_lineas.Valor_comision3], T1.[Fac_compra_lineas.Importe_comision3], T1.[Fac_c" +
                    "ompra_lineas.Valor_comision4], T1.[Fac_compra_lineas.Importe_comision4], T1.[Fac_" +
                    "compra_lineas.Valor_comision5], T1.[Fac_compra_lineas.Importe_comision5], T1.[Fac" +
                    "_compra_lineas.Tipo_calculo_comision2], T1.[Fac_compra_lineas.Tipo_calculo_comisi" +
                    "on3], T1.[Fac_compra_lineas.Tipo_calculo_comision4], T1.[Fac_compra_lineas.Tipo_c" +
                    "alculo_comision5])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Fac_c" +
                    "ompra_lineas.Id], \r\n            T.Serie AS [Fac_compra_lineas.Serie], \r\n      " +
                    "      T.Numero AS [Fac_compra_lineas.Numero], \r\n            T.Linea AS [Fac" +
                    "_compra_lineas.Linea], \r\n            T.Fk_articulo AS [Fac_compra_lineas.Fk_" +
                    "articulo], \r\n            T.Articulo_descripcion AS [Fac_compra_lineas.Articulo_" +
                    "descripcion], \r\n            T.No_inventariable AS [Fac_compra_lineas.No_inventar" +
                    "iable], \r\n            T.Fk_articulo_kit AS [Fac_compra_lineas.Fk_articulo_kit]" +
                    ", \r\n            T.Linea_kit AS [Fac_compra_lineas.Linea_kit], \r\n            T.P" +
                    "recio_coste_articulo AS [Fac_compra_lineas.Precio_coste_articulo], \r\n            " +
                    "T.Precio_bruto AS [Fac_compra_lineas.Precio_bruto], \r\n            T.Precio_neto A" +
                    "S [Fac_compra_lineas.Precio_neto], \r\n            T.Bultos AS [Fac_compra_lineas.B" +
                    "ultos], \r\n            T.Cantidad AS [Fac_compra_lineas.Cantidad], \r\n            " +
                    "T.Importe_bruto AS [Fac_compra_lineas.Importe_bruto], \r\n            T.Imp_dto_pp AS" +
                    " [Fac_compra_lineas.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [Fac_compra_lineas" +
                    ".Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [Fac_compra_lineas.Tipo_calculo" +
                    "_dto1], \r\n            T.Valor_dto1 AS [Fac_compra_lineas.Valor_dto1], \r\n         " +
                    "   T.Importe_dto1 AS [Fac_compra_lineas.Importe_dto1], \r\n            T.Tipo_calcul" +
                    "o_dto2 AS [Fac_compra_lineas.Tipo_calculo_dto2], \r\n            T.Aplicacion_dto2 A" +
                    "S [Fac_compra_lineas.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [Fac_compra_l" +
                    "ineas.Valor_dto2], \r\n            T.Importe_dto2 AS [Fac_compra_lineas.Importe_dto2]" +
                    ", \r\n            T.Tipo_calculo_comisiones AS [Fac_compra_lineas.Tipo_calculo_comisio" +
                    "nes], \r\n            T.Valor_comision1 AS [Fac_compra_lineas.Valor_comision1], \r\n  " +
                    "          T.Importe_comision1 AS [Fac_compra_lineas.Importe_comision1], \r\n        " +
                    "    T.Valor_comision2 AS [Fac_compra_lineas.Valor_comision2], \r\n            T.Imp" +
                    "orte_comision2 AS [Fac_compra_lineas.Importe_comision2], \r\n            T.Importe" +
                    "_base AS [Fac_compra_lineas.Importe_base], \r\n            T.Valor_iva AS [Fac_compra" +
                    "_lineas.Valor_iva], \r\n            T.Importe_iva AS [Fac_compra_lineas.Importe_iva], " +
                    "\r\n            T.Valor_recargo AS [Fac_compra_lineas.Valor_recargo], \r\n            " +
                    "T.Importe_recargo AS [Fac_compra_lineas.Importe_recargo], \r\n            T.Valor_irpf A" +
                    "S [Fac_compra_lineas.Valor_irpf], \r\n            T.Importe_irpf AS [Fac_compra_lineas." +
                    "Importe_irpf], \r\n            T.Importe_otros_impuestos AS [Fac_compra_lineas.Import" +
                    "e_otros_impuestos], \r\n            T.Importe_total_linea AS [Fac_compra_lineas.Import" +
                    "e_total_linea], \r\n            T.Centro_analitico1 AS [Fac_compra_lineas.Centro_analit" +
                    "ico1], \r\n            T.Centro_analitico2 AS [Fac_compra_lineas.Centro_analitico2]" +
                    ", \r\n            T.Codigo_iva AS [Fac_compra_lineas.Codigo_iva], \r\n            T.Ap" +
                    "licacion_irpf AS [Fac_compra_lineas.Aplicacion_irpf], \r\n            T.Tipo_doc_asoc" +
                    "iado AS [Fac_compra_lineas.Tipo_doc_asociado], \r\n            T.Serie_doc_asociado AS" +
                    " [Fac_compra_lineas.Serie_doc_asociado], \r\n            T.Numero_doc_asociado AS [Fa" +
                    "c_compra_lineas.Numero_doc_asociado], \r\n            T.Id_doc_asociado AS [Fac_compr" +
                    "a_lineas.Id_doc_asociado], \r\n            T.Cantidad_anulada AS [Fac_compra_lineas.Ca" +
                    "ntidad_anulada], \r\n            T.Anular_restante AS [Fac_compra_lineas.Anular_restant" +
                    "e], \r\n            T.Observaciones AS [Fac_compra_lineas.Observaciones], \r\n        " +
                    "    T.Orden AS [Fac_compra_lineas.Orden], \r\n            T.Fk_do AS [Fac_compra_l" +
                    "ineas.Fk_do], \r\n            T.Num_eti_desde AS [Fac_compra_lineas.Num_eti_desde], " +
                    "\r\n            T.Num_eti_hasta AS [Fac_compra_lineas.Num_eti_hasta], \r\n            T" +
                    ".Fk_cuenta_contable AS [Fac_compra_lineas.Fk_cuenta_contable], \r\n            T.Prom" +
                    "ocion AS [Fac_compra_lineas.Promocion], \r\n            T.PVP AS [Fac_compra_lineas" +
                    ".PVP], \r\n            T.Importe_impuestos_incluidos AS [Fac_compra_lineas.Importe_i" +
                    "mpuestos_incluidos], \r\n            T.Importe_neto AS [Fac_compra_lineas.Importe_net" +
                    "o], \r\n            T.Tarifa_iva_incluido AS [Fac_compra_lineas.Tarifa_iva_incluido], " +
                    "\r\n            T.Precio_tarifa AS [Fac_compra_lineas.Precio_tarifa], \r\n            " +
                    "T.Precio_con_dtos_linea AS [Fac_compra_lineas.Precio_con_dtos_linea], \r\n            " +
                    "T.Fk_persona_tercero AS [Fac_compra_lineas.Fk_persona_tercero], \r\n            T.Canti" +
                    "dad2 AS [Fac_compra_lineas.Cantidad2], \r\n            T.Precio2 AS [Fac_compra_lineas" +
                    ".Precio2], \r\n            T.Observaciones_internas AS [Fac_compra_lineas.Observacio" +
                    "nes_internas], \r\n            T.Fk_articulo2 AS [Fac_compra_lineas.Fk_articulo2], " +
                    "\r\n            T.Precio_fac_venta AS [Fac_compra_lineas.Precio_fac_venta], \r\n       " +
                    "     T.Margen_fac_venta AS [Fac_compra_lineas.Margen_fac_venta], \r\n            T.Valo" +
                    "r_comision3 AS [Fac_compra_lineas.Valor_comision3], \r\n            T.Importe_comision3 " +
                    "AS [Fac_compra_lineas.Importe_comision3], \r\n            T.Valor_comision4 AS [Fac_c" +
                    "ompra_lineas.Valor_comision4], \r\n            T.Importe_comision4 AS [Fac_compra_line" +
                    "as.Importe_comision4], \r\n            T.Valor_comision5 AS [Fac_compra_lineas.Valor_c" +
                    "omision5], \r\n            T.Importe_comision5 AS [Fac_compra_lineas.Importe_comision5]," +
                    " \r\n            T.Tipo_calculo_comision2 AS [Fac_compra_lineas.Tipo_calculo_comision2]" +
                    ", \r\n            T.Tipo_calculo_comision3 AS [Fac_compra_lineas.Tipo_calculo_comision3]" +
                    ", \r\n            T.Tipo_calculo_comision4 AS [Fac_compra_lineas.Tipo_calculo_comision4]" +
                    ", \r\n            T.Tipo_calculo_comision5 AS [Fac_compra_lineas.Tipo_calculo_comision5]" +
                    ", \r\n            True AS _from0\r\n        FROM Entities.Fac_compra_lineas AS T\r\n    )" +
                    " AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Fac_compra_lineas", builder.ToString());
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView195()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8512);
            builder.Append("\r\n    SELECT VALUE -- Constructing Ped_compra_lineas\r\n        [SolrelorMo" +
                    "del.Store.Ped_compra_lineas](T1.[Ped_compra_lineas.Id], T1.[Ped_compra_lineas.Se" +
                    "rie], T1.[Ped_compra_lineas.Numero], T1.[Ped_compra_lineas.Linea], T1.[Ped_compra" +
                    "_lineas.Fk_articulo], T1.[Ped_compra_lineas.Articulo_descripcion], T1.[Ped_compra" +
                    "_lineas.No_inventariable], T1.[Ped_compra_lineas.Fk_articulo_kit], T1.[Ped_compra" +
                    "_lineas.Linea_kit], T1.[Ped_compra_lineas.Precio_coste_articulo], T1.[Ped_compra" +
                    "_lineas.Precio_bruto], T1.[Ped_compra_lineas.Precio_neto], T1.[Ped_compra_lineas." +
                    "Bultos], T1.[Ped_compra_lineas.Cantidad], T1.[Ped_compra_lineas.Importe_bruto], T" +
                    "1.[Ped_compra_lineas.Imp_dto_pp], T1.[Ped_compra_lineas.Imp_dto_esp], T1.[Ped_com" +
                    "pra_lineas.Tipo_calculo_dto1], T1.[Ped_compra_lineas.Valor_dto1], T1.[Ped_compra_" +
                    "lineas.Importe_dto1], T1.[Ped_compra_lineas.Tipo_calculo_dto2], T1.[Ped_compra_li" +
                    "neas.Aplicacion_dto2], T1.[Ped_compra_lineas.Valor_dto2], T1.[Ped_compra_lineas.I" +
                    "mporte_dto2], T1.[Ped_compra_lineas.Tipo_calculo_comisiones], T1.[Ped_compra_line" +
                    "as.Valor_comision1], T1.[Ped_compra_lineas.Importe_comision1], T1.[Ped_compra_line" +
                    "as.Valor_comision2], T1.[Ped_compra_lineas.Importe_comision2], T1.[Ped_compra_line" +
                    "as.Importe_base], T1.[Ped_compra_lineas.Valor_iva], T1.[Ped_compra_lineas.Importe_" +
                    "iva], T1.[Ped_compra_lineas.Valor_recargo], T1.[Ped_compra_lineas.Importe_recargo]" +
                    ", T1.[Ped_compra_lineas.Valor_irpf], T1.[Ped_compra_lineas.Importe_irpf], T1.[Ped_" +
                    "compra_lineas.Importe_otros_impuestos], T1.[Ped_compra_lineas.Importe_total_linea" +
                    "], T1.[Ped_compra_lineas.Centro_analitico1], T1.[Ped_compra_lineas.Centro_analitic" +
                    "o2], T1.[Ped_compra_lineas.Codigo_iva], T1.[Ped_compra_lineas.Aplicacion_irpf], T1" +
                    ".[Ped_compra_lineas.Tipo_doc_asociado], T1.[Ped_compra_lineas.Serie_doc_asociado]" +
                    ", T1.[Ped_compra_lineas.Numero_doc_asociado], T1.[Ped_compra_lineas.Id_doc_asociad" +
                    "o], T1.[Ped_compra_lineas.Cantidad_anulada], T1.[Ped_compra_lineas.Anular_restante" +
                    "], T1.[Ped_compra_lineas.Observaciones], T1.[Ped_compra_lineas.Orden], T1.[Ped_com" +
                    "pra_lineas.Promocion], T1.[Ped_compra_lineas.PVP], T1.[Ped_compra_lineas.Importe_i" +
                    "mpuestos_incluidos], T1.[Ped_compra_lineas.Importe_neto], T1.[Ped_compra_lineas.Ta" +
                    "rifa_iva_incluido], T1.[Ped_compra_lineas.Precio_tarifa], T1.[Ped_compra_lineas.P" +
                    "recio_con_dtos_linea], T1.[Ped_compra_lineas.Grado], T1.[Ped_compra_lineas.Añada]" +
                    ", T1.[Ped_compra_lineas.Grado_oficial], T1.[Ped_compra_lineas.Observaciones_intern" +
                    "as], T1.[Ped_compra_lineas.Fk_articulo2], T1.[Ped_compra_lineas.Fecha_entrega], T1" +
                    ".[Ped_compra_lineas.Hora_entrega], T1.[Ped_compra_lineas.Fecha_confirmacion], T1.[" +
                    "Ped_compra_lineas.Hora_confirmacion], T1.[Ped_compra_lineas.Valor_comision3], T1.[" +
                    "Ped_compra_lineas.Importe_comision3], T1.[Ped_compra_lineas.Valor_comision4], T1." +
                    "[Ped_compra_lineas.Importe_comision4], T1.[Ped_compra_lineas.Valor_comision5], T1." +
                    "[Ped_compra_lineas.Importe_comision5], T1.[Ped_compra_lineas.Tipo_calculo_comision" +
                    "2], T1.[Ped_compra_lineas.Tipo_calculo_comision3], T1.[Ped_compra_lineas.Tipo_calc" +
                    "ulo_comision4], T1.[Ped_compra_lineas.Tipo_calculo_comision5])\r\n    FROM (\r\n   " +
                    "     SELECT \r\n            T.Id AS [Ped_compra_lineas.Id], \r\n            T.Serie" +
                    " AS [Ped_compra_lineas.Serie], \r\n            T.Numero AS [Ped_compra_lineas.Numero" +
                    "], \r\n            T.Linea AS [Ped_compra_lineas.Linea], \r\n            T.Fk_artic" +
                    "ulo AS [Ped_compra_lineas.Fk_articulo], \r\n            T.Articulo_descripcion AS [Pe" +
                    "d_compra_lineas.Articulo_descripcion], \r\n            T.No_inventariable AS [Ped_comp" +
                    "ra_lineas.No_inventariable], \r\n            T.Fk_articulo_kit AS [Ped_compra_lineas" +
                    ".Fk_articulo_kit], \r\n            T.Linea_kit AS [Ped_compra_lineas.Linea_kit], \r\n    " +
                    "        T.Precio_coste_articulo AS [Ped_compra_lineas.Precio_coste_articulo], \r\n     " +
                    "       T.Precio_bruto AS [Ped_compra_lineas.Precio_bruto], \r\n            T.Precio_" +
                    "neto AS [Ped_compra_lineas.Precio_neto], \r\n            T.Bultos AS [Ped_compra_lin" +
                    "eas.Bultos], \r\n            T.Cantidad AS [Ped_compra_lineas.Cantidad], \r\n            " +
                    "T.Importe_bruto AS [Ped_compra_lineas.Importe_bruto], \r\n            T.Imp_dto_pp AS" +
                    " [Ped_compra_lineas.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [Ped_compra_lineas" +
                    ".Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [Ped_compra_lineas.Tipo_calculo" +
                    "_dto1], \r\n            T.Valor_dto1 AS [Ped_compra_lineas.Valor_dto1], \r\n         " +
                    "   T.Importe_dto1 AS [Ped_compra_lineas.Importe_dto1], \r\n            T.Tipo_calcul" +
                    "o_dto2 AS [Ped_compra_lineas.Tipo_calculo_dto2], \r\n            T.Aplicacion_dto2 AS" +
                    " [Ped_compra_lineas.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [Ped_compra_lin" +
                    "eas.Valor_dto2], \r\n            T.Importe_dto2 AS [Ped_compra_lineas.Importe_dto2], " +
                    "\r\n            T.Tipo_calculo_comisiones AS [Ped_compra_lineas.Tipo_calculo_comisione" +
                    "s], \r\n            T.Valor_comision1 AS [Ped_compra_lineas.Valor_comision1], \r\n      " +
                    "      T.Importe_comision1 AS [Ped_compra_lineas.Importe_comision1], \r\n            T." +
                    "Valor_comision2 AS [Ped_compra_lineas.Valor_comision2], \r\n            T.Importe_comis" +
                    "ion2 AS [Ped_compra_lineas.Importe_comision2], \r\n            T.Importe_base AS [Ped" +
                    "_compra_lineas.Importe_base], \r\n            T.Valor_iva AS [Ped_compra_lineas.Valor_i" +
                    "va], \r\n            T.Importe_iva AS [Ped_compra_lineas.Importe_iva], \r\n            T" +
                    ".Valor_recargo AS [Ped_compra_lineas.Valor_recargo], \r\n            T.Importe_recargo A" +
                    "S [Ped_compra_lineas.Importe_recargo], \r\n            T.Valor_irpf AS [Ped_compra_lin" +
                    "eas.Valor_irpf], \r\n            T.Importe_irpf AS [Ped_compra_lineas.Importe_irpf], \r\n " +
                    "           T.Importe_otros_impuestos AS [Ped_compra_lineas.Importe_otros_impuestos]," +
                    " \r\n            T.Importe_total_linea AS [Ped_compra_lineas.Importe_total_linea], \r\n  " +
                    "          T.Centro_analitico1 AS [Ped_compra_lineas.Centro_analitico1], \r\n            T" +
                    ".Centro_analitico2 AS [Ped_compra_lineas.Centro_analitico2], \r\n            T.Codigo_i" +
                    "va AS [Ped_compra_lineas.Codigo_iva], \r\n            T.Aplicacion_irpf AS [Ped_compra" +
                    "_lineas.Aplicacion_irpf], \r\n            T.Tipo_doc_asociado AS [Ped_compra_lineas.Tip" +
                    "o_doc_asociado], \r\n            T.Serie_doc_asociado AS [Ped_compra_lineas.Serie_doc_" +
                    "asociado], \r\n            T.Numero_doc_asociado AS [Ped_compra_lineas.Numero_doc_aso" +
                    "ciado], \r\n            T.Id_doc_asociado AS [Ped_compra_lineas.Id_doc_asociado], \r\n  " +
                    "          T.Cantidad_anulada AS [Ped_compra_lineas.Cantidad_anulada], \r\n            T.An" +
                    "ular_restante AS [Ped_compra_lineas.Anular_restante], \r\n            T.Observacione" +
                    "s AS [Ped_compra_lineas.Observaciones], \r\n            T.Orden AS [Ped_compra_lineas." +
                    "Orden], \r\n            T.Promocion AS [Ped_compra_lineas.Promocion], \r\n            T." +
                    "PVP AS [Ped_compra_lineas.PVP], \r\n            T.Importe_impuestos_incluidos AS [Ped" +
                    "_compra_lineas.Importe_impuestos_incluidos], \r\n            T.Importe_neto AS [Ped_com" +
                    "pra_lineas.Importe_neto], \r\n            T.Tarifa_iva_incluido AS [Ped_compra_lineas.Tarif" +
                    "a_iva_incluido], \r\n            T.Precio_tarifa AS [Ped_compra_lineas.Precio_tarifa], \r\n " +
                    "           T.Precio_con_dtos_linea AS [Ped_compra_lineas.Precio_con_dtos_linea], \r\n   " +
                    "         T.Grado AS [Ped_compra_lineas.Grado], \r\n            T.[Añada] AS [Ped_compr" +
                    "a_lineas.Añada], \r\n            T.Grado_oficial AS [Ped_compra_lineas.Grado_oficial], " +
                    "\r\n            T.Observaciones_internas AS [Ped_compra_lineas.Observaciones_interna" +
                    "s], \r\n            T.Fk_articulo2 AS [Ped_compra_lineas.Fk_articulo2], \r\n           " +
                    " T.Fecha_entrega AS [Ped_compra_lineas.Fecha_entrega], \r\n            T.Hora_entrega AS" +
                    " [Ped_compra_lineas.Hora_entrega], \r\n            T.Fecha_confirmacion AS [Ped_compra" +
                    "_lineas.Fecha_confirmacion], \r\n            T.Hora_confirmacion AS [Ped_compra_lineas.Ho" +
                    "ra_confirmacion], \r\n            T.Valor_comision3 AS [Ped_compra_lineas.Valor_comisio" +
                    "n3], \r\n            T.Importe_comision3 AS [Ped_compra_lineas.Importe_comision3], \r\n     " +
                    "       T.Valor_comision4 AS [Ped_compra_lineas.Valor_comision4], \r\n            T.Impor" +
                    "te_comision4 AS [Ped_compra_lineas.Importe_comision4], \r\n            T.Valor_comisio" +
                    "n5 AS [Ped_compra_lineas.Valor_comision5], \r\n            T.Importe_comision5 AS [Ped_c" +
                    "ompra_lineas.Importe_comision5], \r\n            T.Tipo_calculo_comision2 AS [Ped_comp" +
                    "ra_lineas.Tipo_calculo_comision2], \r\n            T.Tipo_calculo_comision3 AS [Ped_comp" +
                    "ra_lineas.Tipo_calculo_comision3], \r\n            T.Tipo_calculo_comision4 AS [Ped_comp" +
                    "ra_lineas.Tipo_calculo_comision4], \r\n            T.Tipo_calculo_comision5 AS [Ped_comp" +
                    "ra_lineas.Tipo_calculo_comision5], \r\n            True AS _from0\r\n        FROM Entit" +
                    "ies.Ped_compra_lineas AS T\r\n    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Ped_compra_lineas", builder.ToString());
        }
    }
}
