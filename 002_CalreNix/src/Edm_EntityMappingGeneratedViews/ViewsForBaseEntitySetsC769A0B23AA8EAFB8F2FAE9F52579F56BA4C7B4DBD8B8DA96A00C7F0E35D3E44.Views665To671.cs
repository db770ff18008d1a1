/*
 * Supplies Entity Framework with ready-made Entity SQL views: each method pairs an entity set name
 * in the "Entities" container with the query that builds that set's entities from the same-named
 * table in SolrelorModelStoreContainer. Every method returns a key-value pair whose key is the
 * qualified set name and whose value is a SELECT VALUE statement. Each query has the same
 * two-level shape: an inner SELECT renames each store column of table T to an alias, and the outer
 * SELECT VALUE passes those aliases to a SolrelorModel type constructor. The methods share no
 * state and do not depend on one another, so call order does not matter; long queries are
 * assembled with a StringBuilder, short ones are single literals.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// A class representing mapping views for storage entity sets.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Alb_liq_lin set. The inner select renames each column T.X to
        /// [Alb_liq_lin.X], and the outer constructor reads those aliases back as positional
        /// arguments. Entity SQL type constructors take their arguments in the order of the type's
        /// properties. Adding, removing or reordering a property of SolrelorModel.Alb_liq_lin
        /// therefore means changing both the constructor argument list and the inner projection,
        /// keeping their orders aligned.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView665()
        {
            // The capacity only pre-sizes the buffer. If the appended text turns out longer,
            // StringBuilder grows on its own, so the number does not have to equal the final query
            // length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(6433);
            // The query is cut into fixed-width pieces that often split an identifier, as here,
            // where "[SolrelorModel.Alb_liq_l" is completed by "in]" on the next append. The text
            // is valid Entity SQL only once every piece is joined in this exact order. Edit the
            // joined query and re-split it rather than changing one piece alone. The leading \r\n
            // and the indentation are only whitespace inside the query.
            builder.Append("\r\n    SELECT VALUE -- Constructing Alb_liq_lin\r\n        [SolrelorModel.Alb_liq_l");
            builder.Append("in](T1.[Alb_liq_lin.Serie], T1.[Alb_liq_lin.Numero], T1.[Alb_liq_lin.Linea], T1.");
            builder.Append("[Alb_liq_lin.Articulo], T1.[Alb_liq_lin.C_postal], T1.[Alb_liq_lin.Envase], T1.[");
            builder.Append("Alb_liq_lin.Bultos], T1.[Alb_liq_lin.Cantidad_con_tara], T1.[Alb_liq_lin.Cantida");
            builder.Append("d_tara], T1.[Alb_liq_lin.Cantidad_bruta], T1.[Alb_liq_lin.Cantidad_neta], T1.[Al");
            builder.Append("b_liq_lin.Precio], T1.[Alb_liq_lin.Finca], T1.[Alb_liq_lin.Parcela], T1.[Alb_liq");
            builder.Append("_lin.Almacen], T1.[Alb_liq_lin.Lote], T1.[Alb_liq_lin.Observaciones], T1.[Alb_li");
            builder.Append("q_lin.Centro_trabajo], T1.[Alb_liq_lin.Destino_uva], T1.[Alb_liq_lin.Doc_guia], ");
            builder.Append("T1.[Alb_liq_lin.Doc_relacion], T1.[Alb_liq_lin.Traspasado_rvc], T1.[Alb_liq_lin.");
            builder.Append("No_traspasar_rvc], T1.[Alb_liq_lin.Fk_codigo_reparto], T1.[Alb_liq_lin.Do_1], T1");
            builder.Append(".[Alb_liq_lin.Do_2], T1.[Alb_liq_lin.Do_3], T1.[Alb_liq_lin.Codigo_rvc], T1.[Alb");
            builder.Append("_liq_lin.Pmp], T1.[Alb_liq_lin.Importe_bruto], T1.[Alb_liq_lin.No_inventariable]");
            builder.Append(", T1.[Alb_liq_lin.Id], T1.[Alb_liq_lin.Cantidad_bruta_original], T1.[Alb_liq_lin");
            builder.Append(".Cantidad_neta_original], T1.[Alb_liq_lin.Articulo_descripcion], T1.[Alb_liq_lin");
            builder.Append(".Pmp_lote], T1.[Alb_liq_lin.Rendimiento_anterior], T1.[Alb_liq_lin.Fecha_cambio_");
            builder.Append("rendimiento], T1.[Alb_liq_lin.Su_referencia], T1.[Alb_liq_lin.Finca2], T1.[Alb_l");
            builder.Append("iq_lin.Parcela2], T1.[Alb_liq_lin.Finca3], T1.[Alb_liq_lin.Parcela3], T1.[Alb_li");
            builder.Append("q_lin.Finca4], T1.[Alb_liq_lin.Parcela4], T1.[Alb_liq_lin.Pc_correccion], T1.[Al");
            builder.Append("b_liq_lin.Pc_correccion_importe], T1.[Alb_liq_lin.Cantidad_finca_1], T1.[Alb_liq");
            builder.Append("_lin.Cantidad_finca_2], T1.[Alb_liq_lin.Cantidad_finca_3], T1.[Alb_liq_lin.Canti");
            builder.Append("dad_finca_4], T1.[Alb_liq_lin.Fecha_ult_envio_rvc], T1.[Alb_liq_lin.Anexo_x_list");
            builder.Append("ado], T1.[Alb_liq_lin.Cava_guarda_superior], T1.[Alb_liq_lin.Rvc_estado], T1.[Al");
            builder.Append("b_liq_lin.Rvc_error], T1.[Alb_liq_lin.Replica_cantidad_original], T1.[Alb_liq_li");
            builder.Append("n.Pa_serie_copage], T1.[Alb_liq_lin.Pa_numero_copage], T1.[Alb_liq_lin.Pa_rend_c");
            builder.Append("opage], T1.[Alb_liq_lin.Pa_rend_salidas_copage], T1.[Alb_liq_lin.Pa_estimacion_r");
            builder.Append("i], T1.[Alb_liq_lin.Rvc_numero_pesada], T1.[Alb_liq_lin.Desc_aux_finca], T1.[Alb");
            builder.Append("_liq_lin.Fk_articulo_repartir], T1.[Alb_liq_lin.Km0], T1.[Alb_liq_lin.Porcent_vi");
            // The constructor's argument list closes here with ")". Text before this point is the
            // outer SELECT VALUE; text after it is the inner subquery that the outer query reads
            // as T1.
            builder.Append("talis], T1.[Alb_liq_lin.Multiplo_vitalis])\r\n    FROM (\r\n        SELECT \r\n       ");
            // From here on each store column T.X gets the alias [Alb_liq_lin.X]. For example,
            // T.Serie becomes [Alb_liq_lin.Serie], which the outer query reads as its first
            // constructor argument T1.[Alb_liq_lin.Serie]. An alias misspelled on either side
            // makes the query fail to resolve that name.
            builder.Append("     T.Serie AS [Alb_liq_lin.Serie], \r\n            T.Numero AS [Alb_liq_lin.Nume");
            builder.Append("ro], \r\n            T.Linea AS [Alb_liq_lin.Linea], \r\n            T.Articulo AS [");
            builder.Append("Alb_liq_lin.Articulo], \r\n            T.C_postal AS [Alb_liq_lin.C_postal], \r\n   ");
            builder.Append("         T.Envase AS [Alb_liq_lin.Envase], \r\n            T.Bultos AS [Alb_liq_li");
            builder.Append("n.Bultos], \r\n            T.Cantidad_con_tara AS [Alb_liq_lin.Cantidad_con_tara],");
            builder.Append(" \r\n            T.Cantidad_tara AS [Alb_liq_lin.Cantidad_tara], \r\n            T.C");
            builder.Append("antidad_bruta AS [Alb_liq_lin.Cantidad_bruta], \r\n            T.Cantidad_neta AS ");
            builder.Append("[Alb_liq_lin.Cantidad_neta], \r\n            T.Precio AS [Alb_liq_lin.Precio], \r\n ");
            builder.Append("           T.Finca AS [Alb_liq_lin.Finca], \r\n            T.Parcela AS [Alb_liq_l");
            builder.Append("in.Parcela], \r\n            T.Almacen AS [Alb_liq_lin.Almacen], \r\n            T.L");
            builder.Append("ote AS [Alb_liq_lin.Lote], \r\n            T.Observaciones AS [Alb_liq_lin.Observa");
            builder.Append("ciones], \r\n            T.Centro_trabajo AS [Alb_liq_lin.Centro_trabajo], \r\n     ");
            builder.Append("       T.Destino_uva AS [Alb_liq_lin.Destino_uva], \r\n            T.Doc_guia AS [");
            builder.Append("Alb_liq_lin.Doc_guia], \r\n            T.Doc_relacion AS [Alb_liq_lin.Doc_relacion");
            builder.Append("], \r\n            T.Traspasado_rvc AS [Alb_liq_lin.Traspasado_rvc], \r\n           ");
            builder.Append(" T.No_traspasar_rvc AS [Alb_liq_lin.No_traspasar_rvc], \r\n            T.Fk_codigo");
            builder.Append("_reparto AS [Alb_liq_lin.Fk_codigo_reparto], \r\n            T.Do_1 AS [Alb_liq_li");
            builder.Append("n.Do_1], \r\n            T.Do_2 AS [Alb_liq_lin.Do_2], \r\n            T.Do_3 AS [Al");
            builder.Append("b_liq_lin.Do_3], \r\n            T.Codigo_rvc AS [Alb_liq_lin.Codigo_rvc], \r\n     ");
            builder.Append("       T.Pmp AS [Alb_liq_lin.Pmp], \r\n            T.Importe_bruto AS [Alb_liq_lin");
            builder.Append(".Importe_bruto], \r\n            T.No_inventariable AS [Alb_liq_lin.No_inventariab");
            builder.Append("le], \r\n            T.Id AS [Alb_liq_lin.Id], \r\n            T.Cantidad_bruta_orig");
            builder.Append("inal AS [Alb_liq_lin.Cantidad_bruta_original], \r\n            T.Cantidad_neta_ori");
            builder.Append("ginal AS [Alb_liq_lin.Cantidad_neta_original], \r\n            T.Articulo_descripc");
            builder.Append("ion AS [Alb_liq_lin.Articulo_descripcion], \r\n            T.Pmp_lote AS [Alb_liq_");
            builder.Append("lin.Pmp_lote], \r\n            T.Rendimiento_anterior AS [Alb_liq_lin.Rendimiento_");
            builder.Append("anterior], \r\n            T.Fecha_cambio_rendimiento AS [Alb_liq_lin.Fecha_cambio");
            builder.Append("_rendimiento], \r\n            T.Su_referencia AS [Alb_liq_lin.Su_referencia], \r\n ");
            builder.Append("           T.Finca2 AS [Alb_liq_lin.Finca2], \r\n            T.Parcela2 AS [Alb_li");
            builder.Append("q_lin.Parcela2], \r\n            T.Finca3 AS [Alb_liq_lin.Finca3], \r\n            T");
            builder.Append(".Parcela3 AS [Alb_liq_lin.Parcela3], \r\n            T.Finca4 AS [Alb_liq_lin.Finc");
            builder.Append("a4], \r\n            T.Parcela4 AS [Alb_liq_lin.Parcela4], \r\n            T.Pc_corr");
            builder.Append("eccion AS [Alb_liq_lin.Pc_correccion], \r\n            T.Pc_correccion_importe AS ");
            builder.Append("[Alb_liq_lin.Pc_correccion_importe], \r\n            T.Cantidad_finca_1 AS [Alb_li");
            builder.Append("q_lin.Cantidad_finca_1], \r\n            T.Cantidad_finca_2 AS [Alb_liq_lin.Cantid");
            builder.Append("ad_finca_2], \r\n            T.Cantidad_finca_3 AS [Alb_liq_lin.Cantidad_finca_3],");
            builder.Append(" \r\n            T.Cantidad_finca_4 AS [Alb_liq_lin.Cantidad_finca_4], \r\n         ");
            builder.Append("   T.Fecha_ult_envio_rvc AS [Alb_liq_lin.Fecha_ult_envio_rvc], \r\n            T.A");
            builder.Append("nexo_x_listado AS [Alb_liq_lin.Anexo_x_listado], \r\n            T.Cava_guarda_sup");
            builder.Append("erior AS [Alb_liq_lin.Cava_guarda_superior], \r\n            T.Rvc_estado AS [Alb_");
            builder.Append("liq_lin.Rvc_estado], \r\n            T.Rvc_error AS [Alb_liq_lin.Rvc_error], \r\n   ");
            builder.Append("         T.Replica_cantidad_original AS [Alb_liq_lin.Replica_cantidad_original],");
            builder.Append(" \r\n            T.Pa_serie_copage AS [Alb_liq_lin.Pa_serie_copage], \r\n           ");
            builder.Append(" T.Pa_numero_copage AS [Alb_liq_lin.Pa_numero_copage], \r\n            T.Pa_rend_c");
            builder.Append("opage AS [Alb_liq_lin.Pa_rend_copage], \r\n            T.Pa_rend_salidas_copage AS");
            builder.Append(" [Alb_liq_lin.Pa_rend_salidas_copage], \r\n            T.Pa_estimacion_ri AS [Alb_");
            builder.Append("liq_lin.Pa_estimacion_ri], \r\n            T.Rvc_numero_pesada AS [Alb_liq_lin.Rvc");
            builder.Append("_numero_pesada], \r\n            T.Desc_aux_finca AS [Alb_liq_lin.Desc_aux_finca],");
            builder.Append(" \r\n            T.Fk_articulo_repartir AS [Alb_liq_lin.Fk_articulo_repartir], \r\n ");
            builder.Append("           T.Km0 AS [Alb_liq_lin.Km0], \r\n            T.Porcent_vitalis AS [Alb_l");
            builder.Append("iq_lin.Porcent_vitalis], \r\n            T.Multiplo_vitalis AS [Alb_liq_lin.Multip");
            // The inner projection ends with a constant True column named _from0. The rows come
            // from the Alb_liq_lin table of the store container, aliased T, so each store row
            // yields exactly one entity and no filter or join is applied.
            builder.Append("lo_vitalis], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContai");
            builder.Append("ner.Alb_liq_lin AS T\r\n    ) AS T1");
            // ToString joins the appended pieces. The key must name the same set the query fills:
            // rows of store table Alb_liq_lin become SolrelorModel.Alb_liq_lin instances listed
            // under Entities.Alb_liq_lin.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Alb_liq_lin", builder.ToString());
        }
        /// <summary>
        /// Builds the view for the Alb_liq_lin_part set as one literal, using the same
        /// alias-then-construct pattern as the methods above.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView666()
        {
            // Eleven columns are copied one-to-one, in the same order in both the inner select and
            // the constructor. Serie, Numero and Linea share their names with the first three
            // columns of Alb_liq_lin. Even so, this query reads only its own table and joins
            // nothing, so any link between the two sets is not expressed here.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Alb_liq_lin_part", "\r\n    SELECT VALUE -- Constructing Alb_liq_lin_part\r\n        [SolrelorModel.Alb_liq_lin_part](T1.[Alb_liq_lin_part.Serie], T1.[Alb_liq_lin_part.Numero], T1.[Alb_liq_lin_part.Linea], T1.[Alb_liq_lin_part.Persona], T1.[Alb_liq_lin_part.Particion], T1.[Alb_liq_lin_part.Cantidad_bruta], T1.[Alb_liq_lin_part.Cantidad_neta], T1.[Alb_liq_lin_part.Liquidat], T1.[Alb_liq_lin_part.Cantidad_bruta_corregida], T1.[Alb_liq_lin_part.Cantidad_neta_corregida], T1.[Alb_liq_lin_part.Fk_buzon_documentos])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Alb_liq_lin_part.Serie], \r\n            T.Numero AS [Alb_liq_lin_part.Numero], \r\n            T.Linea AS [Alb_liq_lin_part.Linea], \r\n            T.Persona AS [Alb_liq_lin_part.Persona], \r\n            T.Particion AS [Alb_liq_lin_part.Particion], \r\n            T.Cantidad_bruta AS [Alb_liq_lin_part.Cantidad_bruta], \r\n            T.Cantidad_neta AS [Alb_liq_lin_part.Cantidad_neta], \r\n            T.Liquidat AS [Alb_liq_lin_part.Liquidat], \r\n            T.Cantidad_bruta_corregida AS [Alb_liq_lin_part.Cantidad_bruta_corregida], \r\n            T.Cantidad_neta_corregida AS [Alb_liq_lin_part.Cantidad_neta_corregida], \r\n            T.Fk_buzon_documentos AS [Alb_liq_lin_part.Fk_buzon_documentos], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Alb_liq_lin_part AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Lotes set. The entity type is SolrelorModel.Lote while the set
        /// and the store table are both named Lotes, so the key and the FROM clause use the plural
        /// and the constructor uses the singular.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView667()
        {
            // Aliases here mix two spellings: bracketed dotted names such as [Lote.Fk_articulo],
            // and plain underscored names such as Lote_Id, Lote_Grado or Lote_Km0. Because the
            // constructor is positional, either form works as long as each alias is spelled
            // identically in both places. For example, store column T.Lote is aliased Lote_Lote1
            // and read back as T1.Lote_Lote1 in third position. Añada appears in brackets both as
            // the store column and as the alias [Lote_Añada]; the brackets are Entity SQL's
            // quoted-identifier form and must stay matched on both sides.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Lotes", "\r\n    SELECT VALUE -- Constructing Lotes\r\n        [SolrelorModel.Lote](T1.Lote_Id, T1.[Lote.Fk_articulo], T1.Lote_Lote1, T1.[Lote.Fecha_lote], T1.[Lote.Lote_etiqueta], T1.[Lote_Añada], T1.[Lote.Fecha_caducidad], T1.[Lote.Fecha_consumo_preferente], T1.Lote_Grado, T1.[Lote.Tipo_lote], T1.[Lote.Grado_oficial], T1.[Lote.Lote_granel], T1.[Lote.Fk_persona], T1.[Lote.Fk_ficha_tecnica], T1.Lote_Observaciones, T1.[Lote.Fk_proveedor], T1.Lote_Bloqueado, T1.[Lote.Fecha_bloqueo], T1.[Lote.Usuario_bloqueo], T1.Lote_Rendimiento, T1.[Lote.Observaciones_internas], T1.[Lote.Fk_do_cualificacion], T1.Lote_Km0)\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Lote_Id, \r\n            T.Fk_articulo AS [Lote.Fk_articulo], \r\n            T.Lote AS Lote_Lote1, \r\n            T.Fecha_lote AS [Lote.Fecha_lote], \r\n            T.Lote_etiqueta AS [Lote.Lote_etiqueta], \r\n            T.[Añada] AS [Lote_Añada], \r\n            T.Fecha_caducidad AS [Lote.Fecha_caducidad], \r\n            T.Fecha_consumo_preferente AS [Lote.Fecha_consumo_preferente], \r\n            T.Grado AS Lote_Grado, \r\n            T.Tipo_lote AS [Lote.Tipo_lote], \r\n            T.Grado_oficial AS [Lote.Grado_oficial], \r\n            T.Lote_granel AS [Lote.Lote_granel], \r\n            T.Fk_persona AS [Lote.Fk_persona], \r\n            T.Fk_ficha_tecnica AS [Lote.Fk_ficha_tecnica], \r\n            T.Observaciones AS Lote_Observaciones, \r\n            T.Fk_proveedor AS [Lote.Fk_proveedor], \r\n            T.Bloqueado AS Lote_Bloqueado, \r\n            T.Fecha_bloqueo AS [Lote.Fecha_bloqueo], \r\n            T.Usuario_bloqueo AS [Lote.Usuario_bloqueo], \r\n            T.Rendimiento AS Lote_Rendimiento, \r\n            T.Observaciones_internas AS [Lote.Observaciones_internas], \r\n            T.Fk_do_cualificacion AS [Lote.Fk_do_cualificacion], \r\n            T.Km0 AS Lote_Km0, \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Lotes AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Amortizaciones_historico set from the same-named table, as a
        /// single literal.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView668()
        {
            // Eight columns, from Id to Activos_filtrados, pass straight through with
            // [Amortizaciones_historico.X] aliases. Constructor order and inner select order are
            // identical, so a new column must be inserted at the matching position in both lists.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Amortizaciones_historico", "\r\n    SELECT VALUE -- Constructing Amortizaciones_historico\r\n        [SolrelorModel.Amortizaciones_historico](T1.[Amortizaciones_historico.Id], T1.[Amortizaciones_historico.Fk_tipo_mov], T1.[Amortizaciones_historico.Numero], T1.[Amortizaciones_historico.Fecha_hora], T1.[Amortizaciones_historico.Fecha_alta_inicio], T1.[Amortizaciones_historico.Fecha_alta_fin], T1.[Amortizaciones_historico.Fecha_amortizacion], T1.[Amortizaciones_historico.Activos_filtrados])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Amortizaciones_historico.Id], \r\n            T.Fk_tipo_mov AS [Amortizaciones_historico.Fk_tipo_mov], \r\n            T.Numero AS [Amortizaciones_historico.Numero], \r\n            T.Fecha_hora AS [Amortizaciones_historico.Fecha_hora], \r\n            T.Fecha_alta_inicio AS [Amortizaciones_historico.Fecha_alta_inicio], \r\n            T.Fecha_alta_fin AS [Amortizaciones_historico.Fecha_alta_fin], \r\n            T.Fecha_amortizacion AS [Amortizaciones_historico.Fecha_amortizacion], \r\n            T.Activos_filtrados AS [Amortizaciones_historico.Activos_filtrados], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Amortizaciones_historico AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Movs_inmovilizado set. It is long enough to be appended in
        /// pieces, like the Alb_liq_lin view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView669()
        {
            // Capacity is a pre-sizing hint only. A query that outgrows it still builds correctly,
            // just with an internal buffer resize.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2450);
            // As with the earlier builder, pieces break identifiers mid-word, for example
            // "[SolrelorModel.Mov" followed by "s_inmovilizado]". Only the joined string is
            // meaningful, so edits must respect the concatenation order.
            builder.Append("\r\n    SELECT VALUE -- Constructing Movs_inmovilizado\r\n        [SolrelorModel.Mov");
            // The constructor receives 21 arguments, from [Movs_inmovilizado.Id] through
            // [Movs_inmovilizado.Fk_asiento_contabilizacion]. The inner projection lists the same
            // 21 columns in the same order, which the positional constructor depends on.
            builder.Append("s_inmovilizado](T1.[Movs_inmovilizado.Id], T1.[Movs_inmovilizado.Fk_empresa], T1");
            builder.Append(".[Movs_inmovilizado.Fk_centro], T1.[Movs_inmovilizado.SerieTipoDoc], T1.[Movs_in");
            builder.Append("movilizado.Fk_tipo_mov], T1.[Movs_inmovilizado.Fecha_hora], T1.[Movs_inmovilizad");
            builder.Append("o.Fecha_hora_real], T1.[Movs_inmovilizado.Fk_activo], T1.[Movs_inmovilizado.Fk_c");
            builder.Append("c_activo], T1.[Movs_inmovilizado.Fk_cc_amort_acumulada], T1.[Movs_inmovilizado.F");
            builder.Append("k_cc_dotacion_amort], T1.[Movs_inmovilizado.Importe], T1.[Movs_inmovilizado.Fech");
            builder.Append("a_integracion], T1.[Movs_inmovilizado.Numero], T1.[Movs_inmovilizado.E_S], T1.[M");
            builder.Append("ovs_inmovilizado.Linea], T1.[Movs_inmovilizado.Base_amortizacion], T1.[Movs_inmo");
            builder.Append("vilizado.Pc_amortizacion], T1.[Movs_inmovilizado.Fecha_contabilizacion], T1.[Mov");
            builder.Append("s_inmovilizado.Usuario_contabilizacion], T1.[Movs_inmovilizado.Fk_asiento_contab");
            // The constructor list ends with ")" on this piece, and the inner subquery over the
            // store table starts right after it. Everything that follows is the column-renaming
            // projection.
            builder.Append("ilizacion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Movs_inmovilizado");
            builder.Append(".Id], \r\n            T.Fk_empresa AS [Movs_inmovilizado.Fk_empresa], \r\n          ");
            builder.Append("  T.Fk_centro AS [Movs_inmovilizado.Fk_centro], \r\n            T.SerieTipoDoc AS ");
            builder.Append("[Movs_inmovilizado.SerieTipoDoc], \r\n            T.Fk_tipo_mov AS [Movs_inmoviliz");
            builder.Append("ado.Fk_tipo_mov], \r\n            T.Fecha_hora AS [Movs_inmovilizado.Fecha_hora], ");
            builder.Append("\r\n            T.Fecha_hora_real AS [Movs_inmovilizado.Fecha_hora_real], \r\n      ");
            builder.Append("      T.Fk_activo AS [Movs_inmovilizado.Fk_activo], \r\n            T.Fk_cc_activo");
            builder.Append(" AS [Movs_inmovilizado.Fk_cc_activo], \r\n            T.Fk_cc_amort_acumulada AS [");
            builder.Append("Movs_inmovilizado.Fk_cc_amort_acumulada], \r\n            T.Fk_cc_dotacion_amort A");
            builder.Append("S [Movs_inmovilizado.Fk_cc_dotacion_amort], \r\n            T.Importe AS [Movs_inm");
            builder.Append("ovilizado.Importe], \r\n            T.Fecha_integracion AS [Movs_inmovilizado.Fech");
            builder.Append("a_integracion], \r\n            T.Numero AS [Movs_inmovilizado.Numero], \r\n        ");
            builder.Append("    T.E_S AS [Movs_inmovilizado.E_S], \r\n            T.Linea AS [Movs_inmovilizad");
            builder.Append("o.Linea], \r\n            T.Base_amortizacion AS [Movs_inmovilizado.Base_amortizac");
            builder.Append("ion], \r\n            T.Pc_amortizacion AS [Movs_inmovilizado.Pc_amortizacion], \r\n");
            builder.Append("            T.Fecha_contabilizacion AS [Movs_inmovilizado.Fecha_contabilizacion]");
            builder.Append(", \r\n            T.Usuario_contabilizacion AS [Movs_inmovilizado.Usuario_contabil");
            builder.Append("izacion], \r\n            T.Fk_asiento_contabilizacion AS [Movs_inmovilizado.Fk_as");
            // The source table is named across two appends, "SolrelorModel" and
            // "StoreContainer.Movs_inmovilizado". Splitting them differently is harmless only if
            // the joined text stays exactly the same.
            builder.Append("iento_contabilizacion], \r\n            True AS _from0\r\n        FROM SolrelorModel");
            builder.Append("StoreContainer.Movs_inmovilizado AS T\r\n    ) AS T1");
            // The key Entities.Movs_inmovilizado pairs this query with the set whose entities it
            // constructs from rows of store table Movs_inmovilizado.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Movs_inmovilizado", builder.ToString());
        }
        /// <summary>
        /// Builds the view for the Movs_inmovilizado_repartos set, as a single literal.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView670()
        {
            // Store columns id, fk_codigo_reparto, importe and fk_mov_inmovilizado are written in
            // lower case, while Porcentaje is capitalised. The aliases copy that casing exactly,
            // so a rename should keep the store reference, the alias and the constructor argument
            // spelled alike. The five constructor arguments follow the same order as the inner
            // select.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Movs_inmovilizado_repartos", "\r\n    SELECT VALUE -- Constructing Movs_inmovilizado_repartos\r\n        [SolrelorModel.Movs_inmovilizado_repartos](T1.[Movs_inmovilizado_repartos.id], T1.[Movs_inmovilizado_repartos.fk_codigo_reparto], T1.[Movs_inmovilizado_repartos.importe], T1.[Movs_inmovilizado_repartos.fk_mov_inmovilizado], T1.[Movs_inmovilizado_repartos.Porcentaje])\r\n    FROM (\r\n        SELECT \r\n            T.id AS [Movs_inmovilizado_repartos.id], \r\n            T.fk_codigo_reparto AS [Movs_inmovilizado_repartos.fk_codigo_reparto], \r\n            T.importe AS [Movs_inmovilizado_repartos.importe], \r\n            T.fk_mov_inmovilizado AS [Movs_inmovilizado_repartos.fk_mov_inmovilizado], \r\n            T.Porcentaje AS [Movs_inmovilizado_repartos.Porcentaje], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Movs_inmovilizado_repartos AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Tipos_mov_inmovilizado set from the same-named table.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView671()
        {
            // Three columns, Codigo, Descripcion and Fk_tipo_mov_amortizacion, pass through
            // unchanged under [Tipos_mov_inmovilizado.X] aliases. The constructor reads them in
            // the same order they are projected.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Tipos_mov_inmovilizado", "\r\n    SELECT VALUE -- Constructing Tipos_mov_inmovilizado\r\n        [SolrelorModel.Tipos_mov_inmovilizado](T1.[Tipos_mov_inmovilizado.Codigo], T1.[Tipos_mov_inmovilizado.Descripcion], T1.[Tipos_mov_inmovilizado.Fk_tipo_mov_amortizacion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Tipos_mov_inmovilizado.Codigo], \r\n            T.Descripcion AS [Tipos_mov_inmovilizado.Descripcion], \r\n            T.Fk_tipo_mov_amortizacion AS [Tipos_mov_inmovilizado.Fk_tipo_mov_amortizacion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Tipos_mov_inmovilizado AS T\r\n    ) AS T1");
        }
    }
}
