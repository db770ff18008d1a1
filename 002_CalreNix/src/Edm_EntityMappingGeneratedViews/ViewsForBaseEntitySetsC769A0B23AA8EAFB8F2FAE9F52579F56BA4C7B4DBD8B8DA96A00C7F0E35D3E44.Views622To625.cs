/*
 * Returns Entity SQL query views for four entity sets, each as a pair of the conceptual set name
 * and the query text. The sets are Ped_venta_lineas, Pres_venta_lineas,
 * Liquidaciones_lineas_repartos and Libros_grupo_mov. The class derives from Entity Framework's
 * EntityViewContainer, the base through which mapping views are supplied ready-made instead of
 * being generated from the mapping at runtime. Every query reads one store table: an inner SELECT
 * renames each column to an Entity.Property alias, and an outer SELECT VALUE passes those aliases
 * by position to the entity type's constructor. The four methods share no state and build their
 * text independently, so they can be called in any order.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Mapping;
using System.Collections.Generic;

namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : EntityViewContainer
    {
        /// <summary>
        /// Builds the query view for the Entities.Ped_venta_lineas set. The inner SELECT reads
        /// SolrelorModelStoreContainer.Ped_venta_lineas, which is the store side, while the outer
        /// constructor names SolrelorModel.Ped_venta_lineas, which is the conceptual type. A rename
        /// therefore has to be made on the matching side: a renamed table changes the FROM clause,
        /// a renamed column changes the T.column part, and a renamed property changes both its
        /// alias and the T1 reference. Compared with the Pres_venta_lineas view, this one also
        /// carries Tipo_doc_asociado, Serie_doc_asociado, Numero_doc_asociado, Id_doc_asociado,
        /// Anular_restante, Num_pales, Num_pisos_pale, Referencia, Automatica and
        /// Importe_base_incrementado.
        /// </summary>
        private KeyValuePair<string, string> GetView622()
        {
            // The initial capacity only sizes the buffer ahead of the single Append. If the text
            // is longer, the builder grows on its own, and if it is shorter, the spare room stays
            // unused, so editing the query never requires changing this number. The literal pieces
            // joined with + form one constant string, so the Append copies it in one step, and
            // each call produces a new string with the same content.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9186);
            // The arguments of the type constructor in the outer SELECT VALUE are positional. They
            // must follow the property order of SolrelorModel.Ped_venta_lineas exactly, or values
            // land in the wrong properties or the view fails validation. Every name read from T1
            // must match an alias in the inner SELECT, which copies each store column one to one
            // under an "Entity.Property" alias. The constant "True AS _from0" column marks every
            // row as coming from this single table. Comisiones_manual is read as stored here, so a
            // null still arrives as null. Only the load hook in the entity class turns it into
            // false.
            builder.Append("\r\n    SELECT VALUE -- Constructing Ped_venta_lineas\r\n   " +
                        "     [SolrelorModel.Ped_venta_lineas](T1.[Ped_venta_lineas.Id], T1.[Ped_venta_lineas.S" +
                        "erie], T1.[Ped_venta_lineas.Numero], T1.[Ped_venta_lineas.Linea], T1.[Ped_venta_lin" +
                        "eas.Fk_articulo], T1.[Ped_venta_lineas.Articulo_descripcion], T1.[Ped_venta_lineas" +
                        ".No_inventariable], T1.[Ped_venta_lineas.Fk_articulo_kit], T1.[Ped_venta_lineas.Lin" +
                        "ea_kit], T1.[Ped_venta_lineas.Precio_coste_articulo], T1.[Ped_venta_lineas.Precio_b" +
                        "ruto], T1.[Ped_venta_lineas.Precio_neto], T1.[Ped_venta_lineas.Bultos], T1.[Ped_ven" +
                        "ta_lineas.Cantidad], T1.[Ped_venta_lineas.Importe_bruto], T1.[Ped_venta_lineas.Imp_d" +
                        "to_pp], T1.[Ped_venta_lineas.Imp_dto_esp], T1.[Ped_venta_lineas.Tipo_calculo_dto1], " +
                        "T1.[Ped_venta_lineas.Valor_dto1], T1.[Ped_venta_lineas.Importe_dto1], T1.[Ped_venta_" +
                        "lineas.Tipo_calculo_dto2], T1.[Ped_venta_lineas.Aplicacion_dto2], T1.[Ped_venta_linea" +
                        "s.Valor_dto2], T1.[Ped_venta_lineas.Importe_dto2], T1.[Ped_venta_lineas.Tipo_calculo" +
                        "_comisiones], T1.[Ped_venta_lineas.Valor_comision1], T1.[Ped_venta_lineas.Importe_co" +
                        "misio" +
                        "n1], T1.[Ped_venta_lineas.Valor_comision2], T1.[Ped_venta_lineas.Importe_comision2" +
                        "], T1.[Ped_venta_lineas.Importe_base], T1.[Ped_venta_lineas.Valor_iva], T1.[Ped_ven" +
                        "ta_lineas.Importe_iva], T1.[Ped_venta_lineas.Valor_recargo], T1.[Ped_venta_lineas.I" +
                        "mporte_recargo], T1.[Ped_venta_lineas.Valor_irpf], T1.[Ped_venta_lineas.Importe_irpf" +
                        "], T1.[Ped_venta_lineas.Importe_otros_impuestos], T1.[Ped_venta_lineas.Importe_total" +
                        "_linea], T1.[Ped_venta_lineas.Centro_analitico1], T1.[Ped_venta_lineas.Centro_analit" +
                        "ico2], T1.[Ped_venta_lineas.Codigo_iva], T1.[Ped_venta_lineas.Aplicacion_irpf], T1.[" +
                        "Ped_venta_lineas.Tipo_doc_asociado], T1.[Ped_venta_lineas.Serie_doc_asociado], T1.[Pe" +
                        "d_venta_lineas.Numero_doc_asociado], T1.[Ped_venta_lineas.Id_doc_asociado], T1.[Ped_" +
                        "venta_lineas.Cantidad_anulada], T1.[Ped_venta_lineas.Anular_restante], T1.[Ped_venta" +
                        "_lineas.Observaciones], T1.[Ped_venta_lineas.Orden], T1.[Ped_venta_lineas.Peso_bruto" +
                        "], T1.[Ped_venta_lineas.Peso_neto], T1.[Ped_venta_lineas.Descripcion_dto1], T1.[Ped_" +
                        "venta_lineas.Descripcion_dto2], T1.[Ped_venta_lineas.Promocion], T1.[Ped_venta_lineas" +
                        ".PVP], T1.[Ped_venta_lineas.Importe_impuestos_incluidos], T1.[Ped_venta_lineas.Import" +
                        "e_neto], T1.[Ped_venta_lineas.Fk_expediente], T1.[Ped_venta_lineas.Serie_expediente]," +
                        " T1.[Ped_venta_lineas.Numero_expediente], T1.[Ped_venta_lineas.Tarifa_iva_incluido], " +
                        "T1.[Ped_venta_lineas.Num_pales], T1.[Ped_venta_lineas.Num_pisos_pale], T1.[Ped_venta_" +
                        "lineas.Fk_ficha_tecnica], T1.[Ped_venta_lineas.Precio_tarifa], T1.[Ped_venta_lineas.P" +
                        "recio_con_dtos_linea], T1.[Ped_venta_lineas.Cantidad_por_bulto], T1.[Ped_venta_linea" +
                        "s.Referencia], T1.[Ped_venta_lineas.Observaciones_internas], T1.[Ped_venta_lineas.Aut" +
                        "omatica], T1.[Ped_venta_lineas.Importe_base_incrementado], T1.[Ped_venta_lineas.Valor" +
                        "_comision3], T1.[Ped_venta_lineas.Importe_comision3], T1.[Ped_venta_lineas.Valor_comi" +
                        "sion4], T1.[Ped_venta_lineas.Importe_comision4], T1.[Ped_venta_lineas.Valor_comision5" +
                        "], T1.[Ped_venta_lineas.Importe_comision5], T1.[Ped_venta_lineas.Tipo_calculo_comisio" +
                        "n2], T1.[Ped_venta_lineas.Tipo_calculo_comision3], T1.[Ped_venta_lineas.Tipo_calculo_" +
                        "comision4], T1.[Ped_venta_lineas.Tipo_calculo_comision5], T1.[Ped_venta_lineas.Comisio" +
                        "nes_manual])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Ped_venta_lineas.Id], \r\n" +
                        "            T.Serie AS [Ped_venta_lineas.Serie], \r\n            T.Numero AS [Ped_ve" +
                        "nta_lineas.Numero], \r\n            T.Linea AS [Ped_venta_lineas.Linea], \r\n            " +
                        "T.Fk_articulo AS [Ped_venta_lineas.Fk_articulo], \r\n            T.Articulo_descripci" +
                        "on AS [Ped_venta_lineas.Articulo_descripcion], \r\n            T.No_inventariable AS " +
                        "[Ped_venta_lineas.No_inventariable], \r\n            T.Fk_articulo_kit AS [Ped_venta_lin" +
                        "eas.Fk_articulo_kit], \r\n            T.Linea_kit AS [Ped_venta_lineas.Linea_kit], \r\n" +
                        "            T.Precio_coste_articulo AS [Ped_venta_lineas.Precio_coste_articulo], \r" +
                        "\n            T.Precio_bruto AS [Ped_venta_lineas.Precio_bruto], \r\n            T.Precio" +
                        "_neto AS [Ped_venta_lineas.Precio_neto], \r\n            T.Bultos AS [Ped_venta_lineas.B" +
                        "ultos], \r\n            T.Cantidad AS [Ped_venta_lineas.Cantidad], \r\n            T.Import" +
                        "e_bruto AS [Ped_venta_lineas.Importe_bruto], \r\n            T.Imp_dto_pp AS [Ped_venta" +
                        "_lineas.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [Ped_venta_lineas.Imp_dto_esp], \r\n" +
                        "            T.Tipo_calculo_dto1 AS [Ped_venta_lineas.Tipo_calculo_dto1], \r\n       " +
                        "     T.Valor_dto1 AS [Ped_venta_lineas.Valor_dto1], \r\n            T.Importe_dto1 AS" +
                        " [Ped_venta_lineas.Importe_dto1], \r\n            T.Tipo_calculo_dto2 AS [Ped_venta_l" +
                        "ineas.Tipo_calculo_dto2], \r\n            T.Aplicacion_dto2 AS [Ped_venta_lineas.Aplic" +
                        "acion_dto2], \r\n            T.Valor_dto2 AS [Ped_venta_lineas.Valor_dto2], \r\n        " +
                        "    T.Importe_dto2 AS [Ped_venta_lineas.Importe_dto2], \r\n            T.Tipo_calculo" +
                        "_comisiones AS [Ped_venta_lineas.Tipo_calculo_comisiones], \r\n            T.Valor_co" +
                        "misio" +
                        "n1 AS [Ped_venta_lineas.Valor_comision1], \r\n            T.Importe_comision1 AS [Ped" +
                        "_venta_lineas.Importe_comision1], \r\n            T.Valor_comision2 AS [Ped_venta_li" +
                        "neas.Valor_comision2], \r\n            T.Importe_comision2 AS [Ped_venta_lineas.Import" +
                        "e_comision2], \r\n            T.Importe_base AS [Ped_venta_lineas.Importe_base], \r\n " +
                        "           T.Valor_iva AS [Ped_venta_lineas.Valor_iva], \r\n            T.Importe_iva A" +
                        "S [Ped_venta_lineas.Importe_iva], \r\n            T.Valor_recargo AS [Ped_venta_lineas." +
                        "Valor_recargo], \r\n            T.Importe_recargo AS [Ped_venta_lineas.Importe_recarg" +
                        "o], \r\n            T.Valor_irpf AS [Ped_venta_lineas.Valor_irpf], \r\n            T.Im" +
                        "porte_irpf AS [Ped_venta_lineas.Importe_irpf], \r\n            T.Importe_otros_impue" +
                        "stos AS [Ped_venta_lineas.Importe_otros_impuestos], \r\n            T.Importe_total_li" +
                        "nea AS [Ped_venta_lineas.Importe_total_linea], \r\n            T.Centro_analitico1 AS " +
                        "[Ped_venta_lineas.Centro_analitico1], \r\n            T.Centro_analitico2 AS [Ped_v" +
                        "enta_lineas.Centro_analitico2], \r\n            T.Codigo_iva AS [Ped_venta_lineas.Cod" +
                        "igo_iva], \r\n            T.Aplicacion_irpf AS [Ped_venta_lineas.Aplicacion_irpf], \r\n" +
                        "            T.Tipo_doc_asociado AS [Ped_venta_lineas.Tipo_doc_asociado], \r\n          " +
                        "  T.Serie_doc_asociado AS [Ped_venta_lineas.Serie_doc_asociado], \r\n            T.Nu" +
                        "mero_doc_asociado AS [Ped_venta_lineas.Numero_doc_asociado], \r\n            T.Id_doc" +
                        "_asociado AS [Ped_venta_lineas.Id_doc_asociado], \r\n            T.Cantidad_anulada AS" +
                        " [Ped_venta_lineas.Cantidad_anulada], \r\n            T.Anular_restante AS [Ped_venta" +
                        "_lineas.Anular_restante], \r\n            T.Observaciones AS [Ped_venta_lineas.Observa" +
                        "ciones], \r\n            T.Orden AS [Ped_venta_lineas.Orden], \r\n            T.Peso_b" +
                        "ruto AS [Ped_venta_lineas.Peso_bruto], \r\n            T.Peso_neto AS [Ped_venta_linea" +
                        "s.Peso_neto], \r\n            T.Descripcion_dto1 AS [Ped_venta_lineas.Descripcion_dto1" +
                        "], \r\n            T.Descripcion_dto2 AS [Ped_venta_lineas.Descripcion_dto2], \r\n      " +
                        "      T.Promocion AS [Ped_venta_lineas.Promocion], \r\n            T.PVP AS [Ped_venta_" +
                        "lineas.PVP], \r\n            T.Importe_impuestos_incluidos AS [Ped_venta_lineas.Import" +
                        "e_impuestos_incluidos], \r\n            T.Importe_neto AS [Ped_venta_lineas.Importe_neto], \r" +
                        "\n            T.Fk_expediente AS [Ped_venta_lineas.Fk_expediente], \r\n            T.Serie" +
                        "_expediente AS [Ped_venta_lineas.Serie_expediente], \r\n            T.Numero_expediente A" +
                        "S [Ped_venta_lineas.Numero_expediente], \r\n            T.Tarifa_iva_incluido AS [Ped" +
                        "_venta_lineas.Tarifa_iva_incluido], \r\n            T.Num_pales AS [Ped_venta_lineas.Num" +
                        "_pales], \r\n            T.Num_pisos_pale AS [Ped_venta_lineas.Num_pisos_pale], \r\n     " +
                        "       T.Fk_ficha_tecnica AS [Ped_venta_lineas.Fk_ficha_tecnica], \r\n            T.Pre" +
                        "cio_tarifa AS [Ped_venta_lineas.Precio_tarifa], \r\n            T.Precio_con_dtos_linea AS" +
                        " [Ped_venta_lineas.Precio_con_dtos_linea], \r\n            T.Cantidad_por_bulto AS [Ped" +
                        "_venta_lineas.Cantidad_por_bulto], \r\n            T.Referencia AS [Ped_venta_lineas.Re" +
                        "ferencia], \r\n            T.Observaciones_internas AS [Ped_venta_lineas.Observacione" +
                        "s_internas], \r\n            T.Automatica AS [Ped_venta_lineas.Automatica], \r\n          " +
                        "  T.Importe_base_incrementado AS [Ped_venta_lineas.Importe_base_incrementado], \r\n     " +
                        "       T.Valor_comision3 AS [Ped_venta_lineas.Valor_comision3], \r\n            T.Importe_co" +
                        "misi" +
                        "on3 AS [Ped_venta_lineas.Importe_comision3], \r\n            T.Valor_comision4 AS [Ped" +
                        "_venta_lineas.Valor_comision4], \r\n            T.Importe_comision4 AS [Ped_venta_li" +
                        "neas.Importe_comision4], \r\n            T.Valor_comision5 AS [Ped_venta_lineas.Valor" +
                        "_comision5], \r\n            T.Importe_comision5 AS [Ped_venta_lineas.Importe_comision" +
                        "5], \r\n            T.Tipo_calculo_comision2 AS [Ped_venta_lineas.Tipo_calculo_comision2" +
                        "], \r\n            T.Tipo_calculo_comision3 AS [Ped_venta_lineas.Tipo_calculo_comision3]" +
                        ", \r\n            T.Tipo_calculo_comision4 AS [Ped_venta_lineas.Tipo_calculo_comision4]" +
                        ", \r\n            T.Tipo_calculo_comision5 AS [Ped_venta_lineas.Tipo_calculo_comision5]" +
                        ", \r\n            T.Comisiones_manual AS [Ped_venta_lineas.Comisiones_manual], \r\n      " +
                        "      True AS _from0\r\n        FROM SolrelorModelStoreContainer.Ped_venta_lineas AS " +
                        "T\r\n    ) AS T1");

            // The key is the entity set qualified by its conceptual container, Entities, not by
            // the store container named in the FROM clause. Key and query are tied together only
            // by this pair, so renaming the set in the model means changing this key and the
            // constructor type name together.
            return new KeyValuePair<string, string>("Entities.Ped_venta_lineas", builder.ToString());
        }

        /// <summary>
        /// Builds the Entities.Pres_venta_lineas view in the same two-level shape as GetView622,
        /// reading the store table SolrelorModelStoreContainer.Pres_venta_lineas. Its column list
        /// has none of the ten columns listed for GetView622. Because the two entity types keep
        /// separate lists, a property added to both entities has to be added to each view
        /// separately, at the position that property holds in its own type. For example, a property
        /// appended after Comisiones_manual in this type goes last in this constructor and gets its
        /// own alias line just before True AS _from0.
        /// </summary>
        private KeyValuePair<string, string> GetView623()
        {
            // The capacity is smaller than GetView622's, in line with the shorter text, and it is
            // a sizing hint only. Each alias repeats the entity name Pres_venta_lineas. Lines
            // copied from the Ped_venta_lineas view without changing that prefix would leave T1
            // references that match no alias in this inner SELECT.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8229);
            // The constructor arguments are positional and must follow the property order of
            // SolrelorModel.Pres_venta_lineas. Here Peso_bruto and Peso_neto come after
            // Tarifa_iva_incluido, and Fk_ficha_tecnica comes after Precio_con_dtos_linea. These
            // positions differ from the order-line view, so reordering either list to match the
            // other would break the mapping. Each T1 name must match an alias in the inner SELECT.
            // Comisiones_manual arrives unchanged, including null, and is defaulted to false only
            // by the load hook.
            builder.Append("\r\n    SELECT VALUE -- Constructing Pres_venta_lineas\r\n   " +
                         "     [SolrelorModel.Pres_venta_lineas](T1.[Pres_venta_lineas.Id], T1.[Pres_venta_lineas" +
                         ".Serie], T1.[Pres_venta_lineas.Numero], T1.[Pres_venta_lineas.Linea], T1.[Pres_venta" +
                         "_lineas.Fk_articulo], T1.[Pres_venta_lineas.Articulo_descripcion], T1.[Pres_venta_lin" +
                         "eas.No_inventariable], T1.[Pres_venta_lineas.Fk_articulo_kit], T1.[Pres_venta_lineas.L" +
                         "inea_kit], T1.[Pres_venta_lineas.Precio_coste_articulo], T1.[Pres_venta_lineas.Precio" +
                         "_bruto], T1.[Pres_venta_lineas.Precio_neto], T1.[Pres_venta_lineas.Bultos], T1.[Pres_v" +
                         "enta_lineas.Cantidad], T1.[Pres_venta_lineas.Importe_bruto], T1.[Pres_venta_lineas.Imp" +
                         "_dto_pp], T1.[Pres_venta_lineas.Imp_dto_esp], T1.[Pres_venta_lineas.Tipo_calculo_dto1]," +
                         " T1.[Pres_venta_lineas.Valor_dto1], T1.[Pres_venta_lineas.Importe_dto1], T1.[Pres_venta" +
                         "_lineas.Tipo_calculo_dto2], T1.[Pres_venta_lineas.Aplicacion_dto2], T1.[Pres_venta_line" +
                         "as.Valor_dto2], T1.[Pres_venta_lineas.Importe_dto2], T1.[Pres_venta_lineas.Tipo_calculo" +
                         "_comisiones], T1.[Pres_venta_lineas.Valor_comision1], T1.[Pres_venta_lineas.Importe_comi" +
                         "sion1], T1.[Pres_venta_lineas.Valor_comision2], T1.[Pres_venta_lineas.Importe_comision2" +
                         "], T1.[Pres_venta_lineas.Importe_base], T1.[Pres_venta_lineas.Valor_iva], T1.[Pres_venta" +
                         "_lineas.Importe_iva], T1.[Pres_venta_lineas.Valor_recargo], T1.[Pres_venta_lineas.Impor" +
                         "te_recargo], T1.[Pres_venta_lineas.Valor_irpf], T1.[Pres_venta_lineas.Importe_irpf], T1" +
                         ".[Pres_venta_lineas.Importe_otros_impuestos], T1.[Pres_venta_lineas.Importe_total_linea" +
                         "], T1.[Pres_venta_lineas.Centro_analitico1], T1.[Pres_venta_lineas.Centro_analitico2], T" +
                         "1.[Pres_venta_lineas.Codigo_iva], T1.[Pres_venta_lineas.Aplicacion_irpf], T1.[Pres_venta" +
                         "_lineas.Cantidad_anulada], T1.[Pres_venta_lineas.Observaciones], T1.[Pres_venta_lineas.Or" +
                         "den], T1.[Pres_venta_lineas.Descripcion_dto1], T1.[Pres_venta_lineas.Descripcion_dto2], T" +
                         "1.[Pres_venta_lineas.Promocion], T1.[Pres_venta_lineas.PVP], T1.[Pres_venta_lineas.Import" +
                         "e_impuestos_incluidos], T1.[Pres_venta_lineas.Importe_neto], T1.[Pres_venta_lineas.Fk_exp" +
                         "ediente], T1.[Pres_venta_lineas.Serie_expediente], T1.[Pres_venta_lineas.Numero_expediente" +
                         "], T1.[Pres_venta_lineas.Tarifa_iva_incluido], T1.[Pres_venta_lineas.Peso_bruto], T1.[Pre" +
                         "s_venta_lineas.Peso_neto], T1.[Pres_venta_lineas.Precio_tarifa], T1.[Pres_venta_lineas.Pr" +
                         "ecio_con_dtos_linea], T1.[Pres_venta_lineas.Fk_ficha_tecnica], T1.[Pres_venta_lineas.Canti" +
                         "dad_por_bulto], T1.[Pres_venta_lineas.Observaciones_internas], T1.[Pres_venta_lineas.Valor" +
                         "_comision3], T1.[Pres_venta_lineas.Importe_comision3], T1.[Pres_venta_lineas.Valor_comisio" +
                         "n4], T1.[Pres_venta_lineas.Importe_comision4], T1.[Pres_venta_lineas.Valor_comision5], T1.[" +
                         "Pres_venta_lineas.Importe_comision5], T1.[Pres_venta_lineas.Tipo_calculo_comision2], T1.[Pr" +
                         "es_venta_lineas.Tipo_calculo_comision3], T1.[Pres_venta_lineas.Tipo_calculo_comision4], T1." +
                         "[Pres_venta_lineas.Tipo_calculo_comision5], T1.[Pres_venta_lineas.Comisiones_manual])\r\n   " +
                         " FROM (\r\n        SELECT \r\n            T.Id AS [Pres_venta_lineas.Id], \r\n " +
                         "           T.Serie AS [Pres_venta_lineas.Serie], \r\n            T.Numero AS [Pres_ve" +
                         "nta_lineas.Numero], \r\n            T.Linea AS [Pres_venta_lineas.Linea], \r\n          " +
                         "  T.Fk_articulo AS [Pres_venta_lineas.Fk_articulo], \r\n            T.Articulo_descrip" +
                         "cion AS [Pres_venta_lineas.Articulo_descripcion], \r\n            T.No_inventariabl" +
                         "e AS [Pres_venta_lineas.No_inventariable], \r\n            T.Fk_articulo_kit AS [Pres_v" +
                         "enta_lineas.Fk_articulo_kit], \r\n            T.Linea_kit AS [Pres_venta_lineas.Linea_kit], " +
                         "\r\n            T.Precio_coste_articulo AS [Pres_venta_lineas.Precio_coste_articulo], \r" +
                         "\n            T.Precio_bruto AS [Pres_venta_lineas.Precio_bruto], \r\n            T.Precio" +
                         "_neto AS [Pres_venta_lineas.Precio_neto], \r\n            T.Bultos AS [Pres_venta_lineas" +
                         ".Bultos], \r\n            T.Cantidad AS [Pres_venta_lineas.Cantidad], \r\n            T.Imp" +
                         "orte_bruto AS [Pres_venta_lineas.Importe_bruto], \r\n            T.Imp_dto_pp AS [Pres_" +
                         "venta_lineas.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [Pres_venta_lineas.Imp_dto_esp], " +
                         "\r\n            T.Tipo_calculo_dto1 AS [Pres_venta_lineas.Tipo_calculo_dto1], \r\n         " +
                         "   T.Valor_dto1 AS [Pres_venta_lineas.Valor_dto1], \r\n            T.Importe_dto1 AS [Pre" +
                         "s_venta_lineas.Importe_dto1], \r\n            T.Tipo_calculo_dto2 AS [Pres_venta_linea" +
                         "s.Tipo_calculo_dto2], \r\n            T.Aplicacion_dto2 AS [Pres_venta_lineas.Aplicacion_" +
                         "dto2], \r\n            T.Valor_dto2 AS [Pres_venta_lineas.Valor_dto2], \r\n            T.Im" +
                         "porte_dto2 AS [Pres_venta_lineas.Importe_dto2], \r\n            T.Tipo_calculo_comisio" +
                         "nes AS [Pres_venta_lineas.Tipo_calculo_comisiones], \r\n            T.Valor_comision1 " +
                         "AS [Pres_venta_lineas.Valor_comision1], \r\n            T.Importe_comision1 AS [Pres_" +
                         "venta_lineas.Importe_comision1], \r\n            T.Valor_comision2 AS [Pres_venta_li" +
                         "neas.Valor_comision2], \r\n            T.Importe_comision2 AS [Pres_venta_lineas.Impo" +
                         "rte_comision2], \r\n            T.Importe_base AS [Pres_venta_lineas.Importe_base], \r" +
                         "\n            T.Valor_iva AS [Pres_venta_lineas.Valor_iva], \r\n            T.Importe_iva" +
                         " AS [Pres_venta_lineas.Importe_iva], \r\n            T.Valor_recargo AS [Pres_venta_l" +
                         "ineas.Valor_recargo], \r\n            T.Importe_recargo AS [Pres_venta_lineas.Importe_" +
                         "recargo], \r\n            T.Valor_irpf AS [Pres_venta_lineas.Valor_irpf], \r\n          " +
                         "  T.Importe_irpf AS [Pres_venta_lineas.Importe_irpf], \r\n            T.Importe_otro" +
                         "s_impuestos AS [Pres_venta_lineas.Importe_otros_impuestos], \r\n            T.Importe" +
                         "_total_linea AS [Pres_venta_lineas.Importe_total_linea], \r\n            T.Centro_ana" +
                         "litico1 AS [Pres_venta_lineas.Centro_analitico1], \r\n            T.Centro_analitico2" +
                         " AS [Pres_venta_lineas.Centro_analitico2], \r\n            T.Codigo_iva AS [Pres_venta" +
                         "_lineas.Codigo_iva], \r\n            T.Aplicacion_irpf AS [Pres_venta_lineas.Aplicacio" +
                         "n_irpf], \r\n            T.Cantidad_anulada AS [Pres_venta_lineas.Cantidad_anulada]," +
                         " \r\n            T.Observaciones AS [Pres_venta_lineas.Observaciones], \r\n            T" +
                         ".Orden AS [Pres_venta_lineas.Orden], \r\n            T.Descripcion_dto1 AS [Pres_venta" +
                         "_lineas.Descripcion_dto1], \r\n            T.Descripcion_dto2 AS [Pres_venta_lineas.Desc" +
                         "ripcion_dto2], \r\n            T.Promocion AS [Pres_venta_lineas.Promocion], \r\n       " +
                         "     T.PVP AS [Pres_venta_lineas.PVP], \r\n            T.Importe_impuestos_incluidos" +
                         " AS [Pres_venta_lineas.Importe_impuestos_incluidos], \r\n            T.Importe_neto AS" +
                         " [Pres_venta_lineas.Importe_neto], \r\n            T.Fk_expediente AS [Pres_venta_linea" +
                         "s.Fk_expediente], \r\n            T.Serie_expediente AS [Pres_venta_lineas.Serie_expediente" +
                         "], \r\n            T.Numero_expediente AS [Pres_venta_lineas.Numero_expediente], \r\n     " +
                         "       T.Tarifa_iva_incluido AS [Pres_venta_lineas.Tarifa_iva_incluido], \r\n            " +
                         "T.Peso_bruto AS [Pres_venta_lineas.Peso_bruto], \r\n            T.Peso_neto AS [Pres_v" +
                         "enta_lineas.Peso_neto], \r\n            T.Precio_tarifa AS [Pres_venta_lineas.Precio_ta" +
                         "rifa], \r\n            T.Precio_con_dtos_linea AS [Pres_venta_lineas.Precio_con_dtos_l" +
                         "inea], \r\n            T.Fk_ficha_tecnica AS [Pres_venta_lineas.Fk_ficha_tecnica], \r\n  " +
                         "          T.Cantidad_por_bulto AS [Pres_venta_lineas.Cantidad_por_bulto], \r\n            " +
                         "T.Observaciones_internas AS [Pres_venta_lineas.Observaciones_internas], \r\n            T.V" +
                         "alor_comision3 AS [Pres_venta_lineas.Valor_comision3], \r\n            T.Importe_comision3 A" +
                         "S [Pres_venta_lineas.Importe_comision3], \r\n            T.Valor_comision4 AS [Pres_venta" +
                         "_lineas.Valor_comision4], \r\n            T.Importe_comision4 AS [Pres_venta_lineas.Import" +
                         "e_comision4], \r\n            T.Valor_comision5 AS [Pres_venta_lineas.Valor_comision5], \r" +
                         "\n            T.Importe_comision5 AS [Pres_venta_lineas.Importe_comision5], \r\n        " +
                         "    T.Tipo_calculo_comision2 AS [Pres_venta_lineas.Tipo_calculo_comision2], \r\n         " +
                         "   T.Tipo_calculo_comision3 AS [Pres_venta_lineas.Tipo_calculo_comision3], \r\n           " +
                         " T.Tipo_calculo_comision4 AS [Pres_venta_lineas.Tipo_calculo_comision4], \r\n        " +
                         "    T.Tipo_calculo_comision5 AS [Pres_venta_lineas.Tipo_calculo_comision5], \r\n        " +
                         "    T.Comisiones_manual AS [Pres_venta_lineas.Comisiones_manual], \r\n            True" +
                         " AS _from0\r\n        FROM SolrelorModelStoreContainer.Pres_venta_lineas AS T\r\n    ) AS T" +
                         "1");

            // As in the other views here, the key prefix is the conceptual container Entities and
            // the suffix is the set name. Here the set name equals the entity type name
            // SolrelorModel.Pres_venta_lineas without its namespace.
            return new KeyValuePair<string, string>("Entities.Pres_venta_lineas", builder.ToString());
        }

        /// <summary>
        /// Returns the Entities.Liquidaciones_lineas_repartos view as one string expression, with
        /// no StringBuilder; the pieces are all constant literals joined by + and form a single
        /// constant. The six store columns keep their mixed casing, with lower-case id,
        /// fk_codigo_reparto, importe and fk_linea beside Fk_liquidacion and Porcentaje, and each
        /// is aliased and passed under exactly that spelling. Positions matter here as in the
        /// larger views: the constructor receives id first, fk_codigo_reparto second, importe
        /// third, Fk_liquidacion fourth, fk_linea fifth and Porcentaje sixth. Swapping the two fk_
        /// references would put each value into the other property wherever their types allow it.
        /// </summary>
        private KeyValuePair<string, string> GetView624()
        {
            // Adding a column takes three matching edits: a T.column AS alias line in the inner
            // SELECT, a T1 reference at the property's position in the constructor, and the
            // property itself in the SolrelorModel.Liquidaciones_lineas_repartos type. In all four
            // views, True AS _from0 is the last inner column.
            return new KeyValuePair<string, string>("Entities.Liquidaciones_lineas_repartos", "\r\n    SELECT VALUE -- Constructing Liquidaciones_lineas_repartos\r\n" +
                        "        [SolrelorModel.Liquidaciones_lineas_repartos](T1.[Liquidaciones_lineas_" +
                        "repartos.id], T1.[Liquidaciones_lineas_repartos.fk_codigo_reparto], T1.[Liquidacione" +
                        "s_lineas_repartos.importe], T1.[Liquidaciones_lineas_repartos.Fk_liquidacion], T1.[L" +
                        "iquidaciones_lineas_repartos.fk_linea], T1.[Liquidaciones_lineas_repartos.Porcentaje]" +
                        ")\r\n    FROM (\r\n        SELECT \r\n            T.id AS [Liquidaciones_lineas_repartos" +
                        ".id], \r\n            T.fk_codigo_reparto AS [Liquidaciones_lineas_repartos.fk_codigo_re" +
                        "parto], \r\n            T.importe AS [Liquidaciones_lineas_repartos.importe], \r\n         " +
                        "   T.Fk_liquidacion AS [Liquidaciones_lineas_repartos.Fk_liquidacion], \r\n            " +
                        "T.fk_linea AS [Liquidaciones_lineas_repartos.fk_linea], \r\n            T.Porcentaje AS" +
                        " [Liquidaciones_lineas_repartos.Porcentaje], \r\n            True AS _from0\r\n        F" +
                        "ROM SolrelorModelStoreContainer.Liquidaciones_lineas_repartos AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Returns the Entities.Libros_grupo_mov view for six columns: Movimiento, Fecha,
        /// Fk_tipo_movimiento, Observaciones, Fk_campaña and Fk_centro, passed to the constructor
        /// in that order. The alias and the T1 reference for Fk_campaña both contain the ñ
        /// character, so they match only when both are written with that same character. The source
        /// file must be saved in an encoding that preserves it, because the literal text is what
        /// reaches the query. Like GetView624, the view is one constant expression returned
        /// directly, so no buffer is built on each call.
        /// </summary>
        private KeyValuePair<string, string> GetView625()
        {
            // This view names SolrelorModel for both the entity type and the store container, while
            // the other views here name SolrelorModel. Those names must match the model and store
            // container this entity set actually belongs to. In the inner SELECT, the store column
            // Fk_campaña is written in square brackets as [Fk_campaña], while the other columns
            // are not. Keep that quoting exactly as it appears when this view is edited. The
            // constructor arguments are positional in the entity's property order.
            return new KeyValuePair<string, string>("Entities.Libros_grupo_mov", "\r\n    SELECT VALUE -- Constructing Libros_grupo_mov\r\n        [Solrelor" +
                        "Model.Libros_grupo_mov](T1.[Libros_grupo_mov.Movimiento], T1.[Libros_grupo_mov.Fech" +
                        "a], T1.[Libros_grupo_mov.Fk_tipo_movimiento], T1.[Libros_grupo_mov.Observaciones], T" +
                        "1.[Libros_grupo_mov.Fk_campaña], T1.[Libros_grupo_mov.Fk_centro])\r\n    FROM (\r\n        SE" +
                        "LECT \r\n            T.Movimiento AS [Libros_grupo_mov.Movimiento], \r\n            T.Fecha" +
                        " AS [Libros_grupo_mov.Fecha], \r\n            T.Fk_tipo_movimiento AS [Libros_grupo_mov.F" +
                        "k_tipo_movimiento], \r\n            T.Observaciones AS [Libros_grupo_mov.Observaciones]" +
                        ", \r\n            T.[Fk_campaña] AS [Libros_grupo_mov.Fk_campaña], \r\n            T.Fk_ce" +
                        "ntro AS [Libros_grupo_mov.Fk_centro], \r\n            True AS _from0\r\n        FROM Solrelor" +
                        "ModelStoreContainer.Libros_grupo_mov AS T\r\n    ) AS T1");
        }
    }
}
