/*
 * Supplies Entity Framework with ready-made query views through the EntityViewContainer base, so
 * each mapping view arrives as stored text. Every GetView method returns a pair: the key is the
 * entity set name behind the conceptual container name and a dot, and the value is an Entity SQL
 * query. Each query has the same two-level shape. An inner SELECT reads the mapped columns of one
 * store table and renames each to an alias of the form [Type.Property], and the outer SELECT VALUE
 * passes those aliases, in order, to the conceptual type's constructor. No method joins, filters
 * or shares state with another, so they can be called in any order and each call builds its text
 * afresh.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    
    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the contract sale line set by appending one long constant to a
        /// StringBuilder and returning builder.ToString(), which is exactly the text of that
        /// constant. The key and the query are separate strings. Renaming the entity set means
        /// changing the key in the return statement. Renaming the type or a property means changing
        /// both the constructor list and the matching alias inside the text.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView686()
        {
            // 8973 is only the initial capacity. If the appended text is longer, the builder grows
            // its buffer and ToString still returns the whole query, so the number does not have
            // to follow edits to the text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8973);
            // The "+" pieces are constant strings, so the compiler joins them into one literal.
            // Breaks that fall inside names such as "Contratos_" + "venta_lineas" do no harm. The
            // arguments to the SolrelorModel.Contratos_venta_lineas constructor are positional.
            // They must follow the property order of the conceptual entity type, and each must
            // name an alias declared in the inner SELECT. Bultos is the only column wrapped in
            // CAST to Edm.Int32, which means its store type differs from the Int32 property. A
            // stored value outside the Int32 range would fail on materialisation rather than being
            // read silently. The store column Añada is written in brackets because the name
            // contains a non-ASCII letter. The alias keeps the same spelling so that it matches
            // the entity property. "True AS _from0" is a constant marker column that every view in
            // this class carries. The FROM clause names SolrelorModelStoreContainer, so renaming
            // the store container or the table invalidates this text.
            builder.Append("\r\n    SELECT VALUE -- Constructing Contratos_venta_lineas\r\n        [SolrelorModel.Contratos_venta_lineas](T1.[Contratos_venta_lineas.Id], T1.[Contratos_venta_lineas.Serie], T1.[Contratos_venta_lineas.Numero], T1.[Contratos_venta_lineas.Linea], T1.[Contratos_venta_lineas.Fk_articulo], T1.[Contratos_venta_lineas.Articulo_descripcion], T1.[Contratos_venta_lineas.No_inventariable], T1.[Contratos_venta_lineas.Fk_articulo_kit], T1.[Contratos_venta_lineas.Linea_kit], T1.[Contratos_venta_lineas.Precio_coste_articulo], T1.[Contratos_venta_lineas.Precio_bruto], T1.[Contratos_venta_lineas.Precio_neto], T1.[Contratos_venta_lineas.Bultos], T1.[Contratos_venta_lineas.Cantidad], T1.[Contratos_venta_lineas.Importe_bruto], T1.[Contratos_venta_lineas.Imp_dto_pp], T1.[Contratos_venta_lineas.Imp_dto_esp], T1.[Contratos_venta_lineas.Tipo_calculo_dto1], T1.[Contratos_venta_lineas.Valor_dto1], T1.[Contratos_venta_lineas.Importe_dto1], T1.[Contratos_venta_lineas.Tipo_calculo_dto2], T1.[Contratos_venta_lineas.Aplicacion_dto2], T1.[Contratos_venta_lineas.Valor_dto2], T1.[Contratos_venta_lineas.Importe_dto2], T1.[Contratos_venta_lineas.Tipo_calculo_comisiones], T1.[Contratos_venta_lineas.Valor_comision1], T1.[Contratos_venta_lineas.Importe_comision1], T1.[Contratos_venta_lineas.Valor_comision2], T1.[Contratos_venta_lineas.Importe_comision2], T1.[Contratos_venta_lineas.Importe_base], T1.[Contratos_venta_lineas.Valor_iva], T1.[Contratos_venta_lineas.Importe_iva], T1.[Contratos_venta_lineas.Valor_recargo], T1.[Contratos_venta_lineas.Importe_recargo], T1.[Contratos_venta_lineas.Valor_irpf], T1.[Contratos_venta_lineas.Importe_irpf], T" +
                    "1.[Contratos_venta_lineas.Importe_otros_impuestos], T1.[Contratos_venta_lineas.Importe_total_linea], T1.[Contratos_venta_lineas.Centro_analitico1], T1.[Contratos_venta_lineas.Centro_analitico2], T1.[Contratos_venta_lineas.Codigo_iva], T1.[Contratos_venta_lineas.Aplicacion_irpf], T1.[Contratos_venta_lineas.Tipo_doc_asociado], T1.[Contratos_venta_lineas.Serie_doc_asociado], T1.[Contratos_venta_lineas.Numero_doc_asociado], T1.[Contratos_venta_lineas.Id_doc_asociado], T1.[Contratos_venta_lineas.Cantidad_anulada], T1.[Contratos_venta_lineas.Anular_restante], T1.[Contratos_venta_lineas.Observaciones], T1.[Contratos_venta_lineas.Orden], T1.[Contratos_venta_lineas.Promocion], T1.[Contratos_venta_lineas.PVP], T1.[Contratos_venta_lineas.Importe_impuestos_incluidos], T1.[Contratos_venta_lineas.Importe_neto], T1.[Contratos_venta_lineas.Tarifa_iva_incluido], T1.[Contratos_venta_lineas.Precio_tarifa], T1.[Contratos_venta_lineas.Precio_con_dtos_linea], T1.[Contratos_venta_lineas.Grado], T1.[Contratos_venta_lineas.Añada], T1.[Contratos_venta_lineas.Fk_ficha_tecnica], T1.[Contratos_venta_lineas.Observaciones_internas], T1.[Contratos_venta_lineas.Fecha_entrega], T1.[Contratos_venta_lineas.Valor_comision3], T1.[Contratos_venta_lineas.Importe_comision3], T1.[Contratos_venta_lineas.Valor_comision4], T1.[Contratos_" +
                    "venta_lineas.Importe_comision4], T1.[Contratos_venta_lineas.Valor_comision5], T1.[Contratos_venta_lineas.Importe_comision5], T1.[Contratos_venta_lineas.Tipo_calculo_comision2], T1.[Contratos_venta_lineas.Tipo_calculo_comision3], T1.[Contratos_venta_lineas.Tipo_calculo_comision4], T1.[Contratos_venta_lineas.Tipo_calculo_comision5], T1.[Contratos_venta_lineas.Comisiones_manual])\r\n    FROM (\r\n        SELECT \r\n      " +
                    "      T.Id AS [Contratos_venta_lineas.Id], \r\n            T.Serie AS [Contratos_venta_lineas.Serie], \r\n            T.Numero AS [Contratos_venta_lineas.Numero], \r\n            T.Linea AS [Contratos_venta_lineas.Linea], \r\n            T.Fk_articulo AS [Contratos_venta_lineas.Fk_articulo], \r\n            T.Articulo_descripcion AS [Contratos_venta_lineas.Articulo_descripcion], \r\n            T.No_inventariable AS [Contratos_venta_lineas.No_inventariable], \r\n            T.Fk_articulo_kit AS [Contratos_venta_lineas.Fk_articulo_kit], \r\n            T.Linea_kit AS [Contratos_venta_lineas.Linea_kit], \r\n            T.Precio_coste_articulo AS [Contratos_venta_lineas.Precio_coste_articulo], \r\n            T.Precio_bruto AS [Contratos_venta_lineas.Precio_bruto], \r\n            T.Precio_neto AS [Contratos_venta_lineas.Precio_neto], \r\n            CAST(T.Bultos AS [Edm.Int32]) AS [Contratos_venta_lineas.Bultos], \r\n            T.Cantidad AS [Contratos_venta_lineas.Cantidad], \r\n            T.Importe_bruto AS [Contratos_venta_lineas.Importe_bruto], \r\n            T.Imp_dto_pp AS [Contratos_ve" +
                    "nta_lineas.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [Contratos_venta_lineas.Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [Contratos_venta_lineas.Tipo_calculo_dto1], \r\n            T.Valor_dto1 AS [Contratos_venta_lineas.Valor_dto1], \r\n            T.Importe_dto1 AS [Contratos_venta_lineas.Importe_dto1], \r\n            T.Tipo_calculo_dto2 AS [Contratos_venta_lineas.Tipo_calculo_dto2], \r\n            T.Aplicacio" +
                    "n_dto2 AS [Contratos_venta_lineas.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [Contratos_venta_lineas.Valor_dto2], \r\n            T.Importe_dto2 AS [Contratos_venta_lineas.Importe_dto2], \r\n            T.Tipo_calculo_comisiones AS [Contratos_venta_lineas.Tipo_calculo_comisiones], \r\n            T.Valor_comision1 AS [Contratos_venta_lineas.Valor_comision1], \r\n            T.Importe_comision1 AS [Co" +
                    "ntratos_venta_lineas.Importe_comision1], \r\n            T.Valor_comision2 AS [Contratos_venta_lineas.Valor_comision2], \r\n            T.Importe_comision2 AS [Contratos_venta_lineas.Importe_comision2], \r\n            T.Importe_base AS [Contratos_venta_lineas.Importe_base], \r\n            T.Valor_iva AS [Contratos_venta_lineas.Valor_iva], \r\n            T.Importe_iva AS [Contratos_venta_lineas.Importe_iva], \r\n   " +
                    "         T.Valor_recargo AS [Contratos_venta_lineas.Valor_recargo], \r\n            T.Importe_recargo AS [Contratos_venta_lineas.Importe_recargo], \r\n            T.Valor_irpf AS [Contratos_venta_lineas.Valor_irpf], \r\n            T.Importe_irpf AS [Contratos_venta_lineas.Importe_irpf], \r\n            T.Importe_otros_impuestos AS [Contratos_venta_lineas.Importe_otros_impuestos], \r\n            T.Importe_total_linea AS [Contratos_venta_lineas.Importe_total_linea], \r\n            T.Centro_analitico1 AS [Contratos_venta_lineas.Centro_analitico1], \r\n            T.Centro_analitico2 AS [Contratos_venta_lineas.Centro_analitico2], \r\n            T.Codigo_iva AS [Contratos_venta_lineas.Codigo_iva], \r\n            T.Aplicacion_irpf AS [Contratos_venta_lineas.Aplicacion_irpf], \r\n            T.Tipo_doc_asociado AS [Contratos_venta_lineas.Tipo_doc_asociado], \r\n            T.Serie_doc_asociado AS [Contratos_venta_lineas.Serie_doc_asociado], \r\n            T.Numero_doc_asociado AS [Contratos_venta_lineas.Numero_doc_asociado]," +
                    " \r\n            T.Id_doc_asociado AS [Contratos_venta_lineas.Id_doc_asociado], \r\n            T.Cantidad_anulada AS [Contratos_venta_lineas.Cantidad_anulada], \r\n            T.Anular_restante AS [Contratos_venta_lineas.Anular_restante], \r\n            T.Observaciones AS [Contratos_venta_lineas.Observaciones], \r\n            T.Orden AS [Contratos_venta_lineas.Orden], \r\n            T.Promocion AS [Contratos_venta_lineas.Promocion], \r\n            T.PVP AS" +
                    " [Contratos_venta_lineas.PVP], \r\n            T.Importe_impuestos_incluidos AS [Contratos_venta_lineas.Importe_impuestos_incluidos], \r\n            T.Importe_neto AS [Contratos_venta_lineas.Importe_neto], \r\n            T.Tarifa_iva_incluido AS [Contratos_venta_lineas.Tarifa_iva_incluido], \r\n            T.Precio_tarifa AS [Contratos_venta_lineas.Precio_tarifa], \r\n            T.Precio_con_dtos_linea AS [Contratos_venta_lineas.Precio_con_dtos_linea], \r\n            T.Grado AS [Contratos_venta_lineas.Grado], \r\n            T.[Añada] AS [Contratos_venta_lineas.Añada], \r\n            T.Fk_ficha_tecnica AS [Contratos_venta_lineas.Fk_ficha_tecnica], \r\n            T.Observaciones_internas AS [Contratos_venta_lineas.Observaciones_internas], \r\n            T.Fecha_entrega AS [Contratos_venta_lineas.Fecha_entrega], \r\n       " +
                    "     T.Valor_comision3 AS [Contratos_venta_lineas.Valor_comision3], \r\n            T.Importe_comision3 AS [Contratos_venta_lineas.Importe_comision3], \r\n            T.Valor_comision4 AS [Contratos_venta_lineas.Valor_comision4], \r\n            T.Importe_comision4 AS [Contratos_venta_lineas.Importe_comision4], \r\n            T.Valor_comision5 AS [Contratos_venta_lineas.Valor_comision5], \r\n            T.Importe_comision5 AS [Contratos_venta_li" +
                    "neas.Importe_comision5], \r\n            T.Tipo_calculo_comision2 AS [Contratos_venta_lineas.Tipo_calculo_comision2], \r\n            T.Tipo_calculo_comision3 AS [Contratos_venta_lineas.Tipo_calculo_comision3], \r\n            T.Tipo_calculo_comision4 AS [Contratos_venta_lineas.Tipo_calculo_comision4], \r\n            T.Tipo_calculo_comision5 AS [Contratos_venta_lineas.Tipo_calculo_comision5], \r\n            T.Comisiones_manual AS [Contratos_venta_lineas.Comisiones_manual], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Contratos_venta_lineas AS T\r\n    ) AS T1");
            // The view is looked up by the key Entities.Contratos_venta_lineas, not by the table
            // named in the FROM clause. The two share a spelling here but live in separate
            // strings, so changing one does not change the other.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Contratos_venta_lineas", builder.ToString());
        }
        /// <summary>
        /// Same pattern as GetView686 for the tax rows of a contract sale line: a StringBuilder
        /// seeded with one constant. Unlike that view, no column here is wrapped in CAST, so every
        /// value reaches the constructor with its store type unchanged.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView687()
        {
            // As in GetView686, 2367 only sizes the first buffer; a longer text makes the single
            // Append grow it, so adding columns needs no edit here.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2367);
            // The constructor takes sixteen arguments, Id through Importe_total, and the inner
            // SELECT declares sixteen aliases in the same order, plus _from0, which the outer
            // SELECT never passes on. The foreign key keeps the store spelling fk_Id_linea with a
            // lowercase prefix, unlike the Fk_ columns elsewhere, and the alias and argument
            // repeat it exactly. Each "-- Constructing" note is an Entity SQL comment that runs to
            // the following \r\n, so that line break must stay or the constructor would become
            // part of the comment.
            builder.Append("\r\n    SELECT VALUE -- Constructing Contratos_venta_lineas_impuestos\r\n        [SolrelorModel.Contratos_venta_lineas_impuestos](T1.[Contratos_venta_lineas_impuestos.Id], T1.[Contratos_venta_lineas_impuestos.fk_Id_linea], T1.[Contratos_venta_lineas_impuestos.Codigo_impuesto], T1.[Contratos_venta_lineas_impuestos.Cantidad], T1.[Contratos_venta_lineas_impuestos.Tipo_valor], T1.[Contratos_venta_lineas_impuestos.Valor_impuesto], T1.[Contratos_venta_lineas_impuestos.Importe_base], T1.[Contratos_venta_lineas_impuestos.Codigo_iva], T1.[Contratos_venta_lineas_impuestos.Valor_iva], T1.[Contratos_venta_lineas_impuestos.Importe_iva], T1.[Contratos_venta_lineas_impuestos.Valor_recargo], T1.[Contratos_venta_lineas_impuestos.Importe_recargo], T1.[Contratos_venta_lineas_impuestos.Valor_irpf], T1.[Contratos_venta_lineas_impuestos.Importe_irpf], T1.[Contratos_venta_lineas_impuestos.Aplicacion_irpf], T1.[Contratos_venta_lineas_impuestos.Importe_total])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Contratos_venta_lineas_impuestos.Id], \r\n            T.fk_Id_linea AS [Contratos_venta_lineas_impuestos.fk_Id_linea], \r\n            T.Codigo_impues" +
                    "to AS [Contratos_venta_lineas_impuestos.Codigo_impuesto], \r\n            T.Cantidad AS [Contratos_venta_lineas_impuestos.Cantidad], \r\n            T.Tipo_valor AS [Contratos_venta_lineas_impuestos.Tipo_valor], \r\n            T.Valor_impuesto AS [Contratos_venta_lineas_impuestos.Valor_impuesto], \r\n            T.Importe_base AS [Contratos_venta_lineas_impuestos.Importe_base], \r\n            T.Codigo_iva AS [Contratos_venta_lineas_impuestos.Codigo_iva], \r\n            T.Valor_iva AS [Contratos_venta_lineas_impuestos.Valor_iva], \r\n            T.Importe_iva AS [Contratos_venta_lineas_impuestos.Importe_iva], \r\n            T.Valor_recargo AS [Contratos_venta_lineas_impuestos.Valor_recargo], \r\n            T.Importe_recargo AS [Contratos_venta_lineas_impuestos.Importe_recargo], \r\n            T.Valor_irpf AS [Contratos_venta_lineas_impuestos.Valor_irpf], \r\n            T.Importe_irpf AS [Contratos_venta_lineas_impuestos.Importe_irpf], \r\n            T.Aplicacion_irpf AS [Contratos_venta_lineas_impuestos.Aplicacion_irpf], \r\n            T.Importe_total AS [Contratos_venta_lineas_impuestos.Importe_total], " +
                    "\r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Contratos_venta_lineas_impuestos AS T\r\n    ) AS T1");
            // Returns the pair keyed by Entities.Contratos_venta_lineas_impuestos; ToString yields
            // a new string on each call.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Contratos_venta_lineas_impuestos", builder.ToString());
        }
        /// <summary>
        /// From here on the views are short enough to skip the StringBuilder and put the constant
        /// query straight into the returned pair.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView688()
        {
            // Six properties, Serie through Fk_empresa_habitual, are read from the store table of
            // the same name. Example: a row with Serie s, Descripcion d, Ultimo_numero n, Cerrada
            // c, Report_habitual r and Fk_empresa_habitual e becomes a T1 row holding those six
            // aliased values and _from0. It then becomes Series_contratos_venta(s, d, n, c, r, e).
            // Adding a property means adding an alias and a constructor argument at the same
            // position.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_contratos_venta", "\r\n    SELECT VALUE -- Constructing Series_contratos_venta\r\n        [SolrelorModel.Series_contratos_venta](T1.[Series_contratos_venta.Serie], T1.[Series_contratos_venta.Descripcion], T1.[Series_contratos_venta.Ultimo_numero], T1.[Series_contratos_venta.Cerrada], T1.[Series_contratos_venta.Report_habitual], T1.[Series_contratos_venta.Fk_empresa_habitual])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Series_contratos_venta.Serie], \r\n            T.Descripcion AS [Series_contratos_venta.Descripcion], \r\n            T.Ultimo_numero AS [Series_contratos_venta.Ultimo_numero], \r\n            T.Cerrada AS [Series_contratos_venta.Cerrada], \r\n            T.Report_habitual AS [Series_contratos_venta.Report_habitual], \r\n            T.Fk_empresa_habitual AS [Series_contratos_venta.Fk_empresa_habitual], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Series_contratos_venta AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Three-column view of FT_articulo_canal: Id, Fk_codigo_FT and Fk_canal, passed in that
        /// order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView689()
        {
            // Constructor arguments are matched by position, not by alias name. Swapping the two
            // Fk_ references would therefore still parse if their types agree, but each value
            // would land in the other property.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_articulo_canal", "\r\n    SELECT VALUE -- Constructing FT_articulo_canal\r\n        [SolrelorModel.FT_articulo_canal](T1.[FT_articulo_canal.Id], T1.[FT_articulo_canal.Fk_codigo_FT], T1.[FT_articulo_canal.Fk_canal])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [FT_articulo_canal.Id], \r\n            T.Fk_codigo_FT AS [FT_articulo_canal.Fk_codigo_FT], \r\n            T.Fk_canal AS [FT_articulo_canal.Fk_canal], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.FT_articulo_canal AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Same shape as GetView689, with Fk_custServ in place of Fk_canal.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView690()
        {
            // FT_articulo_custServ and Fk_custServ use a lowercase c, while GetView696 spells its
            // set FT_CustServ. Each view keeps its own spelling throughout, in the key, the type,
            // the aliases and the FROM clause.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_articulo_custServ", "\r\n    SELECT VALUE -- Constructing FT_articulo_custServ\r\n        [SolrelorModel.FT_articulo_custServ](T1.[FT_articulo_custServ.Id], T1.[FT_articulo_custServ.Fk_codigo_FT], T1.[FT_articulo_custServ.Fk_custServ])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [FT_articulo_custServ.Id], \r\n            T.Fk_codigo_FT AS [FT_articulo_custServ.Fk_codigo_FT], \r\n            T.Fk_custServ AS [FT_articulo_custServ.Fk_custServ], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.FT_articulo_custServ AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps FT_articulo_foto, pairing Fk_codigo_FT with Fk_documentacion behind an Id.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView691()
        {
            // GetView692 has the identical three columns for a different table. The two texts are
            // independent, so a column change in one table needs an edit in its own view only.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_articulo_foto", "\r\n    SELECT VALUE -- Constructing FT_articulo_foto\r\n        [SolrelorModel.FT_articulo_foto](T1.[FT_articulo_foto.Id], T1.[FT_articulo_foto.Fk_codigo_FT], T1.[FT_articulo_foto.Fk_documentacion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [FT_articulo_foto.Id], \r\n            T.Fk_codigo_FT AS [FT_articulo_foto.Fk_codigo_FT], \r\n            T.Fk_documentacion AS [FT_articulo_foto.Fk_documentacion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.FT_articulo_foto AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// FT_articulo_foto_NP reads its own store table; its text differs from GetView691 only by
        /// the _NP suffix on every name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView692()
        {
            // The suffix appears in the key, the constructor, all three aliases and the FROM
            // clause. Missing it in any one of them would point that part at the FT_articulo_foto
            // names instead.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_articulo_foto_NP", "\r\n    SELECT VALUE -- Constructing FT_articulo_foto_NP\r\n        [SolrelorModel.FT_articulo_foto_NP](T1.[FT_articulo_foto_NP.Id], T1.[FT_articulo_foto_NP.Fk_codigo_FT], T1.[FT_articulo_foto_NP.Fk_documentacion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [FT_articulo_foto_NP.Id], \r\n            T.Fk_codigo_FT AS [FT_articulo_foto_NP.Fk_codigo_FT], \r\n            T.Fk_documentacion AS [FT_articulo_foto_NP.Fk_documentacion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.FT_articulo_foto_NP AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Five properties: Id, three Fk_ columns and Observaciones, the only one without an Id or
        /// Fk_ prefix.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView693()
        {
            // The set name uses the plural articulos, unlike the FT_articulo_ sets above, and the
            // same plural is repeated in the key, the type, every alias and the store table name.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_articulos_identificadores", "\r\n    SELECT VALUE -- Constructing FT_articulos_identificadores\r\n        [SolrelorModel.FT_articulos_identificadores](T1.[FT_articulos_identificadores.Id], T1.[FT_articulos_identificadores.Fk_codigo_FT], T1.[FT_articulos_identificadores.Fk_identificador], T1.[FT_articulos_identificadores.Fk_com_on], T1.[FT_articulos_identificadores.Observaciones])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [FT_articulos_identificadores.Id], \r\n            T.Fk_codigo_FT AS [FT_articulos_identificadores.Fk_codigo_FT], \r\n            T.Fk_identificador AS [FT_articulos_identificadores.Fk_identificador], \r\n            T.Fk_com_on AS [FT_articulos_identificadores.Fk_com_on], \r\n            T.Observaciones AS [FT_articulos_identificadores.Observaciones], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.FT_articulos_identificadores AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// GetView694, 695, 696 and 698 share one two-property shape, Codigo and Descripcion, and
        /// differ only in the set name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView694()
        {
            // Example: a store row with Codigo k and Descripcion d yields T1 columns
            // [FT_canales.Codigo] = k, [FT_canales.Descripcion] = d and _from0 = true, and the
            // outer SELECT turns it into FT_canales(k, d).
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_canales", "\r\n    SELECT VALUE -- Constructing FT_canales\r\n        [SolrelorModel.FT_canales](T1.[FT_canales.Codigo], T1.[FT_canales.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [FT_canales.Codigo], \r\n            T.Descripcion AS [FT_canales.Descripcion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.FT_canales AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Code and description view for FT_com_ons, built exactly like GetView694.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView695()
        {
            // The underscore in com_ons is part of the name in every position, matching the
            // Fk_com_on column read by GetView693.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_com_ons", "\r\n    SELECT VALUE -- Constructing FT_com_ons\r\n        [SolrelorModel.FT_com_ons](T1.[FT_com_ons.Codigo], T1.[FT_com_ons.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [FT_com_ons.Codigo], \r\n            T.Descripcion AS [FT_com_ons.Descripcion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.FT_com_ons AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Code and description view for FT_CustServ, with a capital C, as opposed to the lowercase
        /// c in GetView690.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView696()
        {
            // The set, type and table all use the FT_CustServ spelling, so its key differs from
            // the Entities.FT_articulo_custServ key even in the letters they share.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_CustServ", "\r\n    SELECT VALUE -- Constructing FT_CustServ\r\n        [SolrelorModel.FT_CustServ](T1.[FT_CustServ.Codigo], T1.[FT_CustServ.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [FT_CustServ.Codigo], \r\n            T.Descripcion AS [FT_CustServ.Descripcion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.FT_CustServ AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// FT_Descripcion extends the code and description shape with a third column,
        /// Fk_documentacion, in last position.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView697()
        {
            // The type is named FT_Descripcion and also has a property Descripcion. Each alias is
            // qualified by the type name, so [FT_Descripcion.Descripcion] names the property
            // unambiguously, and T.Descripcion reads the store column of that name.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_Descripcion", "\r\n    SELECT VALUE -- Constructing FT_Descripcion\r\n        [SolrelorModel.FT_Descripcion](T1.[FT_Descripcion.Codigo], T1.[FT_Descripcion.Descripcion], T1.[FT_Descripcion.Fk_documentacion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [FT_Descripcion.Codigo], \r\n            T.Descripcion AS [FT_Descripcion.Descripcion], \r\n            T.Fk_documentacion AS [FT_Descripcion.Fk_documentacion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.FT_Descripcion AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Code and description view for FT_identificadores, the last set in this group.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView698()
        {
            // The same FT_identificadores name appears in the key, the constructor, both aliases
            // and the FROM clause, and the view only resolves if all five agree.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FT_identificadores", "\r\n    SELECT VALUE -- Constructing FT_identificadores\r\n        [SolrelorModel.FT_identificadores](T1.[FT_identificadores.Codigo], T1.[FT_identificadores.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [FT_identificadores.Codigo], \r\n            T.Descripcion AS [FT_identificadores.Descripcion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.FT_identificadores AS T\r\n    ) AS T1");
        }
    }
}
