#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;

    /// <summary>
    /// Implements a mapping view container, which can be plugged into the Entity Framework.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Ped_venta_lineas store set. The query is a plain projection:
        /// every row of Entities.Ped_venta_lineas becomes one SolrelorModel.Store.Ped_venta_lineas
        /// instance with the same column values. It has no filter, join or computed column, so the
        /// store set holds exactly as many rows as the conceptual set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView196()
        {
            // The number passed here only sets the starting capacity. If the query text grows past
            // it while appending, StringBuilder enlarges its buffer, so editing the query never
            // requires updating this figure for the result to be correct.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(9057);
            // The line break after "Constructing Ped_venta_lineas" is required. In Entity SQL,
            // "--" starts a comment that runs to the end of the line, so without "\r\n" the
            // constructor call that follows would be swallowed into the comment and the query
            // would lose its projection.
            queryBuilder.Append("\r\n    SELECT VALUE -- Constructing Ped_venta_lineas\r\n" +
                "        [SolrelorModel.Store.Ped_venta_lineas](T1.[Ped_venta_lineas.Id], T1.[Ped_venta_lineas.Serie], T1");
            // The appended pieces split the query at arbitrary character positions, even inside
            // names. For example, this piece ends with "Fk_a" and the next one starts with
            // "rticulo]", which together give "[Ped_venta_lineas.Fk_articulo]". Only the joined
            // text matters, so edits must keep the characters across piece boundaries intact.
            queryBuilder.Append(".[Ped_venta_lineas.Numero], T1.[Ped_venta_lineas.Linea], T1.[Ped_venta_lineas.Fk_a");
            queryBuilder.Append("rticulo], T1.[Ped_venta_lineas.Articulo_descripcion], T1.[Ped_venta_lineas.No_inv");
            // The constructor takes its arguments by position, not by name. Each alias in this
            // list must stay in the place of the matching property of the Ped_venta_lineas store
            // type. Swapping two entries of the same type would silently store one column's value
            // in the other.
            queryBuilder.Append("entariable], T1.[Ped_venta_lineas.Fk_articulo_kit], T1.[Ped_venta_lineas.Linea_k");
            queryBuilder.Append("it], T1.[Ped_venta_lineas.Precio_coste_articulo], T1.[Ped_venta_lineas.Precio_br");
            queryBuilder.Append("uto], T1.[Ped_venta_lineas.Precio_neto], T1.[Ped_venta_lineas.Bultos], T1.[Ped_v");
            queryBuilder.Append("enta_lineas.Cantidad], T1.[Ped_venta_lineas.Importe_bruto], T1.[Ped_venta_lineas");
            queryBuilder.Append(".Imp_dto_pp], T1.[Ped_venta_lineas.Imp_dto_esp], T1.[Ped_venta_lineas.Tipo_calcu");
            // Every argument reads from T1, the alias of the inner subquery. Each name here must
            // exactly match an alias produced in the inner SELECT below, such as
            // "Ped_venta_lineas.Valor_dto1". A name present in only one of the two lists makes the
            // query fail to compile.
            queryBuilder.Append("lo_dto1], T1.[Ped_venta_lineas.Valor_dto1], T1.[Ped_venta_lineas.Importe_dto1], ");
            queryBuilder.Append("T1.[Ped_venta_lineas.Tipo_calculo_dto2], T1.[Ped_venta_lineas.Aplicacion_dto2], ");
            queryBuilder.Append("T1.[Ped_venta_lineas.Valor_dto2], T1.[Ped_venta_lineas.Importe_dto2], T1.[Ped_ve");
            queryBuilder.Append("nta_lineas.Tipo_calculo_comisiones], T1.[Ped_venta_lineas.Valor_comision1], T1.[");
            queryBuilder.Append("Ped_venta_lineas.Importe_comision1], T1.[Ped_venta_lineas.Valor_comision2], T1.[");
            queryBuilder.Append("Ped_venta_lineas.Importe_comision2], T1.[Ped_venta_lineas.Importe_base], T1.[Ped");
            queryBuilder.Append("_venta_lineas.Valor_iva], T1.[Ped_venta_lineas.Importe_iva], T1.[Ped_venta_linea");
            queryBuilder.Append("s.Valor_recargo], T1.[Ped_venta_lineas.Importe_recargo], T1.[Ped_venta_lineas.Va");
            // Keep the argument list and the inner SELECT list aligned when adding or removing a
            // column. The inner list supplies the aliases and this list consumes them, so a new
            // column needs an entry in both places. It also needs a constructor slot at the right
            // position in the store type.
            queryBuilder.Append("lor_irpf], T1.[Ped_venta_lineas.Importe_irpf], T1.[Ped_venta_lineas.Importe_otro");
            queryBuilder.Append("s_impuestos], T1.[Ped_venta_lineas.Importe_total_linea], T1.[Ped_venta_lineas.Ce");
            queryBuilder.Append("ntro_analitico1], T1.[Ped_venta_lineas.Centro_analitico2], T1.[Ped_venta_lineas.");
            queryBuilder.Append("Codigo_iva], T1.[Ped_venta_lineas.Aplicacion_irpf], T1.[Ped_venta_lineas.Tipo_do");
            queryBuilder.Append("c_asociado], T1.[Ped_venta_lineas.Serie_doc_asociado], T1.[Ped_venta_lineas.Nume");
            queryBuilder.Append("ro_doc_asociado], T1.[Ped_venta_lineas.Id_doc_asociado], T1.[Ped_venta_lineas.Ca");
            queryBuilder.Append("ntidad_anulada], T1.[Ped_venta_lineas.Anular_restante], T1.[Ped_venta_lineas.Obs");
            queryBuilder.Append("ervaciones], T1.[Ped_venta_lineas.Orden], T1.[Ped_venta_lineas.Peso_bruto], T1.[");
            queryBuilder.Append("Ped_venta_lineas.Peso_neto], T1.[Ped_venta_lineas.Descripcion_dto1], T1.[Ped_ven");
            queryBuilder.Append("ta_lineas.Descripcion_dto2], T1.[Ped_venta_lineas.Promocion], T1.[Ped_venta_line");
            queryBuilder.Append("as.PVP], T1.[Ped_venta_lineas.Importe_impuestos_incluidos], T1.[Ped_venta_lineas");
            // The dotted names inside brackets are single identifiers, not member access. The
            // brackets make "Ped_venta_lineas.Importe_neto" one alias, which is how the inner
            // SELECT names its output. Removing the brackets would make the parser read
            // T1.Ped_venta_lineas.Importe_neto as a path through a nonexistent member.
            queryBuilder.Append(".Importe_neto], T1.[Ped_venta_lineas.Fk_expediente], T1.[Ped_venta_lineas.Serie_");
            queryBuilder.Append("expediente], T1.[Ped_venta_lineas.Numero_expediente], T1.[Ped_venta_lineas.Tarif");
            queryBuilder.Append("a_iva_incluido], T1.[Ped_venta_lineas.Num_pales], T1.[Ped_venta_lineas.Num_pisos");
            queryBuilder.Append("_pale], T1.[Ped_venta_lineas.Fk_ficha_tecnica], T1.[Ped_venta_lineas.Precio_tari");
            queryBuilder.Append("fa], T1.[Ped_venta_lineas.Precio_con_dtos_linea], T1.[Ped_venta_lineas.Cantidad_");
            queryBuilder.Append("por_bulto], T1.[Ped_venta_lineas.Referencia], T1.[Ped_venta_lineas.Observaciones");
            // The closing parenthesis of the constructor and the start of the FROM subquery come
            // at the end of this argument run, in the final appended piece below. That piece also
            // carries the entire inner SELECT as one concatenated literal.
            queryBuilder.Append("_internas], T1.[Ped_venta_lineas.Automatica], T1.[Ped_venta_lineas.Importe_base_");
            queryBuilder.Append("incrementado], T1.[Ped_venta_lineas.Valor_comision3], T1.[Ped_venta_lineas.Impor");
            queryBuilder.Append("te_comision3], T1.[Ped_venta_lineas.Valor_comision4], T1.[Ped_venta_lineas.Impor");
            queryBuilder.Append("te_comision4], T1.[Ped_venta_lineas.Valor_comision5], T1.[Ped_venta_lineas.Impor");
            queryBuilder.Append("te_comision5], T1.[Ped_venta_lineas.Tipo_calculo_comision2], T1.[Ped_venta_linea");
            queryBuilder.Append("s.Tipo_calculo_comision3], T1.[Ped_venta_lineas.Tipo_calculo_comision4], T1.[Ped");
            // The inner SELECT copies each column of the conceptual row T unchanged under a
            // set-qualified alias, then adds a constant column _from0 that is True for every row.
            // The outer query reads these aliases from T1 and feeds them to the constructor.
            queryBuilder.Append("_venta_lineas.Tipo_calculo_comision5])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Id AS [Ped_venta_lineas.Id], \r\n" +
                "            T.Serie AS [Ped_venta_lineas.Serie], \r\n" +
                "            T.Numero AS [Ped_venta_lineas.Numero], \r\n" +
                "            T.Linea AS [Ped_venta_lineas.Linea], \r\n" +
                "            T.Fk_articulo AS [Ped_venta_lineas.Fk_articulo], \r\n" +
                "            T.Articulo_descripcion AS [Ped_venta_lineas.Articulo_descripcion], \r\n" +
                "            T.No_inventariable AS [Ped_venta_lineas.No_inventariable], \r\n" +
                "            T.Fk_articulo_kit AS [Ped_venta_lineas.Fk_articulo_kit], \r\n" +
                "            T.Linea_kit AS [Ped_venta_lineas.Linea_kit], \r\n" +
                "            T.Precio_coste_articulo AS [Ped_venta_lineas.Precio_coste_articulo], \r\n" +
                "            T.Precio_bruto AS [Ped_venta_lineas.Precio_bruto], \r\n" +
                "            T.Precio_neto AS [Ped_venta_lineas.Precio_neto], \r\n" +
                "            T.Bultos AS [Ped_venta_lineas.Bultos], \r\n" +
                "            T.Cantidad AS [Ped_venta_lineas.Cantidad], \r\n" +
                "            T.Importe_bruto AS [Ped_venta_lineas.Importe_bruto], \r\n" +
                "            T.Imp_dto_pp AS [Ped_venta_lineas.Imp_dto_pp], \r\n" +
                "            T.Imp_dto_esp AS [Ped_venta_lineas.Imp_dto_esp], \r\n" +
                "            T.Tipo_calculo_dto1 AS [Ped_venta_lineas.Tipo_calculo_dto1], \r\n" +
                "            T.Valor_dto1 AS [Ped_venta_lineas.Valor_dto1], \r\n" +
                "            T.Importe_dto1 AS [Ped_venta_lineas.Importe_dto1], \r\n" +
                "            T.Tipo_calculo_dto2 AS [Ped_venta_lineas.Tipo_calculo_dto2], \r\n" +
                "            T.Aplicacion_dto2 AS [Ped_venta_lineas.Aplicacion_dto2], \r\n" +
                "            T.Valor_dto2 AS [Ped_venta_lineas.Valor_dto2], \r\n" +
                "            T.Importe_dto2 AS [Ped_venta_lineas.Importe_dto2], \r\n" +
                "            T.Tipo_calculo_comisiones AS [Ped_venta_lineas.Tipo_calculo_comisiones], \r\n" +
                "            T.Valor_comision1 AS [Ped_venta_lineas.Valor_comision1], \r\n" +
                "            T.Importe_comision1 AS [Ped_venta_lineas.Importe_comision1], \r\n" +
                "            T.Valor_comision2 AS [Ped_venta_lineas.Valor_comision2], \r\n" +
                "            T.Importe_comision2 AS [Ped_venta_lineas.Importe_comision2], \r\n" +
                "            T.Importe_base AS [Ped_venta_lineas.Importe_base], \r\n" +
                "            T.Valor_iva AS [Ped_venta_lineas.Valor_iva], \r\n" +
                "            T.Importe_iva AS [Ped_venta_lineas.Importe_iva], \r\n" +
                "            T.Valor_recargo AS [Ped_venta_lineas.Valor_recargo], \r\n" +
                "            T.Importe_recargo AS [Ped_venta_lineas.Importe_recargo], \r\n" +
                "            T.Valor_irpf AS [Ped_venta_lineas.Valor_irpf], \r\n" +
                "            T.Importe_irpf AS [Ped_venta_lineas.Importe_irpf], \r\n" +
                "            T.Importe_otros_impuestos AS [Ped_venta_lineas.Importe_otros_impuestos], \r\n" +
                "            T.Importe_total_linea AS [Ped_venta_lineas.Importe_total_linea], \r\n" +
                "            T.Centro_analitico1 AS [Ped_venta_lineas.Centro_analitico1], \r\n" +
                "            T.Centro_analitico2 AS [Ped_venta_lineas.Centro_analitico2], \r\n" +
                "            T.Codigo_iva AS [Ped_venta_lineas.Codigo_iva], \r\n" +
                "            T.Aplicacion_irpf AS [Ped_venta_lineas.Aplicacion_irpf], \r\n" +
                "            T.Tipo_doc_asociado AS [Ped_venta_lineas.Tipo_doc_asociado], \r\n" +
                "            T.Serie_doc_asociado AS [Ped_venta_lineas.Serie_doc_asociado], \r\n" +
                "            T.Numero_doc_asociado AS [Ped_venta_lineas.Numero_doc_asociado], \r\n" +
                "            T.Id_doc_asociado AS [Ped_venta_lineas.Id_doc_asociado], \r\n" +
                "            T.Cantidad_anulada AS [Ped_venta_lineas.Cantidad_anulada], \r\n" +
                "            T.Anular_restante AS [Ped_venta_lineas.Anular_restante], \r\n" +
                "            T.Observaciones AS [Ped_venta_lineas.Observaciones], \r\n" +
                "            T.Orden AS [Ped_venta_lineas.Orden], \r\n" +
                "            T.Peso_bruto AS [Ped_venta_lineas.Peso_bruto], \r\n" +
                "            T.Peso_neto AS [Ped_venta_lineas.Peso_neto], \r\n" +
                "            T.Descripcion_dto1 AS [Ped_venta_lineas.Descripcion_dto1], \r\n" +
                "            T.Descripcion_dto2 AS [Ped_venta_lineas.Descripcion_dto2], \r\n" +
                "            T.Promocion AS [Ped_venta_lineas.Promocion], \r\n" +
                "            T.PVP AS [Ped_venta_lineas.PVP], \r\n" +
                "            T.Importe_impuestos_incluidos AS [Ped_venta_lineas.Importe_impuestos_incluidos], \r\n" +
                "            T.Importe_neto AS [Ped_venta_lineas.Importe_neto], \r\n" +
                "            T.Fk_expediente AS [Ped_venta_lineas.Fk_expediente], \r\n" +
                "            T.Serie_expediente AS [Ped_venta_lineas.Serie_expediente], \r\n" +
                "            T.Numero_expediente AS [Ped_venta_lineas.Numero_expediente], \r\n" +
                "            T.Tarifa_iva_incluido AS [Ped_venta_lineas.Tarifa_iva_incluido], \r\n" +
                "            T.Num_pales AS [Ped_venta_lineas.Num_pales], \r\n" +
                "            T.Num_pisos_pale AS [Ped_venta_lineas.Num_pisos_pale], \r\n" +
                "            T.Fk_ficha_tecnica AS [Ped_venta_lineas.Fk_ficha_tecnica], \r\n" +
                "            T.Precio_tarifa AS [Ped_venta_lineas.Precio_tarifa], \r\n" +
                "            T.Precio_con_dtos_linea AS [Ped_venta_lineas.Precio_con_dtos_linea], \r\n" +
                "            T.Cantidad_por_bulto AS [Ped_venta_lineas.Cantidad_por_bulto], \r\n" +
                "            T.Referencia AS [Ped_venta_lineas.Referencia], \r\n" +
                "            T.Observaciones_internas AS [Ped_venta_lineas.Observaciones_internas], \r\n" +
                "            T.Automatica AS [Ped_venta_lineas.Automatica], \r\n" +
                "            T.Importe_base_incrementado AS [Ped_venta_lineas.Importe_base_incrementado], \r\n" +
                "            T.Valor_comision3 AS [Ped_venta_lineas.Valor_comision3], \r\n" +
                "            T.Importe_comision3 AS [Ped_venta_lineas.Importe_comision3], \r\n" +
                "            T.Valor_comision4 AS [Ped_venta_lineas.Valor_comision4], \r\n" +
                "            T.Importe_comision4 AS [Ped_venta_lineas.Importe_comision4], \r\n" +
                "            T.Valor_comision5 AS [Ped_venta_lineas.Valor_comision5], \r\n" +
                "            T.Importe_comision5 AS [Ped_venta_lineas.Importe_comision5], \r\n" +
                "            T.Tipo_calculo_comision2 AS [Ped_venta_lineas.Tipo_calculo_comision2], \r\n" +
                "            T.Tipo_calculo_comision3 AS [Ped_venta_lineas.Tipo_calculo_comision3], \r\n" +
                "            T.Tipo_calculo_comision4 AS [Ped_venta_lineas.Tipo_calculo_comision4], \r\n" +
                "            T.Tipo_calculo_comision5 AS [Ped_venta_lineas.Tipo_calculo_comision5], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM Entities.Ped_venta_lineas AS T\r\n" +
                "    ) AS T1");
            // The key pairs the query with the store set it populates: the container name
            // SolrelorModelStoreContainer followed by the set name. The table name here must agree
            // with the type constructed in the query text and with the Entities set it reads from.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Ped_venta_lineas", queryBuilder.ToString());
        }
        /// <summary>
        /// Builds the view for the Pres_venta_lineas store set with the same plain projection used
        /// for Ped_venta_lineas. One conceptual row yields one store row, with no filtering or
        /// computed values.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView197()
        {
            // This sets only the initial buffer size, like the capacity in the previous method. A
            // longer query simply makes the builder grow.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(8098);
            // The "\r\n" ending the "--" comment line keeps the constructor call that follows on a
            // new line, outside the comment.
            queryBuilder.Append("\r\n    SELECT VALUE -- Constructing Pres_venta_lineas\r\n" +
                "        [SolrelorModel.Store.Pres_venta_lineas](T1.[Pres_venta_lineas.Id], T1.[Pres_venta_lineas.Serie], T");
            // As in the previous view, the pieces split names mid-word. Here "T" closes one piece
            // and "1.[Pres_venta_lineas.Numero]" opens the next, forming
            // "T1.[Pres_venta_lineas.Numero]".
            queryBuilder.Append("1.[Pres_venta_lineas.Numero], T1.[Pres_venta_lineas.Linea], T1.[Pres_venta_linea");
            queryBuilder.Append("s.Fk_articulo], T1.[Pres_venta_lineas.Articulo_descripcion], T1.[Pres_venta_line");
            queryBuilder.Append("as.No_inventariable], T1.[Pres_venta_lineas.Fk_articulo_kit], T1.[Pres_venta_lin");
            queryBuilder.Append("eas.Linea_kit], T1.[Pres_venta_lineas.Precio_coste_articulo], T1.[Pres_venta_lin");
            queryBuilder.Append("eas.Precio_bruto], T1.[Pres_venta_lineas.Precio_neto], T1.[Pres_venta_lineas.Bul");
            queryBuilder.Append("tos], T1.[Pres_venta_lineas.Cantidad], T1.[Pres_venta_lineas.Importe_bruto], T1.");
            queryBuilder.Append("[Pres_venta_lineas.Imp_dto_pp], T1.[Pres_venta_lineas.Imp_dto_esp], T1.[Pres_ven");
            queryBuilder.Append("ta_lineas.Tipo_calculo_dto1], T1.[Pres_venta_lineas.Valor_dto1], T1.[Pres_venta_");
            queryBuilder.Append("lineas.Importe_dto1], T1.[Pres_venta_lineas.Tipo_calculo_dto2], T1.[Pres_venta_l");
            // Arguments stay positional. Their order must follow the Pres_venta_lineas store
            // type's own property order, not the order used in the Ped_venta_lineas view.
            queryBuilder.Append("ineas.Aplicacion_dto2], T1.[Pres_venta_lineas.Valor_dto2], T1.[Pres_venta_lineas");
            queryBuilder.Append(".Importe_dto2], T1.[Pres_venta_lineas.Tipo_calculo_comisiones], T1.[Pres_venta_l");
            queryBuilder.Append("ineas.Valor_comision1], T1.[Pres_venta_lineas.Importe_comision1], T1.[Pres_venta");
            queryBuilder.Append("_lineas.Valor_comision2], T1.[Pres_venta_lineas.Importe_comision2], T1.[Pres_ven");
            queryBuilder.Append("ta_lineas.Importe_base], T1.[Pres_venta_lineas.Valor_iva], T1.[Pres_venta_lineas");
            queryBuilder.Append(".Importe_iva], T1.[Pres_venta_lineas.Valor_recargo], T1.[Pres_venta_lineas.Impor");
            queryBuilder.Append("te_recargo], T1.[Pres_venta_lineas.Valor_irpf], T1.[Pres_venta_lineas.Importe_ir");
            queryBuilder.Append("pf], T1.[Pres_venta_lineas.Importe_otros_impuestos], T1.[Pres_venta_lineas.Impor");
            queryBuilder.Append("te_total_linea], T1.[Pres_venta_lineas.Centro_analitico1], T1.[Pres_venta_lineas");
            queryBuilder.Append(".Centro_analitico2], T1.[Pres_venta_lineas.Codigo_iva], T1.[Pres_venta_lineas.Ap");
            // This type has no associated-document columns. After Aplicacion_irpf the list goes
            // straight to Cantidad_anulada and then Observaciones, so there is no
            // Tipo_doc_asociado group and no Anular_restante. Copying columns across from the
            // Ped_venta_lineas view would break the constructor's argument count.
            queryBuilder.Append("licacion_irpf], T1.[Pres_venta_lineas.Cantidad_anulada], T1.[Pres_venta_lineas.O");
            queryBuilder.Append("bservaciones], T1.[Pres_venta_lineas.Orden], T1.[Pres_venta_lineas.Descripcion_d");
            queryBuilder.Append("to1], T1.[Pres_venta_lineas.Descripcion_dto2], T1.[Pres_venta_lineas.Promocion],");
            queryBuilder.Append(" T1.[Pres_venta_lineas.PVP], T1.[Pres_venta_lineas.Importe_impuestos_incluidos],");
            queryBuilder.Append(" T1.[Pres_venta_lineas.Importe_neto], T1.[Pres_venta_lineas.Fk_expediente], T1.[");
            queryBuilder.Append("Pres_venta_lineas.Serie_expediente], T1.[Pres_venta_lineas.Numero_expediente], T");
            // Peso_bruto and Peso_neto come after Tarifa_iva_incluido here, while the
            // Ped_venta_lineas view places them after Orden. Each view follows its own type's
            // property order, so the two lists cannot be aligned with each other by position.
            queryBuilder.Append("1.[Pres_venta_lineas.Tarifa_iva_incluido], T1.[Pres_venta_lineas.Peso_bruto], T1");
            queryBuilder.Append(".[Pres_venta_lineas.Peso_neto], T1.[Pres_venta_lineas.Precio_tarifa], T1.[Pres_v");
            queryBuilder.Append("enta_lineas.Precio_con_dtos_linea], T1.[Pres_venta_lineas.Fk_ficha_tecnica], T1.");
            queryBuilder.Append("[Pres_venta_lineas.Cantidad_por_bulto], T1.[Pres_venta_lineas.Observaciones_inte");
            queryBuilder.Append("rnas], T1.[Pres_venta_lineas.Valor_comision3], T1.[Pres_venta_lineas.Importe_com");
            // The commission group Valor_comision3 to Importe_comision5 and Tipo_calculo_comision2
            // to Tipo_calculo_comision5 appears in the same order as in the Ped_venta_lineas view.
            // Both types also omit a Tipo_calculo_comision1.
            queryBuilder.Append("ision3], T1.[Pres_venta_lineas.Valor_comision4], T1.[Pres_venta_lineas.Importe_c");
            queryBuilder.Append("omision4], T1.[Pres_venta_lineas.Valor_comision5], T1.[Pres_venta_lineas.Importe");
            queryBuilder.Append("_comision5], T1.[Pres_venta_lineas.Tipo_calculo_comision2], T1.[Pres_venta_linea");
            queryBuilder.Append("s.Tipo_calculo_comision3], T1.[Pres_venta_lineas.Tipo_calculo_comision4], T1.[Pr");
            // The inner subquery lists the same aliases in the same order as the constructor
            // arguments above, plus the constant _from0 column. It reads from
            // Entities.Pres_venta_lineas.
            queryBuilder.Append("es_venta_lineas.Tipo_calculo_comision5])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Id AS [Pres_venta_lineas.Id], \r\n" +
                "            T.Serie AS [Pres_venta_lineas.Serie], \r\n" +
                "            T.Numero AS [Pres_venta_lineas.Numero], \r\n" +
                "            T.Linea AS [Pres_venta_lineas.Linea], \r\n" +
                "            T.Fk_articulo AS [Pres_venta_lineas.Fk_articulo], \r\n" +
                "            T.Articulo_descripcion AS [Pres_venta_lineas.Articulo_descripcion], \r\n" +
                "            T.No_inventariable AS [Pres_venta_lineas.No_inventariable], \r\n" +
                "            T.Fk_articulo_kit AS [Pres_venta_lineas.Fk_articulo_kit], \r\n" +
                "            T.Linea_kit AS [Pres_venta_lineas.Linea_kit], \r\n" +
                "            T.Precio_coste_articulo AS [Pres_venta_lineas.Precio_coste_articulo], \r\n" +
                "            T.Precio_bruto AS [Pres_venta_lineas.Precio_bruto], \r\n" +
                "            T.Precio_neto AS [Pres_venta_lineas.Precio_neto], \r\n" +
                "            T.Bultos AS [Pres_venta_lineas.Bultos], \r\n" +
                "            T.Cantidad AS [Pres_venta_lineas.Cantidad], \r\n" +
                "            T.Importe_bruto AS [Pres_venta_lineas.Importe_bruto], \r\n" +
                "            T.Imp_dto_pp AS [Pres_venta_lineas.Imp_dto_pp], \r\n" +
                "            T.Imp_dto_esp AS [Pres_venta_lineas.Imp_dto_esp], \r\n" +
                "            T.Tipo_calculo_dto1 AS [Pres_venta_lineas.Tipo_calculo_dto1], \r\n" +
                "            T.Valor_dto1 AS [Pres_venta_lineas.Valor_dto1], \r\n" +
                "            T.Importe_dto1 AS [Pres_venta_lineas.Importe_dto1], \r\n" +
                "            T.Tipo_calculo_dto2 AS [Pres_venta_lineas.Tipo_calculo_dto2], \r\n" +
                "            T.Aplicacion_dto2 AS [Pres_venta_lineas.Aplicacion_dto2], \r\n" +
                "            T.Valor_dto2 AS [Pres_venta_lineas.Valor_dto2], \r\n" +
                "            T.Importe_dto2 AS [Pres_venta_lineas.Importe_dto2], \r\n" +
                "            T.Tipo_calculo_comisiones AS [Pres_venta_lineas.Tipo_calculo_comisiones], \r\n" +
                "            T.Valor_comision1 AS [Pres_venta_lineas.Valor_comision1], \r\n" +
                "            T.Importe_comision1 AS [Pres_venta_lineas.Importe_comision1], \r\n" +
                "            T.Valor_comision2 AS [Pres_venta_lineas.Valor_comision2], \r\n" +
                "            T.Importe_comision2 AS [Pres_venta_lineas.Importe_comision2], \r\n" +
                "            T.Importe_base AS [Pres_venta_lineas.Importe_base], \r\n" +
                "            T.Valor_iva AS [Pres_venta_lineas.Valor_iva], \r\n" +
                "            T.Importe_iva AS [Pres_venta_lineas.Importe_iva], \r\n" +
                "            T.Valor_recargo AS [Pres_venta_lineas.Valor_recargo], \r\n" +
                "            T.Importe_recargo AS [Pres_venta_lineas.Importe_recargo], \r\n" +
                "            T.Valor_irpf AS [Pres_venta_lineas.Valor_irpf], \r\n" +
                "            T.Importe_irpf AS [Pres_venta_lineas.Importe_irpf], \r\n" +
                "            T.Importe_otros_impuestos AS [Pres_venta_lineas.Importe_otros_impuestos], \r\n" +
                "            T.Importe_total_linea AS [Pres_venta_lineas.Importe_total_linea], \r\n" +
                "            T.Centro_analitico1 AS [Pres_venta_lineas.Centro_analitico1], \r\n" +
                "            T.Centro_analitico2 AS [Pres_venta_lineas.Centro_analitico2], \r\n" +
                "            T.Codigo_iva AS [Pres_venta_lineas.Codigo_iva], \r\n" +
                "            T.Aplicacion_irpf AS [Pres_venta_lineas.Aplicacion_irpf], \r\n" +
                "            T.Cantidad_anulada AS [Pres_venta_lineas.Cantidad_anulada], \r\n" +
                "            T.Observaciones AS [Pres_venta_lineas.Observaciones], \r\n" +
                "            T.Orden AS [Pres_venta_lineas.Orden], \r\n" +
                "            T.Descripcion_dto1 AS [Pres_venta_lineas.Descripcion_dto1], \r\n" +
                "            T.Descripcion_dto2 AS [Pres_venta_lineas.Descripcion_dto2], \r\n" +
                "            T.Promocion AS [Pres_venta_lineas.Promocion], \r\n" +
                "            T.PVP AS [Pres_venta_lineas.PVP], \r\n" +
                "            T.Importe_impuestos_incluidos AS [Pres_venta_lineas.Importe_impuestos_incluidos], \r\n" +
                "            T.Importe_neto AS [Pres_venta_lineas.Importe_neto], \r\n" +
                "            T.Fk_expediente AS [Pres_venta_lineas.Fk_expediente], \r\n" +
                "            T.Serie_expediente AS [Pres_venta_lineas.Serie_expediente], \r\n" +
                "            T.Numero_expediente AS [Pres_venta_lineas.Numero_expediente], \r\n" +
                "            T.Tarifa_iva_incluido AS [Pres_venta_lineas.Tarifa_iva_incluido], \r\n" +
                "            T.Peso_bruto AS [Pres_venta_lineas.Peso_bruto], \r\n" +
                "            T.Peso_neto AS [Pres_venta_lineas.Peso_neto], \r\n" +
                "            T.Precio_tarifa AS [Pres_venta_lineas.Precio_tarifa], \r\n" +
                "            T.Precio_con_dtos_linea AS [Pres_venta_lineas.Precio_con_dtos_linea], \r\n" +
                "            T.Fk_ficha_tecnica AS [Pres_venta_lineas.Fk_ficha_tecnica], \r\n" +
                "            T.Cantidad_por_bulto AS [Pres_venta_lineas.Cantidad_por_bulto], \r\n" +
                "            T.Observaciones_internas AS [Pres_venta_lineas.Observaciones_internas], \r\n" +
                "            T.Valor_comision3 AS [Pres_venta_lineas.Valor_comision3], \r\n" +
                "            T.Importe_comision3 AS [Pres_venta_lineas.Importe_comision3], \r\n" +
                "            T.Valor_comision4 AS [Pres_venta_lineas.Valor_comision4], \r\n" +
                "            T.Importe_comision4 AS [Pres_venta_lineas.Importe_comision4], \r\n" +
                "            T.Valor_comision5 AS [Pres_venta_lineas.Valor_comision5], \r\n" +
                "            T.Importe_comision5 AS [Pres_venta_lineas.Importe_comision5], \r\n" +
                "            T.Tipo_calculo_comision2 AS [Pres_venta_lineas.Tipo_calculo_comision2], \r\n" +
                "            T.Tipo_calculo_comision3 AS [Pres_venta_lineas.Tipo_calculo_comision3], \r\n" +
                "            T.Tipo_calculo_comision4 AS [Pres_venta_lineas.Tipo_calculo_comision4], \r\n" +
                "            T.Tipo_calculo_comision5 AS [Pres_venta_lineas.Tipo_calculo_comision5], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM Entities.Pres_venta_lineas AS T\r\n" +
                "    ) AS T1");
            // The key names the store set Pres_venta_lineas in SolrelorModelStoreContainer,
            // matching the type built in the query.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Pres_venta_lineas", queryBuilder.ToString());
        }
        /// <summary>
        /// Builds the short view for Liquidaciones_lineas_repartos. Because the whole query is
        /// written as a single expression of string literals joined with "+", the C# compiler joins
        /// them into one constant, so no StringBuilder is needed here.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView198()
        {
            // Column names keep their mixed case exactly as written, for example "id",
            // "fk_codigo_reparto" and "importe" alongside "Fk_liquidacion" and "Porcentaje". Each
            // name appears identically in the inner alias, the outer argument and the source
            // column. The six constructor arguments are positional, in the store type's property
            // order.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Liquidaciones_lineas_repartos", "\r\n" +
                "    SELECT VALUE -- Constructing Liquidaciones_lineas_repartos\r\n" +
                "        [SolrelorModel.Store.Liquidaciones_lineas_repartos](T1.[Liquidaciones_lineas_repartos.id], T1.[Liquidaciones_lineas_repartos.fk_codigo_reparto], T1.[Liquidaciones_lineas_repartos.importe], T1.[Liquidaciones_lineas_repartos.Fk_liquidacion], T1.[Liquidaciones_lineas_repartos.fk_linea], T1.[Liquidaciones_lineas_repartos.Porcentaje])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.id AS [Liquidaciones_lineas_repartos.id], \r\n" +
                "            T.fk_codigo_reparto AS [Liquidaciones_lineas_repartos.fk_codigo_reparto], \r\n" +
                "            T.importe AS [Liquidaciones_lineas_repartos.importe], \r\n" +
                "            T.Fk_liquidacion AS [Liquidaciones_lineas_repartos.Fk_liquidacion], \r\n" +
                "            T.fk_linea AS [Liquidaciones_lineas_repartos.fk_linea], \r\n" +
                "            T.Porcentaje AS [Liquidaciones_lineas_repartos.Porcentaje], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM Entities.Liquidaciones_lineas_repartos AS T\r\n" +
                "    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Libros_grupo_mov as one constant query with the same plain
        /// projection, six columns wide.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView199()
        {
            // The source column is written as T.[Fk_campaña]. The brackets delimit the identifier,
            // so the non-ASCII letter is read as part of one name. Keep this spelling in the
            // source column, the alias and the constructor argument alike.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Libros_grupo_mov", "\r\n" +
                "    SELECT VALUE -- Constructing Libros_grupo_mov\r\n" +
                "        [SolrelorModel.Store.Libros_grupo_mov](T1.[Libros_grupo_mov.Movimiento], T1.[Libros_grupo_mov.Fecha], T1.[Libros_grupo_mov.Fk_tipo_movimiento], T1.[Libros_grupo_mov.Observaciones], T1.[Libros_grupo_mov.Fk_campaña], T1.[Libros_grupo_mov.Fk_centro])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Movimiento AS [Libros_grupo_mov.Movimiento], \r\n" +
                "            T.Fecha AS [Libros_grupo_mov.Fecha], \r\n" +
                "            T.Fk_tipo_movimiento AS [Libros_grupo_mov.Fk_tipo_movimiento], \r\n" +
                "            T.Observaciones AS [Libros_grupo_mov.Observaciones], \r\n" +
                "            T.[Fk_campaña] AS [Libros_grupo_mov.Fk_campaña], \r\n" +
                "            T.Fk_centro AS [Libros_grupo_mov.Fk_centro], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM Entities.Libros_grupo_mov AS T\r\n" +
                "    ) AS T1");
        }
    }
}
#pragma warning restore 1591
