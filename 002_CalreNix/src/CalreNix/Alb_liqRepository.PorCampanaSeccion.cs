/*
 * Queries settlement notes (Alb_liq, their lines and per-person part lines) for a campaign and
 * returns either people, note Ids with their grouped settlement rows, part lines with their
 * parents, self-consumption totals, or a serie/number pair. Most methods build raw SQL text,
 * adding optional filters for section, centre, company, settlement type and series only when the
 * argument is given. A settlement-state filter chosen from claseLiquidacion is also added, unless
 * repetirAlbaranesLiquidados ends up true, which a section flagged with
 * Liquidacion_albaranes_multiple can force. All methods share the db context, and the two heavier
 * queries raise its CommandTimeout to 600 and put it back afterwards.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace CalreNix
{
    public partial class Alb_liqRepository : Repository<Alb_liq>
    {
        /// <summary>
        /// Returns the distinct V_PersonasShort rows whose Codigo appears as Portador_codigo on a
        /// V_AlbLiq row inside the campaign and date window. Each nullable filter only narrows the
        /// query when it has a value. For example, seccion 5 appends " AND V_AlbLiq.Fk_seccion =
        /// 5", and a null seccion appends nothing.
        /// </summary>
        public List<V_PersonasShortDto> Alb_liq_GetTransportistasByCampanaSeccion(int? seccion, int campana, int? centro, int? empresa, short? tipoliquidacion, DateTime fechaInicio, DateTime fechaFin, List<string> colSeries,
            bool? repetirAlbaranesLiquidados, byte? claseLiquidacion)
        {
            // The section lookup runs even when seccion is null. The override below is applied
            // only when claseLiquidacion is 1 and the found section has
            // Liquidacion_albaranes_multiple set.
            Seccione oSeccion = db.Secciones.FirstOrDefault(x => x.Codigo == seccion);
            if (((int?)claseLiquidacion) == 1 && oSeccion != null && oSeccion.Liquidacion_albaranes_multiple.ToBool())
            {
                repetirAlbaranesLiquidados = true;
            }
            // A DateTime earlier than SqlDateTime.MinValue, such as default(DateTime), is raised
            // to that minimum so the formatted literal stays inside SQL Server's datetime range.
            if (fechaInicio < System.Data.SqlTypes.SqlDateTime.MinValue.Value)
            {
                fechaInicio = System.Data.SqlTypes.SqlDateTime.MinValue.Value.ToDateTime();
            }
            string sql = "SELECT DISTINCT dbo.V_PersonasShort.* FROM dbo.V_AlbLiq " +
                        "INNER JOIN V_PersonasShort ON V_PersonasShort.Codigo=V_AlbLiq.Portador_codigo";
            // Campaign and both date bounds are the mandatory filters. Every clause added later
            // starts with " AND", so it can be appended directly.
            sql += " WHERE V_AlbLiq.Fk_campaña=" + campana.ToString() + " AND V_AlbLiq.Fecha>=" + fechaInicio.DTSqlServerHoraMin() + " AND V_AlbLiq.Fecha<=" + fechaFin.DTSqlServerHoraMax();

            if (seccion != null)
            {
                sql += " AND V_AlbLiq.Fk_seccion = " + (seccion).ToString();
            }
            if (tipoliquidacion != null)
            {
                sql += " AND V_AlbLiq.Tipo_liq=" + tipoliquidacion.ToString();
            }
            if (centro != null)
            {
                sql += string.Format(" AND V_AlbLiq.Fk_centro={0}", centro);
            }
            if (empresa != null)
            {
                sql += string.Format(" AND V_AlbLiq.Fk_empresa={0}", empresa);
            }
            // When repetirAlbaranesLiquidados is true, whether passed in or forced above, no state
            // clause is added and notes in any state are returned. A claseLiquidacion value
            // outside the four enum cases also adds nothing.
            if (claseLiquidacion != null && !repetirAlbaranesLiquidados.ToBool())
            {
                switch ((ClaseLiquidacionEnum)claseLiquidacion.Value)
                {
                    case ClaseLiquidacionEnum.Definitiva:
                        sql += " AND V_AlbLiq.Estado_liq_def<>2";
                        break;
                    case ClaseLiquidacionEnum.Provisional:
                        sql += " AND V_AlbLiq.Estado_liq_prov<>2";
                        break;
                    case ClaseLiquidacionEnum.Abono:
                        sql += " AND V_AlbLiq.Estado_valor_campaña<>2";
                        break;
                    case ClaseLiquidacionEnum.Transportista:
                        sql += " AND ISNULL(V_AlbLiq.Estado_liq_trans,0)=0";
                        break;
                }
            }
            // An empty colSeries list means no series restriction.
            if (colSeries.Count > 0)
            {
                sql += " AND V_AlbLiq.Serie IN " + colSeries.GetAggregateListSql(true, false);
            }

            // The query text is sent as built, with no parameters.
            var obj = db.ExecuteStoreQuery<V_PersonasShortDto>(sql).ToList();
            return obj;
        }

        /// <summary>
        /// Like the carrier query, but the people come from the Persona column of the part lines
        /// (Alb_liq_lin_part) of matching notes. Notes with Estado 1 are excluded. The note Id must
        /// also appear in V_AlbLiqEstadosLiquidaciones under the same campaign, section, type,
        /// series and state filters. The outer LEFT OUTER JOIN keeps a Persona that has no
        /// V_PersonasShort row, so its columns come back null.
        /// </summary>
        public List<V_PersonasShortDto> Alb_liq_GetV_PersonasByCampanaSeccion(int? seccion, int campana, int? centro, int? empresa, short? tipoliquidacion, DateTime fechaInicio, DateTime fechaFin, List<string> colSeries,
            bool? repetirAlbaranesLiquidados, byte? claseLiquidacion)
        {
            // Unlike the carrier query, the section is only looked up when a code is given.
            if (seccion != null)
            {
                Seccione oSeccion = db.Secciones.FirstOrDefault(x => x.Codigo == seccion);
                if (((int?)claseLiquidacion) == 1 && oSeccion != null && oSeccion.Liquidacion_albaranes_multiple.ToBool())
                {
                    repetirAlbaranesLiquidados = true;
                }
            }


            if (fechaInicio < System.Data.SqlTypes.SqlDateTime.MinValue.Value)
            {
                fechaInicio = System.Data.SqlTypes.SqlDateTime.MinValue.Value.ToDateTime();
            }

            // filtroLiq stays empty when no state filter applies, so placeholder {12} expands to
            // nothing.
            var filtroLiq = "";
            if (claseLiquidacion != null && !repetirAlbaranesLiquidados.ToBool())
            {
                switch ((ClaseLiquidacionEnum)claseLiquidacion.Value)
                {
                    case ClaseLiquidacionEnum.Definitiva:
                        filtroLiq = " AND EST.Estado_liq_def<>2";
                        break;
                    case ClaseLiquidacionEnum.Provisional:
                        filtroLiq = " AND EST.Estado_liq_prov<>2";
                        break;
                    case ClaseLiquidacionEnum.Abono:
                        filtroLiq = " AND EST.Estado_valor_campaña<>2";
                        break;
                    case ClaseLiquidacionEnum.Transportista:
                        filtroLiq = " AND ISNULL(EST.Estado_liq_trans,0)=0";
                        break;
                }
            }



            // Placeholders {3}–{7} filter the note header C and {9}–{12} filter the state view
            // EST. Centre, company and date filters apply only to C. The campaign is passed twice,
            // as {0} and {8}, because both levels filter on it.
            var sql = string.Format(@"
SELECT DISTINCT V_PersonasShort.* 
FROM 
(
    SELECT DISTINCT C.Serie, C.Numero, P.Persona 
    FROM Alb_liq_lin_part P WITH (NOLOCK) 
    INNER JOIN Alb_liq_lin L WITH (NOLOCK) 
    ON P.Serie = L.Serie 
    AND P.Numero = L.Numero 
    AND P.Linea = L.Linea 
    INNER JOIN Alb_liq C WITH (NOLOCK) 
    ON L.Serie = C.Serie 
    AND L.Numero = C.Numero 
    WHERE ISNULL(C.Estado,0)<>1 
    AND C.Fk_campaña={0} 
    AND C.Fecha>={1} 
    AND C.Fecha<={2} 
    {3}
    {4}
    {5}
    {6}
    {7}
    AND C.Id IN 
	    (
            SELECT Id 
	        FROM V_AlbLiqEstadosLiquidaciones EST
	        WHERE ISNULL(EST.Estado,0)<>1 
	        AND EST.Fk_campaña={8}  
	        {9}
            {10}
            {11}
	        {12}
	    )
    ) P
    LEFT OUTER JOIN V_PersonasShort WITH (NOLOCK) 
    ON V_PersonasShort.Codigo=P.Persona",
                campana, //0
                fechaInicio.DTSqlServerHoraMin(), //1
                fechaFin.DTSqlServerHoraMax(),  //2
                seccion != null ? string.Format(" AND C.Fk_seccion = {0}", seccion) : "", //3
                centro != null ? string.Format(" AND C.Fk_centro = {0}", centro) : "", //4
                empresa != null ? string.Format(" AND C.Fk_empresa = {0}", empresa) : "", //5
                tipoliquidacion != null ? string.Format(" AND C.Tipo_liq = {0}", tipoliquidacion) : "", //6
                colSeries.Count > 0 ? " AND C.Serie IN " + colSeries.GetAggregateListSql(true, false) : "", //7
                campana, //8
                seccion != null ? string.Format(" AND EST.Fk_seccion = {0}", seccion) : "", //9
                tipoliquidacion != null ? string.Format(" AND EST.Tipo_liq = {0}", tipoliquidacion) : "", //10
                colSeries.Count > 0 ? " AND EST.Serie IN " + colSeries.GetAggregateListSql(true, false) : "", //11
                !filtroLiq.IsNullOrEmptyOrWhiteSpace() ? filtroLiq : "" //12
            );
            // The shared context's timeout is saved and raised to 600 only for this query, then
            // restored so later queries on the same context use the previous value.
            var commandTimeout = db.CommandTimeout;
            db.CommandTimeout = 600;
            var obj = db.ExecuteStoreQuery<V_PersonasShortDto>(sql).ToList();
            db.CommandTimeout = commandTimeout;
            return obj;

        }


        /// <summary>
        /// Returns, inside an ObjGlobal, the Ids of matching notes as the main payload and their
        /// A_AlbLiqLinGrupLiquidados rows as the auxiliary payload. If anything throws, it returns
        /// Estado false with the error text instead of throwing.
        /// </summary>
        public ObjGlobal Alb_liq_GetAlbaranesByCampanaSeccion(SerieNumero serieNumero, List<string> personas, int? seccion, int campana, int? centro, int? empresa,
            short? tipoliquidacion, List<string> colSeries, DateTime? fechaInicio, DateTime? fechaFin, byte claseLiquidacion, string idFiltro, List<string> transportistas, bool? repetirAlbaranesLiquidados)
        {
            var obj = new ObjGlobal();
            try
            {
                // Unlike the two people queries, the override here is triggered by
                // ClaseLiquidacionEnum.Provisional rather than by the literal 1.
                Seccione oSeccion = db.Secciones.FirstOrDefault(x => x.Codigo == seccion);
                if (claseLiquidacion == (byte)ClaseLiquidacionEnum.Provisional && oSeccion != null && oSeccion.Liquidacion_albaranes_multiple.ToBool())
                {
                    repetirAlbaranesLiquidados = true;
                }
                string filtroLiq = "";
                // claseLiquidacion 1 or 3 always adds the Estado_liq_Def clause, even when settled
                // notes are repeated. Value 2 adds it only when they are not. For example, 3 with
                // repetir true gives just " AND EST.Estado_liq_Def<>2", while 2 with repetir true
                // leaves filtroLiq empty.
                if (claseLiquidacion == 1 || claseLiquidacion == 3 || (claseLiquidacion == 2 && !repetirAlbaranesLiquidados.ToBool()))
                {
                    filtroLiq += " AND EST.Estado_liq_Def<>2";
                }
                // The per-class clause is appended after the Estado_liq_Def clause, so both can
                // apply together.
                if (!repetirAlbaranesLiquidados.ToBool())
                {
                    switch ((ClaseLiquidacionEnum)claseLiquidacion)
                    {
                        case ClaseLiquidacionEnum.Provisional:
                            filtroLiq += " AND EST.Estado_liq_prov<>2";
                            break;
                        case ClaseLiquidacionEnum.Abono:
                            filtroLiq += " AND EST.Estado_valor_campaña<>2";
                            break;
                        case ClaseLiquidacionEnum.Transportista:
                            filtroLiq += " AND ISNULL(EST.Estado_liq_trans,0)=0";
                            break;
                    }
                }

                string sql = "";
                var parametros = new List<object>();

                // Without a serie/number, the Ids come from the filtered join of part lines, lines
                // and headers. Dates are optional here, and extra filters cover persons, carriers
                // and idFiltro.
                if (serieNumero == null)
                {
                    sql = string.Format(@"
SELECT DISTINCT AUX.Id 
FROM 
(
    SELECT DISTINCT C.Serie, C.Numero, C.Id
    FROM dbo.Alb_liq_lin_part P 
    INNER JOIN Alb_liq_lin L
    ON P.Serie = L.Serie 
    AND P.Numero = L.Numero 
    AND P.Linea = L.Linea 
    INNER JOIN Alb_liq C 
    ON L.Serie = C.Serie 
    AND L.Numero = C.Numero 
    WHERE ISNULL(C.Estado,0)<>1 
    AND C.Fk_campaña={0} 
    {1} 
    {2}
    {3}
    {4}
    {5}
    {6}
    {7}
    {8}
    {9}
    {10}
    AND C.Id IN 
	    (
            SELECT Id 
	        FROM V_AlbLiqEstadosLiquidaciones EST
	        WHERE ISNULL(EST.Estado,0)<>1 
	        AND EST.Fk_campaña={11}  
	        {12}
            {13}
            {14}
	        {15}
	    )
) AUX", campana, //0
                fechaInicio != null ? " AND C.Fecha>=" + Extensores.ToDateTime(fechaInicio).DTSqlServerHoraMin() : "", //1
                fechaFin != null ? " AND C.Fecha<=" + Extensores.ToDateTime(fechaFin).DTSqlServerHoraMax() : "", //2
            seccion != null ? string.Format(" AND C.Fk_seccion = {0}", seccion) : "", //3
            centro != null ? string.Format(" AND C.Fk_centro = {0}", centro) : "", //4
            empresa != null ? string.Format(" AND C.Fk_empresa = {0}", empresa) : "", //5
            tipoliquidacion != null ? string.Format(" AND C.Tipo_liq = {0}", tipoliquidacion) : "", //6
            colSeries.Count > 0 ? " AND C.Serie IN " + colSeries.GetAggregateListSql(true, false) : "", //7
            personas != null && personas.Any() ? " AND P.Persona IN " + personas.GetAggregateListSql(true, false) + " " : "", //8
            transportistas != null && transportistas.Any() ? " AND C.Portador_Codigo IN " + transportistas.GetAggregateListSql(true, false) + " " : "", //9
            !idFiltro.IsNullOrEmptyOrWhiteSpace() ? " AND C.id_filtro= @idFiltro" : "", //10
                campana, //11
            seccion != null ? string.Format(" AND EST.Fk_seccion = {0}", seccion) : "", //12
            tipoliquidacion != null ? string.Format(" AND EST.Tipo_liq = {0}", tipoliquidacion) : "", //13
            colSeries.Count > 0 ? " AND EST.Serie IN " + colSeries.GetAggregateListSql(true, false) : "", //14
            !filtroLiq.IsNullOrEmptyOrWhiteSpace() ? filtroLiq : "" //15
    );
                    // Uses the same test as placeholder {10}, so the @idFiltro parameter is added
                    // exactly when the query text refers to it.
                    if (!idFiltro.IsNullOrEmptyOrWhiteSpace())
                    {
                        parametros.Add(new SqlParameter("@idFiltro", idFiltro));
                    }
                }
                else
                {
                    // Given a serie/number, every other filter is ignored and the note is matched
                    // directly. The serie goes in as a parameter, replaced by an empty string when
                    // null.
                    sql = string.Format(@"SELECT DISTINCT C.Id FROM Alb_liq C
                                  WHERE C.Serie=@serie
                                  AND C.Numero={0}", serieNumero.Numero);
                    parametros.Add(new SqlParameter("@serie", serieNumero.Serie ?? ""));
                }
                var commandTimeout = db.CommandTimeout;
                db.CommandTimeout = 600;
                // Each returned row is read as a Guid Id.
                var ids = db.ExecuteStoreQuery<Guid>(sql, parametros.ToArray()).ToList();
                db.CommandTimeout = commandTimeout;
                obj.Serializa(ids);


                var lstResult = new List<A_AlbLiqLinGrupLiquidados>();
                // The second query runs only when at least one Id matched. Otherwise the auxiliary
                // payload is serialized as an empty list.
                if (ids.Any())
                {
                    // The LEFT OUTER JOIN returns one row per matching A_AlbLiqLinGrupLiquidados
                    // row for each note Id. A note with none still yields a row, with its EST
                    // columns null.
                    string sql1 = @"SELECT EST.* FROM V_AlbLiq   
                                  LEFT OUTER JOIN  A_AlbLiqLinGrupLiquidados EST
        		ON EST.Serie = V_AlbLiq.Serie 
        		AND EST.Numero = V_AlbLiq.Numero WHERE V_AlbLiq.Id IN " + ids.GetAggregateListSql(true);

                    lstResult.AddRange(db.ExecuteStoreQuery<A_AlbLiqLinGrupLiquidados>(sql1).ToList());
                }
                obj.SerializaAux(lstResult);




                obj.Estado = true;
                return obj;
            }
            catch (Exception ex)
            {
                // The outer and inner messages are joined with " - ". For example, "A" with inner
                // "B" becomes "A - B", and without an inner exception it is just "A".
                var mensaje = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                obj.Estado = false;
                obj.Mensaje = mensaje;
                return obj;
            }
        }



        /// <summary>
        /// Loads, for each note Id, its part lines together with the line, the line's Articulo1,
        /// the note header and the line parameters. The results of all Ids are put in a single
        /// list.
        /// </summary>
        public ObjGlobal LIQUIDACIONES_GET_LIST_ALB_LIQ_LIN_PART_INCLUDE_PARENTS(List<Guid> listaIds)
        {
            var obj = new ObjGlobal();
            try
            {
                List<Alb_liq_lin_part> lstResult = new List<Alb_liq_lin_part>();
                // One query runs per Id. An empty list serializes an empty result with Estado
                // true, and a repeated Id adds its rows twice.
                foreach (Guid id in listaIds)
                {
                    lstResult.AddRange(
                        db.Alb_liq_lin_part.Include("Alb_liq_lin").Include("Alb_liq_lin.Articulo1").Include("Alb_liq_lin.Alb_liq")
                        .Include("Alb_liq_lin.Alb_liq_lin_param")
                        .Where(x => x.Alb_liq_lin.Alb_liq.Id == id).ToList());

                }
                obj.Serializa(lstResult);
                obj.Estado = true;
                return obj;
            }
            catch (Exception ex)
            {
                var mensaje = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                obj.Estado = false;
                obj.Mensaje = mensaje;
                return obj;
            }
        }

        /// <summary>
        /// Compares, per person and grouping article, the quantity delivered on settlement notes
        /// with the quantity sold as self-consumption. It returns either kilos or litres depending
        /// on a global parameter. Unlike the other ObjGlobal methods, it has no catch, so errors
        /// propagate to the caller.
        /// </summary>
        public ObjGlobal Alb_liq_AutoConsumosByCampanaSeccion(ConsultaAutoconsumoDTO filtro)
        {
            var obj = new ObjGlobal();
            Parametro oParametros = db.Parametros.FirstOrDefault();
            // A section with Liquidacion_albaranes_multiple sets filtro.RepetirLiquidados to true,
            // but the SQL built below does not read that field.
            Seccione oSeccion = db.Secciones.FirstOrDefault(x => x.Codigo == filtro.seccion);

            if (oSeccion != null && oSeccion.Liquidacion_albaranes_multiple.ToBool())
            {
                filtro.RepetirLiquidados = true;
            }

            // Raises a too-early start date to SqlDateTime.MinValue so the literal stays valid for
            // SQL Server.
            if (filtro.FechaInicio < System.Data.SqlTypes.SqlDateTime.MinValue.Value)
            {
                filtro.FechaInicio = System.Data.SqlTypes.SqlDateTime.MinValue.ToDateTime();
            }

            // These names fill {0} and {1} in the outer SELECT. When Rend_aceite_0_kilos_1_litros
            // is 1, the litre columns are chosen instead of the kilo columns, and both are exposed
            // under the same Cantidad_* aliases.
            string campKilosVendidos = "Kilos_vendidos_autoconsumo";
            string campKilosEntrados = "Kilos_entrados";
            if (oParametros.Rend_aceite_0_kilos_1_litros == 1)
            {
                campKilosVendidos = "Litros_vendidos_autoconsumo";
                campKilosEntrados = "Litros_entrados";
            }

            // COLLITA sums the part-line quantities per person, grouping article, campaign and
            // centre. Kilos multiply by Peso_neto and Litros by Capacidad, each defaulting to 1.
            // For example, Cantidad_neta 10 with Peso_neto 2.5 gives 25 kilos, and with a null
            // Peso_neto gives 10.
            string sql = @"SELECT AUX.Fk_persona,AUX.Fk_articulo, AUX.Fk_campana, AUX.{0} as Cantidad_autoconsumo, AUX.{1} as Cantidad_entrada
FROM (SELECT ISNULL(COLLITA.Fk_persona, VENTAS.Fk_persona) AS Fk_persona, ISNULL(COLLITA.Codigo, VENTAS.Codigo) AS Fk_articulo, ISNULL(COLLITA.Fk_campana, VENTAS.Fk_campana) AS Fk_campana, ISNULL(COLLITA.Fk_centro, VENTAS.Fk_centro) AS Fk_centro, 
        ISNULL(COLLITA.Kilos, 0) AS Kilos_entrados, ISNULL(VENTAS.Kilos, 0) AS Kilos_vendidos_autoconsumo, ISNULL(COLLITA.Kilos, 0) - ISNULL(VENTAS.Kilos, 0) AS Kilos_pendientes, ISNULL(COLLITA.Litros, 0) 
        AS Litros_entrados, ISNULL(VENTAS.Litros, 0) AS Litros_vendidos_autoconsumo, ISNULL(COLLITA.Litros, 0) - ISNULL(VENTAS.Litros, 0) AS Litros_pendientes
        FROM (SELECT P.Persona AS Fk_persona, AA.Codigo, C.Fk_campaña as Fk_campana, C.Fk_centro as Fk_centro, SUM(ISNULL(P.Cantidad_neta, 0)) AS Cantidad, SUM(ISNULL(P.Cantidad_neta, 0) * ISNULL(AA.Peso_neto, 1)) AS Kilos, 
                SUM(ISNULL(P.Cantidad_neta, 0) * ISNULL(AA.Capacidad, 1)) AS Litros
                FROM dbo.Alb_liq C 
                LEFT OUTER JOIN	dbo.Alb_liq_lin L 
                ON C.Serie=L.Serie 
                AND C.Numero=L.Numero 
                LEFT OUTER JOIN dbo.V_AlbLiqLinPart P 
                ON L.Serie=P.Serie 
                AND L.Numero=P.Numero 
                AND L.Linea=P.Linea
                INNER JOIN dbo.Articulos AS A WITH(NOLOCK) 
                ON L.Articulo = A.Codigo 
                INNER JOIN dbo.Articulos AS AA WITH(NOLOCK) 
                ON A.Fk_art_agrup_autoconsumo = AA.Codigo
                WHERE 1=1 
                {2}
                {3}
                AND C.Fk_seccion='{4}' 
                AND C.Fk_campaña={5}";
            // {4} is placed inside quotes in the SQL, so the section is compared as text, while
            // the campaign in {5} is not quoted.
            sql = string.Format(sql, campKilosVendidos, campKilosEntrados,
                filtro.FechaInicio != null ? " AND C.Fecha>=" + Extensores.ToDateTime(filtro.FechaInicio).DTSqlServerHoraMin() : "", //2
                filtro.FechaFin != null ? " AND C.Fecha<=" + Extensores.ToDateTime(filtro.FechaFin).DTSqlServerHoraMax() : "", //3 
                filtro.seccion, filtro.Campaña //4 //5
                );
            if (filtro.Centro != null)
            {
                sql += string.Format(@"                AND C.Fk_centro={0}", filtro.Centro);
            }
            // The persons list is always applied to the entries side. VENTAS then totals
            // self-consumption sales lines, deriving each sale's campaign as the latest-ending
            // campaign whose date range contains Fecha_hora.
            sql += @"                AND P.Persona IN " + filtro.Personas.GetAggregateListSql(true, false) + @"
                GROUP BY P.Persona, AA.Codigo, C.Fk_campaña, C.Fk_centro) AS COLLITA 
        FULL OUTER JOIN (SELECT Fk_persona, Codigo, Fk_campana, Fk_centro, SUM(Cantidad) AS Cantidad, SUM(ISNULL(Cantidad, 0) * ISNULL(Peso_neto, 1)) AS Kilos, SUM(ISNULL(Cantidad, 0) * ISNULL(Capacidad, 1)) AS Litros
                            FROM (SELECT AA.Codigo, AA.Descripcion, 
                                    (SELECT TOP (1) Codigo FROM dbo.Campañas WHERE (Fecha_inicio <= C.Fecha_hora) AND (Fecha_fin >= C.Fecha_hora) ORDER BY Fecha_fin DESC) AS Fk_campana, 
                                    C.Fk_centro as Fk_centro,
                                    C.Codigo_cliente AS Fk_persona, L.Cantidad, ISNULL(A.Peso_neto, 1) AS Peso_neto, ISNULL(A.Capacidad, 1) AS Capacidad
                                    FROM dbo.Alb_venta_lineas AS L
                                    INNER JOIN dbo.Alb_venta AS C 
                                    ON C.Serie = L.Serie 
                                    AND C.Numero = L.Numero 
                                    INNER JOIN dbo.Articulos AS A 
                                    ON L.Fk_articulo = A.Codigo 
                                    INNER JOIN dbo.Articulos AS AA 
                                    ON A.Fk_art_agrup_autoconsumo = AA.Codigo
                                    WHERE (C.Autoconsumo = 1)";
            if (filtro.Centro != null)
            {
                sql += string.Format(@" AND C.Fk_centro ={0} ", filtro.Centro);
            }

            if (filtro.FechaInicio != null)
            {
                sql += @" AND C.Fecha_hora>=" + Extensores.ToDateTime(filtro.FechaInicio).DTSqlServerHoraMin() + " ";
            }

            if (filtro.FechaFin != null)
            {
                sql += @" AND  C.Fecha_hora<=" + Extensores.ToDateTime(filtro.FechaFin).DTSqlServerHoraMax() + " ";
            }

            // The FULL OUTER JOIN keeps people who only have entries or only have sales, with
            // ISNULL taking keys from whichever side exists. Because VENTAS derives its campaign
            // rather than filtering on it, the campaign is applied once more after the join. For
            // example, 25 kilos in and 5 sold gives Kilos_pendientes 20.
            sql += string.Format(@" ) AS AUX
                                    GROUP BY Fk_persona, Codigo, Fk_campana, Fk_centro) AS VENTAS 
        ON COLLITA.Fk_persona = VENTAS.Fk_persona 
        AND COLLITA.Codigo = VENTAS.Codigo 
        AND COLLITA.Fk_campana = VENTAS.Fk_campana) AS AUX 
WHERE AUX.Fk_campana={0}", filtro.Campaña);
            if (filtro.Centro != null)
            {
                sql += string.Format(" AND AUX.Fk_centro={0}", filtro.Centro);
            }
            var oAutocon = db.ExecuteStoreQuery<AutoConsumoDTO>(sql).ToList();
            obj.Serializa(oAutocon);
            return obj;
        }

        /// <summary>
        /// Finds the note that records the given serie, Solsavik number and vector, and returns its
        /// serie and number.
        /// </summary>
        public SerieNumero Alb_liq_ExistsBySolsavikVector(string serie, long solsavik, int vector)
        {
            // Matching rows are checked with Any and then fetched with First in a second query.
            // When several match, First takes whichever the database returns first, since no
            // ordering is given.
            if (db.Alb_liq.Any(x => x.Serie_solsavik == serie && x.Solsavik == solsavik && x.Vector == vector))
            {
                return db.Alb_liq.Where(x => x.Serie_solsavik == serie && x.Solsavik == solsavik && x.Vector == vector).Select(x => new SerieNumero()
                {
                    Serie = x.Serie,
                    Numero = x.Numero
                }).First();
            }
            else
            {
                // When nothing matches, an empty SerieNumero is returned rather than null, so
                // callers test its fields instead of checking the reference.
                return new SerieNumero();
            }
        }



    }
}
