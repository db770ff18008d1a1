/*
 * Builds and runs read queries over V_AlbLiqLin rows: two filter searches driven by a
 * CosechasCondicion, a free-text paged listing, and lookups by the Serie, Numero and Linea key.
 * The Sql* helpers each turn one list into an ' AND ( x OR y )' fragment. ConsultaSQLV_AlbLiqLin
 * chains those fragments into raw SQL over fn_Get_V_AlbLiqLin, while
 * ConsultaSQLotesRapidaCosechaParaCopage writes a joined query with IN lists from Funciones; both
 * overwrite the caller's FechaFin first. The public Get* filter methods run that SQL through the
 * lazily created db context and report success or the error text in an ObjGlobal instead of
 * throwing. GetWPages and GetWPag share one Entity SQL predicate so that the page count matches
 * the pages served, and both let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Objects;
using Globales;
using System.Data.Entity;
using BelteFen;

namespace CalreNix
{
    /// <summary>
    /// Repository for V_AlbLiqLin rows. The base class gets the ObjectContext passed to the
    /// constructor, while most queries here go through the db property, which opens its own
    /// Entities from the connection string in variablesConexion.
    /// </summary>
    public class V_AlbLiqLinRepository : Repository<V_AlbLiqLin>
    {
        /// <summary>
        /// Backing field of the dataManager property; every read of that property replaces it with
        /// a new DataManager built from variablesConexion.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Connection settings. The instance created here is replaced by the one passed to the
        /// constructor, and both db and dataManager read from it.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// Context created by the db getter on its first read, or assigned through its setter.
        /// </summary>
        private Entities _db;

        #region Sql

        /// <summary>
        /// Doubles each single quote so that a value can sit inside a '...' SQL literal, e.g. D'OR
        /// becomes D''OR. Null stays null, and string.Format then writes it as an empty string.
        /// </summary>
        private static string EscaparComillas(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Turns a list of person codes into one parenthesised OR group prefixed by AND, ready to
        /// follow an existing condition: [A, B] gives ' AND ( V_AlbLiqLin.Persona = 'A' OR
        /// V_AlbLiqLin.Persona = 'B')'. An empty list gives an empty string, so nothing is added.
        /// The list must not be null, because foreach on null throws; callers check this before
        /// calling.
        /// </summary>
        public string SqlPersonas(List<string> listaPersonas)
        {
            StringBuilder sqlPersonas = new StringBuilder();
            foreach (var persona in listaPersonas)
            {
                // The builder is still empty only for the first item, and that is what selects the
                // opening ' AND (' rather than ' OR '.
                if (string.IsNullOrEmpty(sqlPersonas.ToString()))
                    sqlPersonas.Append(string.Format(" AND ( V_AlbLiqLin.Persona = '{0}'", EscaparComillas(persona)) );
                else
                    sqlPersonas.Append(string.Format(" OR  V_AlbLiqLin.Persona = '{0}'", EscaparComillas(persona)) );
            }
            // Adds the closing parenthesis only when a group was opened, so an empty list never
            // leaves a stray ')'.
            if (!string.IsNullOrEmpty(sqlPersonas.ToString()))
                sqlPersonas.Append(")");

            return sqlPersonas.ToString();
        }

        /// <summary>
        /// Same AND/OR pattern as SqlPersonas, on the Articulo column, with quotes doubled in each
        /// value.
        /// </summary>
        public string SqlArticulos(List<string> lista)
        {
            StringBuilder sql = new StringBuilder();
            foreach (var item in lista)
            {
                if (string.IsNullOrEmpty(sql.ToString()))
                    sql.Append(string.Format(" AND ( V_AlbLiqLin.Articulo ='{0}'", EscaparComillas(item)));
                else
                    sql.Append(string.Format(" OR  V_AlbLiqLin.Articulo = '{0}'", EscaparComillas(item)));
            }
            if (!string.IsNullOrEmpty(sql.ToString()))
                sql.Append(")");

            return sql.ToString();
        }

        /// <summary>
        /// Same pattern on Finca, with the integers written unquoted: [3, 7] gives ' AND (
        /// V_AlbLiqLin.Finca =3 OR  V_AlbLiqLin.Finca = 7)'.
        /// </summary>
        public string SqlFincas(List<int> lista)
        {
            StringBuilder sql = new StringBuilder();
            foreach (var item in lista)
            {
                if (string.IsNullOrEmpty(sql.ToString()))
                    sql.Append(string.Format(" AND ( V_AlbLiqLin.Finca ={0}", item));
                else
                    sql.Append(string.Format(" OR  V_AlbLiqLin.Finca = {0}", item));
            }
            if (!string.IsNullOrEmpty(sql.ToString()))
                sql.Append(")");

            return sql.ToString();
        }

        /// <summary>
        /// Same pattern on Serie, with each value quoted and its quotes doubled.
        /// </summary>
        public string SqlSeries(List<string> listaSeries)
        {
            StringBuilder sql = new StringBuilder();
            foreach (var serie in listaSeries)
            {
                if (string.IsNullOrEmpty(sql.ToString()))
                    sql.Append(string.Format(" AND ( V_AlbLiqLin.Serie ='{0}'", EscaparComillas(serie)));
                else
                    sql.Append(string.Format(" OR  V_AlbLiqLin.Serie ='{0}'", EscaparComillas(serie)));
            }
            if (!string.IsNullOrEmpty(sql.ToString()))
                sql.Append(")");

            return sql.ToString();
        }

        /// <summary>
        /// Same pattern on Id. Each Guid is written in its default hyphenated form inside quotes; a
        /// null entry formats as an empty string, which gives Id =''.
        /// </summary>
        public string SqlIds(List<Guid?> listaIds)
        {
            StringBuilder sql = new StringBuilder();
            foreach (var id in listaIds)
            {
                if (string.IsNullOrEmpty(sql.ToString()))
                    sql.Append(string.Format(" AND ( V_AlbLiqLin.Id ='{0}'", id));
                else
                    sql.Append(string.Format(" OR  V_AlbLiqLin.Id ='{0}'", id));
            }
            if (!string.IsNullOrEmpty(sql.ToString()))
                sql.Append(")");

            return sql.ToString();
        }

        /// <summary>
        /// Integer OR group on Fk_seccion, with values unquoted; an empty list returns an empty
        /// string.
        /// </summary>
        public string SqlSecciones(List<int> lista)
        {
            StringBuilder sql = new StringBuilder();
            foreach (var item in lista)
            {
                if (string.IsNullOrEmpty(sql.ToString()))
                    sql.Append(string.Format(" AND ( V_AlbLiqLin.Fk_seccion ={0}", item));
                else
                    sql.Append(string.Format(" OR V_AlbLiqLin.Fk_seccion ={0}", item));
            }
            if (!string.IsNullOrEmpty(sql.ToString()))
                sql.Append(")");

            return sql.ToString();
        }

        /// <summary>
        /// Integer OR group on DO_1. SqlDos2 and SqlDos3 build the same group on DO_2 and DO_3.
        /// </summary>
        public string SqlDos1(List<Int16> lista)
        {
            StringBuilder sql = new StringBuilder();
            foreach (var item in lista)
            {
                if (string.IsNullOrEmpty(sql.ToString()))
                    sql.Append(string.Format(" AND ( V_AlbLiqLin.DO_1 ={0}", item));
                else
                    sql.Append(string.Format(" OR V_AlbLiqLin.DO_1 ={0}", item));
            }
            if (!string.IsNullOrEmpty(sql.ToString()))
                sql.Append(")");

            return sql.ToString();
        }

        public string SqlDos2(List<Int16> lista)
        {
            StringBuilder sql = new StringBuilder();
            foreach (var item in lista)
            {
                if (string.IsNullOrEmpty(sql.ToString()))
                    sql.Append(string.Format(" AND ( V_AlbLiqLin.DO_2 ={0}", item));
                else
                    sql.Append(string.Format(" OR V_AlbLiqLin.DO_2 ={0}", item));
            }
            if (!string.IsNullOrEmpty(sql.ToString()))
                sql.Append(")");

            return sql.ToString();
        }

        public string SqlDos3(List<Int16> lista)
        {
            StringBuilder sql = new StringBuilder();
            foreach (var item in lista)
            {
                if (string.IsNullOrEmpty(sql.ToString()))
                    sql.Append(string.Format(" AND ( V_AlbLiqLin.DO_3 ={0}", item));
                else
                    sql.Append(string.Format(" OR V_AlbLiqLin.DO_3 ={0}", item));
            }
            if (!string.IsNullOrEmpty(sql.ToString()))
                sql.Append(")");

            return sql.ToString();
        }

        /// <summary>
        /// Integer OR group on Fk_campaña, with values unquoted.
        /// </summary>
        public string sqlCampañas(List<int> lista)
        {
            StringBuilder sql = new StringBuilder();
            foreach (var item in lista)
            {
                if (string.IsNullOrEmpty(sql.ToString()))
                    sql.Append(string.Format(" AND ( V_AlbLiqLin.Fk_campaña ={0}", item));
                else
                    sql.Append(string.Format(" OR  V_AlbLiqLin.Fk_campaña ={0}", item));
            }
            if (!string.IsNullOrEmpty(sql.ToString()))
                sql.Append(")");

            return sql.ToString();
        }

        /// <summary>
        /// General form of the integer helpers, with the table and column supplied by the caller:
        /// SqlAndOr([3, 5], "T", "F") returns ' AND ( T.F=3 OR T.F =5)'. The names are inserted
        /// exactly as given, and an empty list returns an empty string.
        /// </summary>
        public string SqlAndOr(List<int> lista, string nombreTabla, string nombreCampo)
        {
            StringBuilder sql = new StringBuilder();
            foreach (var item in lista)
            {
                if (string.IsNullOrEmpty(sql.ToString()))
                    sql.Append(string.Format(string.Format(" AND ( {0}.{1}={2}", nombreTabla, nombreCampo, item)));
                else
                    sql.Append(string.Format(string.Format(" OR {0}.{1} ={2}", nombreTabla, nombreCampo, item)));
            }
            if (!string.IsNullOrEmpty(sql.ToString()))
                sql.Append(")");

            return sql.ToString();
        }

        /// <summary>
        /// Nullable overload. Null entries are dropped before it delegates, so [null, 4] behaves
        /// like [4], and a list holding only nulls adds no condition.
        /// </summary>
        public string SqlAndOr(List<int?> lista, string nombreTabla, string nombreCampo)
        {
            var lista2 = lista.Where(x => x.HasValue).Select(x => x.ToInt()).ToList();
            return SqlAndOr(lista2, nombreTabla, nombreCampo);
        }
        #endregion



        #region SQL Lotes Albaranes
        /// <summary>
        /// Builds the raw SQL for GetV_AlbLiqLinByFiltro: rows of the table-valued function
        /// fn_Get_V_AlbLiqLin, called with the end date and two 0/1 flags, then narrowed by every
        /// filter set in cond. The statement has the shape 'WHERE 1=0 OR (1=1 AND ... )', so all
        /// conditions sit inside one parenthesised group and each helper can simply append its '
        /// AND ...' fragment. Side effect: cond.FechaFin is rewritten on the caller's object.
        /// </summary>
        private string ConsultaSQLV_AlbLiqLin(Globales.CosechasCondicion cond)
        {
            
            // With no end date, the bound becomes SqlDateTime.MaxValue, the largest value SQL
            // Server's datetime accepts, so it limits nothing. Otherwise the given date goes
            // through ToDateTimeHoraMaxima. Both branches assign FechaFin before it is used below.
            if (cond.FechaFin == null)
                cond.FechaFin = System.Data.SqlTypes.SqlDateTime.MaxValue.ToDateTimeHoraMaxima();
            else
                cond.FechaFin = cond.FechaFin.ToDateTimeHoraMaxima();

            // The date argument is written with ToShortDateString, which follows the current
            // thread culture, so the server must read dates in that format. SinCopageasociado and
            // SoloEnEstoc are passed in that order as 1 or 0.
            string sql = " SELECT * FROM fn_Get_V_AlbLiqLin('" + cond.FechaFin.ToDateTime().ToShortDateString() +
                "'," + (cond.SinCopageasociado ? "1" : "0") + " ," + (cond.SoloEnEstoc ? "1" : "0") + ") as V_AlbLiqLin WHERE 1=0"; ;
            string sql1 = "";

            // Opens the group that holds every filter; the ')' appended just before the return
            // closes it.
            sql1 += " OR (1=1";

            if (cond.ListSeries != null && cond.ListSeries.Count > 0)
                sql1 += SqlSeries(cond.ListSeries);

            if (cond.ListSecciones != null && cond.ListSecciones.Count > 0)
                sql1 += SqlAndOr(cond.ListSecciones, "V_AlbLiqLin", "Fk_seccion");

            if (cond.ListCampañas != null && cond.ListCampañas.Count > 0)
                sql1 += sqlCampañas(cond.ListCampañas);

            // Rows whose Estado is 1 are left out whatever the filter says.
            sql1 += " AND V_AlbLiqLin.Estado<>1";

            // A zero or negative bound puts no limit on Numero. For example, NumeroDesde 100 with
            // NumeroHasta 0 keeps every number from 100 up.
            if (cond.NumeroDesde > 0)
                sql1 += " AND V_AlbLiqLin.Numero>=" + cond.NumeroDesde;

            if (cond.NumeroHasta > 0)
                sql1 += " AND V_AlbLiqLin.Numero<=" + cond.NumeroHasta;

            // Any non-null TipoLiquidacion is written by string.Format as an unquoted value.
            if (cond.TipoLiquidacion!=null)
            {
                sql1 += string.Format(" AND V_AlbLiqLin.Tipo_liq={0}", cond.TipoLiquidacion);
            }

            if (cond.ListDo != null && cond.ListDo.Count > 0)
            {
                sql1 += SqlDos1(cond.ListDo);
                sql1 += SqlDos2(cond.ListDo);
                sql1 += SqlDos3(cond.ListDo);
            }

            if (cond.ListClientes != null && cond.ListClientes.Count > 0)
                sql1 += SqlPersonas(cond.ListClientes);

            if (cond.ListArticulos != null && cond.ListArticulos.Count > 0)
                sql1 += SqlArticulos(cond.ListArticulos);

            if (cond.ListFincas != null && cond.ListFincas.Count > 0)
                sql1 += SqlFincas(cond.ListFincas);

            // The value from Funciones.FechaConHoraMinima is placed inside quotes, so that helper
            // must return text that SQL Server reads as a date.
            if (cond.FechaInicio != null)
                sql1 += string.Format(" AND V_AlbLiqLin.Fecha >= '{0}'", Funciones.FechaConHoraMinima(cond.FechaInicio)
                    );

            // Uses the FechaFin already normalised above, the same value that produced the date
            // passed to the function.
            if (cond.FechaFin != null)
                sql1 += string.Format(" AND V_AlbLiqLin.Fecha <= '{0}'",
                    Funciones.FechaConHoraMaxima(cond.FechaFin));

            if (cond.OpcionLiquidados != OpcionLiquidadosEnum.Todos)
            {
                if (cond.OpcionLiquidados == OpcionLiquidadosEnum.Liquidados)
                    sql1 += " AND (V_AlbLiqLin.Estado_liq_def=1 OR  V_AlbLiqLin.Estado_liq_def=2)";
                if (cond.OpcionLiquidados == OpcionLiquidadosEnum.Pendientes)
                    sql1 += " AND (V_AlbLiqLin.Estado_liq_def=0)";
            }

            // Restricts the rows to the given Ids using the same OR-group form; Any() skips an
            // empty list.
            if (cond.ListaIds != null && cond.ListaIds.Any())
            {
                sql1 += SqlIds(cond.ListaIds);
            }


            // Closes the '(1=1' group opened above; without it the parentheses in the statement
            // would not balance.
            sql1 += ")";
            return sql + sql1;

        }

        /// <summary>
        /// Runs the ConsultaSQLV_AlbLiqLin query through ExecuteStoreQuery, which maps result
        /// columns to fn_Get_V_AlbLiqLin_Result properties by name, and returns the list serialized
        /// in an ObjGlobal with Estado true. Any failure while building or running the SQL is
        /// caught. It comes back as Estado false with the message, plus the inner message after ' -
        /// ' when there is one, so callers check Estado instead of catching.
        /// </summary>
        public ObjGlobal GetV_AlbLiqLinByFiltro(Globales.CosechasCondicion filtro)
        {
            ObjGlobal res = new ObjGlobal();
            List<fn_Get_V_AlbLiqLin_Result> liq = new List<fn_Get_V_AlbLiqLin_Result>();
            try
            {
                string sql = ConsultaSQLV_AlbLiqLin(filtro);
                // ToList forces the query to run inside the try, so database errors are caught
                // here rather than later, when the caller enumerates.
                liq = db.ExecuteStoreQuery<fn_Get_V_AlbLiqLin_Result>(sql).ToList();
                res.Serializa<List<fn_Get_V_AlbLiqLin_Result>>(liq);
                res.Estado = true;
                return res;

            }
            catch (Exception ex)
            {
                string mensaje = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                res.Estado = false;
                res.Mensaje = mensaje;
                return res;
            }
        }


        /// <summary>
        /// Same contract as GetV_AlbLiqLinByFiltro, but for the joined lot query from
        /// ConsultaSQLotesRapidaCosechaParaCopage, mapped by column name onto
        /// DTO_ConsultaLotesCosechaParaCopage. Errors come back as Estado false with the combined
        /// message.
        /// </summary>
        public ObjGlobal GetLotesRapidaCosechaParaCopage(Globales.CosechasCondicion filtro)
        {
            ObjGlobal res = new ObjGlobal();
            List<DTO_ConsultaLotesCosechaParaCopage> liq = new List<DTO_ConsultaLotesCosechaParaCopage>();
            try
            {
                // Building the SQL inside the try means a failure in the date or list helpers is
                // also reported through Estado false.
                string sql = ConsultaSQLotesRapidaCosechaParaCopage(filtro);
                liq = db.ExecuteStoreQuery<Globales.DTO_ConsultaLotesCosechaParaCopage>(sql).ToList();
                res.Serializa<List<DTO_ConsultaLotesCosechaParaCopage>>(liq);
                res.Estado = true;
                return res;

            }
            catch (Exception ex)
            {
                string mensaje = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                res.Estado = false;
                res.Mensaje = mensaje;
                return res;
            }
        }
        #endregion

        /// <summary>
        /// Builds a plain SELECT over V_AlbLiqLin (alias A). It joins the Alb_liq header row,
        /// per-line totals and participant lists from V_AlbLiqLinPart, Copages_lineas and
        /// V_Estoc_Lote. Unlike the other builder, lists become IN tests through
        /// Funciones.GetAggregateListSql, and the finca and DO lists match any of several columns.
        /// It also rewrites cond.FechaFin on the caller's object.
        /// </summary>
        private string ConsultaSQLotesRapidaCosechaParaCopage(CosechasCondicion cond)
        {

            // Same end-date normalisation as in ConsultaSQLV_AlbLiqLin, so FechaFin is set before
            // it is formatted below.
            if (cond.FechaFin == null)
                cond.FechaFin = System.Data.SqlTypes.SqlDateTime.MaxValue.ToDateTimeHoraMaxima();
            else
                cond.FechaFin = cond.FechaFin.ToDateTimeHoraMaxima();

			// SU groups V_AlbLiqLinPart by line, sums its quantities and joins codes and names
			// into bracketed lists; parts 12 and 40 give '[12],[40]'. STRING_AGG needs SQL Server
			// 2017 or later. The stock row is matched on the text key
			// Fk_centro-Articulo-Almacen-Lote. With SinCopageasociado, IS NULL keeps only lines
			// that have no Copages_lineas row. With SoloEnEstoc, lines that have no stock row are
			// dropped too, because a comparison with NULL is not true. The output of
			// DTSqlServerHoraMax follows <= unquoted, so it must be a complete SQL date
			// expression.
			string sql = @"SELECT A.Fecha, A.Serie,A.Desc_serie, A.Numero,A.Tipo_liq, A.Linea, A.Cantidad_bruta, A.Cantidad_neta, A.Almacen, A.Desc_almacen, A.Lote, A.Desc_Do1, A.Desc_Do2, A.Desc_Do3, A.Fk_seccion, A.Desc_seccion, A.Fk_campaña, A.Desc_campaña, A.Fk_centro, A.Desc_centro
                        , SU.Codigos_persona, SU.Nombres_persona,A.Rvc_estado,A.Articulo,A.Desc_articulo,ESTOC.Cantidad as Cantidad_estoc,A.Observaciones,A.Id, CAB.Volante_eco, CAB.Volante_otros
                            FROM            V_AlbLiqLin A WITH(NOLOCK)
                            LEFT OUTER JOIN Alb_liq CAB WITH(NOLOCK) ON A.Serie=CAB.Serie AND A.Numero=CAB.Numero
                            LEFT OUTER JOIN (SELECT Serie, Numero, Linea, SUM(Cantidad_bruta) AS Cantidad_bruta, SUM(Cantidad_neta) AS Cantidad_neta, SUM(Cantidad_bruta_corregida) AS Cantidad_bruta_corregida, SUM(Cantidad_neta_corregida) AS Cantidad_neta_corregida,
                         SUM(C_neta_corregida_kilos) AS C_neta_corregida_kilos, SUM(C_neta_corregida_litros) AS C_neta_corregida_litros


                          , STRING_AGG('[' + CAST(Persona as nvarchar) + ']', ',') as Codigos_persona 
        						  ,STRING_AGG('[' + CAST(Nombrecompleto as nvarchar) + ']', ',') as Nombres_persona
                        FROM            V_AlbLiqLinPart results

                        GROUP BY serie, numero, linea) AS SU  ON A.Serie=SU.Serie AND A.Numero= SU.Numero AND A.Linea= SU.Linea

                       LEFT OUTER JOIN Copages_lineas WITH(NOLOCK) ON A.id= Copages_lineas.Fk_alb_liq_lin
                        LEFT OUTER JOIN V_Estoc_Lote ESTOC 
					   ON CAST(A.Fk_centro as nvarchar(20)) + '-' + A.Articulo + '-' + A.Almacen + '-' + A.Lote=ESTOC.Id
                       WHERE A.Estado<>1 AND CONVERT(date, A.Fecha,103)<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime()) + @" 
                       " + (cond.SinCopageasociado.ToBool() ? " AND Copages_lineas.Fk_alb_liq_lin IS NULL" : @"") + @"
                        " + (cond.SoloEnEstoc.ToBool() ? " AND ESTOC.Cantidad >0 " : @"") + @"
";

            // Each filter appended here starts with ' AND'. When none is set, only the fixed
            // Estado and date conditions apply.
            string sql1 = "";

            // GetAggregateListSql's output follows IN, so it must be a parenthesised list. The
            // extra false argument is passed only for the text columns Serie, Persona and
            // Articulo.
            if (cond.ListSeries != null && cond.ListSeries.Count > 0)
                sql1 += " AND A.Serie IN " + Funciones.GetAggregateListSql(cond.ListSeries, true, false);

            if (cond.ListSecciones != null && cond.ListSecciones.Count > 0)
                sql1 += " AND A.Fk_seccion IN " + Funciones.GetAggregateListSql(cond.ListSecciones, true);

            if (cond.ListCampañas != null && cond.ListCampañas.Count > 0)
                sql1 += " AND A.Fk_campaña IN " + Funciones.GetAggregateListSql(cond.ListCampañas, true);

            // As in the other builder, a zero or negative bound puts no limit on Numero.
            if (cond.NumeroDesde > 0)
                sql1 += " AND A.Numero>=" + cond.NumeroDesde;

            if (cond.NumeroHasta > 0)
                sql1 += " AND A.Numero<=" + cond.NumeroHasta;

            if (cond.TipoLiquidacion != null)
            {
                sql1 += string.Format(" AND A.Tipo_liq={0}", cond.TipoLiquidacion);
            }

            // Builds one parenthesised group, so a row passes when any of Do_1, Do_2 or Do_3 is in
            // the list.
            if (cond.ListDo != null && cond.ListDo.Count > 0)
            {
                sql1 += " AND (A.Do_1 IN " + Funciones.GetAggregateListSql(cond.ListDo, true);
                sql1 += " OR A.Do_2 IN " + Funciones.GetAggregateListSql(cond.ListDo, true);
                sql1 += " OR A.Do_3 IN " + Funciones.GetAggregateListSql(cond.ListDo, true) + ")";
            }

            if (cond.ListClientes != null && cond.ListClientes.Count > 0)
                sql1 += " AND A.Persona IN " + Funciones.GetAggregateListSql(cond.ListClientes, true, false);

            if (cond.ListArticulos != null && cond.ListArticulos.Count > 0)
                sql1 += " AND A.Articulo IN " + Funciones.GetAggregateListSql(cond.ListArticulos, true, false);

            // A row passes when any of its four finca columns is in the list. The outer
            // parentheses keep these ORs from breaking the AND chain.
            if (cond.ListFincas != null && cond.ListFincas.Count > 0)
            {
                sql1 += " AND (A.Finca IN " + Funciones.GetAggregateListSql(cond.ListFincas, true);
                sql1 += " OR A.Finca2 IN " + Funciones.GetAggregateListSql(cond.ListFincas, true);
                sql1 += " OR A.Finca3 IN " + Funciones.GetAggregateListSql(cond.ListFincas, true);
                sql1 += " OR A.Finca4 IN " + Funciones.GetAggregateListSql(cond.ListFincas, true) + ")";
            }

            // Only a lower date bound is added here; the upper bound already sits in the fixed
            // WHERE through FechaFin.
            if (cond.FechaInicio != null)
                sql1 += " AND A.Fecha >=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime());

            return sql + sql1;
        }


        /// <summary>
        /// Passes the context to the base repository and keeps aux for the db and dataManager
        /// getters. db is not opened here but on its first read.
        /// </summary>
        public V_AlbLiqLinRepository(System.Data.Objects.ObjectContext context, Globales.VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Hides the base member named db with an Entities built lazily from
        /// variablesConexion.CadenaConexio. The first read creates it and later reads reuse it
        /// until the setter replaces it; assigning null makes the next read create a fresh one.
        /// </summary>
        public new Entities db
        {
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }

        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and stores it in _dataManager,
        /// so a value assigned through the setter is replaced on the next read.
        /// </summary>
        public DataManager dataManager
        {
            get { return _dataManager = new DataManager(this.variablesConexion); }
            set { _dataManager = value; }
        }

        #region Metodos


        /// <summary>
        /// Looks up one row by its Serie, Numero and Linea key through the base ObjectSet rather
        /// than db. It returns null when nothing matches, and SingleOrDefault throws when more than
        /// one row shares the key.
        /// </summary>
        public V_AlbLiqLin GetById(string Serie, long Numero, short Linea)
        {
            return this.ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero && e.Linea == Linea);
        }
        /// <summary>
        /// Returns true when a row with the key exists, querying through db. As in GetById, more
        /// than one match throws instead of returning true.
        /// </summary>
        public bool Existe(string Serie, long Numero, short Linea)
        {
            return db.V_AlbLiqLin.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero && e.Linea == Linea) != null;
        }

        /// <summary>
        /// Counts the pages of the free-text listing served by GetWPag. sqlWhere is searched with
        /// LIKE '%...%' across many columns, text columns directly and numeric ones after CAST to
        /// System.String. sqlAnd is a fixed condition whose text must start with a property name,
        /// since 'it.' is put in front of it. The predicate is Entity SQL for ObjectQuery.Where,
        /// where 'it' is the row alias and '||' means OR.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string whereStatement = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Single quotes in the search text are doubled so that it stays inside the
                    // '%...%' literals. sqlAnd is inserted as given.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // With both inputs the predicate becomes '(it.<sqlAnd> AND ( <search ORs>
                        // ))'. For example, sqlAnd "Tipo_liq = 2" with search "ab" gives
                        // '(it.Tipo_liq = 2 AND (  it.Serie LIKE '%ab%' || ... ))'.
                        whereStatement += "(it." + sqlAnd + " AND (";
                    }
                    whereStatement += "  it.Serie LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Linea AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Articulo LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Tipo_seccion LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.C_postal LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Envase AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Bultos AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Finca AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_finca LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Parcela AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_parcela LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Finca2 AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_finca2 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Parcela2 AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_parcela2 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Finca3 AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_finca3 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Parcela3 AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_parcela3 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Finca4 AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_finca4 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Parcela4 AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_parcela4 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Almacen LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Lote LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Doc_guia AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Doc_relacion AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Do_1 AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Do_2 AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Do_3 AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Fk_codigo_reparto AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_serie LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_articulo LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_Do1 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_Do2 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_Do3 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Paraje LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_almacen LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_centro LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_envase LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Tags_articulo LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Fk_seccion AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_seccion LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Fk_campaña AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_campaña LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_unidad LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_unidad_breve LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Fk_unidad_c_neta_corregida AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_unidad_c_neta_corregida LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_clasificacion_Eco LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Tipo_liq AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Poligono1 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Poligono2 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Poligono3 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Poligono4 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Parcela_f1 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Parcela_f2 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Parcela_f3 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Parcela_f4 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Recinto_f1 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Recinto_f2 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Recinto_f3 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Recinto_f4 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Codigo_pv_rvc_f1 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Codigo_pv_rvc_f2 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Codigo_pv_rvc_f3 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Codigo_pv_rvc_f4 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Codigo_pv_rvc_p1 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Codigo_pv_rvc_p2 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Codigo_pv_rvc_p3 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Codigo_pv_rvc_p4 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Id_finca1 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Id_finca2 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Id_finca3 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Id_finca4 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Rvc_error LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.CodigoPostalFinca1 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.DescMunicipioFinca1 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Rvc_numero_pesada AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_aux_finca LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Fk_articulo_repartir LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_articulo_repartir LIKE '%" + sqlWhere + "%'";

                    // Closes both the inner OR group and the outer group opened together with
                    // sqlAnd.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        whereStatement += "))";
                    }
                }
                else
                {
                    // Without search text only sqlAnd applies; with neither input, '1=1' counts
                    // every row.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        whereStatement += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        whereStatement = "1=1";
                    }
                }

                // Where(string) parses the Entity SQL text, so a malformed sqlAnd fails here
                // rather than while the string is being built.
                int totalRow = db.V_AlbLiqLin.Where(whereStatement).Count();
                // Rounds up. With a page size of 20, 45 rows give 45/20 + 1 = 3 pages, 40 rows
                // give 2, and 0 rows give 0 pages.
                return (totalRow % VariablesGlobales.TAMAÑO_PAG == 0 ? totalRow / VariablesGlobales.TAMAÑO_PAG : totalRow / VariablesGlobales.TAMAÑO_PAG + 1);
            }
            catch (Exception ex)
            {
                // Errors go to the caller instead of being wrapped in an ObjGlobal.
                throw ex;
            }

        }
        /// <summary>
        /// Returns page nPag (zero-based) of the same free-text listing, serialized in an
        /// ObjGlobal. The predicate is built exactly as in GetWPages; the two must change together,
        /// or the page count will not match the rows served.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string whereStatement = "";

            try
            {

                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        whereStatement += "(it." + sqlAnd + " AND (";
                    }
                    whereStatement += "  it.Serie LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Linea AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Articulo LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Tipo_seccion LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.C_postal LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Envase AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Bultos AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Finca AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_finca LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Parcela AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_parcela LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Finca2 AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_finca2 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Parcela2 AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_parcela2 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Finca3 AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_finca3 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Parcela3 AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_parcela3 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Finca4 AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_finca4 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Parcela4 AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_parcela4 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Almacen LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Lote LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Doc_guia AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Doc_relacion AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Do_1 AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Do_2 AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Do_3 AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Fk_codigo_reparto AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_serie LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_articulo LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_Do1 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_Do2 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_Do3 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Paraje LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_almacen LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_centro LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_envase LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Tags_articulo LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Fk_seccion AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_seccion LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Fk_campaña AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_campaña LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_unidad LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_unidad_breve LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Fk_unidad_c_neta_corregida AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_unidad_c_neta_corregida LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_clasificacion_Eco LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Tipo_liq AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Poligono1 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Poligono2 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Poligono3 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Poligono4 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Parcela_f1 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Parcela_f2 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Parcela_f3 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Parcela_f4 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Recinto_f1 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Recinto_f2 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Recinto_f3 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Recinto_f4 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Codigo_pv_rvc_f1 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Codigo_pv_rvc_f2 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Codigo_pv_rvc_f3 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Codigo_pv_rvc_f4 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Codigo_pv_rvc_p1 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Codigo_pv_rvc_p2 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Codigo_pv_rvc_p3 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Codigo_pv_rvc_p4 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Id_finca1 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Id_finca2 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Id_finca3 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Id_finca4 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Rvc_error LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.CodigoPostalFinca1 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.DescMunicipioFinca1 LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  CAST( it.Rvc_numero_pesada AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_aux_finca LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Fk_articulo_repartir LIKE '%" + sqlWhere + "%'";
                    whereStatement += "  ||  it.Desc_articulo_repartir LIKE '%" + sqlWhere + "%'";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        whereStatement += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        whereStatement += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        whereStatement = "1=1";
                    }
                }
                // Ordering by the key before Skip is required for paging and keeps pages stable.
                // With a page size of 20, page 2 skips 40 rows and takes up to 20. ToList runs the
                // query inside the try.
                IQueryable<V_AlbLiqLin> lista = (db.V_AlbLiqLin.Where(whereStatement).OrderBy("it.Serie, it.Numero, it.Linea").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG)).ToList().AsQueryable();

                ObjGlobal result = new ObjGlobal();
                result.Serializa<List<V_AlbLiqLin>>(lista.ToList());
                return result;
            }
            catch (Exception ex)
            {
                // As in GetWPages, errors go to the caller.
                throw ex;
            }
        }
        /// <summary>
        /// Only the Serie, Numero and Linea of the deserialized object are used for the check.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_AlbLiqLin obj = aux.DeSerializa<V_AlbLiqLin>();
            return Existe(obj.Serie, obj.Numero, obj.Linea);
        }

        /// <summary>
        /// Deserializes the key, fetches the first matching row through db and returns it
        /// serialized with Estado true. Errors come back as Estado false, with the inner message
        /// after a carriage return and the exception attached through AddException.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objResult = new ObjGlobal();
            try
            {
                var obj1 = obj.DeSerializa<V_AlbLiqLin>();

                var item = db.V_AlbLiqLin.FirstOrDefault(e => e.Serie == obj1.Serie && e.Numero == obj1.Numero && e.Linea == obj1.Linea);
                // When no row matches, execution falls through to the final return with the new
                // ObjGlobal untouched, so its Estado and payload are whatever ObjGlobal starts
                // with.
                if (item != null)
                {
                    objResult.Estado = true;
                    objResult.Serializa<V_AlbLiqLin>(item);
                    return objResult;
                }
            }
            catch (Exception ex)
            {
                objResult.Estado = false;
                objResult.Mensaje = ex.Message;
                objResult.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objResult.AddException(ex);
                return objResult;
            }
            return objResult;
        }
        #endregion
    }


}
