/*
 * Builds, as text, an Entity SQL query that produces a row of the
 * SolrelorModel.Store.PedidosVentaLineas type for each row of Entities.PedidosVentaLineas, and
 * returns it paired with the name SolrelorModelStoreContainer.PedidosVentaLineas. The class
 * extends EntityViewContainer from System.Data.Mapping, and its one method does all the work. An
 * inner SELECT renames every property of the source rows, aliased T, to a column alias. The outer
 * SELECT VALUE then passes those aliases, through the subquery alias T1, into the target type's
 * constructor. Each call starts from a new StringBuilder, so calls share no state and need no set
 * order.
 */
using System.Collections.Generic;
using System.Data.Mapping;

namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203 : EntityViewContainer
    {
        /// <summary>
        /// Takes no input and has no branches, so every call returns the same name and the same
        /// query text. The query has no WHERE clause. Each source row therefore yields exactly one
        /// constructed row, and an empty source set yields an empty result rather than an error. To
        /// trace one value, the source property Fecha is read as T.Fecha and aliased
        /// PedidosVentaLineas_Fecha. It is then passed as the third constructor argument,
        /// T1.PedidosVentaLineas_Fecha. Nothing in C# checks the query, so a misspelt alias or
        /// property surfaces only when the text is parsed as Entity SQL.
        /// </summary>
        private KeyValuePair<string, string> GetView1122()
        {
            // The number passed in is only the builder's starting capacity, not a limit. If the
            // text grows past it, the builder reallocates and the result is unchanged. The single
            // Append below joins constant strings with +, so the whole query is one literal. Its
            // \r\n and space runs are only layout inside the query. The \r\n after "--
            // Constructing PedidosVentaLineas" does matter, though. In Entity SQL, "--" starts a
            // comment that runs to the end of the line, so dropping that line break would comment
            // out the constructor and everything after it. Aliases of the form
            // [PedidosVentaLineas.X] must keep their brackets, or the dot would be parsed as
            // member access.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(14126);
            // The constructor arguments are matched by position, not by name. Their order must
            // follow the property order of SolrelorModel.Store.PedidosVentaLineas exactly. For
            // example, Fk_centro comes first and Estado_asociado last. Swapping two arguments of
            // the same type would compile and load, but it would write each value into the other's
            // column. Every alias in the outer list must also appear in the inner SELECT, and the
            // two lists must stay the same length.
            builder.Append("\r\n    SELECT VALUE -- Constructing PedidosVentaLineas\r\n        [SolrelorModel.St" +
                    "ore.PedidosVentaLineas](T1.[PedidosVentaLineas.Fk_centro], T1.[PedidosVentaLinea" +
                    "s.Desc_centro], T1.PedidosVentaLineas_Fecha, T1.[PedidosVentaLineas.Codigo_clien" +
                    "te], T1.PedidosVentaLineas_NombreCompleto, T1.PedidosVentaLineas_Representante1," +
                    " T1.[PedidosVentaLineas.Nombre_representante1], T1.PedidosVentaLineas_Representa" +
                    "nte2, T1.[PedidosVentaLineas.Nombre_representante2], T1.PedidosVentaLineas_Repre" +
                    "sentante3, T1.[PedidosVentaLineas.Nombre_representante3], T1.PedidosVentaLineas_" +
                    "Representante4, T1.[PedidosVentaLineas.Nombre_representante4], T1.PedidosVentaLi" +
                    "neas_Representante5, T1.[PedidosVentaLineas.Nombre_representante5], T1.PedidosVe" +
                    "ntaLineas_Id, T1.[PedidosVentaLineas.Fk_ficha_tecnica], T1.PedidosVentaLineas_Se" +
                    "rie, T1.[PedidosVentaLineas.Fecha_creacion], T1.PedidosVentaLineas_Numero, T1.Pe" +
                    "didosVentaLineas_Linea, T1.[PedidosVentaLineas.Fk_articulo], T1.[PedidosVentaLin" +
                    "eas.Articulo_descripcion], T1.[PedidosVentaLineas.Precio_tarifa], T1.[PedidosVen" +
                    "taLineas.Precio_con_dtos_linea], T1.[PedidosVentaLineas.No_inventariable], T1.[P" +
                    "edidosVentaLineas.Fk_articulo_kit], T1.[PedidosVentaLineas.Linea_kit], T1.[Pedid" +
                    "osVentaLineas.Precio_coste_articulo], T1.[PedidosVentaLineas.Precio_bruto], T1.[" +
                    "PedidosVentaLineas.Precio_neto], T1.PedidosVentaLineas_Bultos, T1.PedidosVentaLi" +
                    "neas_Cantidad, T1.[PedidosVentaLineas.Importe_bruto], T1.[PedidosVentaLineas.Imp" +
                    "_dto_pp], T1.[PedidosVentaLineas.Imp_dto_esp], T1.[PedidosVentaLineas.Tipo_calcu" +
                    "lo_dto1], T1.[PedidosVentaLineas.Valor_dto1], T1.[PedidosVentaLineas.Importe_dto" +
                    "1], T1.[PedidosVentaLineas.Tipo_calculo_dto2], T1.[PedidosVentaLineas.Aplicacion" +
                    "_dto2], T1.[PedidosVentaLineas.Valor_dto2], T1.[PedidosVentaLineas.Importe_dto2]" +
                    ", T1.[PedidosVentaLineas.Tipo_calculo_comisiones], T1.[PedidosVentaLineas.Tipo_c" +
                    "alculo_comision2], T1.[PedidosVentaLineas.Tipo_calculo_comision3], T1.[PedidosVe" +
                    "ntaLineas.Tipo_calculo_comision4], T1.[PedidosVentaLineas.Tipo_calculo_comision5" +
                    "], T1.[PedidosVentaLineas.Valor_comision1], T1.[PedidosVentaLineas.Importe_comis" +
                    "ion1], T1.[PedidosVentaLineas.Valor_comision2], T1.[PedidosVentaLineas.Importe_c" +
                    "omision2], T1.[PedidosVentaLineas.Valor_comision3], T1.[PedidosVentaLineas.Impor" +
                    "te_comision3], T1.[PedidosVentaLineas.Valor_comision4], T1.[PedidosVentaLineas.I" +
                    "mporte_comision4], T1.[PedidosVentaLineas.Valor_comision5], T1.[PedidosVentaLine" +
                    "as.Importe_comision5], T1.[PedidosVentaLineas.Importe_base], T1.[PedidosVentaLin" +
                    "eas.Importe_base_incrementado], T1.[PedidosVentaLineas.Valor_iva], T1.[PedidosVe" +
                    "ntaLineas.Importe_iva], T1.[PedidosVentaLineas.Valor_recargo], T1.[PedidosVentaL" +
                    "ineas.Importe_recargo], T1.[PedidosVentaLineas.Valor_irpf], T1.[PedidosVentaLine" +
                    "as.Importe_irpf], T1.[PedidosVentaLineas.Importe_otros_impuestos], T1.[PedidosVe" +
                    "ntaLineas.Importe_total_linea], T1.[PedidosVentaLineas.Centro_analitico1], T1.[P" +
                    "edidosVentaLineas.Centro_analitico2], T1.[PedidosVentaLineas.Codigo_iva], T1.[Pe" +
                    "didosVentaLineas.Aplicacion_irpf], T1.[PedidosVentaLineas.Tipo_doc_asociado], T1" +
                    ".[PedidosVentaLineas.Serie_doc_asociado], T1.[PedidosVentaLineas.Numero_doc_asoc" +
                    "iado], T1.[PedidosVentaLineas.Id_doc_asociado], T1.[PedidosVentaLineas.Cantidad_" +
                    "anulada], T1.[PedidosVentaLineas.Anular_restante], T1.PedidosVentaLineas_Observa" +
                    "ciones, T1.[PedidosVentaLineas.Observaciones_internas], T1.PedidosVentaLineas_Or" +
                    "den, T1.[PedidosVentaLineas.Peso_bruto], T1.[PedidosVentaLineas.Peso_neto], T1.[" +
                    "PedidosVentaLineas.Descripcion_dto1], T1.[PedidosVentaLineas.Descripcion_dto2], " +
                    "T1.PedidosVentaLineas_Promocion, T1.PedidosVentaLineas_PVP, T1.[PedidosVentaLine" +
                    "as.Importe_impuestos_incluidos], T1.[PedidosVentaLineas.Importe_neto], T1.[Pedid" +
                    "osVentaLineas.Fk_expediente], T1.[PedidosVentaLineas.Serie_expediente], T1.Pedid" +
                    "osVentaLineas_Capacidad, T1.[PedidosVentaLineas.Numero_expediente], T1.[PedidosV" +
                    "entaLineas.Tarifa_iva_incluido], T1.[PedidosVentaLineas.Num_pales], T1.[PedidosV" +
                    "entaLineas.Num_pisos_pale], T1.[PedidosVentaLineas.Fk_codigo_arancelario], T1.[P" +
                    "edidosVentaLineas.Desc_codigo_arancelario], T1.[PedidosVentaLineas.Fk_color], T1" +
                    ".[PedidosVentaLineas.Desc_color], T1.[PedidosVentaLineas.Grado_alcoholico], T1.[" +
                    "PedidosVentaLineas.Aux_codigo], T1.[PedidosVentaLineas.Fk_articulo_tipo], T1.[Pe" +
                    "didosVentaLineas.Fk_articulo_agrupacion], T1.[PedidosVentaLineas.Desc_art_agrupa" +
                    "cion], T1.[PedidosVentaLineas.Fecha_doc_asociado], T1.[PedidosVentaLineas.Desc_a" +
                    "rticulo_traduccion], T1.[PedidosVentaLineas.Ref_articulo_persona], T1.[PedidosVe" +
                    "ntaLineas.Desc_ref_articulo_persona], T1.[PedidosVentaLineas.Desc_unidad_breve]," +
                    " T1.[PedidosVentaLineas.Desc_do], T1.[PedidosVentaLineas.Fk_do], T1.PedidosVenta" +
                    "Lineas_Referencia, T1.[PedidosVentaLineas.Descripcion_FT], T1.[PedidosVentaLinea" +
                    "s.Expediente_serie], T1.[PedidosVentaLineas.Expediente_numero], T1.[PedidosVenta" +
                    "Lineas.Fecha_prevista_entrega], T1.[PedidosVentaLineas.Fecha_produccion], T1.[Pe" +
                    "didosVentaLineas.Obs_cabecera], T1.[PedidosVentaLineas.Op_relacionada], T1.[Pedi" +
                    "dosVentaLineas.No_imprimir_caducidad_docs], T1.[PedidosVentaLineas.No_mostrar_añ" +
                    "ada_en_docs], T1.[PedidosVentaLineas.Estado_asociado])\r\n    FROM (\r\n        SELE" +
                    "CT \r\n            T.Fk_centro AS [PedidosVentaLineas.Fk_centro], \r\n            T." +
                    "Desc_centro AS [PedidosVentaLineas.Desc_centro], \r\n            T.Fecha AS Pedido" +
                    "sVentaLineas_Fecha, \r\n            T.Codigo_cliente AS [PedidosVentaLineas.Codigo" +
                    "_cliente], \r\n            T.NombreCompleto AS PedidosVentaLineas_NombreCompleto, " +
                    "\r\n            T.Representante1 AS PedidosVentaLineas_Representante1, \r\n         " +
                    "   T.Nombre_representante1 AS [PedidosVentaLineas.Nombre_representante1], \r\n    " +
                    "        T.Representante2 AS PedidosVentaLineas_Representante2, \r\n            T.N" +
                    "ombre_representante2 AS [PedidosVentaLineas.Nombre_representante2], \r\n          " +
                    "  T.Representante3 AS PedidosVentaLineas_Representante3, \r\n            T.Nombre_" +
                    "representante3 AS [PedidosVentaLineas.Nombre_representante3], \r\n            T.Re" +
                    "presentante4 AS PedidosVentaLineas_Representante4, \r\n            T.Nombre_repres" +
                    "entante4 AS [PedidosVentaLineas.Nombre_representante4], \r\n            T.Represen" +
                    "tante5 AS PedidosVentaLineas_Representante5, \r\n            T.Nombre_representant" +
                    "e5 AS [PedidosVentaLineas.Nombre_representante5], \r\n            T.Id AS PedidosV" +
                    "entaLineas_Id, \r\n            T.Fk_ficha_tecnica AS [PedidosVentaLineas.Fk_ficha_" +
                    "tecnica], \r\n            T.Serie AS PedidosVentaLineas_Serie, \r\n            T.Fec" +
                    "ha_creacion AS [PedidosVentaLineas.Fecha_creacion], \r\n            T.Numero AS Pe" +
                    "didosVentaLineas_Numero, \r\n            T.Linea AS PedidosVentaLineas_Linea, \r\n  " +
                    "          T.Fk_articulo AS [PedidosVentaLineas.Fk_articulo], \r\n            T.Art" +
                    "iculo_descripcion AS [PedidosVentaLineas.Articulo_descripcion], \r\n            T." +
                    "Precio_tarifa AS [PedidosVentaLineas.Precio_tarifa], \r\n            T.Precio_con_" +
                    "dtos_linea AS [PedidosVentaLineas.Precio_con_dtos_linea], \r\n            T.No_inv" +
                    "entariable AS [PedidosVentaLineas.No_inventariable], \r\n            T.Fk_articulo" +
                    "_kit AS [PedidosVentaLineas.Fk_articulo_kit], \r\n            T.Linea_kit AS [Pedi" +
                    "dosVentaLineas.Linea_kit], \r\n            T.Precio_coste_articulo AS [PedidosVent" +
                    "aLineas.Precio_coste_articulo], \r\n            T.Precio_bruto AS [PedidosVentaLin" +
                    "eas.Precio_bruto], \r\n            T.Precio_neto AS [PedidosVentaLineas.Precio_net" +
                    "o], \r\n            T.Bultos AS PedidosVentaLineas_Bultos, \r\n            T.Cantida" +
                    "d AS PedidosVentaLineas_Cantidad, \r\n            T.Importe_bruto AS [PedidosVenta" +
                    "Lineas.Importe_bruto], \r\n            T.Imp_dto_pp AS [PedidosVentaLineas.Imp_dto" +
                    "_pp], \r\n            T.Imp_dto_esp AS [PedidosVentaLineas.Imp_dto_esp], \r\n       " +
                    "     T.Tipo_calculo_dto1 AS [PedidosVentaLineas.Tipo_calculo_dto1], \r\n          " +
                    "  T.Valor_dto1 AS [PedidosVentaLineas.Valor_dto1], \r\n            T.Importe_dto1 " +
                    "AS [PedidosVentaLineas.Importe_dto1], \r\n            T.Tipo_calculo_dto2 AS [Pedi" +
                    "dosVentaLineas.Tipo_calculo_dto2], \r\n            T.Aplicacion_dto2 AS [PedidosVe" +
                    "ntaLineas.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [PedidosVentaLineas.Va" +
                    "lor_dto2], \r\n            T.Importe_dto2 AS [PedidosVentaLineas.Importe_dto2], \r\n" +
                    "            T.Tipo_calculo_comisiones AS [PedidosVentaLineas.Tipo_calculo_comisi" +
                    "ones], \r\n            T.Tipo_calculo_comision2 AS [PedidosVentaLineas.Tipo_calcul" +
                    "o_comision2], \r\n            T.Tipo_calculo_comision3 AS [PedidosVentaLineas.Tipo" +
                    "_calculo_comision3], \r\n            T.Tipo_calculo_comision4 AS [PedidosVentaLine" +
                    "as.Tipo_calculo_comision4], \r\n            T.Tipo_calculo_comision5 AS [PedidosVe" +
                    "ntaLineas.Tipo_calculo_comision5], \r\n            T.Valor_comision1 AS [PedidosVe" +
                    "ntaLineas.Valor_comision1], \r\n            T.Importe_comision1 AS [PedidosVentaLi" +
                    "neas.Importe_comision1], \r\n            T.Valor_comision2 AS [PedidosVentaLineas." +
                    "Valor_comision2], \r\n            T.Importe_comision2 AS [PedidosVentaLineas.Impor" +
                    "te_comision2], \r\n            T.Valor_comision3 AS [PedidosVentaLineas.Valor_comi" +
                    "sion3], \r\n            T.Importe_comision3 AS [PedidosVentaLineas.Importe_comisio" +
                    "n3], \r\n            T.Valor_comision4 AS [PedidosVentaLineas.Valor_comision4], \r\n" +
                    "            T.Importe_comision4 AS [PedidosVentaLineas.Importe_comision4], \r\n   " +
                    "         T.Valor_comision5 AS [PedidosVentaLineas.Valor_comision5], \r\n          " +
                    "  T.Importe_comision5 AS [PedidosVentaLineas.Importe_comision5], \r\n            T" +
                    ".Importe_base AS [PedidosVentaLineas.Importe_base], \r\n            T.Importe_base" +
                    "_incrementado AS [PedidosVentaLineas.Importe_base_incrementado], \r\n            T" +
                    ".Valor_iva AS [PedidosVentaLineas.Valor_iva], \r\n            T.Importe_iva AS [Pe" +
                    "didosVentaLineas.Importe_iva], \r\n            T.Valor_recargo AS [PedidosVentaLin" +
                    "eas.Valor_recargo], \r\n            T.Importe_recargo AS [PedidosVentaLineas.Impor" +
                    "te_recargo], \r\n            T.Valor_irpf AS [PedidosVentaLineas.Valor_irpf], \r\n  " +
                    "          T.Importe_irpf AS [PedidosVentaLineas.Importe_irpf], \r\n            T.I" +
                    "mporte_otros_impuestos AS [PedidosVentaLineas.Importe_otros_impuestos], \r\n      " +
                    "      T.Importe_total_linea AS [PedidosVentaLineas.Importe_total_linea], \r\n     " +
                    "       T.Centro_analitico1 AS [PedidosVentaLineas.Centro_analitico1], \r\n        " +
                    "    T.Centro_analitico2 AS [PedidosVentaLineas.Centro_analitico2], \r\n           " +
                    " T.Codigo_iva AS [PedidosVentaLineas.Codigo_iva], \r\n            T.Aplicacion_irp" +
                    "f AS [PedidosVentaLineas.Aplicacion_irpf], \r\n            T.Tipo_doc_asociado AS " +
                    "[PedidosVentaLineas.Tipo_doc_asociado], \r\n            T.Serie_doc_asociado AS [P" +
                    "edidosVentaLineas.Serie_doc_asociado], \r\n            T.Numero_doc_asociado AS [P" +
                    "edidosVentaLineas.Numero_doc_asociado], \r\n            T.Id_doc_asociado AS [Pedi" +
                    "dosVentaLineas.Id_doc_asociado], \r\n            T.Cantidad_anulada AS [PedidosVen" +
                    "taLineas.Cantidad_anulada], \r\n            T.Anular_restante AS [PedidosVentaLine" +
                    "as.Anular_restante], \r\n            T.Observaciones AS PedidosVentaLineas_Observa" +
                    "ciones, \r\n            T.Observaciones_internas AS [PedidosVentaLineas.Observacio" +
                    "nes_internas], \r\n            T.Orden AS PedidosVentaLineas_Orden, \r\n            " +
                    "T.Peso_bruto AS [PedidosVentaLineas.Peso_bruto], \r\n            T.Peso_neto AS [P" +
                    "edidosVentaLineas.Peso_neto], \r\n            T.Descripcion_dto1 AS [PedidosVentaL" +
                    "ineas.Descripcion_dto1], \r\n            T.Descripcion_dto2 AS [PedidosVentaLineas" +
                    ".Descripcion_dto2], \r\n            T.Promocion AS PedidosVentaLineas_Promocion, \r" +
                    "\n            T.PVP AS PedidosVentaLineas_PVP, \r\n            T.Importe_impuestos_" +
                    "incluidos AS [PedidosVentaLineas.Importe_impuestos_incluidos], \r\n            T.I" +
                    "mporte_neto AS [PedidosVentaLineas.Importe_neto], \r\n            T.Fk_expediente " +
                    "AS [PedidosVentaLineas.Fk_expediente], \r\n            T.Serie_expediente AS [Pedi" +
                    "dosVentaLineas.Serie_expediente], \r\n            T.Capacidad AS PedidosVentaLinea" +
                    "s_Capacidad, \r\n            T.Numero_expediente AS [PedidosVentaLineas.Numero_exp" +
                    "ediente], \r\n            T.Tarifa_iva_incluido AS [PedidosVentaLineas.Tarifa_iva_" +
                    "incluido], \r\n            T.Num_pales AS [PedidosVentaLineas.Num_pales], \r\n      " +
                    "      T.Num_pisos_pale AS [PedidosVentaLineas.Num_pisos_pale], \r\n            T.F" +
                    "k_codigo_arancelario AS [PedidosVentaLineas.Fk_codigo_arancelario], \r\n          " +
                    "  T.Desc_codigo_arancelario AS [PedidosVentaLineas.Desc_codigo_arancelario], \r\n " +
                    "           T.Fk_color AS [PedidosVentaLineas.Fk_color], \r\n            T.Desc_col" +
                    "or AS [PedidosVentaLineas.Desc_color], \r\n            T.Grado_alcoholico AS [Pedi" +
                    "dosVentaLineas.Grado_alcoholico], \r\n            T.Aux_codigo AS [PedidosVentaLin" +
                    "eas.Aux_codigo], \r\n            T.Fk_articulo_tipo AS [PedidosVentaLineas.Fk_arti" +
                    "culo_tipo], \r\n            T.Fk_articulo_agrupacion AS [PedidosVentaLineas.Fk_art" +
                    "iculo_agrupacion], \r\n            T.Desc_art_agrupacion AS [PedidosVentaLineas.De" +
                    "sc_art_agrupacion], \r\n            T.Fecha_doc_asociado AS [PedidosVentaLineas.Fe" +
                    "cha_doc_asociado], \r\n            T.Desc_articulo_traduccion AS [PedidosVentaLine" +
                    "as.Desc_articulo_traduccion], \r\n            T.Ref_articulo_persona AS [PedidosVe" +
                    "ntaLineas.Ref_articulo_persona], \r\n            T.Desc_ref_articulo_persona AS [P" +
                    "edidosVentaLineas.Desc_ref_articulo_persona], \r\n            T.Desc_unidad_breve " +
                    "AS [PedidosVentaLineas.Desc_unidad_breve], \r\n            T.Desc_do AS [PedidosVe" +
                    "ntaLineas.Desc_do], \r\n            T.Fk_do AS [PedidosVentaLineas.Fk_do], \r\n     " +
                    "       T.Referencia AS PedidosVentaLineas_Referencia, \r\n            T.Descripcio" +
                    "n_FT AS [PedidosVentaLineas.Descripcion_FT], \r\n            T.Expediente_serie AS" +
                    " [PedidosVentaLineas.Expediente_serie], \r\n            T.Expediente_numero AS [Pe" +
                    "didosVentaLineas.Expediente_numero], \r\n            T.Fecha_prevista_entrega AS [" +
                    "PedidosVentaLineas.Fecha_prevista_entrega], \r\n            T.Fecha_produccion AS " +
                    "[PedidosVentaLineas.Fecha_produccion], \r\n            T.Obs_cabecera AS [PedidosV" +
                    "entaLineas.Obs_cabecera], \r\n            T.Op_relacionada AS [PedidosVentaLineas." +
                    "Op_relacionada], \r\n            T.No_imprimir_caducidad_docs AS [PedidosVentaLine" +
                    "as.No_imprimir_caducidad_docs], \r\n            T.[No_mostrar_añada_en_docs] AS [P" +
                    "edidosVentaLineas.No_mostrar_añada_en_docs], \r\n            T.Estado_asociado AS " +
                    "[PedidosVentaLineas.Estado_asociado], \r\n            True AS _from0\r\n        FROM" +
                    " Entities.PedidosVentaLineas AS T\r\n    ) AS T1");
            // ToString turns the builder's contents into the query text, which becomes the pair's
            // value. The key is a plain string that this method never checks against the query. If
            // the container or set name changes, this key and the type name inside the query,
            // SolrelorModel.Store.PedidosVentaLineas, must be edited separately and kept
            // consistent. Returning the name and the text together as one KeyValuePair keeps them
            // from being paired up wrongly by a caller.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.PedidosVentaLineas", builder.ToString());
        }
    }
}
