/*
 * Reads sales, purchase and liquidation data from the database for reports, weighing, production
 * planning, harvest export and book numbering. It returns each result as a DataSet, a plain value
 * or an ObjGlobal. Most methods wrap their result in an ObjGlobal. On success they set Estado to
 * true and serialize the mapped rows. On failure they set Estado to false and carry the exception
 * message, any inner message after a carriage return, and the exception itself. ListaParametrosSql
 * turns lists into positional placeholders for the query methods. Both numbering entry points look
 * at purchase invoices and liquidations of the same book together.
 */
namespace CalreNix
{
    using Globales;
    using System;
    using System.Data;
    using System.Linq;
    /// <summary>
    /// La clase DataManager contiene todos los métodos de acceso directo o indirecto a las tablas de la base de datos.
    /// </summary>
    public partial class DataManager
    {
        /// <summary>
        /// procedimiento para Informes_comerciales_foto_empresa
        /// </summary>
        public DataSet GetDataSetInformeFotoEmpresa(Globales.Condicion condicion)
        {
            DataSet ds = new DataSet();
            string strCond = "";
            // Both optional bounds filter on a column named Fecha, and the same strCond text is
            // pasted into every forecast and invoice subquery below, so each of those sources must
            // expose Fecha. With no bounds set, the comparison covers all dates.
            if (condicion.FechaInicio.HasValue) { strCond += " AND Fecha>=" + Funciones.DTSqlServerHoraMin(condicion.FechaInicio.ToDateTime()); }
            if (condicion.FechaFin.HasValue) { strCond += " AND Fecha<=" + Funciones.DTSqlServerHoraMax(condicion.FechaFin.ToDateTime()); }
            // Six statements run in one batch, each comparing sales forecast lines
            // (Compra_venta=0) with invoiced sales lines for one key: customer, accounting
            // account, article group, customer group, article, and customer plus article. The FULL
            // JOIN keeps keys that appear on only one side, and ISNULL picks whichever key exists.
            // Pc_dif is the rounded percentage change from forecast to invoice: forecast 200 and
            // invoiced 250 give (250-200)/200*100 = 25.00. A zero or missing forecast falls to the
            // ELSE branch and gives 0, while a missing invoice total with a non-zero forecast
            // leaves Pc_dif NULL.
            string query = "SELECT '1' as Grupo,A.*,P.NombreCompleto FROM\r\n(\r\n" +
                            "	SELECT ISNULL(A.Fk_persona_prev,B.Fk_persona_fac) as Fk_persona,A.Importe_prev,B.Importe_fac,CASE WHEN Importe_prev<>0 THEN ROUND((((Importe_fac-Importe_prev)/Importe_prev)*100),2) ELSE 0 END as Pc_dif FROM \r\n" +
							"	(select Codigo_cliente as Fk_persona_prev,SUM(Importe_base) as Importe_prev from V_PrevisionesLineas where Compra_venta=0 " + strCond + "\r\n" +
							"	GROUP BY Codigo_cliente ) A\r\n" +
							"	FULL JOIN\r\n" +
							"	(SELECT Codigo_cliente as Fk_persona_fac,SUM(Importe_base) as Importe_fac FROM FacturasVentaLineas WHERE 1=1  " + strCond + "\r\n" +
							"	GROUP BY Codigo_cliente ) B ON A.Fk_persona_prev=B.Fk_persona_fac\r\n" +
							"	) A LEFT OUTER JOIN V_PersonasSoloNombre P ON A.Fk_persona=P.Codigo\r\n\r\n" +
                                "" +
                            ";\r\n"
							+ "SELECT '1' as Grupo,A.*,CC.Descripcion as Desc_cuenta_contable FROM \r\n(\r\n" +
							"	SELECT ISNULL(A.Fk_cuenta_contable_prev,B.Fk_cuenta_contable_fac) as Fk_cuenta_contable,A.Importe_prev,B.Importe_fac,CASE WHEN Importe_prev<>0 THEN ROUND((((Importe_fac-Importe_prev)/Importe_prev)*100),2) ELSE 0 END as Pc_dif FROM \r\n" +
							"	(select Fk_cuenta_contable as Fk_cuenta_contable_prev,SUM(Importe_base) as Importe_prev from V_PrevisionesLineas where Compra_venta=0  " + strCond + "\r\n" +
							"	GROUP BY Fk_cuenta_contable ) A\r\n" +
							"	FULL JOIN\r\n" +
							"	(SELECT Fk_cuenta_contable as Fk_cuenta_contable_fac,SUM(Importe_base) as Importe_fac FROM FacturasVentaLineas WHERE 1=1  " + strCond + "\r\n" +
							"	GROUP BY Fk_cuenta_contable ) B ON A.Fk_cuenta_contable_prev=B.Fk_cuenta_contable_fac\r\n" +
							"	) A LEFT OUTER JOIN Asientos_cuentas_contables CC ON A.Fk_cuenta_contable=CC.Codigo\r\n\r\n" +
							"" +
							";\r\n"
							+ "SELECT '1' as Grupo,A.*,AG.Descripcion as Desc_grupo FROM \r\n(\r\n" +
							"	SELECT ISNULL(A.Codigo_grupo_prev,B.Codigo_grupo_fac) as Codigo_grupo,A.Importe_prev,B.Importe_fac,CASE WHEN Importe_prev<>0 THEN ROUND((((Importe_fac-Importe_prev)/Importe_prev)*100),2) ELSE 0 END as Pc_dif FROM \r\n" +
							"	(\r\n" +
							"		select ISNULL(G.Codigo_grupo,0) as Codigo_grupo_prev,SUM(Importe_base) as Importe_prev from V_PrevisionesLineas L\r\n" +
							"		INNER JOIN Articulos_agrupaciones G ON L.Fk_articulo=G.Codigo_articulo\r\n" +
							"		where Compra_venta=0  " + strCond + "\r\n" +
							"	GROUP BY Codigo_grupo ) A\r\n" +
							"	FULL JOIN\r\n" +
							"	(\r\n" +
							"		SELECT ISNULL(G.Codigo_grupo,0) as Codigo_grupo_fac,SUM(Importe_base) as Importe_fac FROM FacturasVentaLineas L\r\n" +
							"		INNER JOIN Articulos_agrupaciones G ON L.Articulo=G.Codigo_articulo\r\n" +
							"		WHERE 1=1  " + strCond + "\r\n" +
							"	GROUP BY Codigo_grupo ) B ON A.Codigo_grupo_prev=B.Codigo_grupo_fac\r\n" +
							"	) A LEFT OUTER JOIN Articulos_grupos AG ON A.Codigo_grupo=AG.Codigo\r\n" +
							";\r\n"
							+ "SELECT '1' as Grupo,A.*,PG.Descripcion as Desc_grupo FROM\r\n(\r\n" +
							"SELECT ISNULL(A.Codigo_grupo_prev,B.Codigo_grupo_fac) as Codigo_grupo,A.Importe_prev,B.Importe_fac,CASE WHEN Importe_prev<>0 THEN ROUND((((Importe_fac-Importe_prev)/Importe_prev)*100),2) ELSE 0 END as Pc_dif FROM \r\n" +
							"(\r\n" +
							"	select ISNULL(G.Codigo_grupo,0) as Codigo_grupo_prev,SUM(Importe_base) as Importe_prev from V_PrevisionesLineas L\r\n" +
							"	INNER JOIN Personas_agrupaciones G ON L.Codigo_cliente=G.Codigo_persona\r\n" +
							"	where Compra_venta=0  " + strCond + "\r\n" +
							"GROUP BY Codigo_grupo ) A\r\n" +
							"FULL JOIN\r\n" +
							"(\r\n" +
							"	SELECT ISNULL(G.Codigo_grupo,0) as Codigo_grupo_fac,SUM(Importe_base) as Importe_fac FROM FacturasVentaLineas L\r\n" +
							"	INNER JOIN Personas_agrupaciones G ON L.Codigo_cliente=G.Codigo_persona\r\n" +
							"	WHERE 1=1  " + strCond + "\r\n" +
							"GROUP BY Codigo_grupo ) B ON A.Codigo_grupo_prev=B.Codigo_grupo_fac\r\n" +
							") A LEFT OUTER JOIN Personas_grupos PG ON A.Codigo_grupo=PG.Codigo\r\n" +
							";\r\n"
							+ "SELECT '1' as Grupo,A.*,ART.Descripcion as Desc_articulo FROM\r\n(\r\n" +
							"	SELECT ISNULL(A.Fk_articulo_prev,B.Fk_articulo_fac) as Fk_articulo,A.Importe_prev,B.Importe_fac,CASE WHEN Importe_prev<>0 THEN ROUND((((Importe_fac-Importe_prev)/Importe_prev)*100),2) ELSE 0 END as Pc_dif FROM \r\n" +
							"	(select Fk_articulo as Fk_articulo_prev,SUM(Importe_base) as Importe_prev from V_PrevisionesLineas where  Compra_venta=0  " + strCond + "\r\n" +
							"	GROUP BY Fk_articulo ) A\r\n" +
							"	FULL JOIN\r\n" +
							"	(SELECT Articulo as Fk_articulo_fac ,SUM(Importe_base) as Importe_fac FROM FacturasVentaLineas WHERE 1=1 " + strCond + "\r\n" +
							"	GROUP BY Articulo ) B ON A.Fk_articulo_prev=B.Fk_articulo_fac\r\n" +
							"	) A LEFT OUTER JOIN Articulos ART ON A.Fk_articulo=ART.Codigo\r\n" +
							";\r\n"
							+ "SELECT '1' as Grupo,A.*,ART.Descripcion as Desc_articulo,PER.NombreCompleto FROM\r\n(\r\n" +
							"	SELECT ISNULL(A.Fk_persona_prev,B.Fk_persona_fac) as Fk_persona, ISNULL(A.Fk_articulo_prev,B.Fk_articulo_fac) as Fk_articulo,A.Importe_prev,B.Importe_fac,A.Cantidad_prev,B.Cantidad_fac\r\n" +
							",CASE WHEN A.Cantidad_prev<>0 THEN ROUND(A.Importe_prev/A.Cantidad_prev,6) ELSE 0 END as Precio_medio_prev\r\n" +
							",CASE WHEN B.Cantidad_fac<>0 THEN ROUND(B.Importe_fac/B.Cantidad_fac,6) ELSE 0 END as Precio_medio_fac\r\n" +
							"	,CASE WHEN Importe_prev<>0 THEN ROUND((((Importe_fac-Importe_prev)/Importe_prev)*100),2) ELSE 0 END as Pc_dif FROM \r\n" +
							"	\r\n" +
							"	(select codigo_cliente as Fk_persona_prev, Fk_articulo as Fk_articulo_prev,SUM(ISNULL(Cantidad,0)) as Cantidad_prev,SUM(ISNULL(Importe_base,0)) as Importe_prev \r\n" +
							"	from V_PrevisionesLineas where Compra_venta=0    " + strCond + "\r\n" +
							"	GROUP BY Codigo_cliente, Fk_articulo ) A\r\n" +
							"	FULL JOIN\r\n" +
							"	(SELECT Codigo_cliente as Fk_persona_fac, Articulo as Fk_articulo_fac,SUM(ISNULL(Cantidad,0)) as Cantidad_fac ,SUM(ISNULL(Importe_base,0)) as Importe_fac FROM FacturasVentaLineas WHERE 1=1   " + strCond + "\r\n" +
							"	GROUP BY Codigo_cliente, Articulo ) B ON A.Fk_articulo_prev=B.Fk_articulo_fac AND A.Fk_persona_prev=B.Fk_persona_fac\r\n" +
							"	) A LEFT OUTER JOIN Articulos ART ON A.Fk_articulo=ART.Codigo LEFT OUTER JOIN V_PersonasSoloNombre PER ON A.Fk_persona=PER.Codigo\r\n";


            // Both group statements use INNER JOIN with the grouping tables, so lines whose
            // article or customer has no grouping row are left out of those two result sets, and a
            // line in several groups counts once per group. The last statement adds average prices
            // as summed amount over summed quantity, rounded to six decimals. For example, 120
            // over 8 units gives 15, and a zero or missing quantity gives 0.
            ds = TornaDataSetConsulta(query);

            // Tables are renamed by position, so these indexes must follow the order of the SELECT
            // statements in the batch. Adding, removing or reordering a statement means updating
            // them, and fewer than six result sets would make these lines throw.
            ds.Tables[0].TableName = "Personas";
            ds.Tables[1].TableName = "CuentasContables";
            ds.Tables[2].TableName = "GruposArticulos";
            ds.Tables[3].TableName = "GruposPersonas";
            ds.Tables[4].TableName = "Articulos";
            ds.Tables[5].TableName = "PersonasArticulos";
            
            return ds;

        }//procedimiento

        /// <summary>
        /// Lists delivery notes with Provisional=1 across sales notes (TipoObj 2), purchase notes
        /// (TipoObj 1) and liquidation notes (TipoObj 0), giving one row per note with the weighing
        /// quantities of its first line.
        /// </summary>
        public ObjGlobal GetObjBasculaPendienteTararPesar()
        {
            ObjGlobal resultado = new ObjGlobal();

            try
            {

                // Each branch finds the first line per header with a correlated TOP 1 ordered by
                // Linea and joins back on that Id, so a header without any lines has a NULL
                // FirstLineItemID and is left out. The three branches alias their own columns to
                // common names and must keep the same column order for UNION ALL. The final ORDER
                // BY sorts across all three sources by series, then number.
                string query = "SELECT  CAST(2 as tinyint) as TipoObj, C.Serie,C.Numero,C.Id,C.Fk_persona as Portador_codigo,L.Fk_articulo\r\n" +
                            ", L.Cantidad_con_tara,L.Cantidad_tara,L.Cantidad as Cantidad_bruta,Fecha,Hora_entrada\r\n" +

                            "FROM (  \r\n" +
                            "  SELECT \r\n" +
                            "    C.Id  ,Serie,Numero,C.Codigo_cliente as Fk_persona, CONVERT(date, C.Fecha_hora, 103) AS Fecha, CAST( C.Fecha_hora as time) as Hora_entrada\r\n" +
                            "  , FirstLineItemID = (\r\n" +
                            "      SELECT TOP 1 Id\r\n" +
                            "      FROM Alb_venta_lineas L\r\n" +
                            "      WHERE L.Serie = C.Serie AND L.Numero=C.Numero\r\n" +
                            "      ORDER BY Linea\r\n" +
                            "      )\r\n" +
                            "  FROM Alb_venta C WHERE Provisional=1\r\n" +
                            "  ) C\r\n" +
                            "JOIN Alb_venta_lineas L \r\n" +
                            "  ON L.Serie = C.Serie AND L.Numero=C.Numero\r\n" +
                            " AND L.Id = C.FirstLineItemID\r\n\r\n" +


                              "" +
                              "\r\n\r\n" +
                             "UNION ALL" +
                                 "\r\n\r\n" +
                              "SELECT   CAST(1 as tinyint) as TipoObj, C.Serie,C.Numero,C.Id,C.Fk_persona as Portador_codigo,L.Fk_articulo\r\n" +
                            ", L.Cantidad_con_tara,L.Cantidad_tara,L.Cantidad as Cantidad_bruta,Fecha,Hora_entrada\r\n" +
                            "FROM (  \r\n" +
                            "  SELECT \r\n" +
                            "    C.Id  ,Serie,Numero,C.Codigo_persona as Fk_persona, CONVERT(date, C.Fecha_hora, 103) AS Fecha,  CAST( C.Fecha_hora as time) AS Hora_entrada\r\n" +
                            "  , FirstLineItemID = (\r\n" +
                            "      SELECT TOP 1 Id\r\n" +
                            "      FROM Alb_compra_lineas L\r\n" +
                            "      WHERE L.Serie = C.Serie AND L.Numero=C.Numero\r\n" +
                            "      ORDER BY Linea \r\n" +
                            "      )\r\n" +
                            "  FROM Alb_compra C WHERE Provisional=1\r\n" +
                            "  ) C\r\n" +
                            "JOIN Alb_compra_lineas L \r\n" +
                            "  ON L.Serie = C.Serie AND L.Numero=C.Numero\r\n" +
                            " AND L.Id = C.FirstLineItemID\r\n" +

                            "" +
                             "\r\n\r\n" +
                             "UNION ALL" +
                                 "\r\n\r\n" +
                              "SELECT CAST(0 as tinyint) as TipoObj,  C.serie,C.Numero,C.Id,C.Portador_codigo,L.Articulo as Fk_articulo\r\n" +
                            ", L.Cantidad_con_tara,L.Cantidad_tara,L.Cantidad_bruta,Fecha,Hora_entrada\r\n" +
                            "" +
                            "FROM (  \r\n" +
                            "  SELECT \r\n" +
                            "    C.Id  ,Serie,Numero,C.Portador_codigo,C.Fecha,C.Hora_entrada\r\n" +
                            "  , FirstLineItemID = (\r\n" +
                            "      SELECT TOP 1 Id\r\n" +
                            "      FROM Alb_liq_lin L\r\n" +
                            "      WHERE L.Serie = C.Serie AND L.Numero=C.Numero\r\n" +
                            "      ORDER BY Linea \r\n" +
                            "      )\r\n" +
                            "  FROM Alb_liq C WHERE Provisional=1\r\n" +
                            "  ) C\r\n" +
                            "JOIN Alb_liq_lin L \r\n" +
                            "  ON L.Serie = C.Serie AND L.Numero=C.Numero\r\n" +
                            " AND L.Id = C.FirstLineItemID\r\n\r\n" +


                            "" +
                             "\r\n\r\n" +
                             "order by C.Serie,C.Numero";


                
                // Entity Framework maps each result column to the ObjBascula property of the same
                // name, so renaming a column alias in the query breaks that mapping.
                var list = db.ExecuteStoreQuery<Globales.ObjBascula>(query).ToList();
                resultado.Serializa(list);
                resultado.Estado = true;

            }
            catch (Exception ex)
            {
                // Failures are reported in the returned object instead of thrown: Estado is false,
                // Mensaje holds the message plus any inner message after a carriage return, and
                // the exception is kept through AddException.
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
            }

            return resultado;
        }

        /// <summary>
        /// Returns the lots from V_OpComponentesLotesReales closed in the given year and month,
        /// limited to the selected centres and to component articles that belong to the selected
        /// groups.
        /// </summary>
        public ObjGlobal GET_LOTES_PLANIFICACION_TIRAJES(GetLotesPlanificacionTirajesCondicion cond)
        {
            ObjGlobal resultado = new ObjGlobal();

            try
            {
                //Busquem els lots entre les dates indicades, pel centro i les rimes seleccionades
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                System.Collections.Generic.List<object> parametros = new System.Collections.Generic.List<object>();
                sb.AppendLine("SELECT comp.Id, COMP.Fk_serie, COMP.Numero, COMP.Fecha_lote, COMP.Fecha_cierre, COMP.Cantidad_cierre");
                sb.AppendLine("FROM V_OpComponentesLotesReales AS COMP");
                sb.AppendLine("INNER JOIN Articulos_agrupaciones AS AG");
                sb.AppendLine("ON COMP.Fk_articulo_componente = AG.Codigo_articulo");
                // Year and month go into the SQL text directly. Both list filters go through
                // ListaParametrosSql with the same parametros list, so placeholder numbers
                // continue across them: two centres and one group give Centro IN ({0},{1}) and
                // Codigo_grupo IN ({2}). An empty selection becomes IN (NULL), which matches no
                // row, so the method returns an empty list.
                sb.AppendLine($"WHERE YEAR(COMP.Fecha_cierre) = {cond.Año}");
                sb.AppendLine($"AND MONTH(COMP.Fecha_cierre) = {cond.Mes}");
                sb.AppendLine($"AND COMP.Centro IN {ListaParametrosSql(cond.SelectedCentros, parametros)}");
                sb.AppendLine($"AND AG.Codigo_grupo IN {ListaParametrosSql(cond.SelectedRimas, parametros)}");
                // The join with Articulos_agrupaciones can produce one row per matching group for
                // the same lot. Grouping on every selected column collapses those duplicates to
                // one row per lot.
                sb.AppendLine("GROUP BY comp.Id, COMP.Fk_serie, COMP.Numero, COMP.Fecha_lote, COMP.Fecha_cierre, COMP.Cantidad_cierre");

                var list = db.ExecuteStoreQuery<DTO_PlanificacionTirajes>(sb.ToString(), parametros.ToArray()).ToList();
                resultado.Estado = true;
                resultado.Serializa(list);

            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
            }

            return resultado;
        }

        /// <summary>
        /// Uses the same filter as GET_LOTES_PLANIFICACION_TIRAJES and maps to the same DTO type,
        /// with an added Mdif column.
        /// </summary>
        public ObjGlobal GET_ESTOC_PLANIFICACION_TIRAJES(GetLotesPlanificacionTirajesCondicion cond)
        {
            ObjGlobal resultado = new ObjGlobal();

            try
            {
                //Busquem els lots entre les dates indicades, pel centro i les rimes seleccionades
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                System.Collections.Generic.List<object> parametros = new System.Collections.Generic.List<object>();
                // Mdif is DATEDIFF in months, which counts month boundaries crossed rather than
                // whole months elapsed: 31 January to 1 February gives 1, while 1 January to 31
                // January gives 0. Mdif can stay out of the GROUP BY because it is computed only
                // from grouped columns.
                sb.AppendLine("SELECT comp.Id, COMP.Fk_serie, COMP.Numero, COMP.Fecha_lote, COMP.Fecha_cierre, COMP.Cantidad_cierre, DATEDIFF(m, COMP.Fecha_lote, COMP.Fecha_cierre) AS Mdif");
                sb.AppendLine("FROM V_OpComponentesLotesReales AS COMP");
                sb.AppendLine("INNER JOIN Articulos_agrupaciones AS AG");
                sb.AppendLine("ON COMP.Fk_articulo_componente = AG.Codigo_articulo");
                sb.AppendLine($"WHERE YEAR(COMP.Fecha_cierre) = {cond.Año}");
                sb.AppendLine($"AND MONTH(COMP.Fecha_cierre) = {cond.Mes}");
                sb.AppendLine($"AND COMP.Centro IN {ListaParametrosSql(cond.SelectedCentros, parametros)}");
                sb.AppendLine($"AND AG.Codigo_grupo IN {ListaParametrosSql(cond.SelectedRimas, parametros)}");
                sb.AppendLine("GROUP BY comp.Id, COMP.Fk_serie, COMP.Numero, COMP.Fecha_lote, COMP.Fecha_cierre, COMP.Cantidad_cierre");

                var list = db.ExecuteStoreQuery<DTO_PlanificacionTirajes>(sb.ToString(), parametros.ToArray()).ToList();
                resultado.Estado = true;
                resultado.Serializa(list);

            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
            }

            return resultado;
        }
        /// <summary>
        /// Returns the Ids of lots whose article has Articulo_tiene_composicion set to 1 and that
        /// have no row in Lotes_variedades, optionally limited by lot date.
        /// </summary>
        public ObjGlobal GET_LISTA_IDS_LOTES_BY_FECHAS(BelteFen.FiltroBusquedaServicio filtro)
        {
            ObjGlobal resultado = new ObjGlobal();

            try
            {

                // The LEFT OUTER JOIN with the IS NULL test keeps only lots without any variety
                // row. ISNULL treats an article with no flag value, or a lot with no matching
                // article, as 0, so those lots are excluded.
                string query = "SELECT L.Id FROM Lotes L LEFT OUTER JOIN Lotes_variedades LV ON L.Id=LV.Fk_id_lote LEFT OUTER JOIN Articulos A ON L.Fk_articulo=A.Codigo " +
                   " WHERE LV.Id IS NULL " +
                   " AND ISNULL(A.Articulo_tiene_composicion,0)=1 ";
                //utilizo esta condición para poder utilizar el filtro de fechas de la otra pantalla original de informe de movs. de lotes
                if (filtro.FechaInicio.EsFechaValida())
                {
                    // Each bound is added only when EsFechaValida accepts it; otherwise that side
                    // of the date range stays open.
                    query += " AND L.Fecha_lote>=" + Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime());
                }
                if (filtro.FechaFin.EsFechaValida())
                {
                    query += " AND L.Fecha_lote<=" + Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime());
                }

                // The query selects a single column, which is read directly as a Guid, so L.Id has
                // to be a uniqueidentifier for the mapping to succeed.
                var list = db.ExecuteStoreQuery<Guid>(query).ToList();

                resultado.Estado = true;
                resultado.Serializa(list);

            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
            }

            return resultado;
        }
        /// <summary>
        /// Tells whether a book and order number is already used, either as Serie and Numero of a
        /// purchase invoice or as Fk_libro and Libro_orden of a liquidation. The purchase invoice
        /// check runs first and returns true without querying liquidations when it matches.
        /// </summary>
        public bool ExisteLibroYOrdenEnLiqsOEnFacCompra(string fk_libro, long libro_orden)
        {
            if (db.Fac_compra.Any(x => x.Serie == fk_libro && x.Numero == libro_orden))
            {
                return true;
            }

            if (db.Liquidaciones.Any(x => x.Fk_libro == fk_libro && x.Libro_orden == libro_orden))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Collects liquidation delivery notes for the harvest XML export in two stages. First it
        /// finds the notes that match the filters, then the notes whose parent is one of those. It
        /// returns those child notes with their lines, line parameters and line parts loaded.
        /// </summary>
        public ObjGlobal EXPORT_XML_COSECHAS_GET_ALB_LIQS(Globales.CosechasCondicion cond)
        {
            ObjGlobal resultado = new ObjGlobal();
            System.Collections.Generic.List<Alb_liq> lista_albs_liqs_resultado = new System.Collections.Generic.List<Alb_liq>();
            try
            {
                //pimero busco los albs_liq por series de documentos para calcular los padres y hacer un include en el resultado final.
                string query_liqs = "select DISTINCT C.Serie,C.Numero\r\n" +
                            "FROM Alb_liq  C\r\n" +
                            "INNER JOIN Alb_liq_lin LIN ON C.Serie=LIN.Serie AND C.Numero=LIN.Numero\r\n" +
                            "INNER JOIN Alb_liq_lin_part PART \r\n" +
                            "ON LIN.Serie=PART.Serie \r\n" +
                            "AND LIN.Numero=PART.Numero \r\n" +
                            "AND LIN.Linea=PART.Linea\r\n" +
                            "WHERE 1=1 \r\n" +
                            "";
                // Series and clients go through ListaParametrosSql into the shared parametros_liqs
                // list, so their placeholder numbers stay in sequence. Each filter is added only
                // when its list has items or its date passes EsFechaValida. With none set, every
                // note that has a line with at least one part row is selected.
                System.Collections.Generic.List<object> parametros_liqs = new System.Collections.Generic.List<object>();
                if (cond.ListSeries.Any())
                {
                    query_liqs += " AND C.Serie IN " + ListaParametrosSql(cond.ListSeries, parametros_liqs);
                }
                if (cond.FechaInicio.EsFechaValida())
                {
                    query_liqs += " AND C.fecha>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime());
                }
                if (cond.FechaFin.EsFechaValida())
                {
                    query_liqs += " AND C.fecha<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime());
                }
                if (cond.ListClientes.Any())
                {
                    query_liqs += " AND PART.Persona IN " + ListaParametrosSql(cond.ListClientes, parametros_liqs);
                }

                // The client filter applies to PART.Persona on any line, so one matching part row
                // is enough to select the whole note, and DISTINCT removes the repeats this join
                // produces.
                var list_albs_liqs = db.ExecuteStoreQuery<BelteFen.SerieNumero>(query_liqs, parametros_liqs.ToArray()).ToList();
                //ahora que tengo los albaranes de liquidacion que cumplen la condición busco los liquidados de estos albs_liqs
                string query_liqs2 = "\r\n" +
                                "select DISTINCT C.Serie,C.Numero\r\n" +
                                "FROM Alb_liq C\r\n" +
                                "INNER JOIN Alb_liq_lin LIN ON C.Serie = LIN.Serie AND C.Numero = LIN.Numero\r\n" +
                                "INNER JOIN Alb_liq_lin_part PART\r\n" +
                                "ON LIN.Serie = PART.Serie\r\n" +
                                "AND LIN.Numero = PART.Numero\r\n" +
                                "AND LIN.Linea = PART.Linea\r\n" +
                                "WHERE 1 = 1\r\n" +
                                "AND C.Fk_serie_padre + '-' + CAST(Fk_numero_padre as nvarchar) IN " + Funciones.GetAggregateListSql(list_albs_liqs.Select(x => x.Serie + "-" + x.Numero.ToString()).ToList(), true, false) + "\r\n" +
                                "";

                // Parents are matched on a text key made of series, hyphen and number: a
                // first-stage note with Serie A and Numero 15 becomes A-15, compared with
                // Fk_serie_padre + '-' + Fk_numero_padre cast to nvarchar. The first-stage list is
                // used only to build these keys, so the method returns the child notes, not the
                // ones the filters matched.
                var list = db.ExecuteStoreQuery<BelteFen.SerieNumero>(query_liqs2).ToList();
                foreach (var item in list)
                {
                    // Each child is loaded in its own query, so the number of round trips grows
                    // with the number of children. The Include path strings must match the
                    // navigation property names on Alb_liq and Alb_liq_lin.
                    var item_alb_liq = db.Alb_liq
                        .Include(nameof(Alb_liq.Alb_liq_lin))
                        .Include("Alb_liq_lin.Alb_liq_lin_param")
                        .Include("Alb_liq_lin.Alb_liq_lin_part")
                        .Where(x => x.Serie == item.Serie && x.Numero == item.Numero).FirstOrDefault();
                    lista_albs_liqs_resultado.Add(item_alb_liq);
                }

                resultado.Estado = true;
                resultado.Serializa(lista_albs_liqs_resultado);
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
            }

            return resultado;
        }

        /// <summary>
        /// Turns a list of values into a parenthesised list of positional placeholders for
        /// ExecuteStoreQuery and appends the matching values to parametros. Each placeholder number
        /// is the count of parametros at that moment, so with two parameters already present the
        /// values 5 and 7 give ({2},{3}) and add "5" and "7". Values are stored as text from
        /// ToString, and a null value as an empty string. A null or empty sequence gives (NULL), so
        /// an IN test on it matches nothing.
        /// </summary>
        private static string ListaParametrosSql<T>(System.Collections.Generic.IEnumerable<T> valores, System.Collections.Generic.List<object> parametros)
        {
            System.Collections.Generic.List<string> marcadores = new System.Collections.Generic.List<string>();
            foreach (T valor in valores ?? Enumerable.Empty<T>())
            {
                marcadores.Add("{" + parametros.Count + "}");
                parametros.Add(valor == null ? string.Empty : valor.ToString());
            }
            return marcadores.Count > 0 ? "(" + string.Join(",", marcadores) + ")" : "(NULL)";
        }

        /// <summary>
        /// Finds the next number in a book among numbers that start with the given prefix, looking
        /// at both purchase invoice numbers and liquidation order numbers.
        /// </summary>
        public ObjGlobal LIBRO_FAC_LIQ_GET_NUMERO_LIBRE_BY_SERIE_LIBRO_RAIZ(string fk_libro,string raiz)
        {
            ObjGlobal resultado = new ObjGlobal();

            try
            {
                long? maximo = 0;//no parse
                long? maximo2 = 0;//no parse
                long? maximoGlobal = 1;
                // LIKE on the numeric column compares its text form, so prefix 24 matches both
                // 24015 and 2400. A null book is sent as an empty string.
                maximo = db.ExecuteStoreQuery<long?>("SELECT MAX(Numero) as Numero FROM Fac_compra WHERE SErie={0} and numero like {1}", fk_libro ?? string.Empty, raiz + "%").FirstOrDefault();
                maximo2 = db.ExecuteStoreQuery<long?>("SELECT MAX(Libro_orden) as Numero FROM Liquidaciones WHERE Fk_libro={0} and Libro_orden like {1}", fk_libro ?? string.Empty, raiz + "%").FirstOrDefault();
                // The result is the larger maximum plus one, or 1 when neither maximum is above
                // zero. With an invoice maximum of 24015 and a liquidation maximum of 24020 it
                // returns 24021. The second test uses >=, so on a tie it still gives that shared
                // value plus one, and exactly one of the two tests applies.
                if (maximo.ToLong() > 0 || maximo2.ToLong() > 0)
                {
                    if (maximo.ToLong() > maximo2.ToLong())
                    {
                        maximoGlobal = maximo.ToLong() + 1;
                    }
                    if (maximo2.ToLong() >= maximo.ToLong())
                    {
                        maximoGlobal = maximo2.ToLong() + 1;
                    }
                }
                resultado.Estado = true;
                resultado.Serializa(maximoGlobal);
                return resultado;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
            }

            return resultado;
        }
        /// <summary>
        /// Wraps LibroYOrden_GetUltimoNumero_EnLiqsOEnFacCompra in an ObjGlobal. The serialized
        /// value is the number proposed for the next entry in the book, or the object carries the
        /// error details instead.
        /// </summary>
        public ObjGlobal LIBRO_FAC_LIQ_GET_NUMERO_LIBRE_BY_SERIE_LIBRO(string fk_libro)
        {
            ObjGlobal resultado = new ObjGlobal();

            try
            {

                long maximoGlobal = LibroYOrden_GetUltimoNumero_EnLiqsOEnFacCompra(fk_libro);
                resultado.Estado = true;
                resultado.Serializa(maximoGlobal);

            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
            }

            return resultado;
        }
        /// <summary>
        /// Proposes the next number for a book. It starts from the series counter and falls back to
        /// the highest number used in either table only when the counter's next value is already
        /// taken.
        /// </summary>
        public long LibroYOrden_GetUltimoNumero_EnLiqsOEnFacCompra(string fk_libro)
        {
            // A book with no row in Series_facturas_compra passes null to ToLong through the
            // null-conditional operator, and the candidate becomes that converted value plus one.
            long maximoGlobal = Extensores.ToLong(db.Series_facturas_compra.FirstOrDefault(x => x.Serie == fk_libro)?.Ultimo_numero) + 1;
            bool hayQueProbar = false;
            // The candidate counts as taken if it exists as a purchase invoice number or as a
            // liquidation order in the same book. Both checks run even when the first one matches.
            if (db.Fac_compra.Any(x => x.Serie == fk_libro && x.Numero == maximoGlobal))
            {
                hayQueProbar = true;
            }
            if (db.Liquidaciones.Any(x => x.Fk_libro == fk_libro && x.Libro_orden == maximoGlobal))
            {
                hayQueProbar = true;
            }

            long? maximo = 0;
            long? maximo2 = 0;
            // Both maxima are read only when the candidate is taken. Otherwise they stay 0, the
            // next test fails and the counter candidate is returned, even if higher numbers
            // already exist in either table. For example, Ultimo_numero 41 gives candidate 42; if
            // 42 is a liquidation order and the maxima are 43 in invoices and 45 in liquidations,
            // the result is 46.
            if (hayQueProbar) {
                maximo = db.ExecuteStoreQuery<long?>("SELECT MAX(Numero) as Numero FROM Fac_compra WHERE SErie={0}", fk_libro ?? string.Empty).FirstOrDefault();
                maximo2 = db.ExecuteStoreQuery<long?>("SELECT MAX(Libro_orden) as Numero FROM Liquidaciones WHERE Fk_libro={0}", fk_libro ?? string.Empty).FirstOrDefault();
            }
           
            // Makes the same choice as the prefix version: the larger maximum plus one, with a tie
            // taking the liquidation maximum, which yields the same number.
            if (maximo.ToLong() > 0 || maximo2.ToLong() > 0)
            {
                if (maximo.ToLong() > maximo2.ToLong())
                {
                    return maximo.ToLong() + 1;
                }
                if (maximo2.ToLong() >= maximo.ToLong())
                {
                    return maximo2.ToLong() + 1;
                }
            }
            // Reached when the candidate was free, or when it was taken but neither table reported
            // a maximum above zero.
            return maximoGlobal;
        }
    }
}
