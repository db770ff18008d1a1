/*
 * Searches purchase delivery notes by building SQL text and running it with Dapper on the
 * connection of the EF Core context. GetAllNPages counts the matching headers and turns the count
 * into a number of pages. GetAllPaged returns one page, ordered by Serie and Numero.
 * GetAllPagedByPeriod narrows the dates to one period of a periodicity and returns every match.
 * Both GetSqlFiltro overloads start from "WHERE 1=1", so each condition is appended with AND. They
 * also add named values to the DynamicParameters the caller owns. Their Articulo condition refers
 * to alias FVL, so the caller must have joined the lines table under that alias before appending
 * the filter.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using ZaldeVel.DM;
using AppFunciones;
using AutoMapper;
using Dapper;
using FuncionsControladorsNamespace;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;
using System.Text;

namespace ZaldeVel.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class AlbaranesCompraController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        /// <summary>
        /// Taken from the context in the constructor. Dapper opens it for each query when it is
        /// closed.
        /// </summary>
        private readonly DbConnection dapperConn;

        public AlbaranesCompraController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            dapperConn = context.Database.GetDbConnection();
        }

        /// <summary>
        /// Obtener el num de pàgines d'un filtre determinat
        /// </summary>
        [HttpPost("GetAllNPages/{pageSize}")]
        public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
        {
            // A null context gives 404 before any SQL is built.
            if (_context == null)
            {
                return NotFound();
            }   
            try
            {
                // Preparar la sentencia Select
                StringBuilder sqlSelect = new();
                DynamicParameters parametros = new();
                // Counts header Ids. A note counts once only when the join below yields a single
                // row for it.
                sqlSelect.AppendLine("SELECT COUNT(FV.Id)");
                sqlSelect.AppendLine("FROM Alb_compra AS FV");
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    // DISTINCT gives one row per note and article. Once the Articulo filter keeps
                    // a single article, a note with three lines of that article joins once and is
                    // counted once.
                    sqlSelect.AppendLine("INNER JOIN (SELECT DISTINCT serie, numero, Fk_articulo FROM Alb_compra_lineas) AS FVL");
                    sqlSelect.AppendLine("ON FVL.Serie = FV.Serie");
                    sqlSelect.AppendLine("AND FVL.Numero = FV.numero");
                }
                sqlSelect.Append(GetSqlFiltro(filtro, parametros));

                // Execute the query to get the count of matching records
                long count = await dapperConn.QueryFirstAsync<long>(sqlSelect.ToString(), parametros, commandTimeout: 180);

                // Rounds up to whole pages. For example, 45 matches with pageSize 20 give 45/20 =
                // 2.25, so 3 pages. Zero matches give 0.
                return Ok((long)Math.Ceiling((double)count / (double)pageSize));
            }
            catch (Exception ex)
            { 
                // Any exception becomes a Problem response carrying the exception message.
                return Problem(ex.Message);
            }
        }

        /// <summary>
        /// Obtener una página determinada con los registros de un filtro determinado
        /// </summary>
        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public  async Task<ActionResult<IEnumerable<AlbaranesCompraDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.AlbaranesCompra == null)
                {
                    return NotFound();
                }

                // Preparar la sentencia Select
                StringBuilder sqlSelect = new();
                DynamicParameters parametros = new();
                // Dapper maps the selected columns to AlbaranesCompraDto by name.
                sqlSelect.AppendLine($"SELECT FV.*");
                sqlSelect.AppendLine("FROM AlbaranesCompra AS FV");
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sqlSelect.AppendLine("INNER JOIN (SELECT DISTINCT serie, numero, Fk_articulo FROM Alb_compra_lineas) AS FVL");
                    sqlSelect.AppendLine("ON FV.Serie = FVL.serie");
                    sqlSelect.AppendLine("AND FV.numero = FVL.numero");
                }

                sqlSelect.AppendLine(GetSqlFiltro(filtro, parametros));
                // SQL Server accepts OFFSET/FETCH only after ORDER BY. Sorting by Serie and Numero
                // also keeps page boundaries stable between calls.
                sqlSelect.AppendLine("ORDER BY FV.Serie, FV.Numero");
                // Pages are numbered from 1. With nPage 3 and pageSize 20 the query skips (3-1)*20
                // = 40 rows and returns rows 41 to 60.
                sqlSelect.AppendLine($"OFFSET({nPage} - 1) * {pageSize} ROWS");
                sqlSelect.AppendLine($"FETCH NEXT {pageSize} ROWS ONLY");

                var registros = await dapperConn.QueryAsync<AlbaranesCompraDto>(sqlSelect.ToString(), parametros, commandTimeout: 180);

                return Ok(registros);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        /// <summary>
        /// Builds the WHERE clause for header alias FV from the search filter and adds the matching
        /// values to parametros. The returned text ends with a line break, so the caller can append
        /// more clauses after it.
        /// </summary>
        private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            StringBuilder sqlFiltro = new();
            sqlFiltro.AppendLine("WHERE 1=1");
            if (filtro.ListaSeriesNumeros != null && filtro.ListaSeriesNumeros.Count > 0)
            {
                // Utilizar la lista de series números pasada como parámetro
                var seriesNumerosCadenas = filtro.ListaSeriesNumeros.Select(x => x.Serie + "/" + x.Numero.ToString()).ToList();
                sqlFiltro.AppendLine("AND FV.Serie + '/' + CAST(FV.Numero AS varchar) IN @SeriesNumeros");
                parametros.Add("SeriesNumeros", seriesNumerosCadenas);
            }
            // TipoFecha 0 filters on Fecha_hora. Any other value filters on Fecha_alb_proveedor.
            if (filtro.TipoFecha == 0) // Per fecha_hora
            {
                // Each bound is added only when its value is a valid date, so a filter with only
                // FechaFin gets an upper bound alone.
                if (Funciones.IsDate(filtro.FechaInicio))
                    sqlFiltro.AppendLine($"AND FV.Fecha_hora >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
                if (Funciones.IsDate(filtro.FechaFin))
                    sqlFiltro.AppendLine($"AND FV.Fecha_hora <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
            }
            else
            {// Per fecha_alb_proveedor
                if (Funciones.IsDate(filtro.FechaInicio))
                    sqlFiltro.AppendLine($"AND FV.Fecha_alb_proveedor >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
                if (Funciones.IsDate(filtro.FechaFin))
                    sqlFiltro.AppendLine($"AND FV.Fecha_alb_proveedor <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
            }
            // A null Centro means no restriction on centre.
            if (filtro.Centro != null)
                sqlFiltro.AppendLine($"AND FV.Fk_centro = {filtro.Centro}");
            // The series test uses IsNullOrWhiteSpace while Articulo and Persona use
            // IsNullOrEmpty, so a whitespace-only article or person value still adds its
            // condition.
            if (!string.IsNullOrWhiteSpace(filtro.SerieAlbCompra))
            {
                sqlFiltro.AppendLine("AND FV.Serie=@SerieAlbCompra");
                parametros.Add("SerieAlbCompra", filtro.SerieAlbCompra);
            }
            if (!string.IsNullOrEmpty(filtro.Articulo))
            {
                sqlFiltro.AppendLine("AND FVL.Fk_articulo=@Articulo");
                parametros.Add("Articulo", filtro.Articulo);
            }
            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                sqlFiltro.AppendLine("AND FV.codigo_persona=@Persona");
                parametros.Add("Persona", filtro.Persona);
            }
            if (!string.IsNullOrEmpty(filtro.Fk_representante1))
                sqlFiltro.AppendLine(_context.GetFiltreRepresentant("FV", filtro.Fk_representante1));
            return sqlFiltro.ToString();
        } //GetSqlFiltro



        /// <summary>
        /// Unlike the other overload, this one has no series/number list and no IsDate checks. Both
        /// dates are converted unconditionally, and the period bounds computed from them are always
        /// applied.
        /// </summary>
        private string GetSqlFiltro(periodicityEnum periodicity, int periodNumber, FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            StringBuilder sqlFiltro = new();
            sqlFiltro.AppendLine("WHERE 1=1");
            // Convertir fechaInicio y fechaFin a objetos DateTime si es necesario
            DateTime fechaInicioDate = filtro.FechaInicio.ToDateTime();
            DateTime fechaFinDate = filtro.FechaFin.ToDateTime();

            // Calcular la fecha de inicio y fin del periodo
            DateTime fechaInicioBonificacion = FuncionsControladors.GetDataInici(periodicity, periodNumber, fechaInicioDate, fechaFinDate);
            DateTime fechaFinBonificacion = FuncionsControladors.GetDataFinal(periodicity, periodNumber, fechaInicioDate, fechaFinDate);

            if (filtro.TipoFecha == 0) // Por fecha_hora
            {
                sqlFiltro.AppendLine($"AND FV.Fecha_hora >= {Funciones.DTSqlServerHoraMin(fechaInicioBonificacion)}");
                sqlFiltro.AppendLine($"AND FV.Fecha_hora <= {Funciones.DTSqlServerHoraMax(fechaFinBonificacion)}");
            }
            else // Por fecha_alb_proveedor
            {
                sqlFiltro.AppendLine($"AND FV.Fecha_alb_proveedor >= {Funciones.DTSqlServerHoraMin(fechaInicioBonificacion)}");
                sqlFiltro.AppendLine($"AND FV.Fecha_alb_proveedor <= {Funciones.DTSqlServerHoraMax(fechaFinBonificacion)}");
            }

            if (filtro.Centro != null)
                sqlFiltro.AppendLine($"AND FV.Fk_centro = {filtro.Centro}");
            if (!string.IsNullOrWhiteSpace(filtro.SerieAlbCompra))
            {
                sqlFiltro.AppendLine("AND FV.Serie=@SerieAlbCompra");
                parametros.Add("SerieAlbCompra", filtro.SerieAlbCompra);
            }
            if (!string.IsNullOrEmpty(filtro.Articulo))
            {
                sqlFiltro.AppendLine("AND FVL.Fk_articulo=@Articulo");
                parametros.Add("Articulo", filtro.Articulo);
            }
            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                sqlFiltro.AppendLine("AND FV.codigo_persona=@Persona");
                parametros.Add("Persona", filtro.Persona);
            }
            if (!string.IsNullOrEmpty(filtro.Fk_representante1))
                sqlFiltro.AppendLine(_context.GetFiltreRepresentant("FV", filtro.Fk_representante1));

            return sqlFiltro.ToString();
        } //GetSqlFiltro




        /// <summary>
        /// Obtener una página determinada con los registros de un filtro determinado para un periodo concreto
        /// </summary>
        [HttpPost("GetAllPagedByPeriod/{periodicity}/{periodNumber}")]
        public async Task<ActionResult<IEnumerable<AlbaranesCompraDto>>> GetAllPagedByPeriod(byte periodicity, int periodNumber, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.AlbaranesCompra == null)
                {
                    return NotFound();
                }

                // Preparar la sentencia Select
                StringBuilder sqlSelect = new();
                DynamicParameters parametros = new();
                // The outer query reads AlbaranesCompra as REGS and keeps the rows whose
                // "Serie-Numero" key, for example "A-15", appears among the filtered headers of
                // Alb_compra.
                sqlSelect.AppendLine($"SELECT REGS.*");
                sqlSelect.AppendLine("FROM AlbaranesCompra AS REGS");
                // WHERE IN de FV
                sqlSelect.AppendLine("WHERE REGS.Serie + '-' + CAST(REGS.Numero AS Varchar)");
                sqlSelect.AppendLine($"   IN (SELECT FV.Serie + '-' + CAST(FV.Numero AS Varchar) AS SerNum");
                sqlSelect.AppendLine("   FROM Alb_compra AS FV");
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    // A plain join can repeat a note once per matching line, but the IN test below
                    // still keeps each REGS row at most once.
                    sqlSelect.AppendLine("   INNER JOIN Alb_compra_lineas AS FVL");
                    sqlSelect.AppendLine("   ON FVL.Serie = FV.Serie");
                    sqlSelect.AppendLine("   AND FVL.Numero = FV.Numero");

                }
                // The route byte is cast straight to periodicityEnum.
                sqlSelect.AppendLine(GetSqlFiltro((periodicityEnum)periodicity, periodNumber, filtro, parametros));
                // Closes the IN subquery. No ORDER BY or paging is added, so every matching row of
                // the period comes back.
                sqlSelect.AppendLine("   )");

                var registros = await dapperConn.QueryAsync<AlbaranesCompraDto>(sqlSelect.ToString(), parametros, commandTimeout: 180);

                return Ok(registros);
            }
            catch (Exception ex)
            {
                // Errors become a Problem response with the exception message prefixed.
                return Problem("Error en el controlador: " + ex.Message);
            }
        }
    }
}
