/*
 * Builds SQL text for sales reports and runs the daily-listing queries into DataSets.
 * GenerateSqlFilterPorGrupo_Persona_Persona_Articulo writes a grouped SELECT by article, client
 * and client group over the header and line tables chosen by document type. It then appends the
 * WHERE fragment from GetSqlFilterABCVentasByCondiciones_NUEVO, which also runs lookup queries
 * through db and overwrites each condition's article and client lists with the results. The daily
 * methods take a filter from GetSqlScriptByCondiciones, append it to four SELECTs built by the
 * static helpers (header, VAT lines, lines, payment summary), run them as one batch through
 * dataManager and name the resulting tables by position.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Globales;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using BelteFen;

namespace CalreNix
{
    public partial class Facturas_ventaRepository : Repository<Facturas_venta>
    {

        /// <summary>
        /// Generar script con filtros condicionales Doc de Venta y seleccionando grupo persona, persona y artículo
        /// </summary>
        /// <param name="ListCondiciones"></param>
        /// <param name="tipoTabla"></param>
        /// <returns></returns>
        public string GenerateSqlFilterPorGrupo_Persona_Persona_Articulo(List<FacturacionCondicion> ListCondiciones, TipoObjeto tipoTabla, DateTime? fechaInicio, DateTime? fechaFin, byte? numTarifa,
            TipoImporteEnum tipoImporte)
        {
            // Defaults target sales invoices; only the two document types in the switch below
            // replace them, so any other tipoTabla keeps the invoice tables and the Articulo
            // column.
            var tablaCabecera = "Facturas_venta";
            var tablaLineas = "Facturas_venta_lineas";
            string campoAgrupCodigoG3 = "Articulo";
            string campoSumaImports = "Importe_neto";
            // Picks which line amount is summed; any tipoImporte other than Base or Total keeps
            // Importe_neto. The choice only matters when numTarifa is null.
            switch (tipoImporte)
            {
                case TipoImporteEnum.Base: campoSumaImports = "Importe_base"; break;
                case TipoImporteEnum.Neto: campoSumaImports = "Importe_neto"; break;
                case TipoImporteEnum.Total: campoSumaImports = "Importe_total_linea"; break;
            }

            switch (tipoTabla)
            {
                case TipoObjeto.Albaran_de_venta:
                    tablaCabecera = "Alb_venta";
                    tablaLineas = "Alb_venta_lineas";
                    // Delivery-note and forecast lines hold the article in Fk_articulo, so this
                    // one variable drives the selected code, the join to V_ArticulosNombre and the
                    // GROUP BY.
                    campoAgrupCodigoG3 = "Fk_articulo";
                    break;
                case TipoObjeto.Prevision_de_recogida:
                    tablaCabecera = "Previsiones";
                    tablaLineas = "Previsiones_lineas";
                    campoAgrupCodigoG3 = "Fk_articulo";
                    break;
            }
            // g3 is the article, g2 the client and g1 the client's group; ISNULL turns a missing
            // group code into '' because the person and group joins are outer joins. The weights
            // flag is read from the first condition only and is false for an empty list. Importe
            // sums the chosen amount column, or with a tariff number n sums quantity times
            // A.Tarifa n, where a missing price counts as 0. Bultos divides quantity by units per
            // package, rounded per line, e.g. 10 units at 4 per package gives 2.50, and 0 when
            // either value is 0.
            string sql = $@"select L.{campoAgrupCodigoG3} as Codigo_g3,A.Descripcion as Nombre_g3,C.Codigo_cliente as Codigo_g2,PN.NombreCompleto as Nombre_g2
                    ,ISNULL(CAST(PG.Codigo as nvarchar),'') as Codigo_g1,PG.Descripcion as Nombre_g1
                    ,SUM(L.Cantidad) as Unidades,{SqlCamposQuilosLitros("A", "L", ListCondiciones.FirstOrDefault()?.ObviarMarcarNoIncluirPesosEnListados.ToBool() ?? false)}";

            //importe
            if (!(numTarifa.HasValue))
                sql = sql + $",SUM(L.{campoSumaImports}) as Importe";
            else
                sql += $" ,SUM(L.cantidad * ISNULL(A.Tarifa{numTarifa},0)) as Importe";

            //bultos
            sql = sql + $@",CAST(SUM(ROUND(CASE WHEN L.Cantidad<>0 AND A.Cantidad_por_bulto<>0 THEN L.Cantidad/A.Cantidad_por_bulto ELSE 0 END,2)) as Decimal(15,2)) as Bultos
                    FROM {tablaCabecera} C INNER JOIN {tablaLineas} L ON C.Serie=L.Serie AND C.Numero = L.Numero 
                    INNER JOIN V_ArticulosNombre A ON L.{campoAgrupCodigoG3}=A.Codigo
                    LEFT OUTER JOIN V_PersonasSoloNombre PN ON C.Codigo_cliente=PN.Codigo
                    LEFT OUTER JOIN Personas_agrupaciones PAG  ON PN.Codigo=PAG.Codigo_persona
                    LEFT OUTER JOIN Personas_grupos PG ON PAG.Codigo_grupo=PG.Codigo                    
                    ";

            // The filter fragment always starts with " AND (", so this always-true predicate gives
            // it something to join to. SQL precedence reads "1=1 AND (A) OR (B)" as (A) OR (B).
            sql += $@" WHERE 1=1 ";
            // Non-null fechaInicio and fechaFin override the dates stored in the conditions for
            // every condition.
            sql += GetSqlFilterABCVentasByCondiciones_NUEVO(ListCondiciones, tipoTabla,fechaInicio,fechaFin);//Obtenemos filtro condicion

            // Each non-aggregated column of the SELECT must be listed here. Because a client can
            // belong to several groups through Personas_agrupaciones, such a client appears once
            // per group, and each of those rows repeats the same line sums.
            sql = sql + $" GROUP BY L.{campoAgrupCodigoG3},A.Descripcion,C.Codigo_cliente,PN.NombreCompleto,PG.Codigo,PG.Descripcion";
            return sql;
        }

        /// <summary>
        /// Genera parte de script para la where del Select a partir de condiciones de condiciones de una facturacion
        /// </summary>
        /// <param name="ListCondiciones"></param>
        /// <param name="tipoTabla"></param>
        /// <param name="fechaInicio"></param>
        /// <param name="fechaFin"></param>
        /// <returns></returns>
        private string GetSqlFilterABCVentasByCondiciones_NUEVO(List<FacturacionCondicion> ListCondiciones, TipoObjeto tipoTabla, DateTime? fechaInicio = null, DateTime? fechaFin = null)
        {
            // Result has the form " AND (cond1) OR (cond2) ..." and stays empty only when the list
            // is empty.
            string sqlWhere = "";


            // Missing dates come from the first condition, and all conditions share one date
            // range. ListCondiciones[0] needs a non-empty list whenever either date is null.
            if (!(fechaInicio.HasValue))
                fechaInicio = ListCondiciones[0].FechaInicio;
            if (!(fechaFin.HasValue))
                fechaFin = ListCondiciones[0].FechaFin;


            // Each condition becomes one parenthesised block of ANDed predicates. The first block
            // is prefixed with AND and the rest with OR, so a line passes if it meets any single
            // condition.
            foreach (FacturacionCondicion condicion in ListCondiciones)
            {
                if (sqlWhere == "")
                    sqlWhere = sqlWhere + " AND (";
                else
                    sqlWhere = sqlWhere + " OR (";
                // Todas suppresses the state predicate entirely; Contabilizada maps to 'C' and
                // every other state maps to 'P'.
                bool todosEstadosFacturas = (condicion.EstadoFactura == EstadoFacturasVentaEnum.Todas);
                string estadoFactura = (condicion.EstadoFactura == EstadoFacturasVentaEnum.Contabilizada) ? "C" : "P";

                // Each of these flags is true only when its list is non-null and has items, and
                // the matching filter block is written only then. codFormasPago and listaRepres
                // are plain aliases of the condition's lists.
                var obviarFormasPago = (condicion.ListFormasPago != null && condicion.ListFormasPago.Any());
                var obviarSeries = condicion.ListSeries != null && condicion.ListSeries.Any();
                var obviarCentros = condicion.ListCentros != null && condicion.ListCentros.Any();
                var codFormasPago = condicion.ListFormasPago;
                var codIvas = condicion.ListIvas != null && condicion.ListIvas.Any();
                var obviarRepresentantes = condicion.ListRepresentantes != null && condicion.ListRepresentantes.Any();
                var listaRepres = condicion.ListRepresentantes;

                //data de cabecera para ambas tablas de documentos
                string whereDateDocVentas = "";
                // SQL Server datetime cannot hold dates before 1753, so early start dates are
                // lifted to SqlDateTime.MinValue. The reassignment persists, so later conditions
                // see the lifted date.
                if (fechaInicio.ToDateTime().Year <= 1752)
                    fechaInicio = SqlDateTime.MinValue.ToDateTime();

                // para fecha-hora pasamos la variable con toda la fecha 
                whereDateDocVentas = sqlWhere + $" L.Fecha_hora>=convert(datetime, '{fechaInicio.FechaConHoraMinima()}', 103) AND L.Fecha_hora<=convert(datetime, '{fechaFin.FechaConHoraMaxima()}', 103)";

                // The date range is always the first predicate inside the block, which lets every
                // later filter begin with AND. convert with style 103 reads the text as
                // dd/mm/yyyy.
                sqlWhere = whereDateDocVentas;
                //representante1 o representante2
                if (obviarRepresentantes)
                {
                    // A representative matches if it is in either Representante1 or
                    // Representante2. Two codes give " AND ( (L.Representante1='R1' OR
                    // L.Representante2='R1') OR (...))".
                    StringBuilder sb = new StringBuilder();
                    foreach (string representante in listaRepres)
                    {
                        // Doubling single quotes keeps a quote inside a code as part of the SQL
                        // string literal rather than ending it.
                        var representanteSql = representante?.Replace("'", "''");
                        sb.Append(String.IsNullOrEmpty(sb.ToString()) ? $" AND ( (L.Representante1='{representanteSql}' OR L.Representante2='{representanteSql}')" : $" OR (L.Representante1='{representanteSql}' OR L.Representante2='{representanteSql}')");
                    }
                    // The closing parenthesis is added only when something was opened, so the
                    // parentheses stay balanced.
                    if (!String.IsNullOrEmpty(sb.ToString()))
                    {
                        sb.Append(")");
                    }
                    sqlWhere += sb.ToString();
                }

                //forma pago
                if (obviarFormasPago)
                {
                    StringBuilder sb = new StringBuilder();
                    // Payment codes are ints written without quotes, e.g. [1,3] gives " AND
                    // (L.Forma_pago=1 OR L.Forma_pago=3)".
                    foreach (int FormaPago in codFormasPago)
                    {
                        sb.Append(String.IsNullOrEmpty(sb.ToString()) ? $" AND (L.Forma_pago={FormaPago}" : $" OR L.Forma_pago={FormaPago}");
                    }
                    if (!String.IsNullOrEmpty(sb.ToString()))
                    {
                        sb.Append(")");
                    }

                    sqlWhere += sb.ToString();
                }

                //serie
                if (obviarSeries)
                {
                    // Series codes are quoted and have their quotes doubled, then ORed inside one
                    // parenthesised group.
                    StringBuilder sb = new StringBuilder();
                    foreach (string serie in condicion.ListSeries)
                    {
                        var serieSql = serie?.Replace("'", "''");
                        sb.Append(String.IsNullOrEmpty(sb.ToString()) ? $" AND (L.Serie='{serieSql}'" : $" OR L.Serie='{serieSql}'");
                    }
                    if (!String.IsNullOrEmpty(sb.ToString()))
                    {
                        sb.Append(")");
                    }
                    sqlWhere += sb.ToString();
                }

                //centro
                if (obviarCentros)
                {
                    // Centre ids are written as quoted literals such as '5', unlike the unquoted
                    // payment and VAT codes.
                    StringBuilder sb = new StringBuilder();
                    foreach (int centro in condicion.ListCentros)
                    {
                        sb.Append(String.IsNullOrEmpty(sb.ToString()) ? $" AND (L.Fk_centro='{centro}'" : $" OR L.Fk_centro='{centro}'");
                    }
                    if (!String.IsNullOrEmpty(sb.ToString()))
                    {
                        sb.Append(")");
                    }
                    sqlWhere += sb.ToString();
                }

                //iva
                if (codIvas && tipoTabla != TipoObjeto.Prevision_de_recogida)
                {
                    // Forecast tables skip this block, so for Prevision_de_recogida any VAT list
                    // on the condition has no effect. For every other type, VAT codes are ORed
                    // unquoted.
                    StringBuilder sb = new StringBuilder();
                    foreach (Int16 iva in condicion.ListIvas)
                    {
                        sb.Append(String.IsNullOrEmpty(sb.ToString()) ? $" AND (L.Codigo_iva={iva}" : $" OR L.Codigo_iva={iva}");
                    }
                    if (!String.IsNullOrEmpty(sb.ToString()))
                    {
                        sb.Append(")");
                    }

                    sqlWhere += sb.ToString();
                }

                //articulo estado
                if (condicion.EstadoArticulos != TiposEstadosConsultaArticulosEnum.Todos)
                {
                    sqlWhere += $" AND (";
                    sqlWhere += $" A.Estado={(int)condicion.EstadoArticulos}";
                    if (condicion.EstadoArticulos == TiposEstadosConsultaArticulosEnum.Activos || condicion.EstadoArticulos == TiposEstadosConsultaArticulosEnum.Todos)
                    {
                        sqlWhere += $" OR A.Estado={0}"; //Obtener ue sea En alta + Sin SEGUIMIENTO
                    }
                    sqlWhere += ")";
                }

                //Grupos o clases Arts
                if (condicion.ListArticulos.Any() || condicion.ListGruposArt.Any() || condicion.ListClasesGruposArticulos.Any())
                {
                    //Obtenemos listaArticulos que cumplen con filtros
                    string sql = @"select DISTINCT A.codigo from articulos A LEFT OUTER JOIN Articulos_agrupaciones G
                                                        ON A.Codigo = G.Codigo_articulo LEFT OUTER JOIN  Articulos_grupos AG ON G.Codigo_grupo=AG.Codigo WHERE 1 = 1";

                    // These three lists are used without null checks, so they must be non-null.
                    // The article, group and class filters are ANDed in one lookup query, so an
                    // article must meet every non-empty list.
                    if (condicion.ListArticulos.Any())
                    {
                        sql += $" AND A.Codigo IN {Funciones.GetAggregateListSql(condicion.ListArticulos)}";
                    }

                    if (condicion.ListGruposArt.Any())
                    {
                        sql += $" AND G.Codigo_grupo IN {Funciones.GetAggregateListSql(condicion.ListGruposArt)}";
                    }

                    if (condicion.ListClasesGruposArticulos.Any())
                    {
                        sql += $" AND AG.Fk_clase IN {Funciones.GetAggregateListSql(condicion.ListClasesGruposArticulos)}";
                    }
                    // The lookup runs against the database while the filter text is being built,
                    // so building this filter needs an open db context and costs one extra query
                    // per condition.
                    var ArticulosCumplenFiltro = db.ExecuteStoreQuery<string>(sql).ToList();
                    // The condition object passed in is changed here: its article list becomes the
                    // resolved codes, and the caller keeps seeing the new list after the call
                    // returns.
                    condicion.ListArticulos = ArticulosCumplenFiltro;
                    // An empty lookup must still exclude lines rather than drop the filter, so a
                    // predicate that no line with an article can satisfy is added instead of an
                    // empty IN list.
                    if (!condicion.ListArticulos.Any())
                        sqlWhere += " AND L.Fk_articulo IS NULL";//No cumplen Articulos
                    else
                    {
                        StringBuilder sb = new StringBuilder();
                        foreach (var art in condicion.ListArticulos)
                        {
                            var artSql = art?.Replace("'", "''");
                            sb.Append(String.IsNullOrEmpty(sb.ToString()) ? $" AND (L.Fk_articulo='{artSql}'" : $" OR L.Fk_articulo='{artSql}'");
                        }
                        if (!String.IsNullOrEmpty(sb.ToString()))
                        {
                            sb.Append(")");
                        }
                        sqlWhere += sb.ToString();
                    }
                }

                //Grupos o clases Personas (Clientes)
                if (condicion.ListClientes.Any() || condicion.ListGruposPersonas.Any() || condicion.ListClasesGruposPersonas.Any())
                {
                    //Obtenemos listaPersonas que cumplen con filtros
                    string sql = @"select DISTINCT P.codigo from Personas P LEFT OUTER JOIN Personas_agrupaciones G ON P.Codigo = G.Codigo_persona 
                                                         LEFT OUTER JOIN Personas_grupos PG ON G.Codigo_grupo=PG.Codigo WHERE 1 = 1";

                    // Same pattern as for articles: client, group and class filters are ANDed, and
                    // these lists must be non-null.
                    if (condicion.ListClientes.Any())
                    {
                        sql += $" AND P.Codigo IN {Funciones.GetAggregateListSql(condicion.ListClientes.ToList())}";
                    }

                    if (condicion.ListGruposPersonas.Any())
                    {
                        sql += $" AND G.Codigo_grupo IN {Funciones.GetAggregateListSql(condicion.ListGruposPersonas)}";
                    }

                    if (condicion.ListClasesGruposPersonas.Any())
                    {
                        sql += $" AND PG.Fk_clase IN {Funciones.GetAggregateListSql(condicion.ListClasesGruposPersonas)}";
                    }
                    var PersonasQueCumplenFiltro = db.ExecuteStoreQuery<string>(sql).ToList();
                    // Overwrites the caller's client list with the resolved person codes, so later
                    // use of this condition sees codes instead of the original selection.
                    condicion.ListClientes = PersonasQueCumplenFiltro;
                    // With no matching person, the predicate on a null client code stands in for
                    // an empty list, so the condition matches no ordinary client line.
                    if (!condicion.ListClientes.Any())
                        sqlWhere += " AND L.codigo_cliente IS NULL";//No cumple ninguna persona
                    else
                    {
                        StringBuilder sb = new StringBuilder();
                        foreach (var cliente in condicion.ListClientes)
                        {
                            var clienteSql = cliente?.Replace("'", "''");
                            sb.Append(String.IsNullOrEmpty(sb.ToString()) ? $" AND (L.codigo_cliente='{clienteSql}'" : $" OR L.codigo_cliente='{clienteSql}'");
                        }
                        if (!String.IsNullOrEmpty(sb.ToString()))
                        {
                            sb.Append(")");
                        }
                        sqlWhere += sb.ToString();
                    }
                }

                //numDoc inicial
                if (condicion.NumeroDesde > 0)
                    sqlWhere += $" AND L.Numero>={condicion.NumeroDesde.ToString()}";
                //numDoc Final
                if (condicion.NumeroHasta > 0)
                    sqlWhere += $" AND L.Numero<={condicion.NumeroHasta.ToString()}";

                // The state predicate is written last, just before the block is closed.
                if (!todosEstadosFacturas)
                {
                    sqlWhere += $" AND L.Estado='{estadoFactura}'";
                }
                // Closes the parenthesis opened for this condition at the start of the loop body.
                sqlWhere += ")";
            }
            // Returns an empty string for an empty list, which is only reachable when both dates
            // were passed in.
            return sqlWhere;
        }


        #region Generar DataSets para Listados de documentos de venta

        /// <summary>
        /// An empty filter returns a DataSet with no tables and runs no query. Otherwise the first
        /// condition's Detallado flag is passed on as detalleLineas.
        /// </summary>
        public DataSet Facturas_venta_GetDatasetDiario(List<FacturacionCondicion> ListCondiciones)
        {
            DataSet ds = new DataSet();
            var SqlFiltro = GetSqlScriptByCondiciones(ListCondiciones);
            if (SqlFiltro != "")
            {
                ds = GetDataSetConsultaDiario(SqlFiltro, ListCondiciones[0].Detallado.ToBool());
            }
            return ds;
        }
        /// <summary>
        /// Same guard as the plain daily listing, but the filter is handed to the analytic DataSet
        /// builder.
        /// </summary>
        public DataSet Facturas_venta_GetDatasetDiarioAnalitico(List<FacturacionCondicion> ListCondiciones)
        {
            DataSet ds = new DataSet();
            var SqlFiltro = GetSqlScriptByCondiciones(ListCondiciones);
            if (SqlFiltro != "")
            {
                ds = GetDataSetConsultaDiarioAnalitico(SqlFiltro);
            }
            return ds;
        }

        /// <summary>
        /// Genera dataset con las consultas de Todas las cabeceras y todas las lineas que coinciden con la consulta recibida
        /// </summary>
        /// <param name="sqlWhere">Consulta generada a partir de CondicionesFacturacion </param>
        /// <param name="detalleLineas">Incluye o no las lineas en el dataSet</param>
        /// <returns></returns>
        private DataSet GetDataSetConsultaDiario(string sqlWhere, bool detalleLineas = true)
        {
            // The four statements share one batch, and each is followed by the same filter text.
            // That filter is appended straight after every FROM clause, so it must read correctly
            // in all four positions.
            StringBuilder sb = new StringBuilder();

            //Cabecera
            var sqlCabecera = GetSQLConsultaDiario(Globales.ListadosEnum.FacturasVenta);
            // Sales invoices are hard-coded here as the listing type for all four queries.
            sb.AppendLine(sqlCabecera + sqlWhere);

            // Lineas IVA
            var sqlLineasIva = GetSQLConsultaLineasIvasDiario(Globales.ListadosEnum.FacturasVenta);
            sb.AppendLine(sqlLineasIva + sqlWhere);

            // Lineas
            var sqlLineas = GetSQLConsultaLineasDiario(Globales.ListadosEnum.FacturasVenta);
            sb.AppendLine(sqlLineas + sqlWhere);

            // Resumen Importes
            var sqlResumenImportes = GetSQLConsultaResumenImportes(Globales.ListadosEnum.FacturasVenta);
            sb.AppendLine(sqlResumenImportes + sqlWhere);

            // The whole batch runs in one call; the tables come back in the order the statements
            // were appended.
            DataSet ds = dataManager.TornaDataSetConsulta(sb.ToString());
            // Renombramos las tablas
            if (ds.Tables[0].Rows.Count != 0)
            {
                // Tables are renamed only when the header query returned rows, so an empty result
                // keeps the default table names. The names depend on the append order above.
                ds.Tables[0].TableName = "Cabecera";
                ds.Tables[1].TableName = "LineasIvasImpuestos";
                ds.Tables[2].TableName = "Lineas";
                ds.Tables[3].TableName = "ResumenImportes";
            }
            return ds;
        }

        /// <summary>
        /// Returns a payment summary SELECT for the given listing type, ready for a filter to be
        /// appended. Any unlisted type gives an empty string.
        /// </summary>
        public static string GetSQLConsultaResumenImportes(Globales.ListadosEnum tipo)
        {
            // NULL placeholder columns keep the column set the same as for the types that do have
            // a terminal and TPV group.
            string campoTerminal = ",NULL AS Terminal";
            string campoClaseGrupoTpv = ",NULL AS Fk_grupo_tpv,NULL AS Desc_grupo_tpv";
            var campoTerminalFacturasSimplificadasPropias = "";
            var tableName = "";

            switch (tipo)
            {
                case Globales.ListadosEnum.FacturasVenta:
                    tableName = "FacturasVenta";
                    // A sales invoice split across payment methods yields one row per
                    // Facturas_venta_fp entry. An invoice with no such entry falls back to its own
                    // payment method and total, giving a single row.
                    return $@"SELECT F.Serie, F.Numero
                                    ,CASE WHEN FVFP.Fk_forma_pago IS NULL THEN  F.Forma_pago ELSE FVFP.Fk_forma_pago END as Forma_pago
                                    ,CASE WHEN FVFP.Fk_forma_pago IS NULL THEN  F.Desc_forma_pago ELSE FP.Descripcion END as Desc_forma_pago
                                    ,CASE WHEN FVFP.Fk_forma_pago IS NULL THEN  F.Total_factura ELSE FVFP.Importe END as Total_factura
                                     {campoTerminal} {campoClaseGrupoTpv} {campoTerminalFacturasSimplificadasPropias}
                                    FROM {tableName}  F WITH(NOLOCK) 
                                    LEFT OUTER JOIN Facturas_venta_fp FVFP WITH(NOLOCK) ON F.Serie=FVFP.Serie AND F.Numero=FVFP.Numero 
                                    LEFT OUTER JOIN Formas_de_pago FP WITH(NOLOCK) ON FVFP.Fk_forma_pago=FP.Codigo";
                // Purchase invoices read payment data straight from the view, one row per invoice,
                // with NULL terminal and TPV columns.
                case Globales.ListadosEnum.FacturasCompra:
                    tableName = "FacturasCompra";
                    return $@"SELECT Serie, Numero,Forma_pago, Desc_forma_pago,Total_factura {campoTerminal} {campoClaseGrupoTpv} {campoTerminalFacturasSimplificadasPropias} FROM {tableName} WITH(NOLOCK) ";
                case Globales.ListadosEnum.FacturasSimplificadas:
                    tableName = "V_FacturasSimplCabecera F";
                    campoTerminalFacturasSimplificadasPropias = ",Terminal,Fk_grupo_tpv,Desc_grupo_tpv ";
                    // Simplified invoices take payments only from Facturas_simpl_formas_pago.
                    // Because of the left join, an invoice with no payment rows still appears
                    // once, with NULL payment columns.
                    return $@"SELECT F.Serie, F.Numero
                                    ,FVFP.Fk_forma_pago  as Forma_pago
                                    ,FP.Descripcion as Desc_forma_pago
                                    ,FVFP.Importe  as Total_factura
                                    {campoTerminalFacturasSimplificadasPropias}
                                    FROM V_FacturasSimplCabecera  F WITH(NOLOCK) 
                                    LEFT OUTER JOIN Facturas_simpl_formas_pago FVFP WITH(NOLOCK) ON F.Serie=FVFP.Serie AND F.Numero=FVFP.Numero 
                                    LEFT OUTER JOIN Formas_de_pago FP WITH(NOLOCK) ON FVFP.Fk_forma_pago=FP.Codigo";
                // Delivery notes carry real terminal and TPV group columns instead of the NULL
                // placeholders.
                case Globales.ListadosEnum.AlbaranesVenta:
                    tableName = "AlbaranesVenta";
                    campoTerminalFacturasSimplificadasPropias = ",Terminal,Fk_grupo_tpv,Desc_grupo_tpv ";
                    return $@"SELECT Serie, Numero, Forma_pago, Desc_forma_pago,Total_factura  {campoTerminalFacturasSimplificadasPropias} FROM {tableName} WITH(NOLOCK) ";
                // The logistics listing returns the same payment summary as plain delivery notes.
                case Globales.ListadosEnum.AlbaranesVentaLog:
                    tableName = "AlbaranesVenta";
                    campoTerminalFacturasSimplificadasPropias = ",Terminal,Fk_grupo_tpv,Desc_grupo_tpv ";
                    return $@"SELECT Serie, Numero, Forma_pago, Desc_forma_pago,Total_factura {campoTerminalFacturasSimplificadasPropias} FROM {tableName} WITH(NOLOCK) ";
                // Orders, contracts, quotes and purchase delivery notes all use the same
                // single-row shape with NULL terminal and TPV columns.
                case Globales.ListadosEnum.PedidosVenta:
                    tableName = "PedidosVenta";
                    return $@"SELECT  Serie, Numero, Forma_pago, Desc_forma_pago,Total_factura {campoTerminal} {campoClaseGrupoTpv} {campoTerminalFacturasSimplificadasPropias} FROM {tableName} WITH(NOLOCK) ";
                case Globales.ListadosEnum.ContratosVenta:
                    tableName = "ContratosVenta";
                    return $@"SELECT Serie, Numero, Forma_pago, Desc_forma_pago,Total_factura {campoTerminal} {campoClaseGrupoTpv} {campoTerminalFacturasSimplificadasPropias} FROM {tableName} WITH(NOLOCK) ";
                case Globales.ListadosEnum.PresupuestosVenta:
                    tableName = "PresupuestosVenta";
                    return $@"SELECT Serie, Numero, Forma_pago, Desc_forma_pago,Total_factura {campoTerminal} {campoClaseGrupoTpv} {campoTerminalFacturasSimplificadasPropias} FROM {tableName} WITH(NOLOCK) ";
                case Globales.ListadosEnum.AlbaranesCompra:
                    tableName = "AlbaranesCompra";
                    return $@"SELECT Serie,Numero, Forma_pago, Desc_forma_pago,Total_factura  {campoTerminal} {campoClaseGrupoTpv} {campoTerminalFacturasSimplificadasPropias} FROM {tableName} WITH(NOLOCK) ";
                default:
                    // WITH(NOLOCK) in the queries above reads without taking shared locks, so
                    // results can include uncommitted rows.
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns the header SELECT for a listing type, mapping each source's own columns onto
        /// shared aliases such as Codigo_cliente and Identificacion_persona. Importe_bruto is
        /// always NULL, and an unlisted type gives an empty string.
        /// </summary>
        public static string GetSQLConsultaDiario(Globales.ListadosEnum tipo)
        {
            var campoTerminal = ",NULL AS Terminal";
            var campoGrupoTpv = ",NULL AS Fk_grupo_tpv,NULL AS Desc_grupo_tpv";
            var campoTerminalFacturasSimplificadasPropias = "";
            var campoConsultaDiario = "";
            var tableName = "";

            switch (tipo)
            {
                case Globales.ListadosEnum.FacturasVenta:
                    tableName = "FacturasVenta F";
                    // Sales invoices add Estado as the last column; the table alias F lets an
                    // appended filter refer to F.
                    campoConsultaDiario = ",Estado";
                    return $@"SELECT Fk_centro,Desc_centro, Serie, Numero, Fecha_hora, Codigo_cliente, Representante1, Representante2, Forma_pago, Desc_forma_pago, NULL AS Importe_bruto, 
                        Nombre_cliente, Nombre_representante1, Nombre_representante2, Total_factura, Importe_base AS Importe_base,Identificacion_cliente as Identificacion_persona {campoTerminal} {campoGrupoTpv} {campoConsultaDiario}
                        FROM {tableName} WITH(NOLOCK) ";

                case Globales.ListadosEnum.FacturasCompra:
                    // Purchase invoices add Fecha_recepcion and map Codigo_persona and
                    // Identificacion onto the shared aliases.
                    campoConsultaDiario = ", Fecha_recepcion";
                    tableName = "FacturasCompra";

                    return $@"SELECT Fk_centro,Desc_centro,  Serie, Numero, Fecha_hora, Codigo_persona as Codigo_cliente, Representante1, Representante2, Forma_pago, Desc_forma_pago, NULL AS Importe_bruto, 
                        Nombre_cliente, Nombre_representante1, Nombre_representante2, Total_factura, Importe_base AS Importe_base,Identificacion as Identificacion_persona {campoTerminal} {campoGrupoTpv} {campoConsultaDiario}
                        FROM {tableName} WITH(NOLOCK) ";
                case Globales.ListadosEnum.FacturasSimplificadas:
                    tableName = "V_FacturasSimplCabecera F";
                    campoTerminalFacturasSimplificadasPropias = ",Terminal,Fk_grupo_tpv,Desc_grupo_tpv ";
                    // Simplified invoices use Formas_pago for both the payment code and its
                    // description. Nombre_cliente falls back to NombreCompleto when null.
                    return $@"SELECT Fk_centro,Desc_centro,  Serie, Numero, Fecha_hora, Fk_cliente as Codigo_cliente, Fk_representante1 as Representante1, Fk_representante2 as Representante2
                                        , Formas_pago as Forma_pago, Formas_pago as Desc_forma_pago, NULL AS Importe_bruto, 
                        CASE WHEN Nombre_cliente IS NULL THEN NombreCompleto ELSE Nombre_cliente END AS Nombre_cliente, Nombre_representante1, Nombre_representante2, Total_factura, Importe_base AS Importe_base,Identificacion_cliente as Identificacion_persona {campoTerminalFacturasSimplificadasPropias}
                        FROM {tableName} WITH(NOLOCK) ";
                case Globales.ListadosEnum.AlbaranesVenta:
                    tableName = "AlbaranesVenta";
                    campoTerminalFacturasSimplificadasPropias = ",Terminal,Fk_grupo_tpv,Desc_grupo_tpv ";
                    return $@"SELECT  Fk_centro,Desc_centro, Serie, Numero, Fecha_hora, Codigo_cliente, Representante1, Representante2, Forma_pago, Desc_forma_pago, NULL AS Importe_bruto, 
                        Nombre_cliente, Nombre_representante1, Nombre_representante2, Total_factura, Importe_base AS Importe_base,Identificacion_cliente as Identificacion_persona {campoTerminalFacturasSimplificadasPropias}
                        FROM {tableName} WITH(NOLOCK) ";
                case Globales.ListadosEnum.AlbaranesVentaLog:
                    tableName = "AlbaranesVenta";
                    // The logistics variant appends shipping-address columns and Codigo_chep after
                    // NULL TPV group columns. It keeps the terminal column but has no NULL
                    // placeholder for it.
                    campoTerminalFacturasSimplificadasPropias = ",Terminal, Dir_envio_desc, Direccion_envio, Dir_envio_via, Dir_envio_cp, Dir_envio_municipio, Dir_envio_provincia, Dir_envio_pais, Dir_envio_vat, Dir_envio_cae, Dir_envio_warehouse, Dir_envio_rc,Codigo_chep";
                    return $@"SELECT  Fk_centro,Desc_centro, Serie, Numero, Fecha_hora, Codigo_cliente, Representante1, Representante2, Forma_pago, Desc_forma_pago, NULL AS Importe_bruto, 
                        Nombre_cliente, Nombre_representante1, Nombre_representante2, Total_factura, Importe_base AS Importe_base,Identificacion_cliente as Identificacion_persona {campoGrupoTpv} {campoTerminalFacturasSimplificadasPropias}
                        FROM {tableName} WITH(NOLOCK) ";
                case Globales.ListadosEnum.PedidosVenta:
                    tableName = "PedidosVenta";
                    return $@"SELECT  Fk_centro,Desc_centro, Serie, Numero, Fecha_hora, Codigo_cliente, Representante1, Representante2, Forma_pago, Desc_forma_pago, NULL AS Importe_bruto, 
                        Nombre_cliente, Nombre_representante1, Nombre_representante2, Total_factura, Importe_base AS Importe_base,Identificacion_cliente as Identificacion_persona {campoTerminal} {campoGrupoTpv} {campoTerminalFacturasSimplificadasPropias}
                        FROM {tableName} WITH(NOLOCK) ";
                case Globales.ListadosEnum.ContratosVenta:
                    tableName = "ContratosVenta";
                    // Contracts and purchase delivery notes map Codigo_persona onto Codigo_cliente
                    // so every listing exposes the same header column names.
                    return $@"SELECT  Fk_centro,Desc_centro, Serie, Numero, Fecha_hora, Codigo_persona as Codigo_cliente, Representante1, Representante2, Forma_pago, Desc_forma_pago, NULL AS Importe_bruto, 
                        Nombre_cliente, Nombre_representante1, Nombre_representante2, Total_factura, Importe_base AS Importe_base,Identificacion_cliente as Identificacion_persona {campoTerminal} {campoGrupoTpv} {campoTerminalFacturasSimplificadasPropias}
                        FROM {tableName} WITH(NOLOCK) ";
                case Globales.ListadosEnum.PresupuestosVenta:
                    tableName = "PresupuestosVenta";
                    return $@"SELECT  Fk_centro,Desc_centro, Serie, Numero, Fecha_hora,Codigo_cliente, Representante1, Representante2, Forma_pago, Desc_forma_pago, NULL AS Importe_bruto, 
                        Nombre_cliente, Nombre_representante1, Nombre_representante2, Total_factura, Importe_base AS Importe_base ,Identificacion_cliente as Identificacion_persona {campoTerminal} {campoGrupoTpv} {campoTerminalFacturasSimplificadasPropias}
                        FROM {tableName} WITH(NOLOCK) ";
                case Globales.ListadosEnum.AlbaranesCompra:
                    tableName = "AlbaranesCompra";
                    return $@"SELECT  Fk_centro,Desc_centro, Serie, Numero, Fecha_hora,Codigo_persona as Codigo_cliente, Representante1, Representante2, Forma_pago, Desc_forma_pago, NULL AS Importe_bruto, 
                        Nombre_cliente, Nombre_representante1, Nombre_representante2, Total_factura, Importe_base AS Importe_base,Identificacion_cliente as Identificacion_persona {campoTerminal} {campoGrupoTpv} {campoTerminalFacturasSimplificadasPropias}
                        FROM {tableName} WITH(NOLOCK) ";
                default:
                    return string.Empty;
            }
        }
        #region get SQL ConsultaLineasIvasDiario
        /// <summary>
        /// Consulta sql para devolver datasSet de las LineasIvasImpuestos de un doc de venta, se debe pasar los filtros. 
        /// </summary>
        /// <param name="tipo"></param>
        /// <returns></returns>
        public static string GetSQLConsultaLineasIvasDiario(Globales.ListadosEnum tipo)
        {
            // {0} is filled by string.Format with the type's VAT table, and the alias F lets the
            // appended filter refer to F. Any other brace added to this text would also be read by
            // Format.
            string sql1 = @"SELECT Serie, Numero, Codigo_iva, Importe_base, Imp_dto_pp, Imp_dto_esp, Valor_iva, Importe_iva,
                            Valor_recargo, Importe_recargo, Valor_irpf, Importe_irpf, Importe_total, Importe_neto,Importe_base_irpf
                            FROM {0} F";
            var tableName = "";
            // Both delivery-note listings read the same VAT table; a type not listed here returns
            // an empty string before formatting.
            switch (tipo)
            {
                case ListadosEnum.FacturasVenta:
                    tableName = "FacturasVentaIvas";
                    break;
                case ListadosEnum.FacturasCompra:
                    tableName = "FacturasCompraIvas";
                    break;
                case ListadosEnum.AlbaranesVenta:
                    tableName = "AlbaranesVentaIvas";
                    break;
                case ListadosEnum.AlbaranesVentaLog:
                    tableName = "AlbaranesVentaIvas";
                    break;
                case ListadosEnum.PedidosVenta:
                    tableName = "PedidosVentaIvas";
                    break;
                case ListadosEnum.ContratosVenta:
                    tableName = "ContratosVentaIvas";
                    break;
                case ListadosEnum.AlbaranesCompra:
                    tableName = "AlbaranesCompraIvas";
                    break;
                case ListadosEnum.PresupuestosVenta:
                    tableName = "PresupuestosVentaIvas";
                    break;
                case ListadosEnum.FacturasSimplificadas:
                    tableName = "Facturas_simpl_ivas";
                    break;
                default:
                    return string.Empty;
            }

            // e.g. FacturasSimplificadas gives "... FROM Facturas_simpl_ivas F".
            return string.Format(sql1, tableName);
        }
        #endregion get SQL ConsultaLineasIvasDiario

        #endregion
    }
}
