/*
 * Supplies mapping views, one per store entity set. Each GetView method returns a key–value pair.
 * The key names a set in SolrelorModelStoreContainer. The value is an Entity SQL query that builds
 * rows of that store type from the conceptual set of the same name in Entities. Each query has two
 * levels: an inner SELECT reads the properties of T and renames each to an alias, and an outer
 * SELECT VALUE passes those aliases in order to the store type's constructor. The methods keep no
 * fields and share no state, so they can be called in any order, and each call builds a new pair.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets09C0C7C893890D406D0922F46F3B10EF881C7867BEB157D892A4B8F286C02E76 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Series_contratos_venta store set. The inner query maps each
        /// conceptual property one to one onto an alias of the form [Series_contratos_venta.Name].
        /// The dot inside that alias is why it is bracketed. The outer call must name each alias
        /// with exactly the same spelling, or the column cannot be resolved.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView267()
        {
            // The outer SELECT VALUE passes the columns positionally to the store type's
            // constructor. Their order must follow the property order of
            // SolrelorModel.Store.Series_contratos_venta, and a column added to the table must be
            // added both here and in the inner SELECT.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Series_contratos_venta", @"
    SELECT VALUE -- Constructing Series_contratos_venta
        [SolrelorModel.Store.Series_contratos_venta](T1.[Series_contratos_venta.Serie], T1.[Series_contratos_venta.Descripcion], T1.[Series_contratos_venta.Ultimo_numero], T1.[Series_contratos_venta.Cerrada], T1.[Series_contratos_venta.Report_habitual], T1.[Series_contratos_venta.Fk_empresa_habitual])
    FROM (
        SELECT 
            T.Serie AS [Series_contratos_venta.Serie], 
            T.Descripcion AS [Series_contratos_venta.Descripcion], 
            T.Ultimo_numero AS [Series_contratos_venta.Ultimo_numero], 
            T.Cerrada AS [Series_contratos_venta.Cerrada], 
            T.Report_habitual AS [Series_contratos_venta.Report_habitual], 
            T.Fk_empresa_habitual AS [Series_contratos_venta.Fk_empresa_habitual], 
            True AS _from0
        FROM Entities.Series_contratos_venta AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the FT_articulo_canal store set: Id, Fk_codigo_FT and Fk_canal,
        /// copied unchanged from Entities.FT_articulo_canal. There is no WHERE clause, so every
        /// conceptual row yields exactly one store row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView268()
        {
            // The line breaks and indentation inside this @ string are part of the query text.
            // Entity SQL treats them as whitespace, except that the line break after the --
            // Constructing comment is what ends that comment. Without it, the constructor call
            // would become part of the comment.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_articulo_canal", @"
    SELECT VALUE -- Constructing FT_articulo_canal
        [SolrelorModel.Store.FT_articulo_canal](T1.[FT_articulo_canal.Id], T1.[FT_articulo_canal.Fk_codigo_FT], T1.[FT_articulo_canal.Fk_canal])
    FROM (
        SELECT 
            T.Id AS [FT_articulo_canal.Id], 
            T.Fk_codigo_FT AS [FT_articulo_canal.Fk_codigo_FT], 
            T.Fk_canal AS [FT_articulo_canal.Fk_canal], 
            True AS _from0
        FROM Entities.FT_articulo_canal AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for FT_articulo_custServ. It has the same three-column shape as
        /// FT_articulo_canal, except that the third column is Fk_custServ.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView269()
        {
            // The key is written FT_articulo_custServ, matching the type name and the FROM clause
            // in the query. GetView275 handles the separate FT_CustServ set.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_articulo_custServ", @"
    SELECT VALUE -- Constructing FT_articulo_custServ
        [SolrelorModel.Store.FT_articulo_custServ](T1.[FT_articulo_custServ.Id], T1.[FT_articulo_custServ.Fk_codigo_FT], T1.[FT_articulo_custServ.Fk_custServ])
    FROM (
        SELECT 
            T.Id AS [FT_articulo_custServ.Id], 
            T.Fk_codigo_FT AS [FT_articulo_custServ.Fk_codigo_FT], 
            T.Fk_custServ AS [FT_articulo_custServ.Fk_custServ], 
            True AS _from0
        FROM Entities.FT_articulo_custServ AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for FT_articulo_foto, copying Id, Fk_codigo_FT and Fk_documentacion
        /// straight through.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView270()
        {
            // GetView271 uses the same three column names for the separate FT_articulo_foto_NP
            // set. A change to one of these queries does not carry over to the other.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_articulo_foto", @"
    SELECT VALUE -- Constructing FT_articulo_foto
        [SolrelorModel.Store.FT_articulo_foto](T1.[FT_articulo_foto.Id], T1.[FT_articulo_foto.Fk_codigo_FT], T1.[FT_articulo_foto.Fk_documentacion])
    FROM (
        SELECT 
            T.Id AS [FT_articulo_foto.Id], 
            T.Fk_codigo_FT AS [FT_articulo_foto.Fk_codigo_FT], 
            T.Fk_documentacion AS [FT_articulo_foto.Fk_documentacion], 
            True AS _from0
        FROM Entities.FT_articulo_foto AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for FT_articulo_foto_NP. The _NP suffix appears in the key, in the
        /// constructed type and in the FROM clause, and those three must name the same set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView271()
        {
            // The aliases here carry the FT_articulo_foto_NP prefix. They only need to agree
            // between the inner SELECT and the constructor call of this same query.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_articulo_foto_NP", @"
    SELECT VALUE -- Constructing FT_articulo_foto_NP
        [SolrelorModel.Store.FT_articulo_foto_NP](T1.[FT_articulo_foto_NP.Id], T1.[FT_articulo_foto_NP.Fk_codigo_FT], T1.[FT_articulo_foto_NP.Fk_documentacion])
    FROM (
        SELECT 
            T.Id AS [FT_articulo_foto_NP.Id], 
            T.Fk_codigo_FT AS [FT_articulo_foto_NP.Fk_codigo_FT], 
            T.Fk_documentacion AS [FT_articulo_foto_NP.Fk_documentacion], 
            True AS _from0
        FROM Entities.FT_articulo_foto_NP AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for FT_articulos_identificadores, passing Id, Fk_codigo_FT,
        /// Fk_identificador, Fk_com_on and Observaciones through in that order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView272()
        {
            // No join or filter is applied. The foreign-key columns are passed through as stored
            // values, and nothing in this query checks that they refer to existing rows.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_articulos_identificadores", @"
    SELECT VALUE -- Constructing FT_articulos_identificadores
        [SolrelorModel.Store.FT_articulos_identificadores](T1.[FT_articulos_identificadores.Id], T1.[FT_articulos_identificadores.Fk_codigo_FT], T1.[FT_articulos_identificadores.Fk_identificador], T1.[FT_articulos_identificadores.Fk_com_on], T1.[FT_articulos_identificadores.Observaciones])
    FROM (
        SELECT 
            T.Id AS [FT_articulos_identificadores.Id], 
            T.Fk_codigo_FT AS [FT_articulos_identificadores.Fk_codigo_FT], 
            T.Fk_identificador AS [FT_articulos_identificadores.Fk_identificador], 
            T.Fk_com_on AS [FT_articulos_identificadores.Fk_com_on], 
            T.Observaciones AS [FT_articulos_identificadores.Observaciones], 
            True AS _from0
        FROM Entities.FT_articulos_identificadores AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for FT_canales, a two-column Codigo and Descripcion set. GetView274,
        /// GetView275 and GetView277 build the same two-column shape for other sets.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView273()
        {
            // Worked example: a conceptual row with Codigo 5 and Descripcion X passes through the
            // inner query as [FT_canales.Codigo] = 5 and [FT_canales.Descripcion] = X. The outer
            // SELECT VALUE then calls the FT_canales store constructor with (5, X).
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_canales", @"
    SELECT VALUE -- Constructing FT_canales
        [SolrelorModel.Store.FT_canales](T1.[FT_canales.Codigo], T1.[FT_canales.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [FT_canales.Codigo], 
            T.Descripcion AS [FT_canales.Descripcion], 
            True AS _from0
        FROM Entities.FT_canales AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for FT_com_ons, with the same Codigo and Descripcion shape as
        /// FT_canales.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView274()
        {
            // Only the set name differs from GetView273. When reusing one of these two-column
            // views for another set, replace every occurrence of the name: in the key, the type,
            // each alias and the FROM clause.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_com_ons", @"
    SELECT VALUE -- Constructing FT_com_ons
        [SolrelorModel.Store.FT_com_ons](T1.[FT_com_ons.Codigo], T1.[FT_com_ons.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [FT_com_ons.Codigo], 
            T.Descripcion AS [FT_com_ons.Descripcion], 
            True AS _from0
        FROM Entities.FT_com_ons AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for FT_CustServ, another Codigo and Descripcion set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView275()
        {
            // The key, type and FROM clause all spell FT_CustServ with a capital C. This
            // distinguishes the text from the FT_articulo_custServ view in GetView269.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_CustServ", @"
    SELECT VALUE -- Constructing FT_CustServ
        [SolrelorModel.Store.FT_CustServ](T1.[FT_CustServ.Codigo], T1.[FT_CustServ.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [FT_CustServ.Codigo], 
            T.Descripcion AS [FT_CustServ.Descripcion], 
            True AS _from0
        FROM Entities.FT_CustServ AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for FT_Descripcion, which adds Fk_documentacion to the Codigo and
        /// Descripcion pair.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView276()
        {
            // Descripcion is both the set name and a column name here, so the alias reads
            // [FT_Descripcion.Descripcion]. The set prefix keeps the alias distinct from the
            // property it was taken from.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_Descripcion", @"
    SELECT VALUE -- Constructing FT_Descripcion
        [SolrelorModel.Store.FT_Descripcion](T1.[FT_Descripcion.Codigo], T1.[FT_Descripcion.Descripcion], T1.[FT_Descripcion.Fk_documentacion])
    FROM (
        SELECT 
            T.Codigo AS [FT_Descripcion.Codigo], 
            T.Descripcion AS [FT_Descripcion.Descripcion], 
            T.Fk_documentacion AS [FT_Descripcion.Fk_documentacion], 
            True AS _from0
        FROM Entities.FT_Descripcion AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for FT_identificadores from its Codigo and Descripcion columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView277()
        {
            // As in the other views, the pair is created anew on each call and returned without
            // caching.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_identificadores", @"
    SELECT VALUE -- Constructing FT_identificadores
        [SolrelorModel.Store.FT_identificadores](T1.[FT_identificadores.Codigo], T1.[FT_identificadores.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [FT_identificadores.Codigo], 
            T.Descripcion AS [FT_identificadores.Descripcion], 
            True AS _from0
        FROM Entities.FT_identificadores AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Cargas_descargas. The query is long, so it is assembled in a
        /// StringBuilder instead of a verbatim literal. The resulting text has the same two-level
        /// shape as the short views: each column is listed once in the constructor call and once as
        /// an alias in the inner SELECT.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView278()
        {
            // 4110 is only the builder's initial capacity. If the appended text is longer, the
            // builder grows; if it is shorter, the extra space stays empty. The number does not
            // have to change when a column is added.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4110);
            // The literals joined with + form one continuous string. The breaks between them fall
            // mid-identifier, for example Cargas_des and cargas, so they carry no meaning. The
            // \r\n escapes supply the line breaks that the verbatim views get from their layout.
            // The \r\n right after -- Constructing Cargas_descargas is required, because Entity
            // SQL treats the rest of that line as a comment.
            builder.Append("\r\n    SELECT VALUE -- Constructing Cargas_descargas\r\n        [SolrelorModel.Store.Cargas_des" +
                    "cargas](T1.[Cargas_descargas.Id], T1.[Cargas_descargas.Serie], T1.[Cargas_descarg" +
                    "as.Numero], T1.[Cargas_descargas.Tara], T1.[Cargas_descargas.Peso_bruto_entrada]" +
                    ", T1.[Cargas_descargas.Fecha_entrada], T1.[Cargas_descargas.Fecha_salida], T1.[C" +
                    "argas_descargas.Fk_articulo], T1.[Cargas_descargas.Fk_maquina], T1.[Cargas_descar" +
                    "gas.Tipo], T1.[Cargas_descargas.Fk_persona], T1.[Cargas_descargas.Fk_transportist" +
                    "a], T1.[Cargas_descargas.Precinto], T1.[Cargas_descargas.Peso_contenedor_entrada]" +
                    ", T1.[Cargas_descargas.DNI_conductor], T1.[Cargas_descargas.Nombre_conductor], T" +
                    "1.[Cargas_descargas.Peso_bruto_salida], T1.[Cargas_descargas.Peso_contenedor_sali" +
                    "da], T1.[Cargas_descargas.Matricula_contendor], T1.[Cargas_descargas.Matricula], " +
                    "T1.[Cargas_descargas.Usuario], T1.[Cargas_descargas.Fecha_modificacion], T1.[Carg" +
                    "as_descargas.Comentario], T1.[Cargas_descargas.Fk_centro], T1.[Cargas_descargas.C" +
                    "omentario_interno], T1.[Cargas_descargas.Cerrada], T1.[Cargas_descargas.Fk_consig" +
                    "natario], T1.[Cargas_descargas.Nombre_cliente], T1.[Cargas_descargas.Nombre_consig" +
                    "natario], T1.[Cargas_descargas.Fk_ped_compra_lineas], T1.[Cargas_descargas.Fk_ped_" +
                    "venta_lineas], T1.[Cargas_descargas.Acta_m_observaciones], T1.[Cargas_descargas.A" +
                    "cta_m_rep_vendedor], T1.[Cargas_descargas.Acta_m_rep_comprador], T1.[Cargas_desca" +
                    "rgas.Acta_m_fecha], T1.[Cargas_descargas.Fk_almacen], T1.[Cargas_descargas.Usuario" +
                    "_modificacion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Cargas_d" +
                    "escargas.Id], \r\n            T.Serie AS [Cargas_descargas.Serie], \r\n          " +
                    "  T.Numero AS [Cargas_descargas.Numero], \r\n            T.Tara AS [Cargas_desc" +
                    "argas.Tara], \r\n            T.Peso_bruto_entrada AS [Cargas_descargas.Peso_bruto_e" +
                    "ntrada], \r\n            T.Fecha_entrada AS [Cargas_descargas.Fecha_entrada], \r\n" +
                    "            T.Fecha_salida AS [Cargas_descargas.Fecha_salida], \r\n            T" +
                    ".Fk_articulo AS [Cargas_descargas.Fk_articulo], \r\n            T.Fk_maquina AS [C" +
                    "argas_descargas.Fk_maquina], \r\n            T.Tipo AS [Cargas_descargas.Tipo], \r\n" +
                    "            T.Fk_persona AS [Cargas_descargas.Fk_persona], \r\n            T.Fk_tra" +
                    "nsportista AS [Cargas_descargas.Fk_transportista], \r\n            T.Precinto AS [C" +
                    "argas_descargas.Precinto], \r\n            T.Peso_contenedor_entrada AS [Cargas_desca" +
                    "rgas.Peso_contenedor_entrada], \r\n            T.DNI_conductor AS [Cargas_descargas.D" +
                    "NI_conductor], \r\n            T.Nombre_conductor AS [Cargas_descargas.Nombre_cond" +
                    "uctor], \r\n            T.Peso_bruto_salida AS [Cargas_descargas.Peso_bruto_salida]" +
                    ", \r\n            T.Peso_contenedor_salida AS [Cargas_descargas.Peso_contenedor_sali" +
                    "da], \r\n            T.Matricula_contendor AS [Cargas_descargas.Matricula_contendor" +
                    "], \r\n            T.Matricula AS [Cargas_descargas.Matricula], \r\n            T.U" +
                    "suario AS [Cargas_descargas.Usuario], \r\n            T.Fecha_modificacion AS [Carg" +
                    "as_descargas.Fecha_modificacion], \r\n            T.Comentario AS [Cargas_descargas." +
                    "Comentario], \r\n            T.Fk_centro AS [Cargas_descargas.Fk_centro], \r\n       " +
                    "     T.Comentario_interno AS [Cargas_descargas.Comentario_interno], \r\n            T" +
                    ".Cerrada AS [Cargas_descargas.Cerrada], \r\n            T.Fk_consignatario AS [Cargas_de" +
                    "scargas.Fk_consignatario], \r\n            T.Nombre_cliente AS [Cargas_descargas.N" +
                    "ombre_cliente], \r\n            T.Nombre_consignatario AS [Cargas_descargas.Nombre_con" +
                    "signatario], \r\n            T.Fk_ped_compra_lineas AS [Cargas_descargas.Fk_ped_compra_li" +
                    "neas], \r\n            T.Fk_ped_venta_lineas AS [Cargas_descargas.Fk_ped_venta_linea" +
                    "s], \r\n            T.Acta_m_observaciones AS [Cargas_descargas.Acta_m_observacione" +
                    "s], \r\n            T.Acta_m_rep_vendedor AS [Cargas_descargas.Acta_m_rep_vendedor]" +
                    ", \r\n            T.Acta_m_rep_comprador AS [Cargas_descargas.Acta_m_rep_comprador" +
                    "], \r\n            T.Acta_m_fecha AS [Cargas_descargas.Acta_m_fecha], \r\n            " +
                    "T.Fk_almacen AS [Cargas_descargas.Fk_almacen], \r\n            T.Usuario_modificacion " +
                    "AS [Cargas_descargas.Usuario_modificacion], \r\n            True AS _from0\r\n " +
                    "       FROM Entities.Cargas_descargas AS T\r\n    ) AS T1");
            // The key is written separately from the query text. Renaming the set means changing
            // this string as well as the store type name and the Entities.Cargas_descargas source
            // inside the builder text.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Cargas_descargas", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Palets_lineas, copying Id, Fk_palet, GTIN14, Fk_articulo, Cantidad,
        /// Lote, GTIN13, Unidades_por_caja, Cajas_por_palet, Bultos and Fecha_caducidad.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView279()
        {
            // This view has more columns than the other verbatim views here, yet it is still one @
            // literal. Its column lines can therefore be edited in place without re-splitting
            // concatenated strings.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Palets_lineas", @"
    SELECT VALUE -- Constructing Palets_lineas
        [SolrelorModel.Store.Palets_lineas](T1.[Palets_lineas.Id], T1.[Palets_lineas.Fk_palet], T1.[Palets_lineas.GTIN14], T1.[Palets_lineas.Fk_articulo], T1.[Palets_lineas.Cantidad], T1.[Palets_lineas.Lote], T1.[Palets_lineas.GTIN13], T1.[Palets_lineas.Unidades_por_caja], T1.[Palets_lineas.Cajas_por_palet], T1.[Palets_lineas.Bultos], T1.[Palets_lineas.Fecha_caducidad])
    FROM (
        SELECT 
            T.Id AS [Palets_lineas.Id], 
            T.Fk_palet AS [Palets_lineas.Fk_palet], 
            T.GTIN14 AS [Palets_lineas.GTIN14], 
            T.Fk_articulo AS [Palets_lineas.Fk_articulo], 
            T.Cantidad AS [Palets_lineas.Cantidad], 
            T.Lote AS [Palets_lineas.Lote], 
            T.GTIN13 AS [Palets_lineas.GTIN13], 
            T.Unidades_por_caja AS [Palets_lineas.Unidades_por_caja], 
            T.Cajas_por_palet AS [Palets_lineas.Cajas_por_palet], 
            T.Bultos AS [Palets_lineas.Bultos], 
            T.Fecha_caducidad AS [Palets_lineas.Fecha_caducidad], 
            True AS _from0
        FROM Entities.Palets_lineas AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Palets, the only view here that mixes two alias styles. SSCC,
        /// GTIN14, Lote, Cantidad, Multiproducto, Bultos, GTIN13, Especie and Categoria get plain
        /// aliases such as Palets_SSCC. The remaining columns get bracketed dotted aliases such as
        /// [Palets.Fk_centro]. Either style resolves, provided the constructor call references each
        /// alias exactly as the inner SELECT defines it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView280()
        {
            // 3829 only presizes the builder; its exact value has no effect on the query text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3829);
            // A plain alias such as Palets_SSCC needs no brackets because it contains no dot,
            // whereas [Palets.Codigo_barras_sscc] must stay bracketed. To move a column from one
            // style to the other, change its alias in the inner SELECT and its reference in the
            // constructor call together. As in GetView278, the \r\n after the -- comment must
            // stay.
            builder.Append("\r\n    SELECT VALUE -- Constructing Palets\r\n        [SolrelorModel.Store.Palets](" +
                    "T1.Palets_SSCC, T1.Palets_GTIN14, T1.Palets_Lote, T1.[Palets.Codigo_barras_sscc]" +
                    ", T1.[Palets.Codigo_barras_sscc_texto], T1.[Palets.Codigo_barras_2], T1.[Palets." +
                    "Codigo_barras_2_texto], T1.Palets_Cantidad, T1.[Palets.Cajas_por_palet], T1.[Pal" +
                    "ets.Unidades_por_caja], T1.[Palets.Fk_articulo], T1.Palets_Multiproducto, T1.[Pa" +
                    "lets.Fk_centro], T1.[Palets.Fk_almacen], T1.[Palets.Fecha_hora], T1.[Palets.Fech" +
                    "a_hora_salida], T1.[Palets.Entrada_SerieTipoDoc], T1.[Palets.Entrada_Serie], T1." +
                    "[Palets.Entrada_Numero], T1.[Palets.Salida_SerieTipoDoc], T1.[Palets.Salida_Seri" +
                    "e], T1.[Palets.Salida_Numero], T1.Palets_Bultos, T1.Palets_GTIN13, T1.[Palets.Nu" +
                    "mero_palet_x_de_y], T1.[Palets.Total_palets_y], T1.[Palets.Num_grupo], T1.[Palet" +
                    "s.Fk_cliente], T1.[Palets.Nombre_cliente], T1.[Palets.Nombre_articulo], T1.[Palets.Fecha_hora_r" +
                    "egistrada], T1.[Palets.Fk_cierre], T1.[Palets.Sin_logo], T1.[Palets.Entrada_linea" +
                    "], T1.[Palets.Fecha_caducidad], T1.[Palets.Ref_cliente], T1.[Palets.Fecha_fabri" +
                    "cacion], T1.[Palets.Fk_empresa], T1.[Palets.Nombre_empresa], T1.[Palets.Hora_fabr" +
                    "icacion], T1.[Palets.Peso_bruto_total], T1.[Palets.Peso_neto_total], " +
                    "T1.Palets_Especie, T1.Palets_Categoria)\r\n    FROM (\r\n        SELECT" +
                    " \r\n            T.SSCC AS Palets_SSCC, \r\n            T.GTIN14 AS Palets_GTIN14, " +
                    "\r\n            T.Lote AS Palets_Lote, \r\n            T.Codigo_barras_sscc AS [Pale" +
                    "ts.Codigo_barras_sscc], \r\n            T.Codigo_barras_sscc_texto AS [Palets.Codigo" +
                    "_barras_sscc_texto], \r\n            T.Codigo_barras_2 AS [Palets.Codigo_barras_2]" +
                    ", \r\n            T.Codigo_barras_2_texto AS [Palets.Codigo_barras_2_texto], \r\n    " +
                    "        T.Cantidad AS Palets_Cantidad, \r\n            T.Cajas_por_palet AS [Pal" +
                    "ets.Cajas_por_palet], \r\n            T.Unidades_por_caja AS [Palets.Unidades_por_c" +
                    "aja], \r\n            T.Fk_articulo AS [Palets.Fk_articulo], \r\n            T.Mult" +
                    "iproducto AS Palets_Multiproducto, \r\n            T.Fk_centro AS [Palets.Fk_centro]" +
                    ", \r\n            T.Fk_almacen AS [Palets.Fk_almacen], \r\n            T.Fecha_hor" +
                    "a AS [Palets.Fecha_hora], \r\n            T.Fecha_hora_salida AS [Palets.Fecha_hora" +
                    "_salida], \r\n            T.Entrada_SerieTipoDoc AS [Palets.Entrada_SerieTipoDoc], \r\n" +
                    "            T.Entrada_Serie AS [Palets.Entrada_Serie], \r\n            T.Entrada_Nu" +
                    "mero AS [Palets.Entrada_Numero], \r\n            T.Salida_SerieTipoDoc AS [Palets.Sal" +
                    "ida_SerieTipoDoc], \r\n            T.Salida_Serie AS [Palets.Salida_Serie], \r\n    " +
                    "        T.Salida_Numero AS [Palets.Salida_Numero], \r\n            T.Bultos AS Pal" +
                    "ets_Bultos, \r\n            T.GTIN13 AS Palets_GTIN13, \r\n            T.Numero_pale" +
                    "t_x_de_y AS [Palets.Numero_palet_x_de_y], \r\n            T.Total_palets_y AS [Pal" +
                    "ets.Total_palets_y], \r\n            T.Num_grupo AS [Palets.Num_grupo], \r\n        " +
                    "    T.Fk_cliente AS [Palets.Fk_cliente], \r\n            T.Nombre_cliente AS [Pale" +
                    "ts.Nombre_cliente], \r\n            T.Nombre_articulo AS [Palets.Nombre_articulo], " +
                    "\r\n            T.Fecha_hora_registrada AS [Palets.Fecha_hora_registrada], \r\n      " +
                    "      T.Fk_cierre AS [Palets.Fk_cierre], \r\n            T.Sin_logo AS [Palets.Sin_" +
                    "logo], \r\n            T.Entrada_linea AS [Palets.Entrada_linea], \r\n            T" +
                    ".Fecha_caducidad AS [Palets.Fecha_caducidad], \r\n            T.Ref_cliente AS [Pal" +
                    "ets.Ref_cliente], \r\n            T.Fecha_fabricacion AS [Palets.Fecha_fabricacion" +
                    "], \r\n            T.Fk_empresa AS [Palets.Fk_empresa], \r\n            T.Nombre_em" +
                    "presa AS [Palets.Nombre_empresa], \r\n            T.Hora_fabricacion AS [Palets.Ho" +
                    "ra_fabricacion], \r\n            T.Peso_bruto_total AS [Palets.Peso_bruto_total], \r" +
                    "\n            T.Peso_neto_total AS [Palets.Peso_neto_total], \r\n            T." +
                    "Especie AS Palets_Especie, \r\n     " +
                    "       T.Categoria AS Palets_Categoria, \r\n            True AS _from0\r\n        F" +
                    "ROM Entities.Palets AS T\r\n    ) AS T1");
            // The entity set key is "SolrelorModelStoreContainer.Palets". The Palets_lineas view
            // above is a separate set and is not joined here.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Palets", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Copages_lineas, copying each listed column of
        /// Entities.Copages_lineas, including Añada and Observaciones_mov, into the store type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView281()
        {
            // The capacity 2749 only presizes the builder; longer text still appends correctly.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2749);
            // The source column is written T.[Añada] in brackets, and its alias
            // [Copages_lineas.Añada] keeps the ñ. The constructor call must use that same
            // spelling. E_S appears plain as the source column T.E_S and bracketed only inside its
            // dotted alias.
            builder.Append("\r\n    SELECT VALUE -- Constructing Copages_lineas\r\n        [SolrelorModel.Store." +
                    "Copages_lineas](T1.[Copages_lineas.Id], T1.[Copages_lineas.Fk_cabecera], T1.[Cop" +
                    "ages_lineas.Fk_articulo], T1.[Copages_lineas.Fk_almacen], T1.[Copages_lineas.E_S" +
                    "], T1.[Copages_lineas.Lote], T1.[Copages_lineas.Cantidad], T1.[Copages_lineas.Ob" +
                    "servaciones], T1.[Copages_lineas.Numero_linea], T1.[Copages_lineas.Fk_movimiento" +
                    "], T1.[Copages_lineas.Añada], T1.[Copages_lineas.Lote_etiqueta], T1.[Copages_lin" +
                    "eas.Fk_alb_liq_lin], T1.[Copages_lineas.Fk_motivo], T1.[Copages_lineas.Pmp], T1." +
                    "[Copages_lineas.Pmp_lote], T1.[Copages_lineas.Fk_cc], T1.[Copages_lineas.Fk_codi" +
                    "go_reparto], T1.[Copages_lineas.Precio], T1.[Copages_lineas.Grado_oficial], T1.[" +
                    "Copages_lineas.Grado], T1.[Copages_lineas.Num_eti_desde], T1.[Copages_lineas.Num" +
                    "_eti_hasta], T1.[Copages_lineas.Forzar_precio], T1.[Copages_lineas.Fecha_hora], " +
                    "T1.[Copages_lineas.Rendimiento], T1.[Copages_lineas.Lote_ref_salida], T1.[Copage" +
                    "s_lineas.Observaciones_mov])\r\n    FROM (\r\n        SELECT \r\n            T.Id " +
                    "AS [Copages_lineas.Id], \r\n            T.Fk_cabecera AS [Copages_lineas.Fk_cabecera]" +
                    ", \r\n            T.Fk_articulo AS [Copages_lineas.Fk_articulo], \r\n            T.Fk" +
                    "_almacen AS [Copages_lineas.Fk_almacen], \r\n            T.E_S AS [Copages_lineas.E" +
                    "_S], \r\n            T.Lote AS [Copages_lineas.Lote], \r\n            T.Cantidad AS" +
                    " [Copages_lineas.Cantidad], \r\n            T.Observaciones AS [Copages_lineas.Observ" +
                    "aciones], \r\n            T.Numero_linea AS [Copages_lineas.Numero_linea], \r\n     " +
                    "       T.Fk_movimiento AS [Copages_lineas.Fk_movimiento], \r\n            T.[Añada]" +
                    " AS [Copages_lineas.Añada], \r\n            T.Lote_etiqueta AS [Copages_lineas.Lote_et" +
                    "iqueta], \r\n            T.Fk_alb_liq_lin AS [Copages_lineas.Fk_alb_liq_lin], \r\n    " +
                    "        T.Fk_motivo AS [Copages_lineas.Fk_motivo], \r\n            T.Pmp AS [Copages" +
                    "_lineas.Pmp], \r\n            T.Pmp_lote AS [Copages_lineas.Pmp_lote], \r\n           " +
                    " T.Fk_cc AS [Copages_lineas.Fk_cc], \r\n            T.Fk_codigo_reparto AS [Copages_l" +
                    "ineas.Fk_codigo_reparto], \r\n            T.Precio AS [Copages_lineas.Precio], \r\n" +
                    "            T.Grado_oficial AS [Copages_lineas.Grado_oficial], \r\n            T.Grado" +
                    " AS [Copages_lineas.Grado], \r\n            T.Num_eti_desde AS [Copages_lineas.Num_eti" +
                    "_desde], \r\n            T.Num_eti_hasta AS [Copages_lineas.Num_eti_hasta], \r\n       " +
                    "     T.Forzar_precio AS [Copages_lineas.Forzar_precio], \r\n            T.Fecha_hora AS " +
                    "[Copages_lineas.Fecha_hora], \r\n            T.Rendimiento AS [Copages_lineas.Rendimie" +
                    "nto], \r\n            T.Lote_ref_salida AS [Copages_lineas.Lote_ref_salida], \r\n     " +
                    "       T.Observaciones_mov AS [Copages_lineas.Observaciones_mov], \r\n            T" +
                    "rue AS _from0\r\n        FROM Entities.Copages_lineas AS T\r\n    ) AS T1");
            // The key uses the store container prefix, while the query reads from Entities, the
            // conceptual side. This is the same direction as every view in this class: store rows
            // are built from conceptual ones.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Copages_lineas", builder.ToString());
        }
    }
}
