/*
 * Supplies pregenerated Entity Framework mapping views for seven store extents, one private
 * GetView method per extent. Each method returns a pair whose key is the store-side extent name
 * and whose value is an Entity SQL query. The query reads the matching entity set of the Entities
 * container and rebuilds each row as an instance of the SolrelorModel.Store type. All seven
 * queries share a two-level shape: an inner SELECT renames every conceptual property to a
 * bracketed, dotted alias, and an outer SELECT VALUE passes those aliases positionally to the
 * store type's constructor. The methods share no state and can be called in any order; short
 * queries are concatenated literals, long ones use a StringBuilder, and both produce an ordinary
 * string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;

    /// <summary>
    ///     Mapping Views for extent(s):
    ///     SolrelorModelStoreContainer.Expediente_accion
    ///     SolrelorModelStoreContainer.Asientos_linea
    ///     SolrelorModelStoreContainer.Op_componentes_lotes
    ///     SolrelorModelStoreContainer.Op_componentes_lotes_real
    ///     SolrelorModelStoreContainer.Contratos_venta_impuestos
    ///     SolrelorModelStoreContainer.Contratos_venta_ivas
    ///     SolrelorModelStoreContainer.Contratos_venta_lineas
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203 :
        EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the Expediente_accion extent: eleven columns are read from
        /// Entities.Expediente_accion and passed straight to the store constructor. The inner
        /// SELECT has no WHERE, CAST or join, so each conceptual row yields exactly one store row
        /// with the same values.
        /// </summary>
        private KeyValuePair<string, string> GetView259()
        {
            // The constructor argument order in the SELECT VALUE clause must follow the column
            // order of the SolrelorModel.Store.Expediente_accion type; it is positional. Reordering
            // a name here without reordering the type would bind values to the wrong columns. The
            // constant "True AS _from0" column is never read by the outer query, so it can stay as
            // it is.
            return new KeyValuePair<string, string>(
                "SolrelorModelStoreContainer.Expediente_accion",
                "\r\n    SELECT VALUE -- Constructing Expediente_accion\r\n" +
                "        [SolrelorModel.Store.Expediente_accion](T1.[Expediente_accion.Id], T1.[Expediente_accion.Fk_accion], T1.[Expediente_accion.Valor], T1.[Expediente_accion.Evidencia_na_nc], T1.[Expediente_accion.Comentario_status], T1.[Expediente_accion.Notas_auditor], T1.[Expediente_accion.Usuario_modificacion], T1.[Expediente_accion.Fecha_modificacion], T1.[Expediente_accion.Fk_expediente_seccion_especifica], T1.[Expediente_accion.Genera_nc], T1.[Expediente_accion.Fk_id_opcion])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Id AS [Expediente_accion.Id], \r\n" +
                "            T.Fk_accion AS [Expediente_accion.Fk_accion], \r\n" +
                "            T.Valor AS [Expediente_accion.Valor], \r\n" +
                "            T.Evidencia_na_nc AS [Expediente_accion.Evidencia_na_nc], \r\n" +
                "            T.Comentario_status AS [Expediente_accion.Comentario_status], \r\n" +
                "            T.Notas_auditor AS [Expediente_accion.Notas_auditor], \r\n" +
                "            T.Usuario_modificacion AS [Expediente_accion.Usuario_modificacion], \r\n" +
                "            T.Fecha_modificacion AS [Expediente_accion.Fecha_modificacion], \r\n" +
                "            T.Fk_expediente_seccion_especifica AS [Expediente_accion.Fk_expediente_seccion_especifica], \r\n" +
                "            T.Genera_nc AS [Expediente_accion.Genera_nc], \r\n" +
                "            T.Fk_id_opcion AS [Expediente_accion.Fk_id_opcion], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM Entities.Expediente_accion AS T\r\n" +
                "    ) AS T1");
        }

        /// <summary>
        /// Returns the view for the Asientos_linea extent, 22 columns, in the same two-level shape
        /// as GetView259. This view is assembled through a StringBuilder rather than one literal.
        /// Column names here are mostly lower case (id, importe, fk_cuenta_debe) with a few
        /// capitalised ones (Saldo, Num_linea, SerieTipoDoc); each is spelled the same way in the
        /// constructor list and in the inner SELECT, and an edit should keep the two halves
        /// identical.
        /// </summary>
        private KeyValuePair<string, string> GetView260()
        {
            // The number only presizes the builder's buffer. If the appended text is longer,
            // StringBuilder grows on its own, so editing the query does not require recomputing
            // this value.
            var builder = new System.Text.StringBuilder(2342);
            // The "-- Constructing" text is an Entity SQL line comment that runs to the end of the
            // line. The \r\n right after it ends the comment; without that break the constructor
            // call that follows would be swallowed into the comment and the query would no longer
            // parse.
            builder.Append("\r\n    SELECT VALUE -- Constructing Asientos_linea\r\n        [SolrelorModel.Store.");
            // Chunk boundaries fall wherever the text was cut, even inside identifiers:
            // "...T1.[Asiento" here joins "s_linea.fk_asientos_cabecera]" on the next line to form
            // Asientos_linea.fk_asientos_cabecera. When editing, work on the joined string and
            // then re-split it, not on a single fragment.
            builder.Append("Asientos_linea](T1.[Asientos_linea.id], T1.[Asientos_linea.importe], T1.[Asiento");
            builder.Append("s_linea.fk_asientos_cabecera], T1.[Asientos_linea.fk_cuenta_debe], T1.[Asientos_");
            builder.Append("linea.fk_cuenta_haber], T1.[Asientos_linea.concepto], T1.[Asientos_linea.serie],");
            builder.Append(" T1.[Asientos_linea.num_documento], T1.[Asientos_linea.fk_divisa], T1.[Asientos_");
            builder.Append("linea.cambio], T1.[Asientos_linea.efectivo], T1.[Asientos_linea.fecha], T1.[Asie");
            builder.Append("ntos_linea.importe_origen], T1.[Asientos_linea.fk_asiento_contra_auto], T1.[Asie");
            builder.Append("ntos_linea.fk_asiento_contra_manual], T1.[Asientos_linea.id_punteo], T1.[Asiento");
            builder.Append("s_linea.Saldo], T1.[Asientos_linea.Num_linea], T1.[Asientos_linea.fk_tipo_docume");
            builder.Append("ntacion], T1.[Asientos_linea.SerieTipoDoc], T1.[Asientos_linea.regularizacion], ");
            // The ")" closes the constructor argument list after importe_regularizacion, the 22nd
            // argument. "FROM (" then opens the derived table that is aliased T1 at the end, and
            // every T1.[...] reference above resolves against its aliases.
            builder.Append("T1.[Asientos_linea.importe_regularizacion])\r\n    FROM (\r\n        SELECT \r\n      ");
            // Each inner alias is bracketed because it contains a dot; the bracketed text must
            // match, character for character, the T1.[...] reference in the constructor list
            // above, or the outer query cannot resolve it.
            builder.Append("      T.id AS [Asientos_linea.id], \r\n            T.importe AS [Asientos_linea.im");
            builder.Append("porte], \r\n            T.fk_asientos_cabecera AS [Asientos_linea.fk_asientos_cabe");
            builder.Append("cera], \r\n            T.fk_cuenta_debe AS [Asientos_linea.fk_cuenta_debe], \r\n    ");
            builder.Append("        T.fk_cuenta_haber AS [Asientos_linea.fk_cuenta_haber], \r\n            T.c");
            builder.Append("oncepto AS [Asientos_linea.concepto], \r\n            T.serie AS [Asientos_linea.s");
            builder.Append("erie], \r\n            T.num_documento AS [Asientos_linea.num_documento], \r\n      ");
            builder.Append("      T.fk_divisa AS [Asientos_linea.fk_divisa], \r\n            T.cambio AS [Asie");
            builder.Append("ntos_linea.cambio], \r\n            T.efectivo AS [Asientos_linea.efectivo], \r\n   ");
            builder.Append("         T.fecha AS [Asientos_linea.fecha], \r\n            T.importe_origen AS [A");
            builder.Append("sientos_linea.importe_origen], \r\n            T.fk_asiento_contra_auto AS [Asient");
            builder.Append("os_linea.fk_asiento_contra_auto], \r\n            T.fk_asiento_contra_manual AS [A");
            builder.Append("sientos_linea.fk_asiento_contra_manual], \r\n            T.id_punteo AS [Asientos_");
            builder.Append("linea.id_punteo], \r\n            T.Saldo AS [Asientos_linea.Saldo], \r\n           ");
            builder.Append(" T.Num_linea AS [Asientos_linea.Num_linea], \r\n            T.fk_tipo_documentacio");
            builder.Append("n AS [Asientos_linea.fk_tipo_documentacion], \r\n            T.SerieTipoDoc AS [As");
            builder.Append("ientos_linea.SerieTipoDoc], \r\n            T.regularizacion AS [Asientos_linea.re");
            builder.Append("gularizacion], \r\n            T.importe_regularizacion AS [Asientos_linea.importe");
            // FROM Entities.Asientos_linea names the conceptual entity set the view reads. T is
            // the alias used by every column expression in the inner SELECT.
            builder.Append("_regularizacion], \r\n            True AS _from0\r\n        FROM Entities.Asientos_l");
            builder.Append("inea AS T\r\n    ) AS T1");
            // The key must be the store extent's full name, container then entity set, exactly as
            // written in the class summary; the view text is paired with this name and with no
            // other.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Asientos_linea", builder.ToString());
        }

        /// <summary>
        /// Returns the view for Op_componentes_lotes: 14 columns copied unchanged from
        /// Entities.Op_componentes_lotes. Here Fk_op is the tenth argument, directly after Orden;
        /// the "_real" variant in GetView262 places it elsewhere, so argument order cannot be
        /// copied from one view to the other.
        /// </summary>
        private KeyValuePair<string, string> GetView261()
        {
            // Adjacent string literals joined with + are constant expressions that C# concatenates
            // at compile time, so this form costs nothing at run time compared with one long
            // literal. The "\r\n" sequences are C# escapes for real line breaks in the query text.
            return new KeyValuePair<string, string>(
                "SolrelorModelStoreContainer.Op_componentes_lotes",
                "\r\n    SELECT VALUE -- Constructing Op_componentes_lotes\r\n" +
                "        [SolrelorModel.Store.Op_componentes_lotes](T1.[Op_componentes_lotes.Id], T1.[Op_componentes_lotes.Fk_op_componentes], T1.[Op_componentes_lotes.Fk_articulo_componente], T1.[Op_componentes_lotes.Fk_almacen], T1.[Op_componentes_lotes.Lote], T1.[Op_componentes_lotes.Fecha], T1.[Op_componentes_lotes.Cantidad], T1.[Op_componentes_lotes.Precio], T1.[Op_componentes_lotes.Orden], T1.[Op_componentes_lotes.Fk_op], T1.[Op_componentes_lotes.Num_eti_desde], T1.[Op_componentes_lotes.Num_eti_hasta], T1.[Op_componentes_lotes.Lote_etiqueta], T1.[Op_componentes_lotes.Fuera_escandallo])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Id AS [Op_componentes_lotes.Id], \r\n" +
                "            T.Fk_op_componentes AS [Op_componentes_lotes.Fk_op_componentes], \r\n" +
                "            T.Fk_articulo_componente AS [Op_componentes_lotes.Fk_articulo_componente], \r\n" +
                "            T.Fk_almacen AS [Op_componentes_lotes.Fk_almacen], \r\n" +
                "            T.Lote AS [Op_componentes_lotes.Lote], \r\n" +
                "            T.Fecha AS [Op_componentes_lotes.Fecha], \r\n" +
                "            T.Cantidad AS [Op_componentes_lotes.Cantidad], \r\n" +
                "            T.Precio AS [Op_componentes_lotes.Precio], \r\n" +
                "            T.Orden AS [Op_componentes_lotes.Orden], \r\n" +
                "            T.Fk_op AS [Op_componentes_lotes.Fk_op], \r\n" +
                "            T.Num_eti_desde AS [Op_componentes_lotes.Num_eti_desde], \r\n" +
                "            T.Num_eti_hasta AS [Op_componentes_lotes.Num_eti_hasta], \r\n" +
                "            T.Lote_etiqueta AS [Op_componentes_lotes.Lote_etiqueta], \r\n" +
                "            T.Fuera_escandallo AS [Op_componentes_lotes.Fuera_escandallo], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM Entities.Op_componentes_lotes AS T\r\n" +
                "    ) AS T1");
        }

        /// <summary>
        /// Returns the view for Op_componentes_lotes_real: 19 columns from
        /// Entities.Op_componentes_lotes_real. It has the 14 columns of GetView261 plus Num_cierre,
        /// Fecha_cierre, Fk_cierre, Fk_do and Cantidad_teorica, in a different order. For example,
        /// Fk_op is the 12th argument here, after Fecha_cierre, and the 10th argument in
        /// GetView261.
        /// </summary>
        private KeyValuePair<string, string> GetView262()
        {
            // Presizing hint only. As in GetView260, a longer query simply makes the builder grow.
            var builder = new System.Text.StringBuilder(2391);
            // The comment text "-- Constructing Op_componentes_lotes_real" must stay on its own
            // line: the \r\n that closes it is in this same fragment, before the type name that
            // begins the SELECT VALUE expression.
            builder.Append("\r\n    SELECT VALUE -- Constructing Op_componentes_lotes_real\r\n        [SolrelorM");
            builder.Append("odel.Store.Op_componentes_lotes_real](T1.[Op_componentes_lotes_real.Id], T1.[Op_");
            builder.Append("componentes_lotes_real.Fk_op_componentes], T1.[Op_componentes_lotes_real.Fk_arti");
            builder.Append("culo_componente], T1.[Op_componentes_lotes_real.Fk_almacen], T1.[Op_componentes_");
            builder.Append("lotes_real.Lote], T1.[Op_componentes_lotes_real.Fecha], T1.[Op_componentes_lotes");
            builder.Append("_real.Cantidad], T1.[Op_componentes_lotes_real.Precio], T1.[Op_componentes_lotes");
            // Num_cierre and Fecha_cierre take argument positions 10 and 11, ahead of Fk_op. This
            // is where the order departs from the non-real view.
            builder.Append("_real.Orden], T1.[Op_componentes_lotes_real.Num_cierre], T1.[Op_componentes_lote");
            builder.Append("s_real.Fecha_cierre], T1.[Op_componentes_lotes_real.Fk_op], T1.[Op_componentes_l");
            builder.Append("otes_real.Fk_cierre], T1.[Op_componentes_lotes_real.Num_eti_desde], T1.[Op_compo");
            builder.Append("nentes_lotes_real.Num_eti_hasta], T1.[Op_componentes_lotes_real.Fk_do], T1.[Op_c");
            builder.Append("omponentes_lotes_real.Lote_etiqueta], T1.[Op_componentes_lotes_real.Cantidad_teo");
            // The keyword SELECT is itself split here, as "SEL" and "ECT" on the next line. Only
            // the joined text reaches the parser, so such splits are harmless as long as no
            // characters are lost or doubled at the seam.
            builder.Append("rica], T1.[Op_componentes_lotes_real.Fuera_escandallo])\r\n    FROM (\r\n        SEL");
            builder.Append("ECT \r\n            T.Id AS [Op_componentes_lotes_real.Id], \r\n            T.Fk_op_");
            builder.Append("componentes AS [Op_componentes_lotes_real.Fk_op_componentes], \r\n            T.Fk");
            builder.Append("_articulo_componente AS [Op_componentes_lotes_real.Fk_articulo_componente], \r\n  ");
            builder.Append("          T.Fk_almacen AS [Op_componentes_lotes_real.Fk_almacen], \r\n            ");
            builder.Append("T.Lote AS [Op_componentes_lotes_real.Lote], \r\n            T.Fecha AS [Op_compone");
            builder.Append("ntes_lotes_real.Fecha], \r\n            T.Cantidad AS [Op_componentes_lotes_real.C");
            builder.Append("antidad], \r\n            T.Precio AS [Op_componentes_lotes_real.Precio], \r\n      ");
            builder.Append("      T.Orden AS [Op_componentes_lotes_real.Orden], \r\n            T.Num_cierre A");
            builder.Append("S [Op_componentes_lotes_real.Num_cierre], \r\n            T.Fecha_cierre AS [Op_co");
            builder.Append("mponentes_lotes_real.Fecha_cierre], \r\n            T.Fk_op AS [Op_componentes_lot");
            builder.Append("es_real.Fk_op], \r\n            T.Fk_cierre AS [Op_componentes_lotes_real.Fk_cierr");
            builder.Append("e], \r\n            T.Num_eti_desde AS [Op_componentes_lotes_real.Num_eti_desde], ");
            builder.Append("\r\n            T.Num_eti_hasta AS [Op_componentes_lotes_real.Num_eti_hasta], \r\n  ");
            // Fk_do appears only in this view among the two Op_componentes_lotes views; its
            // position, 16th, must match the corresponding constructor parameter of the store
            // type.
            builder.Append("          T.Fk_do AS [Op_componentes_lotes_real.Fk_do], \r\n            T.Lote_eti");
            builder.Append("queta AS [Op_componentes_lotes_real.Lote_etiqueta], \r\n            T.Cantidad_teo");
            builder.Append("rica AS [Op_componentes_lotes_real.Cantidad_teorica], \r\n            T.Fuera_esca");
            // The constant _from0 column closes the inner list in every view in this class. Like
            // the other inner columns, it is followed by a line break rather than a comma because
            // it is last.
            builder.Append("ndallo AS [Op_componentes_lotes_real.Fuera_escandallo], \r\n            True AS _f");
            builder.Append("rom0\r\n        FROM Entities.Op_componentes_lotes_real AS T\r\n    ) AS T1");
            // The key is passed as a literal and the value as the finished builder text. ToString
            // copies the accumulated characters into a new string, so the builder can go out of
            // scope afterwards.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Op_componentes_lotes_real",
                builder.ToString());
        }

        /// <summary>
        /// Returns the view for Contratos_venta_impuestos: 13 columns with no casts. Serie and
        /// Numero are the second and third arguments, after Id, and the row ends with
        /// Repercutir_total_documento, a column that GetView264 lacks.
        /// </summary>
        private KeyValuePair<string, string> GetView263()
        {
            // This view and the next are written as literals split at column boundaries. Unlike
            // the StringBuilder views, each line here holds whole identifiers, so a single column
            // can be edited in place.
            return new KeyValuePair<string, string>(
                "SolrelorModelStoreContainer.Contratos_venta_impuestos",
                "\r\n    SELECT VALUE -- Constructing Contratos_venta_impuestos\r\n" +
                "        [SolrelorModel.Store.Contratos_venta_impuestos](T1.[Contratos_venta_impuestos.Id], T1.[Contratos_venta_impuestos.Serie], T1.[Contratos_venta_impuestos.Numero], T1.[Contratos_venta_impuestos.Codigo_impuesto], T1.[Contratos_venta_impuestos.Importe_base], T1.[Contratos_venta_impuestos.Valor_iva], T1.[Contratos_venta_impuestos.Importe_iva], T1.[Contratos_venta_impuestos.Valor_recargo], T1.[Contratos_venta_impuestos.Importe_recargo], T1.[Contratos_venta_impuestos.Valor_irpf], T1.[Contratos_venta_impuestos.Importe_irpf], T1.[Contratos_venta_impuestos.Importe_total], T1.[Contratos_venta_impuestos.Repercutir_total_documento])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Id AS [Contratos_venta_impuestos.Id], \r\n" +
                "            T.Serie AS [Contratos_venta_impuestos.Serie], \r\n" +
                "            T.Numero AS [Contratos_venta_impuestos.Numero], \r\n" +
                "            T.Codigo_impuesto AS [Contratos_venta_impuestos.Codigo_impuesto], \r\n" +
                "            T.Importe_base AS [Contratos_venta_impuestos.Importe_base], \r\n" +
                "            T.Valor_iva AS [Contratos_venta_impuestos.Valor_iva], \r\n" +
                "            T.Importe_iva AS [Contratos_venta_impuestos.Importe_iva], \r\n" +
                "            T.Valor_recargo AS [Contratos_venta_impuestos.Valor_recargo], \r\n" +
                "            T.Importe_recargo AS [Contratos_venta_impuestos.Importe_recargo], \r\n" +
                "            T.Valor_irpf AS [Contratos_venta_impuestos.Valor_irpf], \r\n" +
                "            T.Importe_irpf AS [Contratos_venta_impuestos.Importe_irpf], \r\n" +
                "            T.Importe_total AS [Contratos_venta_impuestos.Importe_total], \r\n" +
                "            T.Repercutir_total_documento AS [Contratos_venta_impuestos.Repercutir_total_documento], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM Entities.Contratos_venta_impuestos AS T\r\n" +
                "    ) AS T1");
        }

        /// <summary>
        /// Returns the view for Contratos_venta_ivas: 16 columns. It shares Id, Serie, Numero and
        /// the IVA, recargo and IRPF pairs with GetView263, but it uses Codigo_iva where that view
        /// uses Codigo_impuesto. It also adds Importe_neto, Imp_dto_pp, Imp_dto_esp and
        /// Importe_base_irpf, so positions differ: Importe_base is the fifth argument there and the
        /// eighth here.
        /// </summary>
        private KeyValuePair<string, string> GetView264()
        {
            // The pair's key and the type name after SELECT VALUE both end in
            // Contratos_venta_ivas. The key names the store extent and the bracketed name names
            // its element type, and the two must refer to the same store table.
            return new KeyValuePair<string, string>(
                "SolrelorModelStoreContainer.Contratos_venta_ivas",
                "\r\n    SELECT VALUE -- Constructing Contratos_venta_ivas\r\n" +
                "        [SolrelorModel.Store.Contratos_venta_ivas](T1.[Contratos_venta_ivas.Id], T1.[Contratos_venta_ivas.Serie], T1.[Contratos_venta_ivas.Numero], T1.[Contratos_venta_ivas.Codigo_iva], T1.[Contratos_venta_ivas.Importe_neto], T1.[Contratos_venta_ivas.Imp_dto_pp], T1.[Contratos_venta_ivas.Imp_dto_esp], T1.[Contratos_venta_ivas.Importe_base], T1.[Contratos_venta_ivas.Valor_iva], T1.[Contratos_venta_ivas.Importe_iva], T1.[Contratos_venta_ivas.Valor_recargo], T1.[Contratos_venta_ivas.Importe_recargo], T1.[Contratos_venta_ivas.Valor_irpf], T1.[Contratos_venta_ivas.Importe_irpf], T1.[Contratos_venta_ivas.Importe_total], T1.[Contratos_venta_ivas.Importe_base_irpf])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Id AS [Contratos_venta_ivas.Id], \r\n" +
                "            T.Serie AS [Contratos_venta_ivas.Serie], \r\n" +
                "            T.Numero AS [Contratos_venta_ivas.Numero], \r\n" +
                "            T.Codigo_iva AS [Contratos_venta_ivas.Codigo_iva], \r\n" +
                "            T.Importe_neto AS [Contratos_venta_ivas.Importe_neto], \r\n" +
                "            T.Imp_dto_pp AS [Contratos_venta_ivas.Imp_dto_pp], \r\n" +
                "            T.Imp_dto_esp AS [Contratos_venta_ivas.Imp_dto_esp], \r\n" +
                "            T.Importe_base AS [Contratos_venta_ivas.Importe_base], \r\n" +
                "            T.Valor_iva AS [Contratos_venta_ivas.Valor_iva], \r\n" +
                "            T.Importe_iva AS [Contratos_venta_ivas.Importe_iva], \r\n" +
                "            T.Valor_recargo AS [Contratos_venta_ivas.Valor_recargo], \r\n" +
                "            T.Importe_recargo AS [Contratos_venta_ivas.Importe_recargo], \r\n" +
                "            T.Valor_irpf AS [Contratos_venta_ivas.Valor_irpf], \r\n" +
                "            T.Importe_irpf AS [Contratos_venta_ivas.Importe_irpf], \r\n" +
                "            T.Importe_total AS [Contratos_venta_ivas.Importe_total], \r\n" +
                "            T.Importe_base_irpf AS [Contratos_venta_ivas.Importe_base_irpf], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM Entities.Contratos_venta_ivas AS T\r\n" +
                "    ) AS T1");
        }

        /// <summary>
        /// Returns the view for Contratos_venta_lineas, the largest here: 72 constructor arguments
        /// read from Entities.Contratos_venta_lineas. Unlike the other six views, one column is
        /// converted with CAST before it reaches the constructor. The argument order also
        /// interleaves groups: Valor_comision3 to Importe_comision5 and Tipo_calculo_comision2 to
        /// Tipo_calculo_comision5 come after Fecha_entrega, not next to the first commission
        /// columns.
        /// </summary>
        private KeyValuePair<string, string> GetView265()
        {
            // The capacity is larger than the others because of the column count. It is still only
            // a hint, so growth past it is handled by StringBuilder.
            var builder = new System.Text.StringBuilder(8834);
            // The first fragment again carries the "-- Constructing" comment and the \r\n that
            // ends it, so the SELECT VALUE expression that follows stays outside the comment.
            builder.Append("\r\n    SELECT VALUE -- Constructing Contratos_venta_lineas\r\n        [SolrelorMode");
            builder.Append("l.Store.Contratos_venta_lineas](T1.[Contratos_venta_lineas.Id], T1.[Contratos_ve");
            builder.Append("nta_lineas.Serie], T1.[Contratos_venta_lineas.Numero], T1.[Contratos_venta_linea");
            builder.Append("s.Linea], T1.[Contratos_venta_lineas.Fk_articulo], T1.[Contratos_venta_lineas.Ar");
            builder.Append("ticulo_descripcion], T1.[Contratos_venta_lineas.No_inventariable], T1.[Contratos");
            builder.Append("_venta_lineas.Fk_articulo_kit], T1.[Contratos_venta_lineas.Linea_kit], T1.[Contr");
            builder.Append("atos_venta_lineas.Precio_coste_articulo], T1.[Contratos_venta_lineas.Precio_brut");
            // Bultos is the 13th constructor argument, between Precio_neto and Cantidad. Its inner
            // alias is produced by a CAST further down rather than by a plain column reference.
            builder.Append("o], T1.[Contratos_venta_lineas.Precio_neto], T1.[Contratos_venta_lineas.Bultos],");
            builder.Append(" T1.[Contratos_venta_lineas.Cantidad], T1.[Contratos_venta_lineas.Importe_bruto]");
            builder.Append(", T1.[Contratos_venta_lineas.Imp_dto_pp], T1.[Contratos_venta_lineas.Imp_dto_esp");
            builder.Append("], T1.[Contratos_venta_lineas.Tipo_calculo_dto1], T1.[Contratos_venta_lineas.Val");
            builder.Append("or_dto1], T1.[Contratos_venta_lineas.Importe_dto1], T1.[Contratos_venta_lineas.T");
            builder.Append("ipo_calculo_dto2], T1.[Contratos_venta_lineas.Aplicacion_dto2], T1.[Contratos_ve");
            builder.Append("nta_lineas.Valor_dto2], T1.[Contratos_venta_lineas.Importe_dto2], T1.[Contratos_");
            // Tipo_calculo_comisiones, the 25th argument, is a different column from
            // Tipo_calculo_comision2 to Tipo_calculo_comision5 near the end of the list. The names
            // are similar, so check both when editing.
            builder.Append("venta_lineas.Tipo_calculo_comisiones], T1.[Contratos_venta_lineas.Valor_comision");
            builder.Append("1], T1.[Contratos_venta_lineas.Importe_comision1], T1.[Contratos_venta_lineas.Va");
            builder.Append("lor_comision2], T1.[Contratos_venta_lineas.Importe_comision2], T1.[Contratos_ven");
            builder.Append("ta_lineas.Importe_base], T1.[Contratos_venta_lineas.Valor_iva], T1.[Contratos_ve");
            builder.Append("nta_lineas.Importe_iva], T1.[Contratos_venta_lineas.Valor_recargo], T1.[Contrato");
            builder.Append("s_venta_lineas.Importe_recargo], T1.[Contratos_venta_lineas.Valor_irpf], T1.[Con");
            builder.Append("tratos_venta_lineas.Importe_irpf], T1.[Contratos_venta_lineas.Importe_otros_impu");
            builder.Append("estos], T1.[Contratos_venta_lineas.Importe_total_linea], T1.[Contratos_venta_lin");
            builder.Append("eas.Centro_analitico1], T1.[Contratos_venta_lineas.Centro_analitico2], T1.[Contr");
            builder.Append("atos_venta_lineas.Codigo_iva], T1.[Contratos_venta_lineas.Aplicacion_irpf], T1.[");
            builder.Append("Contratos_venta_lineas.Tipo_doc_asociado], T1.[Contratos_venta_lineas.Serie_doc_");
            builder.Append("asociado], T1.[Contratos_venta_lineas.Numero_doc_asociado], T1.[Contratos_venta_");
            builder.Append("lineas.Id_doc_asociado], T1.[Contratos_venta_lineas.Cantidad_anulada], T1.[Contr");
            builder.Append("atos_venta_lineas.Anular_restante], T1.[Contratos_venta_lineas.Observaciones], T");
            builder.Append("1.[Contratos_venta_lineas.Orden], T1.[Contratos_venta_lineas.Promocion], T1.[Con");
            builder.Append("tratos_venta_lineas.PVP], T1.[Contratos_venta_lineas.Importe_impuestos_incluidos");
            builder.Append("], T1.[Contratos_venta_lineas.Importe_neto], T1.[Contratos_venta_lineas.Tarifa_i");
            builder.Append("va_incluido], T1.[Contratos_venta_lineas.Precio_tarifa], T1.[Contratos_venta_lin");
            builder.Append("eas.Precio_con_dtos_linea], T1.[Contratos_venta_lineas.Grado], T1.[Contratos_ven");
            // Añada contains a non-ASCII letter. The fragments must be kept in an encoding that
            // preserves it, because the reference here has to match the inner alias exactly.
            builder.Append("ta_lineas.Añada], T1.[Contratos_venta_lineas.Fk_ficha_tecnica], T1.[Contratos_ve");
            builder.Append("nta_lineas.Observaciones_internas], T1.[Contratos_venta_lineas.Fecha_entrega], T");
            builder.Append("1.[Contratos_venta_lineas.Valor_comision3], T1.[Contratos_venta_lineas.Importe_c");
            builder.Append("omision3], T1.[Contratos_venta_lineas.Valor_comision4], T1.[Contratos_venta_line");
            builder.Append("as.Importe_comision4], T1.[Contratos_venta_lineas.Valor_comision5], T1.[Contrato");
            builder.Append("s_venta_lineas.Importe_comision5], T1.[Contratos_venta_lineas.Tipo_calculo_comis");
            builder.Append("ion2], T1.[Contratos_venta_lineas.Tipo_calculo_comision3], T1.[Contratos_venta_l");
            builder.Append("ineas.Tipo_calculo_comision4], T1.[Contratos_venta_lineas.Tipo_calculo_comision5");
            // The "])" closes both the last bracketed reference, Tipo_calculo_comision5, and the
            // constructor argument list; "FROM (" then opens the inner SELECT aliased T1.
            builder.Append("])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Contratos_venta_lineas.Id]");
            builder.Append(", \r\n            T.Serie AS [Contratos_venta_lineas.Serie], \r\n            T.Numer");
            builder.Append("o AS [Contratos_venta_lineas.Numero], \r\n            T.Linea AS [Contratos_venta_");
            builder.Append("lineas.Linea], \r\n            T.Fk_articulo AS [Contratos_venta_lineas.Fk_articul");
            builder.Append("o], \r\n            T.Articulo_descripcion AS [Contratos_venta_lineas.Articulo_des");
            builder.Append("cripcion], \r\n            T.No_inventariable AS [Contratos_venta_lineas.No_invent");
            builder.Append("ariable], \r\n            T.Fk_articulo_kit AS [Contratos_venta_lineas.Fk_articulo");
            builder.Append("_kit], \r\n            T.Linea_kit AS [Contratos_venta_lineas.Linea_kit], \r\n      ");
            builder.Append("      T.Precio_coste_articulo AS [Contratos_venta_lineas.Precio_coste_articulo],");
            builder.Append(" \r\n            T.Precio_bruto AS [Contratos_venta_lineas.Precio_bruto], \r\n      ");
            // Bultos is the only column in this class passed through CAST: its conceptual value is
            // converted to Edm.Decimal before it becomes the aliased column. Every other column in
            // this view is copied without conversion.
            builder.Append("      T.Precio_neto AS [Contratos_venta_lineas.Precio_neto], \r\n            CAST(");
            builder.Append("T.Bultos AS [Edm.Decimal]) AS [Contratos_venta_lineas.Bultos], \r\n            T.C");
            builder.Append("antidad AS [Contratos_venta_lineas.Cantidad], \r\n            T.Importe_bruto AS [");
            builder.Append("Contratos_venta_lineas.Importe_bruto], \r\n            T.Imp_dto_pp AS [Contratos_");
            builder.Append("venta_lineas.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [Contratos_venta_lineas");
            builder.Append(".Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [Contratos_venta_lineas.Tipo");
            builder.Append("_calculo_dto1], \r\n            T.Valor_dto1 AS [Contratos_venta_lineas.Valor_dto1");
            builder.Append("], \r\n            T.Importe_dto1 AS [Contratos_venta_lineas.Importe_dto1], \r\n    ");
            builder.Append("        T.Tipo_calculo_dto2 AS [Contratos_venta_lineas.Tipo_calculo_dto2], \r\n   ");
            builder.Append("         T.Aplicacion_dto2 AS [Contratos_venta_lineas.Aplicacion_dto2], \r\n      ");
            builder.Append("      T.Valor_dto2 AS [Contratos_venta_lineas.Valor_dto2], \r\n            T.Impor");
            builder.Append("te_dto2 AS [Contratos_venta_lineas.Importe_dto2], \r\n            T.Tipo_calculo_c");
            builder.Append("omisiones AS [Contratos_venta_lineas.Tipo_calculo_comisiones], \r\n            T.V");
            builder.Append("alor_comision1 AS [Contratos_venta_lineas.Valor_comision1], \r\n            T.Impo");
            builder.Append("rte_comision1 AS [Contratos_venta_lineas.Importe_comision1], \r\n            T.Val");
            builder.Append("or_comision2 AS [Contratos_venta_lineas.Valor_comision2], \r\n            T.Import");
            builder.Append("e_comision2 AS [Contratos_venta_lineas.Importe_comision2], \r\n            T.Impor");
            builder.Append("te_base AS [Contratos_venta_lineas.Importe_base], \r\n            T.Valor_iva AS [");
            builder.Append("Contratos_venta_lineas.Valor_iva], \r\n            T.Importe_iva AS [Contratos_ven");
            builder.Append("ta_lineas.Importe_iva], \r\n            T.Valor_recargo AS [Contratos_venta_lineas");
            builder.Append(".Valor_recargo], \r\n            T.Importe_recargo AS [Contratos_venta_lineas.Impo");
            builder.Append("rte_recargo], \r\n            T.Valor_irpf AS [Contratos_venta_lineas.Valor_irpf],");
            builder.Append(" \r\n            T.Importe_irpf AS [Contratos_venta_lineas.Importe_irpf], \r\n      ");
            builder.Append("      T.Importe_otros_impuestos AS [Contratos_venta_lineas.Importe_otros_impuest");
            builder.Append("os], \r\n            T.Importe_total_linea AS [Contratos_venta_lineas.Importe_tota");
            builder.Append("l_linea], \r\n            T.Centro_analitico1 AS [Contratos_venta_lineas.Centro_an");
            builder.Append("alitico1], \r\n            T.Centro_analitico2 AS [Contratos_venta_lineas.Centro_a");
            // This fragment ends with "\r" and the next begins with "\n". The split falls inside
            // the line break, which is harmless because only the joined string matters.
            builder.Append("nalitico2], \r\n            T.Codigo_iva AS [Contratos_venta_lineas.Codigo_iva], \r");
            builder.Append("\n            T.Aplicacion_irpf AS [Contratos_venta_lineas.Aplicacion_irpf], \r\n  ");
            builder.Append("          T.Tipo_doc_asociado AS [Contratos_venta_lineas.Tipo_doc_asociado], \r\n ");
            builder.Append("           T.Serie_doc_asociado AS [Contratos_venta_lineas.Serie_doc_asociado], ");
            builder.Append("\r\n            T.Numero_doc_asociado AS [Contratos_venta_lineas.Numero_doc_asocia");
            builder.Append("do], \r\n            T.Id_doc_asociado AS [Contratos_venta_lineas.Id_doc_asociado]");
            builder.Append(", \r\n            T.Cantidad_anulada AS [Contratos_venta_lineas.Cantidad_anulada],");
            builder.Append(" \r\n            T.Anular_restante AS [Contratos_venta_lineas.Anular_restante], \r\n");
            builder.Append("            T.Observaciones AS [Contratos_venta_lineas.Observaciones], \r\n       ");
            builder.Append("     T.Orden AS [Contratos_venta_lineas.Orden], \r\n            T.Promocion AS [Co");
            builder.Append("ntratos_venta_lineas.Promocion], \r\n            T.PVP AS [Contratos_venta_lineas.");
            builder.Append("PVP], \r\n            T.Importe_impuestos_incluidos AS [Contratos_venta_lineas.Imp");
            builder.Append("orte_impuestos_incluidos], \r\n            T.Importe_neto AS [Contratos_venta_line");
            builder.Append("as.Importe_neto], \r\n            T.Tarifa_iva_incluido AS [Contratos_venta_lineas");
            builder.Append(".Tarifa_iva_incluido], \r\n            T.Precio_tarifa AS [Contratos_venta_lineas.");
            builder.Append("Precio_tarifa], \r\n            T.Precio_con_dtos_linea AS [Contratos_venta_lineas");
            builder.Append(".Precio_con_dtos_linea], \r\n            T.Grado AS [Contratos_venta_lineas.Grado]");
            // Unlike its neighbours, the source column Añada is referenced in bracketed form,
            // T.[Añada], and the alias on the right carries the same name used in the outer list.
            builder.Append(", \r\n            T.[Añada] AS [Contratos_venta_lineas.Añada], \r\n            T.Fk_");
            builder.Append("ficha_tecnica AS [Contratos_venta_lineas.Fk_ficha_tecnica], \r\n            T.Obse");
            builder.Append("rvaciones_internas AS [Contratos_venta_lineas.Observaciones_internas], \r\n       ");
            builder.Append("     T.Fecha_entrega AS [Contratos_venta_lineas.Fecha_entrega], \r\n            T.");
            builder.Append("Valor_comision3 AS [Contratos_venta_lineas.Valor_comision3], \r\n            T.Imp");
            builder.Append("orte_comision3 AS [Contratos_venta_lineas.Importe_comision3], \r\n            T.Va");
            builder.Append("lor_comision4 AS [Contratos_venta_lineas.Valor_comision4], \r\n            T.Impor");
            builder.Append("te_comision4 AS [Contratos_venta_lineas.Importe_comision4], \r\n            T.Valo");
            builder.Append("r_comision5 AS [Contratos_venta_lineas.Valor_comision5], \r\n            T.Importe");
            builder.Append("_comision5 AS [Contratos_venta_lineas.Importe_comision5], \r\n            T.Tipo_c");
            builder.Append("alculo_comision2 AS [Contratos_venta_lineas.Tipo_calculo_comision2], \r\n         ");
            builder.Append("   T.Tipo_calculo_comision3 AS [Contratos_venta_lineas.Tipo_calculo_comision3], ");
            builder.Append("\r\n            T.Tipo_calculo_comision4 AS [Contratos_venta_lineas.Tipo_calculo_c");
            builder.Append("omision4], \r\n            T.Tipo_calculo_comision5 AS [Contratos_venta_lineas.Tip");
            // The inner list ends with the constant _from0 column and no trailing comma, then
            // reads from the Entities.Contratos_venta_lineas set under the alias T.
            builder.Append("o_calculo_comision5], \r\n            True AS _from0\r\n        FROM Entities.Contra");
            builder.Append("tos_venta_lineas AS T\r\n    ) AS T1");
            // The key again follows the container-dot-set form used by every view in this class;
            // it must match the extent named in the class summary for the view to be associated
            // with Contratos_venta_lineas.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Contratos_venta_lineas",
                builder.ToString());
        }
    }
}
