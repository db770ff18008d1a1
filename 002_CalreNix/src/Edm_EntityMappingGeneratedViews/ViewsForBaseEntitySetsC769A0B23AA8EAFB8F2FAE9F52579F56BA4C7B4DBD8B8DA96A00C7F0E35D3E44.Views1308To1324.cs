/*
 * Supplies Entity Framework mapping views as Entity SQL strings, seventeen of them across nine
 * entity types. Each private method builds a KeyValuePair whose key is the extent the view fills
 * and whose value is a query that copies every column of the matching extent on the other side. No
 * view filters, joins or computes a value, so each source row yields exactly one target object
 * with the same values. The class is a sealed partial of System.Data.Mapping.EntityViewContainer,
 * so its other members live in further parts of the same class. The methods read no fields and
 * share no state, so they can be called in any order and return a new pair holding the same
 * constant strings each time.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.CodeDom.Compiler;
    
    
    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Each GetViewNNNN method returns one Entity SQL view as a pair: the key names the extent
        /// the view fills, and the value is the query that builds that extent's rows from the
        /// opposite side of the mapping. Views come in pairs. The "SolrelorModelStoreContainer." key
        /// is the store-side view, read from the conceptual set "Entities.". The "Entities." key is
        /// the conceptual-side view, read from the store container.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1308()
        {
            // The key and the FROM clause use different set names: the store set is Auditoria
            // while the conceptual set is Auditorias, so each must be spelled as its own container
            // declares it. The type constructor is positional, so the 15 values from T1 fill the
            // 15 constructor arguments in order, Id first and ObjetoJson last. Reordering either
            // the inner SELECT or the argument list would put a value into the wrong property,
            // silently when the two columns share a type.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Auditoria", @"
    SELECT VALUE -- Constructing Auditoria
        [SolrelorModel.Store.Auditoria](T1.Auditoria_Id, T1.[Auditoria.Fecha_hora], T1.[Auditoria.Tipo_proceso], T1.[Auditoria.Tipo_objeto], T1.[Auditoria.Tipo_accion], T1.Auditoria_Usuario, T1.Auditoria_Descripcion, T1.Auditoria_Articulo, T1.Auditoria_Persona, T1.Auditoria_SerieTipoDoc, T1.Auditoria_Serie, T1.Auditoria_Numero, T1.Auditoria_Observaciones, T1.Auditoria_Programa, T1.Auditoria_ObjetoJson)
    FROM (
        SELECT 
            T.Id AS Auditoria_Id, 
            T.Fecha_hora AS [Auditoria.Fecha_hora], 
            T.Tipo_proceso AS [Auditoria.Tipo_proceso], 
            T.Tipo_objeto AS [Auditoria.Tipo_objeto], 
            T.Tipo_accion AS [Auditoria.Tipo_accion], 
            T.Usuario AS Auditoria_Usuario, 
            T.Descripcion AS Auditoria_Descripcion, 
            T.Articulo AS Auditoria_Articulo, 
            T.Persona AS Auditoria_Persona, 
            T.SerieTipoDoc AS Auditoria_SerieTipoDoc, 
            T.Serie AS Auditoria_Serie, 
            T.Numero AS Auditoria_Numero, 
            T.Observaciones AS Auditoria_Observaciones, 
            T.Programa AS Auditoria_Programa, 
            T.ObjetoJson AS Auditoria_ObjetoJson, 
            True AS _from0
        FROM Entities.Auditorias AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Mirror of GetView1308: the same 15 columns travel the other way, from the store set into
        /// the conceptual Entities.Auditorias set, and the result is built as
        /// SolrelorModel.Auditoria instead of the Store type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1309()
        {
            // Aliases such as Auditoria_Id and [Auditoria.Fecha_hora] are only names inside this
            // query, so their mixed styles have no effect outside it. The bracketed ones need
            // brackets because they contain a dot, which Entity SQL would otherwise read as member
            // access. The outer constructor must list the aliases in the same order as the inner
            // SELECT.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Auditorias", @"
    SELECT VALUE -- Constructing Auditorias
        [SolrelorModel.Auditoria](T1.Auditoria_Id, T1.[Auditoria.Fecha_hora], T1.[Auditoria.Tipo_proceso], T1.[Auditoria.Tipo_objeto], T1.[Auditoria.Tipo_accion], T1.Auditoria_Usuario, T1.Auditoria_Descripcion, T1.Auditoria_Articulo, T1.Auditoria_Persona, T1.Auditoria_SerieTipoDoc, T1.Auditoria_Serie, T1.Auditoria_Numero, T1.Auditoria_Observaciones, T1.Auditoria_Programa, T1.Auditoria_ObjetoJson)
    FROM (
        SELECT 
            T.Id AS Auditoria_Id, 
            T.Fecha_hora AS [Auditoria.Fecha_hora], 
            T.Tipo_proceso AS [Auditoria.Tipo_proceso], 
            T.Tipo_objeto AS [Auditoria.Tipo_objeto], 
            T.Tipo_accion AS [Auditoria.Tipo_accion], 
            T.Usuario AS Auditoria_Usuario, 
            T.Descripcion AS Auditoria_Descripcion, 
            T.Articulo AS Auditoria_Articulo, 
            T.Persona AS Auditoria_Persona, 
            T.SerieTipoDoc AS Auditoria_SerieTipoDoc, 
            T.Serie AS Auditoria_Serie, 
            T.Numero AS Auditoria_Numero, 
            T.Observaciones AS Auditoria_Observaciones, 
            T.Programa AS Auditoria_Programa, 
            T.ObjetoJson AS Auditoria_ObjetoJson, 
            True AS _from0
        FROM SolrelorModelStoreContainer.Auditoria AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Store-side view for V_Auditoria, filled from the conceptual Entities.V_Auditoria set.
        /// Unlike the Auditoria pair, the set name is the same on both sides, so only the container
        /// prefix in the key and in FROM tells the two directions apart.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1310()
        {
            // V_Auditoria takes 14 arguments, not 15: there is no ObjetoJson, and Programa comes
            // before Observaciones, the reverse of the Auditoria views. The order follows this
            // type's own constructor, so copying the column list from the Auditoria view would
            // move text between Programa and Observaciones.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Auditoria", @"
    SELECT VALUE -- Constructing V_Auditoria
        [SolrelorModel.Store.V_Auditoria](T1.[V_Auditoria.Id], T1.[V_Auditoria.Fecha_hora], T1.[V_Auditoria.Tipo_proceso], T1.[V_Auditoria.Tipo_objeto], T1.[V_Auditoria.Tipo_accion], T1.[V_Auditoria.Usuario], T1.[V_Auditoria.Descripcion], T1.[V_Auditoria.Articulo], T1.[V_Auditoria.Persona], T1.[V_Auditoria.SerieTipoDoc], T1.[V_Auditoria.Serie], T1.[V_Auditoria.Numero], T1.[V_Auditoria.Programa], T1.[V_Auditoria.Observaciones])
    FROM (
        SELECT 
            T.Id AS [V_Auditoria.Id], 
            T.Fecha_hora AS [V_Auditoria.Fecha_hora], 
            T.Tipo_proceso AS [V_Auditoria.Tipo_proceso], 
            T.Tipo_objeto AS [V_Auditoria.Tipo_objeto], 
            T.Tipo_accion AS [V_Auditoria.Tipo_accion], 
            T.Usuario AS [V_Auditoria.Usuario], 
            T.Descripcion AS [V_Auditoria.Descripcion], 
            T.Articulo AS [V_Auditoria.Articulo], 
            T.Persona AS [V_Auditoria.Persona], 
            T.SerieTipoDoc AS [V_Auditoria.SerieTipoDoc], 
            T.Serie AS [V_Auditoria.Serie], 
            T.Numero AS [V_Auditoria.Numero], 
            T.Programa AS [V_Auditoria.Programa], 
            T.Observaciones AS [V_Auditoria.Observaciones], 
            True AS _from0
        FROM Entities.V_Auditoria AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Conceptual-side view for V_Auditoria, read from the store container; every alias here
        /// uses the bracketed dotted form.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1311()
        {
            // The inner SELECT and the constructor keep the same 14-column order as GetView1310.
            // Adding a property to the V_Auditoria type means adding the column to both lists of
            // both views, at the same position in each.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Auditoria", @"
    SELECT VALUE -- Constructing V_Auditoria
        [SolrelorModel.V_Auditoria](T1.[V_Auditoria.Id], T1.[V_Auditoria.Fecha_hora], T1.[V_Auditoria.Tipo_proceso], T1.[V_Auditoria.Tipo_objeto], T1.[V_Auditoria.Tipo_accion], T1.[V_Auditoria.Usuario], T1.[V_Auditoria.Descripcion], T1.[V_Auditoria.Articulo], T1.[V_Auditoria.Persona], T1.[V_Auditoria.SerieTipoDoc], T1.[V_Auditoria.Serie], T1.[V_Auditoria.Numero], T1.[V_Auditoria.Programa], T1.[V_Auditoria.Observaciones])
    FROM (
        SELECT 
            T.Id AS [V_Auditoria.Id], 
            T.Fecha_hora AS [V_Auditoria.Fecha_hora], 
            T.Tipo_proceso AS [V_Auditoria.Tipo_proceso], 
            T.Tipo_objeto AS [V_Auditoria.Tipo_objeto], 
            T.Tipo_accion AS [V_Auditoria.Tipo_accion], 
            T.Usuario AS [V_Auditoria.Usuario], 
            T.Descripcion AS [V_Auditoria.Descripcion], 
            T.Articulo AS [V_Auditoria.Articulo], 
            T.Persona AS [V_Auditoria.Persona], 
            T.SerieTipoDoc AS [V_Auditoria.SerieTipoDoc], 
            T.Serie AS [V_Auditoria.Serie], 
            T.Numero AS [V_Auditoria.Numero], 
            T.Programa AS [V_Auditoria.Programa], 
            T.Observaciones AS [V_Auditoria.Observaciones], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_Auditoria AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Store-side view for V_VisitasClienteThreeYears, taken column for column from the
        /// conceptual set of the same name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1312()
        {
            // Six values in order: Codigo, Municipio, NombreCompleto, then the three visit counts.
            // A source row whose Visitas is 12 and VisitasPreviousYear is 9 yields an object
            // holding the same 12 and 9; the view does no arithmetic, so any comparison between
            // years comes from the source extent itself.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_VisitasClienteThreeYears", @"
    SELECT VALUE -- Constructing V_VisitasClienteThreeYears
        [SolrelorModel.Store.V_VisitasClienteThreeYears](T1.[V_VisitasClienteThreeYears.Codigo], T1.[V_VisitasClienteThreeYears.Municipio], T1.[V_VisitasClienteThreeYears.NombreCompleto], T1.[V_VisitasClienteThreeYears.Visitas], T1.[V_VisitasClienteThreeYears.VisitasPreviousYear], T1.[V_VisitasClienteThreeYears.VisitasTwoYearsAgo])
    FROM (
        SELECT 
            T.Codigo AS [V_VisitasClienteThreeYears.Codigo], 
            T.Municipio AS [V_VisitasClienteThreeYears.Municipio], 
            T.NombreCompleto AS [V_VisitasClienteThreeYears.NombreCompleto], 
            T.Visitas AS [V_VisitasClienteThreeYears.Visitas], 
            T.VisitasPreviousYear AS [V_VisitasClienteThreeYears.VisitasPreviousYear], 
            T.VisitasTwoYearsAgo AS [V_VisitasClienteThreeYears.VisitasTwoYearsAgo], 
            True AS _from0
        FROM Entities.V_VisitasClienteThreeYears AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Conceptual-side view for V_VisitasClienteThreeYears, reading the store container's set
        /// of the same name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1313()
        {
            // The argument order must match GetView1312 exactly, because both views construct
            // their types positionally from the same six aliases.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_VisitasClienteThreeYears", @"
    SELECT VALUE -- Constructing V_VisitasClienteThreeYears
        [SolrelorModel.V_VisitasClienteThreeYears](T1.[V_VisitasClienteThreeYears.Codigo], T1.[V_VisitasClienteThreeYears.Municipio], T1.[V_VisitasClienteThreeYears.NombreCompleto], T1.[V_VisitasClienteThreeYears.Visitas], T1.[V_VisitasClienteThreeYears.VisitasPreviousYear], T1.[V_VisitasClienteThreeYears.VisitasTwoYearsAgo])
    FROM (
        SELECT 
            T.Codigo AS [V_VisitasClienteThreeYears.Codigo], 
            T.Municipio AS [V_VisitasClienteThreeYears.Municipio], 
            T.NombreCompleto AS [V_VisitasClienteThreeYears.NombreCompleto], 
            T.Visitas AS [V_VisitasClienteThreeYears.Visitas], 
            T.VisitasPreviousYear AS [V_VisitasClienteThreeYears.VisitasPreviousYear], 
            T.VisitasTwoYearsAgo AS [V_VisitasClienteThreeYears.VisitasTwoYearsAgo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_VisitasClienteThreeYears AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Store-side view for V_SegurosEstadistica, copying all 14 columns from the conceptual
        /// set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1314()
        {
            // Year and Month are plain copied columns, not parts taken from a date, and they come
            // first in the constructor. The remaining twelve follow in the order Seguros, Importe,
            // SegurosNoRenovados and Visitas groups appear in the SELECT, and each must keep that
            // slot for its value to land in the right property.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_SegurosEstadistica", @"
    SELECT VALUE -- Constructing V_SegurosEstadistica
        [SolrelorModel.Store.V_SegurosEstadistica](T1.[V_SegurosEstadistica.Year], T1.[V_SegurosEstadistica.Month], T1.[V_SegurosEstadistica.Seguros], T1.[V_SegurosEstadistica.SegurosPreviousYear], T1.[V_SegurosEstadistica.SegurosTAM], T1.[V_SegurosEstadistica.Importe], T1.[V_SegurosEstadistica.ImportePreviousYear], T1.[V_SegurosEstadistica.ImporteTAM], T1.[V_SegurosEstadistica.SegurosNoRenovados], T1.[V_SegurosEstadistica.SegurosNoRenovadosPreviousYear], T1.[V_SegurosEstadistica.Visitas], T1.[V_SegurosEstadistica.VisitasPreviousYear], T1.[V_SegurosEstadistica.VisitasTAM], T1.[V_SegurosEstadistica.VisitasNetas])
    FROM (
        SELECT 
            T.Year AS [V_SegurosEstadistica.Year], 
            T.Month AS [V_SegurosEstadistica.Month], 
            T.Seguros AS [V_SegurosEstadistica.Seguros], 
            T.SegurosPreviousYear AS [V_SegurosEstadistica.SegurosPreviousYear], 
            T.SegurosTAM AS [V_SegurosEstadistica.SegurosTAM], 
            T.Importe AS [V_SegurosEstadistica.Importe], 
            T.ImportePreviousYear AS [V_SegurosEstadistica.ImportePreviousYear], 
            T.ImporteTAM AS [V_SegurosEstadistica.ImporteTAM], 
            T.SegurosNoRenovados AS [V_SegurosEstadistica.SegurosNoRenovados], 
            T.SegurosNoRenovadosPreviousYear AS [V_SegurosEstadistica.SegurosNoRenovadosPreviousYear], 
            T.Visitas AS [V_SegurosEstadistica.Visitas], 
            T.VisitasPreviousYear AS [V_SegurosEstadistica.VisitasPreviousYear], 
            T.VisitasTAM AS [V_SegurosEstadistica.VisitasTAM], 
            T.VisitasNetas AS [V_SegurosEstadistica.VisitasNetas], 
            True AS _from0
        FROM Entities.V_SegurosEstadistica AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Conceptual-side view for V_SegurosEstadistica, reading the store set; it carries the
        /// same 14 columns as GetView1314.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1315()
        {
            // The view keeps each value as the store holds it, so values such as SegurosTAM or
            // VisitasNetas reach the conceptual object unchanged; nothing in this query derives
            // them.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_SegurosEstadistica", @"
    SELECT VALUE -- Constructing V_SegurosEstadistica
        [SolrelorModel.V_SegurosEstadistica](T1.[V_SegurosEstadistica.Year], T1.[V_SegurosEstadistica.Month], T1.[V_SegurosEstadistica.Seguros], T1.[V_SegurosEstadistica.SegurosPreviousYear], T1.[V_SegurosEstadistica.SegurosTAM], T1.[V_SegurosEstadistica.Importe], T1.[V_SegurosEstadistica.ImportePreviousYear], T1.[V_SegurosEstadistica.ImporteTAM], T1.[V_SegurosEstadistica.SegurosNoRenovados], T1.[V_SegurosEstadistica.SegurosNoRenovadosPreviousYear], T1.[V_SegurosEstadistica.Visitas], T1.[V_SegurosEstadistica.VisitasPreviousYear], T1.[V_SegurosEstadistica.VisitasTAM], T1.[V_SegurosEstadistica.VisitasNetas])
    FROM (
        SELECT 
            T.Year AS [V_SegurosEstadistica.Year], 
            T.Month AS [V_SegurosEstadistica.Month], 
            T.Seguros AS [V_SegurosEstadistica.Seguros], 
            T.SegurosPreviousYear AS [V_SegurosEstadistica.SegurosPreviousYear], 
            T.SegurosTAM AS [V_SegurosEstadistica.SegurosTAM], 
            T.Importe AS [V_SegurosEstadistica.Importe], 
            T.ImportePreviousYear AS [V_SegurosEstadistica.ImportePreviousYear], 
            T.ImporteTAM AS [V_SegurosEstadistica.ImporteTAM], 
            T.SegurosNoRenovados AS [V_SegurosEstadistica.SegurosNoRenovados], 
            T.SegurosNoRenovadosPreviousYear AS [V_SegurosEstadistica.SegurosNoRenovadosPreviousYear], 
            T.Visitas AS [V_SegurosEstadistica.Visitas], 
            T.VisitasPreviousYear AS [V_SegurosEstadistica.VisitasPreviousYear], 
            T.VisitasTAM AS [V_SegurosEstadistica.VisitasTAM], 
            T.VisitasNetas AS [V_SegurosEstadistica.VisitasNetas], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_SegurosEstadistica AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Store-side view for V_CantidadesReservadas, a five-column copy from the conceptual set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1316()
        {
            // Centro, Articulo, Almacen and Lote come first and Cantidad_reservada last. A source
            // row with Cantidad_reservada 40 becomes an object whose fifth constructor argument is
            // 40; no grouping or summing happens here, so duplicate key combinations in the source
            // stay as separate rows.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_CantidadesReservadas", @"
    SELECT VALUE -- Constructing V_CantidadesReservadas
        [SolrelorModel.Store.V_CantidadesReservadas](T1.[V_CantidadesReservadas.Centro], T1.[V_CantidadesReservadas.Articulo], T1.[V_CantidadesReservadas.Almacen], T1.[V_CantidadesReservadas.Lote], T1.[V_CantidadesReservadas.Cantidad_reservada])
    FROM (
        SELECT 
            T.Centro AS [V_CantidadesReservadas.Centro], 
            T.Articulo AS [V_CantidadesReservadas.Articulo], 
            T.Almacen AS [V_CantidadesReservadas.Almacen], 
            T.Lote AS [V_CantidadesReservadas.Lote], 
            T.Cantidad_reservada AS [V_CantidadesReservadas.Cantidad_reservada], 
            True AS _from0
        FROM Entities.V_CantidadesReservadas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Conceptual-side view for V_CantidadesReservadas, reading the store set of the same name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1317()
        {
            // Same five columns in the same order as GetView1316; a change to one list has to be
            // made in both views.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_CantidadesReservadas", @"
    SELECT VALUE -- Constructing V_CantidadesReservadas
        [SolrelorModel.V_CantidadesReservadas](T1.[V_CantidadesReservadas.Centro], T1.[V_CantidadesReservadas.Articulo], T1.[V_CantidadesReservadas.Almacen], T1.[V_CantidadesReservadas.Lote], T1.[V_CantidadesReservadas.Cantidad_reservada])
    FROM (
        SELECT 
            T.Centro AS [V_CantidadesReservadas.Centro], 
            T.Articulo AS [V_CantidadesReservadas.Articulo], 
            T.Almacen AS [V_CantidadesReservadas.Almacen], 
            T.Lote AS [V_CantidadesReservadas.Lote], 
            T.Cantidad_reservada AS [V_CantidadesReservadas.Cantidad_reservada], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_CantidadesReservadas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Store-side view for Consolidacion_inventario, a three-column copy from the conceptual
        /// set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1318()
        {
            // The set carries no V_ prefix and has the same name in both containers. The three
            // arguments are Id, Observaciones and Fecha_consolidacion_inventario, in that order.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Consolidacion_inventario", @"
    SELECT VALUE -- Constructing Consolidacion_inventario
        [SolrelorModel.Store.Consolidacion_inventario](T1.[Consolidacion_inventario.Id], T1.[Consolidacion_inventario.Observaciones], T1.[Consolidacion_inventario.Fecha_consolidacion_inventario])
    FROM (
        SELECT 
            T.Id AS [Consolidacion_inventario.Id], 
            T.Observaciones AS [Consolidacion_inventario.Observaciones], 
            T.Fecha_consolidacion_inventario AS [Consolidacion_inventario.Fecha_consolidacion_inventario], 
            True AS _from0
        FROM Entities.Consolidacion_inventario AS T
    ) AS T1");
        }
        
        /// <summary>
        /// This is the inverse of GetView1318. It reads
        /// SolrelorModelStoreContainer.Consolidacion_inventario.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1319()
        {
            // Fecha_consolidacion_inventario is passed as the third argument as stored, with no
            // conversion applied in the query.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Consolidacion_inventario", @"
    SELECT VALUE -- Constructing Consolidacion_inventario
        [SolrelorModel.Consolidacion_inventario](T1.[Consolidacion_inventario.Id], T1.[Consolidacion_inventario.Observaciones], T1.[Consolidacion_inventario.Fecha_consolidacion_inventario])
    FROM (
        SELECT 
            T.Id AS [Consolidacion_inventario.Id], 
            T.Observaciones AS [Consolidacion_inventario.Observaciones], 
            T.Fecha_consolidacion_inventario AS [Consolidacion_inventario.Fecha_consolidacion_inventario], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Consolidacion_inventario AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Store-side view for V_ArticulosFito, copying six columns from the conceptual set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1320()
        {
            // Expr1 is copied like any other column and sits fourth, between Fito_categoria and
            // Aux_codigo; renaming it on one side means renaming the SELECT alias and the
            // constructor reference together.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ArticulosFito", @"
    SELECT VALUE -- Constructing V_ArticulosFito
        [SolrelorModel.Store.V_ArticulosFito](T1.[V_ArticulosFito.Codigo], T1.[V_ArticulosFito.Descripcion], T1.[V_ArticulosFito.Fito_categoria], T1.[V_ArticulosFito.Expr1], T1.[V_ArticulosFito.Aux_codigo], T1.[V_ArticulosFito.Carnet_aplicador])
    FROM (
        SELECT 
            T.Codigo AS [V_ArticulosFito.Codigo], 
            T.Descripcion AS [V_ArticulosFito.Descripcion], 
            T.Fito_categoria AS [V_ArticulosFito.Fito_categoria], 
            T.Expr1 AS [V_ArticulosFito.Expr1], 
            T.Aux_codigo AS [V_ArticulosFito.Aux_codigo], 
            T.Carnet_aplicador AS [V_ArticulosFito.Carnet_aplicador], 
            True AS _from0
        FROM Entities.V_ArticulosFito AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Conceptual-side view for V_ArticulosFito, reading the store container's set of the same
        /// name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1321()
        {
            // Six columns in the same order as GetView1320, from Codigo to Carnet_aplicador.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ArticulosFito", @"
    SELECT VALUE -- Constructing V_ArticulosFito
        [SolrelorModel.V_ArticulosFito](T1.[V_ArticulosFito.Codigo], T1.[V_ArticulosFito.Descripcion], T1.[V_ArticulosFito.Fito_categoria], T1.[V_ArticulosFito.Expr1], T1.[V_ArticulosFito.Aux_codigo], T1.[V_ArticulosFito.Carnet_aplicador])
    FROM (
        SELECT 
            T.Codigo AS [V_ArticulosFito.Codigo], 
            T.Descripcion AS [V_ArticulosFito.Descripcion], 
            T.Fito_categoria AS [V_ArticulosFito.Fito_categoria], 
            T.Expr1 AS [V_ArticulosFito.Expr1], 
            T.Aux_codigo AS [V_ArticulosFito.Aux_codigo], 
            T.Carnet_aplicador AS [V_ArticulosFito.Carnet_aplicador], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_ArticulosFito AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Store-side view for V_ContratosCompraEstados, copying all 14 columns from the conceptual
        /// set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1322()
        {
            // Serie and Numero lead, followed by header values such as Fecha_hora, Codigo_persona,
            // Total_factura and Fk_centro, the flags Pendiente and AsociadoParcial, the four
            // Cantidad columns and NombreCompleto last. The view copies the Cantidad columns as
            // stored and does not relate them to one another.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ContratosCompraEstados", @"
    SELECT VALUE -- Constructing V_ContratosCompraEstados
        [SolrelorModel.Store.V_ContratosCompraEstados](T1.[V_ContratosCompraEstados.Serie], T1.[V_ContratosCompraEstados.Numero], T1.[V_ContratosCompraEstados.Su_referencia], T1.[V_ContratosCompraEstados.Fecha_hora], T1.[V_ContratosCompraEstados.Codigo_persona], T1.[V_ContratosCompraEstados.Total_factura], T1.[V_ContratosCompraEstados.Fk_centro], T1.[V_ContratosCompraEstados.Pendiente], T1.[V_ContratosCompraEstados.AsociadoParcial], T1.[V_ContratosCompraEstados.Cantidad], T1.[V_ContratosCompraEstados.Cantidad_anulada], T1.[V_ContratosCompraEstados.Cantidad_asociada], T1.[V_ContratosCompraEstados.Cantidad_pendiente], T1.[V_ContratosCompraEstados.NombreCompleto])
    FROM (
        SELECT 
            T.Serie AS [V_ContratosCompraEstados.Serie], 
            T.Numero AS [V_ContratosCompraEstados.Numero], 
            T.Su_referencia AS [V_ContratosCompraEstados.Su_referencia], 
            T.Fecha_hora AS [V_ContratosCompraEstados.Fecha_hora], 
            T.Codigo_persona AS [V_ContratosCompraEstados.Codigo_persona], 
            T.Total_factura AS [V_ContratosCompraEstados.Total_factura], 
            T.Fk_centro AS [V_ContratosCompraEstados.Fk_centro], 
            T.Pendiente AS [V_ContratosCompraEstados.Pendiente], 
            T.AsociadoParcial AS [V_ContratosCompraEstados.AsociadoParcial], 
            T.Cantidad AS [V_ContratosCompraEstados.Cantidad], 
            T.Cantidad_anulada AS [V_ContratosCompraEstados.Cantidad_anulada], 
            T.Cantidad_asociada AS [V_ContratosCompraEstados.Cantidad_asociada], 
            T.Cantidad_pendiente AS [V_ContratosCompraEstados.Cantidad_pendiente], 
            T.NombreCompleto AS [V_ContratosCompraEstados.NombreCompleto], 
            True AS _from0
        FROM Entities.V_ContratosCompraEstados AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Conceptual-side view for V_ContratosCompraEstados, reading the store set with the same
        /// 14 columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1323()
        {
            // Argument order must stay identical to GetView1322, since both constructors are
            // positional and share the same aliases.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ContratosCompraEstados", @"
    SELECT VALUE -- Constructing V_ContratosCompraEstados
        [SolrelorModel.V_ContratosCompraEstados](T1.[V_ContratosCompraEstados.Serie], T1.[V_ContratosCompraEstados.Numero], T1.[V_ContratosCompraEstados.Su_referencia], T1.[V_ContratosCompraEstados.Fecha_hora], T1.[V_ContratosCompraEstados.Codigo_persona], T1.[V_ContratosCompraEstados.Total_factura], T1.[V_ContratosCompraEstados.Fk_centro], T1.[V_ContratosCompraEstados.Pendiente], T1.[V_ContratosCompraEstados.AsociadoParcial], T1.[V_ContratosCompraEstados.Cantidad], T1.[V_ContratosCompraEstados.Cantidad_anulada], T1.[V_ContratosCompraEstados.Cantidad_asociada], T1.[V_ContratosCompraEstados.Cantidad_pendiente], T1.[V_ContratosCompraEstados.NombreCompleto])
    FROM (
        SELECT 
            T.Serie AS [V_ContratosCompraEstados.Serie], 
            T.Numero AS [V_ContratosCompraEstados.Numero], 
            T.Su_referencia AS [V_ContratosCompraEstados.Su_referencia], 
            T.Fecha_hora AS [V_ContratosCompraEstados.Fecha_hora], 
            T.Codigo_persona AS [V_ContratosCompraEstados.Codigo_persona], 
            T.Total_factura AS [V_ContratosCompraEstados.Total_factura], 
            T.Fk_centro AS [V_ContratosCompraEstados.Fk_centro], 
            T.Pendiente AS [V_ContratosCompraEstados.Pendiente], 
            T.AsociadoParcial AS [V_ContratosCompraEstados.AsociadoParcial], 
            T.Cantidad AS [V_ContratosCompraEstados.Cantidad], 
            T.Cantidad_anulada AS [V_ContratosCompraEstados.Cantidad_anulada], 
            T.Cantidad_asociada AS [V_ContratosCompraEstados.Cantidad_asociada], 
            T.Cantidad_pendiente AS [V_ContratosCompraEstados.Cantidad_pendiente], 
            T.NombreCompleto AS [V_ContratosCompraEstados.NombreCompleto], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_ContratosCompraEstados AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Store-side view for V_ContratosVentaEstados, filled from the conceptual set of the same
        /// name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1324()
        {
            // The column list is the same as for V_ContratosCompraEstados, but the extent, type
            // and alias names differ, so the two views are separate strings. A change to one does
            // not carry over to the other and has to be repeated by hand.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ContratosVentaEstados", @"
    SELECT VALUE -- Constructing V_ContratosVentaEstados
        [SolrelorModel.Store.V_ContratosVentaEstados](T1.[V_ContratosVentaEstados.Serie], T1.[V_ContratosVentaEstados.Numero], T1.[V_ContratosVentaEstados.Su_referencia], T1.[V_ContratosVentaEstados.Fecha_hora], T1.[V_ContratosVentaEstados.Codigo_persona], T1.[V_ContratosVentaEstados.Total_factura], T1.[V_ContratosVentaEstados.Fk_centro], T1.[V_ContratosVentaEstados.Pendiente], T1.[V_ContratosVentaEstados.AsociadoParcial], T1.[V_ContratosVentaEstados.Cantidad], T1.[V_ContratosVentaEstados.Cantidad_anulada], T1.[V_ContratosVentaEstados.Cantidad_asociada], T1.[V_ContratosVentaEstados.Cantidad_pendiente], T1.[V_ContratosVentaEstados.NombreCompleto])
    FROM (
        SELECT 
            T.Serie AS [V_ContratosVentaEstados.Serie], 
            T.Numero AS [V_ContratosVentaEstados.Numero], 
            T.Su_referencia AS [V_ContratosVentaEstados.Su_referencia], 
            T.Fecha_hora AS [V_ContratosVentaEstados.Fecha_hora], 
            T.Codigo_persona AS [V_ContratosVentaEstados.Codigo_persona], 
            T.Total_factura AS [V_ContratosVentaEstados.Total_factura], 
            T.Fk_centro AS [V_ContratosVentaEstados.Fk_centro], 
            T.Pendiente AS [V_ContratosVentaEstados.Pendiente], 
            T.AsociadoParcial AS [V_ContratosVentaEstados.AsociadoParcial], 
            T.Cantidad AS [V_ContratosVentaEstados.Cantidad], 
            T.Cantidad_anulada AS [V_ContratosVentaEstados.Cantidad_anulada], 
            T.Cantidad_asociada AS [V_ContratosVentaEstados.Cantidad_asociada], 
            T.Cantidad_pendiente AS [V_ContratosVentaEstados.Cantidad_pendiente], 
            T.NombreCompleto AS [V_ContratosVentaEstados.NombreCompleto], 
            True AS _from0
        FROM Entities.V_ContratosVentaEstados AS T
    ) AS T1");
        }
    }
}
