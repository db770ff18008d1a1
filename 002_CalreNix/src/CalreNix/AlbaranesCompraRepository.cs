/*
 * Holds the fields behind the db and dataManager properties and the queries that run raw SQL
 * against the AlbaranesCompra and Alb_compra tables. GetDatasetActaMuestras selects the
 * ActaMuestras columns for a list of Serie/Numero pairs through DataManager.
 * GetNumRegistrosFiltrado and GetPagFiltrado apply the same FiltroBusquedaServicio conditions: a
 * date range on the field chosen by TipoFecha, centre, series, article and person. The first
 * counts the matches, and the second returns a three-month window of them, newest first,
 * serialized into an ObjGlobal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Data.Objects;
using BelteFen;
using System.Data.Objects.DataClasses;
using Globales;

namespace CalreNix
{
    public partial class AlbaranesCompraRepository : Repository<AlbaranesCompra>
    {
        /// <summary>
        /// Overwritten by every read of dataManager, so it always holds the last DataManager that
        /// was built.
        /// </summary>
        public DataManager _dataManager;

        /// <summary>
        /// Backing field for db. It stays null until db is first read or assigned.
        /// </summary>
        private Entities _db;

        public System.Data.DataSet GetDatasetActaMuestras(List<SerieNumero> listaSerieNumero)
        {
            DataSet ds = new DataSet();
            // Each pair becomes the text Serie/Numero; for example, Serie A with Numero 15 gives
            // A/15. This matches the key that the WHERE clause builds with Serie + '/' +
            // CAST(Numero as nvarchar(100)).
            string sqlIn = Funciones.GetAggregateListSql(listaSerieNumero.Select(x => string.Format("{0}/{1}", x.Serie, x.Numero)).ToList(), false, false);

            // Every returned row carries the constant 1 in TipoVenta0Compra1 and a fixed 0 as
            // Fk_empresa.
            string sqlAlb = "SELECT 1 AS TipoVenta0Compra1, Serie,Numero,0 AS Fk_empresa,Codigo_persona AS Codigo_persona,Cantidad,";
            sqlAlb += @"
Nombre_cliente as Nombre_persona,Acta_m_fecha,Acta_m_rep_vendedor,Acta_m_rep_comprador,Conductor_nombre,Conductor_dni,Nombre_transportista,Matricula,Acta_m_observaciones
 FROM AlbaranesCompra WHERE Serie + '/' + CAST(Numero as nvarchar(100)) IN (" + sqlIn + ")";

            DataSet auxDs = dataManager.TornaDataSetConsulta(sqlAlb);
            // Renames the first result table to ActaMuestras, the name under which it is found in
            // the returned DataSet.
            auxDs.Tables[0].TableName = "ActaMuestras";

            return auxDs;
        }

        /// <summary>
        /// Counts distinct Alb_compra.Id values, so a note that matches through several of its
        /// lines in the article join is counted once. Returns 0 when the query gives no row. The
        /// three-month window that GetPagFiltrado adds is not applied here.
        /// </summary>
        public override Int32 GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                TimeSpan ts = new TimeSpan(23, 59, 59);
                string campoFecha = "Fecha_hora";

                // A TipoFecha of 1 filters on Fecha_alb_proveedor; any other value keeps
                // Fecha_hora.
                if (filtro.TipoFecha == 1)
                {
                    campoFecha = "Fecha_alb_proveedor";
                }

                List<object> parametros = new List<object>();

                StringBuilder sqlQuery = new StringBuilder();
                sqlQuery.Append("SELECT  COUNT(DISTINCT Alb_compra.Id) as cuenta FROM Alb_compra ");
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    // The lines table is joined only when an article is filtered, because only
                    // that condition refers to Alb_compra_lineas.
                    sqlQuery.Append(" INNER JOIN Alb_compra_lineas ON Alb_compra.Serie=Alb_compra_lineas.serie AND Alb_compra.numero=Alb_compra_lineas.numero ");
                }
                sqlQuery.Append(" WHERE 1=1");
                if (Globales.Funciones.IsDate(filtro.FechaInicio))
                {
                    // Dates are inlined as text and converted with style 103 (day/month/year), so
                    // the helper's output must be in that form. Centro is inlined as a number,
                    // while series, article and person are passed as SqlParameters.
                    sqlQuery.Append(" AND Alb_compra." + campoFecha + ">=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)");
                }
                if (Globales.Funciones.IsDate(filtro.FechaFin))
                {
                    sqlQuery.Append(" AND Alb_compra." + campoFecha + "<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)");
                }
                if (filtro.Centro.HasValue)
                {
                    sqlQuery.Append(" AND Alb_compra.Fk_centro=" + filtro.Centro.ToString());
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieAlbCompra))
                {
                    sqlQuery.Append(" AND Alb_compra.Serie=@serie");
                    parametros.Add(new SqlParameter("@serie", filtro.SerieAlbCompra));
                }
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sqlQuery.Append(" AND Alb_compra_lineas.Fk_articulo=@articulo");
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    sqlQuery.Append(" AND Alb_compra.codigo_persona=@persona");
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }

                return db.ExecuteStoreQuery<int>(sqlQuery.ToString(), parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns every match in a window of up to three months that ends at fechaHasta, rather
        /// than a fixed number of rows. Passing FechaUltimaPagina moves the window further back.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                string campoFecha = "Fecha_hora";

                if (filtro.TipoFecha == 1)
                {
                    campoFecha = "Fecha_alb_proveedor";
                }

                DateTime fechaDesde = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                DateTime fechaHasta = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                DateTime fechaAux;
                // When FechaUltimaPagina is a date, the new window ends the day before it.
                if (Globales.Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    fechaAux = filtro.FechaUltimaPagina.ToDateTime();
                    fechaHasta = fechaAux.AddDays(-1);
                }
                else
                {
                    // Otherwise the window ends at the latest date stored for the chosen field,
                    // limited to FechaFin when that is a date. An empty table gives a null
                    // maximum, which falls back to DateTime.Now.
                    DateTime? fechaMax = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    if (filtro.TipoFecha == 1)
                    {
                        fechaHasta = (Globales.Funciones.IsDate(filtro.FechaFin) ?
                        db.Alb_compra.Select(x => x.Fecha_alb_proveedor).Where(fecha => fecha <= fechaMax).Max(x => x) :
                           db.Alb_compra.Select(x => x.Fecha_alb_proveedor).Max(x => x)
                        ).GetValueOrDefault(DateTime.Now);
                    }
                    else
                    {
                        fechaHasta = (Globales.Funciones.IsDate(filtro.FechaFin) ?
                      db.Alb_compra.Select(x => x.Fecha_hora).Where(fecha => fecha <= fechaMax).Max(x => x) :
                       db.Alb_compra.Select(x => x.Fecha_hora).Max(x => x)
                      ).GetValueOrDefault(DateTime.Now);
                    }
                }

                // Stops fechaHasta from going past FechaFin, whichever branch computed it.
                if (Globales.Funciones.IsDate(filtro.FechaFin))
                {
                    fechaAux = fechaHasta;
                    if (fechaAux > filtro.FechaFin)
                    {
                        fechaHasta = filtro.FechaFin.ToDateTime();
                    }
                }

                // The start is three months before fechaHasta, unless that would fall below the
                // smallest SQL Server datetime. In that case fechaDesde keeps
                // SqlDateTime.MinValue.
                if (fechaHasta > System.Data.SqlTypes.SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    fechaDesde = fechaHasta.AddMonths(-3);
                }

                List<object> parametros = new List<object>();

                StringBuilder sqlQuery = new StringBuilder();
                // DISTINCT removes the duplicates that the article join produces when several
                // lines of one note match.
                sqlQuery.Append("SELECT DISTINCT AlbaranesCompra.*  FROM  AlbaranesCompra ");
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sqlQuery.Append(" INNER JOIN Alb_compra_lineas ON AlbaranesCompra.Serie=Alb_compra_lineas.serie AND AlbaranesCompra.numero=Alb_compra_lineas.numero ");
                }
                sqlQuery.Append(" WHERE 1=1");
                if (Globales.Funciones.IsDate(filtro.FechaInicio))
                {
                    sqlQuery.Append(" AND AlbaranesCompra."+ campoFecha + ">=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)");
                }
                if (Globales.Funciones.IsDate(filtro.FechaFin))
                {
                    sqlQuery.Append(" AND AlbaranesCompra." + campoFecha + "<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)");
                }
                if (filtro.Centro.HasValue)
                {
                    sqlQuery.Append(" AND AlbaranesCompra.Fk_centro=" + filtro.Centro.ToString());
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieAlbCompra))
                {
                    sqlQuery.Append(" AND AlbaranesCompra.Serie=@serie");
                    parametros.Add(new SqlParameter("@serie", filtro.SerieAlbCompra));
                }
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sqlQuery.Append(" AND Alb_compra_lineas.Fk_articulo=@articulo");
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    sqlQuery.Append(" AND AlbaranesCompra.codigo_persona=@persona");
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                // Widens the window to whole days, from the first moment of fechaDesde to the last
                // moment of fechaHasta. This bound is added on top of the FechaInicio and FechaFin
                // conditions.
                sqlQuery.Append(" AND AlbaranesCompra." + campoFecha + " <= convert(datetime, '" + Funciones.FechaConHoraMaxima(fechaHasta) + "', 103) AND AlbaranesCompra."+ campoFecha+ ">=convert(datetime, '"+ Funciones.FechaConHoraMinima(fechaDesde) + "', 103)");
                // Orders the results newest first, matching the way the window runs backwards from
                // fechaHasta.
                sqlQuery.Append(" ORDER BY AlbaranesCompra." + campoFecha + " DESC");
                // ExecuteStoreQuery maps each row of AlbaranesCompra.* onto the entity by column
                // name. The SqlParameters fill the @serie, @articulo and @persona placeholders.
                var auxPag = db.ExecuteStoreQuery<AlbaranesCompra>(sqlQuery.ToString(), parametros.ToArray()).AsQueryable();

                ObjGlobal obj = new ObjGlobal();
                obj.Serializa(auxPag.ToList());
                return obj;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
