/*
 * Supplies precompiled Entity SQL mapping views to the EntityViewContainer that this partial class
 * extends. Each private method returns one pair: the key is a container-qualified entity set name
 * and the value is the Entity SQL that defines that set. The views come in pairs per set. The
 * even-numbered method fills the store set SolrelorModelStoreContainer.X from the conceptual set
 * Entities.X, and the odd-numbered one fills Entities.X from the store set. Every query has two
 * layers: an inner SELECT renames each column of T to an [X.Column] alias, and an outer SELECT
 * VALUE passes those aliases to the target type's constructor. The methods share no state.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    /// <summary>
    /// Container of precompiled mapping views for the entity sets.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : EntityViewContainer
    {
        
        /// <summary>
        /// View of the SolrelorModelStoreContainer.V_Solsavik EntitySet.
        /// </summary>
        private KeyValuePair<string, string> GetView920()
        {
            // The capacity is only an initial buffer size. If the text is longer, the builder
            // grows; if it is shorter, the space goes unused. Changing the number changes
            // allocation only, never the returned query.
            System.Text.StringBuilder query = new System.Text.StringBuilder(4028);
            // The chunks are plain concatenation with breaks at fixed widths, so a break can fall
            // inside a name or a bracket. For example, "...AS [V_Solsavik.Peso_seco" ends one
            // chunk and "], " starts the next, and only together do they close the alias. Edits
            // must keep both sides of every break intact. The leading "\r\n" and the indentation
            // are whitespace to Entity SQL, and "-- Constructing V_Solsavik" is a line comment
            // that ends at the next "\r\n".
            query.Append("\r\n    SELECT VALUE -- Constructing V_Solsavik\r\n        [SolrelorModel.Store.V_Safa");
            // The arguments to the store type's constructor are positional: the first T1 column
            // fills the type's first property, the second fills its second, and so on. Adding,
            // dropping or reordering an argument without matching the type's property list shifts
            // every later value onto the wrong property.
            query.Append("ta](T1.[V_Solsavik.Descripcion], T1.[V_Solsavik.Codigo], T1.[V_Solsavik.Solsavik], T1.[V");
            query.Append("_Solsavik.Vector], T1.[V_Solsavik.Fecha], T1.[V_Solsavik.Cooperativa_solsavik], T1.[V_Sa");
            query.Append("fata.Fk_persona_solrelor], T1.[V_Solsavik.Socio], T1.[V_Solsavik.Partida], T1.[V_Saf");
            query.Append("ata.Seca_rega], T1.[V_Solsavik.Num_entrada], T1.[V_Solsavik.Fecha_entrada], T1.[V_Sa");
            query.Append("fata.Kgs], T1.[V_Solsavik.Variedad_solsavik], T1.[V_Solsavik.Fk_articulo_solrelor], T1");
            query.Append(".[V_Solsavik.Peso_bruto], T1.[V_Solsavik.Tara], T1.[V_Solsavik.Peso_seco], T1.[V_Safat");
            query.Append("a.Fecha_entrada1], T1.[V_Solsavik.Fecha_entrada2], T1.[V_Solsavik.Num_entrada1], T1.");
            query.Append("[V_Solsavik.Num_entrada2], T1.[V_Solsavik.Rendimiento_industrial_coop], T1.[V_Solsavik");
            query.Append(".Num_entrada3], T1.[V_Solsavik.Num_entrada4], T1.[V_Solsavik.Num_entrada5], T1.[V_Sa");
            query.Append("fata.Serie_albaran], T1.[V_Solsavik.Numero_albaran], T1.[V_Solsavik.Aceite_seco], T1");
            query.Append(".[V_Solsavik.NombreCompleto], T1.[V_Solsavik.Fk_centro], T1.[V_Solsavik.Rendimiento], ");
            query.Append("T1.[V_Solsavik.Rendimiento_industrial], T1.[V_Solsavik.Observaciones], T1.[V_Solsavik.");
            query.Append("Observaciones_internas], T1.[V_Solsavik.Serie], T1.[V_Solsavik.Fk_campaña], T1.[V_Sa");
            query.Append("fata.Usuario_creacion], T1.[V_Solsavik.Usuario_modificacion], T1.[V_Solsavik.Fecha_c");
            query.Append("reacion], T1.[V_Solsavik.Fecha_modificacion], T1.[V_Solsavik.DescCampaña], T1.[V_Saf");
            // The closing parenthesis ends the constructor's argument list. "FROM (" opens the
            // derived table that becomes T1, and every T1.[...] reference above reads from it.
            query.Append("ata.DescSerieSolsavik], T1.[V_Solsavik.Humedad], T1.[V_Solsavik.Pc_OOS])\r\n    FROM (\r\n");
            // The inner SELECT renames each source column to "V_Solsavik.<column>". The dot makes
            // the alias look like member access, so it must be written in brackets both here and
            // in the outer list. For example, T.Codigo becomes [V_Solsavik.Codigo], which the
            // outer list reads back as T1.[V_Solsavik.Codigo].
            query.Append("        SELECT \r\n            T.Descripcion AS [V_Solsavik.Descripcion], \r\n        ");
            query.Append("    T.Codigo AS [V_Solsavik.Codigo], \r\n            T.Solsavik AS [V_Solsavik.Solsavik], ");
            query.Append("\r\n            T.Vector AS [V_Solsavik.Vector], \r\n            T.Fecha AS [V_Solsavik.");
            query.Append("Fecha], \r\n            T.Cooperativa_solsavik AS [V_Solsavik.Cooperativa_solsavik], \r\n ");
            query.Append("           T.Fk_persona_solrelor AS [V_Solsavik.Fk_persona_solrelor], \r\n          ");
            query.Append("  T.Socio AS [V_Solsavik.Socio], \r\n            T.Partida AS [V_Solsavik.Partida], \r\n");
            query.Append("            T.Seca_rega AS [V_Solsavik.Seca_rega], \r\n            T.Num_entrada AS ");
            query.Append("[V_Solsavik.Num_entrada], \r\n            T.Fecha_entrada AS [V_Solsavik.Fecha_entrada");
            query.Append("], \r\n            T.Kgs AS [V_Solsavik.Kgs], \r\n            T.Variedad_solsavik AS [V_");
            query.Append("Solsavik.Variedad_solsavik], \r\n            T.Fk_articulo_solrelor AS [V_Solsavik.Fk_ar");
            query.Append("ticulo_solrelor], \r\n            T.Peso_bruto AS [V_Solsavik.Peso_bruto], \r\n       ");
            query.Append("     T.Tara AS [V_Solsavik.Tara], \r\n            T.Peso_seco AS [V_Solsavik.Peso_seco");
            query.Append("], \r\n            T.Fecha_entrada1 AS [V_Solsavik.Fecha_entrada1], \r\n            T.");
            query.Append("Fecha_entrada2 AS [V_Solsavik.Fecha_entrada2], \r\n            T.Num_entrada1 AS [V_");
            query.Append("Solsavik.Num_entrada1], \r\n            T.Num_entrada2 AS [V_Solsavik.Num_entrada2], \r");
            query.Append("\n            T.Rendimiento_industrial_coop AS [V_Solsavik.Rendimiento_industrial_c");
            query.Append("oop], \r\n            T.Num_entrada3 AS [V_Solsavik.Num_entrada3], \r\n            T.N");
            query.Append("um_entrada4 AS [V_Solsavik.Num_entrada4], \r\n            T.Num_entrada5 AS [V_Safat");
            query.Append("a.Num_entrada5], \r\n            T.Serie_albaran AS [V_Solsavik.Serie_albaran], \r\n  ");
            query.Append("          T.Numero_albaran AS [V_Solsavik.Numero_albaran], \r\n            T.Aceite_");
            query.Append("seco AS [V_Solsavik.Aceite_seco], \r\n            T.NombreCompleto AS [V_Solsavik.Nomb");
            query.Append("reCompleto], \r\n            T.Fk_centro AS [V_Solsavik.Fk_centro], \r\n            T.");
            query.Append("Rendimiento AS [V_Solsavik.Rendimiento], \r\n            T.Rendimiento_industrial AS");
            query.Append(" [V_Solsavik.Rendimiento_industrial], \r\n            T.Observaciones AS [V_Solsavik.O");
            query.Append("bservaciones], \r\n            T.Observaciones_internas AS [V_Solsavik.Observaciones");
            // The source names Fk_campaña and, further down, DescCampaña are written in brackets
            // on the T side, unlike the other columns. The bracket opened at the end of this chunk
            // closes in the next one. An escaped identifier names the same column, so the output
            // alias is unaffected.
            query.Append("_internas], \r\n            T.Serie AS [V_Solsavik.Serie], \r\n            T.[Fk_campa");
            query.Append("ña] AS [V_Solsavik.Fk_campaña], \r\n            T.Usuario_creacion AS [V_Solsavik.Usua");
            query.Append("rio_creacion], \r\n            T.Usuario_modificacion AS [V_Solsavik.Usuario_modific");
            query.Append("acion], \r\n            T.Fecha_creacion AS [V_Solsavik.Fecha_creacion], \r\n         ");
            query.Append("   T.Fecha_modificacion AS [V_Solsavik.Fecha_modificacion], \r\n            T.[DescC");
            query.Append("ampaña] AS [V_Solsavik.DescCampaña], \r\n            T.DescSerieSolsavik AS [V_Solsavik.");
            query.Append("DescSerieSolsavik], \r\n            T.Humedad AS [V_Solsavik.Humedad], \r\n            T");
            // The constant _from0 column is part of the inner projection that the mapping
            // produces. The outer SELECT VALUE reads only the named V_Solsavik columns, so their
            // aliases must stay unique and stable.
            query.Append(".Pc_OOS AS [V_Solsavik.Pc_OOS], \r\n            True AS _from0\r\n        FROM Entitie");
            // "AS T1" names the derived table. Renaming it means renaming every T1 reference in
            // the outer constructor call as well, or the outer SELECT no longer resolves.
            query.Append("s.V_Solsavik AS T\r\n    ) AS T1");
            // The key is the store set, and the query reads from Entities.V_Solsavik, the
            // conceptual set. So this pair describes how conceptual rows are shaped into the store
            // type. The key must spell the container and set name exactly as the mapping knows
            // them, because the pair is looked up by that text.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Solsavik", query.ToString());
        }
        
        /// <summary>
        /// View of the Entities.V_Solsavik EntitySet.
        /// </summary>
        private KeyValuePair<string, string> GetView921()
        {
            // The capacity differs from GetView920 because the header names the conceptual type
            // instead of the store type, and the FROM names the store container instead of
            // Entities. As before, the number affects allocation only, not the text.
            System.Text.StringBuilder query = new System.Text.StringBuilder(4041);
            // This is the query view: it materializes the conceptual SolrelorModel.V_Solsavik from
            // the store set. The constructor arguments follow the conceptual type's property
            // order, which here matches the store order in GetView920.
            query.Append("\r\n    SELECT VALUE -- Constructing V_Solsavik\r\n        [SolrelorModel.V_Solsavik](T1");
            // The positional rule applies here too, but against SolrelorModel.V_Solsavik: each
            // argument fills the conceptual type's property at the same position. The values
            // travel by alias name from the inner SELECT, so the order must follow the conceptual
            // type and not the column order of the source.
            query.Append(".[V_Solsavik.Descripcion], T1.[V_Solsavik.Codigo], T1.[V_Solsavik.Solsavik], T1.[V_Safat");
            query.Append("a.Vector], T1.[V_Solsavik.Fecha], T1.[V_Solsavik.Cooperativa_solsavik], T1.[V_Solsavik.F");
            query.Append("k_persona_solrelor], T1.[V_Solsavik.Socio], T1.[V_Solsavik.Partida], T1.[V_Solsavik.Se");
            query.Append("ca_rega], T1.[V_Solsavik.Num_entrada], T1.[V_Solsavik.Fecha_entrada], T1.[V_Solsavik.K");
            query.Append("gs], T1.[V_Solsavik.Variedad_solsavik], T1.[V_Solsavik.Fk_articulo_solrelor], T1.[V_Sa");
            query.Append("fata.Peso_bruto], T1.[V_Solsavik.Tara], T1.[V_Solsavik.Peso_seco], T1.[V_Solsavik.Fech");
            query.Append("a_entrada1], T1.[V_Solsavik.Fecha_entrada2], T1.[V_Solsavik.Num_entrada1], T1.[V_Saf");
            query.Append("ata.Num_entrada2], T1.[V_Solsavik.Rendimiento_industrial_coop], T1.[V_Solsavik.Num_e");
            query.Append("ntrada3], T1.[V_Solsavik.Num_entrada4], T1.[V_Solsavik.Num_entrada5], T1.[V_Solsavik.S");
            query.Append("erie_albaran], T1.[V_Solsavik.Numero_albaran], T1.[V_Solsavik.Aceite_seco], T1.[V_Sa");
            query.Append("fata.NombreCompleto], T1.[V_Solsavik.Fk_centro], T1.[V_Solsavik.Rendimiento], T1.[V_");
            query.Append("Solsavik.Rendimiento_industrial], T1.[V_Solsavik.Observaciones], T1.[V_Solsavik.Observ");
            query.Append("aciones_internas], T1.[V_Solsavik.Serie], T1.[V_Solsavik.Fk_campaña], T1.[V_Solsavik.U");
            query.Append("suario_creacion], T1.[V_Solsavik.Usuario_modificacion], T1.[V_Solsavik.Fecha_creacio");
            query.Append("n], T1.[V_Solsavik.Fecha_modificacion], T1.[V_Solsavik.DescCampaña], T1.[V_Solsavik.De");
            // This closes the constructor call and opens the derived table. It has the same
            // structure as GetView920, so any change to an alias must be made in both the outer
            // list and the inner SELECT of this method.
            query.Append("scSerieSolsavik], T1.[V_Solsavik.Humedad], T1.[V_Solsavik.Pc_OOS])\r\n    FROM (\r\n      ");
            // The inner projection reads each column of the store-side V_Solsavik and gives it the
            // same "V_Solsavik." alias used in the outer list. A misspelled alias on either side
            // leaves the outer T1 reference unresolved when the view is parsed.
            query.Append("  SELECT \r\n            T.Descripcion AS [V_Solsavik.Descripcion], \r\n            T.");
            query.Append("Codigo AS [V_Solsavik.Codigo], \r\n            T.Solsavik AS [V_Solsavik.Solsavik], \r\n    ");
            query.Append("        T.Vector AS [V_Solsavik.Vector], \r\n            T.Fecha AS [V_Solsavik.Fecha]");
            query.Append(", \r\n            T.Cooperativa_solsavik AS [V_Solsavik.Cooperativa_solsavik], \r\n       ");
            query.Append("     T.Fk_persona_solrelor AS [V_Solsavik.Fk_persona_solrelor], \r\n            T.So");
            query.Append("cio AS [V_Solsavik.Socio], \r\n            T.Partida AS [V_Solsavik.Partida], \r\n      ");
            query.Append("      T.Seca_rega AS [V_Solsavik.Seca_rega], \r\n            T.Num_entrada AS [V_Saf");
            query.Append("ata.Num_entrada], \r\n            T.Fecha_entrada AS [V_Solsavik.Fecha_entrada], \r\n ");
            query.Append("           T.Kgs AS [V_Solsavik.Kgs], \r\n            T.Variedad_solsavik AS [V_Solsavik");
            query.Append(".Variedad_solsavik], \r\n            T.Fk_articulo_solrelor AS [V_Solsavik.Fk_articulo");
            query.Append("_solrelor], \r\n            T.Peso_bruto AS [V_Solsavik.Peso_bruto], \r\n            T");
            query.Append(".Tara AS [V_Solsavik.Tara], \r\n            T.Peso_seco AS [V_Solsavik.Peso_seco], \r\n ");
            query.Append("           T.Fecha_entrada1 AS [V_Solsavik.Fecha_entrada1], \r\n            T.Fecha_");
            query.Append("entrada2 AS [V_Solsavik.Fecha_entrada2], \r\n            T.Num_entrada1 AS [V_Solsavik");
            query.Append(".Num_entrada1], \r\n            T.Num_entrada2 AS [V_Solsavik.Num_entrada2], \r\n     ");
            query.Append("       T.Rendimiento_industrial_coop AS [V_Solsavik.Rendimiento_industrial_coop], ");
            query.Append("\r\n            T.Num_entrada3 AS [V_Solsavik.Num_entrada3], \r\n            T.Num_ent");
            query.Append("rada4 AS [V_Solsavik.Num_entrada4], \r\n            T.Num_entrada5 AS [V_Solsavik.Num_");
            query.Append("entrada5], \r\n            T.Serie_albaran AS [V_Solsavik.Serie_albaran], \r\n        ");
            query.Append("    T.Numero_albaran AS [V_Solsavik.Numero_albaran], \r\n            T.Aceite_seco A");
            query.Append("S [V_Solsavik.Aceite_seco], \r\n            T.NombreCompleto AS [V_Solsavik.NombreComp");
            query.Append("leto], \r\n            T.Fk_centro AS [V_Solsavik.Fk_centro], \r\n            T.Rendim");
            query.Append("iento AS [V_Solsavik.Rendimiento], \r\n            T.Rendimiento_industrial AS [V_Sa");
            query.Append("fata.Rendimiento_industrial], \r\n            T.Observaciones AS [V_Solsavik.Observa");
            query.Append("ciones], \r\n            T.Observaciones_internas AS [V_Solsavik.Observaciones_inter");
            // Fk_campaña again appears in brackets on the source side, and the bracket closes
            // right after the name in this same chunk. Keeping the bracket pair intact across
            // edits matters, because an unbalanced bracket breaks the whole query string.
            query.Append("nas], \r\n            T.Serie AS [V_Solsavik.Serie], \r\n            T.[Fk_campaña] AS");
            query.Append(" [V_Solsavik.Fk_campaña], \r\n            T.Usuario_creacion AS [V_Solsavik.Usuario_cr");
            query.Append("eacion], \r\n            T.Usuario_modificacion AS [V_Solsavik.Usuario_modificacion]");
            query.Append(", \r\n            T.Fecha_creacion AS [V_Solsavik.Fecha_creacion], \r\n            T.F");
            query.Append("echa_modificacion AS [V_Solsavik.Fecha_modificacion], \r\n            T.[DescCampaña");
            query.Append("] AS [V_Solsavik.DescCampaña], \r\n            T.DescSerieSolsavik AS [V_Solsavik.DescSe");
            query.Append("rieSolsavik], \r\n            T.Humedad AS [V_Solsavik.Humedad], \r\n            T.Pc_OO");
            // The set is read from SolrelorModelStoreContainer, the store side. Swapping the
            // containers between this method and GetView920 would make each view read from its own
            // output.
            query.Append("S AS [V_Solsavik.Pc_OOS], \r\n            True AS _from0\r\n        FROM SolrelorModel");
            // This closes the derived table T1. The string ends here, with no trailing clause, so
            // the view returns every row of the store set with no filter.
            query.Append("StoreContainer.V_Solsavik AS T\r\n    ) AS T1");
            // This key names the conceptual set. Together with GetView920 it forms the pair of
            // views for V_Solsavik, and each set needs exactly one entry.
            return new KeyValuePair<string, string>("Entities.V_Solsavik", query.ToString());
        }
        
        /// <summary>
        /// View of the SolrelorModelStoreContainer.V_AlbVentaEstados EntitySet.
        /// </summary>
        private KeyValuePair<string, string> GetView922()
        {
            // Unlike the Solsavik views, this method returns a single literal string, and the pair
            // is built in one expression. The store type receives 15 arguments in this order:
            // Serie, Numero, Su_referencia, Fecha_hora, and so on. Su_referencia is therefore the
            // 3rd constructor argument here, while GetView923 passes it 15th. Values are matched
            // across the two views by alias name, such as [V_AlbVentaEstados.Su_referencia], and
            // each view lists them in its own target type's property order.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlbVentaEstados", "\r\n    SELECT VALUE -- Constructing V_AlbVentaEstados\r\n        [SolrelorModel.Store.V_AlbVentaEstados](T1.[V_AlbVentaEstados.Serie], T1.[V_AlbVentaEstados.Numero], T1.[V_AlbVentaEstados.Su_referencia], T1.[V_AlbVentaEstados.Fecha_hora], T1.[V_AlbVentaEstados.Codigo_cliente], T1.[V_AlbVentaEstados.Total_factura], T1.[V_AlbVentaEstados.Fk_centro], T1.[V_AlbVentaEstados.Pendiente], T1.[V_AlbVentaEstados.AsociadoParcial], T1.[V_AlbVentaEstados.Cantidad], T1.[V_AlbVentaEstados.Cantidad_anulada], T1.[V_AlbVentaEstados.Cantidad_asociada], T1.[V_AlbVentaEstados.Cantidad_pendiente], T1.[V_AlbVentaEstados.Importe_total_pendiente], T1.[V_AlbVentaEstados.NombreCompleto])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [V_AlbVentaEstados.Serie], \r\n            T.Numero AS [V_AlbVentaEstados.Numero], \r\n            T.Su_referencia AS [V_AlbVentaEstados.Su_referencia], \r\n            T.Fecha_hora AS [V_AlbVentaEstados.Fecha_hora], \r\n            T.Codigo_cliente AS [V_AlbVentaEstados.Codigo_cliente], \r\n            T.Total_factura AS [V_AlbVentaEstados.Total_factura], \r\n            T.Fk_centro AS [V_AlbVentaEstados.Fk_centro], \r\n            T.Pendiente AS [V_AlbVentaEstados.Pendiente], \r\n            T.AsociadoParcial AS [V_AlbVentaEstados.AsociadoParcial], \r\n            T.Cantidad AS [V_AlbVentaEstados.Cantidad], \r\n            T.Cantidad_anulada AS [V_AlbVentaEstados.Cantidad_anulada], \r\n            T.Cantidad_asociada AS [V_AlbVentaEstados.Cantidad_asociada], \r\n            T.Cantidad_pendiente AS [V_AlbVentaEstados.Cantidad_pendiente], \r\n            T.Importe_total_pendiente AS [V_AlbVentaEstados.Importe_total_pendiente], \r\n            T.NombreCompleto AS [V_AlbVentaEstados.NombreCompleto], \r\n            True AS _from0\r\n        FROM Entities.V_AlbVentaEstados AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// View of the Entities.V_AlbVentaEstados EntitySet.
        /// </summary>
        private KeyValuePair<string, string> GetView923()
        {
            // This is the conceptual view of the same set. It reads
            // SolrelorModelStoreContainer.V_AlbVentaEstados and constructs
            // SolrelorModel.V_AlbVentaEstados. Its argument order is Serie, Numero, Fecha_hora,
            // and so on through NombreCompleto, then Pendiente, AsociadoParcial and Su_referencia
            // last. That is 15 arguments, the same count as GetView922, so no column is added or
            // lost between the two sides.
            return new KeyValuePair<string, string>("Entities.V_AlbVentaEstados", "\r\n    SELECT VALUE -- Constructing V_AlbVentaEstados\r\n        [SolrelorModel.V_AlbVentaEstados](T1.[V_AlbVentaEstados.Serie], T1.[V_AlbVentaEstados.Numero], T1.[V_AlbVentaEstados.Fecha_hora], T1.[V_AlbVentaEstados.Codigo_cliente], T1.[V_AlbVentaEstados.Total_factura], T1.[V_AlbVentaEstados.Fk_centro], T1.[V_AlbVentaEstados.Cantidad], T1.[V_AlbVentaEstados.Cantidad_anulada], T1.[V_AlbVentaEstados.Cantidad_asociada], T1.[V_AlbVentaEstados.Cantidad_pendiente], T1.[V_AlbVentaEstados.Importe_total_pendiente], T1.[V_AlbVentaEstados.NombreCompleto], T1.[V_AlbVentaEstados.Pendiente], T1.[V_AlbVentaEstados.AsociadoParcial], T1.[V_AlbVentaEstados.Su_referencia])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [V_AlbVentaEstados.Serie], \r\n            T.Numero AS [V_AlbVentaEstados.Numero], \r\n            T.Fecha_hora AS [V_AlbVentaEstados.Fecha_hora], \r\n            T.Codigo_cliente AS [V_AlbVentaEstados.Codigo_cliente], \r\n            T.Total_factura AS [V_AlbVentaEstados.Total_factura], \r\n            T.Fk_centro AS [V_AlbVentaEstados.Fk_centro], \r\n            T.Cantidad AS [V_AlbVentaEstados.Cantidad], \r\n            T.Cantidad_anulada AS [V_AlbVentaEstados.Cantidad_anulada], \r\n            T.Cantidad_asociada AS [V_AlbVentaEstados.Cantidad_asociada], \r\n            T.Cantidad_pendiente AS [V_AlbVentaEstados.Cantidad_pendiente], \r\n            T.Importe_total_pendiente AS [V_AlbVentaEstados.Importe_total_pendiente], \r\n            T.NombreCompleto AS [V_AlbVentaEstados.NombreCompleto], \r\n            T.Pendiente AS [V_AlbVentaEstados.Pendiente], \r\n            T.AsociadoParcial AS [V_AlbVentaEstados.AsociadoParcial], \r\n            T.Su_referencia AS [V_AlbVentaEstados.Su_referencia], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_AlbVentaEstados AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// View of the SolrelorModelStoreContainer.V_PresVentaEstados EntitySet.
        /// </summary>
        private KeyValuePair<string, string> GetView924()
        {
            // This view has the same shape as GetView922 but with 14 columns:
            // Importe_total_pendiente does not appear here. The store type receives Su_referencia
            // 3rd and Pendiente and AsociadoParcial 8th and 9th. The rows come from the conceptual
            // set Entities.V_PresVentaEstados, and the key names the store set.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PresVentaEstados", "\r\n    SELECT VALUE -- Constructing V_PresVentaEstados\r\n        [SolrelorModel.Store.V_PresVentaEstados](T1.[V_PresVentaEstados.Serie], T1.[V_PresVentaEstados.Numero], T1.[V_PresVentaEstados.Su_referencia], T1.[V_PresVentaEstados.Fecha_hora], T1.[V_PresVentaEstados.Codigo_cliente], T1.[V_PresVentaEstados.Total_factura], T1.[V_PresVentaEstados.Fk_centro], T1.[V_PresVentaEstados.Pendiente], T1.[V_PresVentaEstados.AsociadoParcial], T1.[V_PresVentaEstados.Cantidad], T1.[V_PresVentaEstados.Cantidad_anulada], T1.[V_PresVentaEstados.Cantidad_asociada], T1.[V_PresVentaEstados.Cantidad_pendiente], T1.[V_PresVentaEstados.NombreCompleto])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [V_PresVentaEstados.Serie], \r\n            T.Numero AS [V_PresVentaEstados.Numero], \r\n            T.Su_referencia AS [V_PresVentaEstados.Su_referencia], \r\n            T.Fecha_hora AS [V_PresVentaEstados.Fecha_hora], \r\n            T.Codigo_cliente AS [V_PresVentaEstados.Codigo_cliente], \r\n            T.Total_factura AS [V_PresVentaEstados.Total_factura], \r\n            T.Fk_centro AS [V_PresVentaEstados.Fk_centro], \r\n            T.Pendiente AS [V_PresVentaEstados.Pendiente], \r\n            T.AsociadoParcial AS [V_PresVentaEstados.AsociadoParcial], \r\n            T.Cantidad AS [V_PresVentaEstados.Cantidad], \r\n            T.Cantidad_anulada AS [V_PresVentaEstados.Cantidad_anulada], \r\n            T.Cantidad_asociada AS [V_PresVentaEstados.Cantidad_asociada], \r\n            T.Cantidad_pendiente AS [V_PresVentaEstados.Cantidad_pendiente], \r\n            T.NombreCompleto AS [V_PresVentaEstados.NombreCompleto], \r\n            True AS _from0\r\n        FROM Entities.V_PresVentaEstados AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// View of the Entities.V_PresVentaEstados EntitySet.
        /// </summary>
        private KeyValuePair<string, string> GetView925()
        {
            // This view pairs with GetView924. It reads the store set and constructs
            // SolrelorModel.V_PresVentaEstados from the same 14 aliases, in the conceptual order
            // that ends with Pendiente, AsociadoParcial and Su_referencia, so Su_referencia is the
            // 14th argument. Adding a column to one side of this pair needs the same alias added
            // to the other side and to both types' argument lists.
            return new KeyValuePair<string, string>("Entities.V_PresVentaEstados", "\r\n    SELECT VALUE -- Constructing V_PresVentaEstados\r\n        [SolrelorModel.V_PresVentaEstados](T1.[V_PresVentaEstados.Serie], T1.[V_PresVentaEstados.Numero], T1.[V_PresVentaEstados.Fecha_hora], T1.[V_PresVentaEstados.Codigo_cliente], T1.[V_PresVentaEstados.Total_factura], T1.[V_PresVentaEstados.Fk_centro], T1.[V_PresVentaEstados.Cantidad], T1.[V_PresVentaEstados.Cantidad_anulada], T1.[V_PresVentaEstados.Cantidad_asociada], T1.[V_PresVentaEstados.Cantidad_pendiente], T1.[V_PresVentaEstados.NombreCompleto], T1.[V_PresVentaEstados.Pendiente], T1.[V_PresVentaEstados.AsociadoParcial], T1.[V_PresVentaEstados.Su_referencia])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [V_PresVentaEstados.Serie], \r\n            T.Numero AS [V_PresVentaEstados.Numero], \r\n            T.Fecha_hora AS [V_PresVentaEstados.Fecha_hora], \r\n            T.Codigo_cliente AS [V_PresVentaEstados.Codigo_cliente], \r\n            T.Total_factura AS [V_PresVentaEstados.Total_factura], \r\n            T.Fk_centro AS [V_PresVentaEstados.Fk_centro], \r\n            T.Cantidad AS [V_PresVentaEstados.Cantidad], \r\n            T.Cantidad_anulada AS [V_PresVentaEstados.Cantidad_anulada], \r\n            T.Cantidad_asociada AS [V_PresVentaEstados.Cantidad_asociada], \r\n            T.Cantidad_pendiente AS [V_PresVentaEstados.Cantidad_pendiente], \r\n            T.NombreCompleto AS [V_PresVentaEstados.NombreCompleto], \r\n            T.Pendiente AS [V_PresVentaEstados.Pendiente], \r\n            T.AsociadoParcial AS [V_PresVentaEstados.AsociadoParcial], \r\n            T.Su_referencia AS [V_PresVentaEstados.Su_referencia], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_PresVentaEstados AS T\r\n    ) AS T1");
        }
    }
}
