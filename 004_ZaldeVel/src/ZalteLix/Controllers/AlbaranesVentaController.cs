/*
 * Serves AlbaranesVenta records: the full list and a single record by Id are read through EF Core
 * and mapped with AutoMapper, and filtered paging runs as Dapper SQL over Alb_venta. GetAllNPages
 * and GetAllPaged share GetSqlFiltro and join Alb_venta_lineas only when an Articulo filter is
 * given, because the filter then refers to a column of that table. Paging picks one page of
 * Alb_venta Ids in a subquery, and the outer query returns the AlbaranesVenta rows for those Ids.
 */
using BelteFen;
using SolrelorFunciones;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Primitives;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace ZalteLix.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class AlbaranesVentaController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;

        private readonly DbConnection dapperConn;

        public AlbaranesVentaController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            dapperConn = _context.Database.GetDbConnection();
        }

        [HttpGet]
        public async Task<ActionResult<IEnumerable<AlbaranesVentaDto>>> GetAlbaranesVenta()
        {
            if (_context.AlbaranesVenta == null)
                return NotFound();

            // AsNoTracking fits because the entities are only read and mapped. The whole set is
            // loaded into memory before mapping.
            var tData = mapper.Map<IEnumerable<AlbaranesVentaDto>>(await _context.AlbaranesVenta.AsNoTracking().ToListAsync());

            if (tData == null)
                return NotFound();

            return Ok(tData);
        }

        [HttpGet("{Id}")]
        [ProducesResponseType(typeof(AlbaranesVentaDto), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<AlbaranesVentaDto>> GetDoc(Guid Id)
        {
            if (_context.AlbaranesVenta == null)
                return NotFound();

            // A missing Id yields null here. The mapped result is checked below to return 404 in
            // that case.
            var tRes = await _context.AlbaranesVenta.AsNoTracking().FirstOrDefaultAsync(x => x.Id == Id);

            var data = mapper.Map<AlbaranesVentaDto>(tRes);

            if (data is null)
            {
                return NotFound();
            }

            return Ok(data);
        }

        [HttpPost("GetAllNPages/{pageSize}")]
        public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
        {
            if (_context == null)
                return NotFound();

            try
            {
                var parametros = new DynamicParameters();
                var sql = new StringBuilder();
                // With the Articulo join the count is taken over joined rows, so one Alb_venta row
                // counts once for each of its lines that match the article.
                sql.AppendLine("SELECT COUNT (Alb_venta.Id) as cuenta FROM Alb_venta");

                // This condition must match the one in GetSqlFiltro that adds
                // Alb_venta_lineas.Fk_articulo; otherwise the WHERE clause refers to a table that
                // is not in the query.
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sql.AppendLine("INNER JOIN Alb_venta_lineas");
                    sql.AppendLine("ON Alb_venta.Serie = Alb_venta_lineas.serie");
                    sql.AppendLine("AND Alb_venta.numero = Alb_venta_lineas.numero");
                }

                sql.Append(GetSqlFiltro(filtro, parametros));

                var tCuenta = await dapperConn.QueryFirstAsync<long>(sql.ToString(), parametros, commandTimeout: 180);


                // Rounds up so a partial last page counts: 101 rows with pageSize 25 gives 4.04,
                // then 5 pages.
                return Ok((long)Math.Ceiling(((double)tCuenta / pageSize)));
            }
            catch (Exception ex)
            {
                return Problem(ex.Message);
            }
        }

        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<AlbaranesVentaDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.FacturasVenta == null)
                    return NotFound();

                var parametros = new DynamicParameters();
                var sql = new StringBuilder();
                sql.AppendLine("SELECT *");
                sql.AppendLine("FROM AlbaranesVenta");
                // Filtering, ordering and paging happen on Alb_venta inside the subquery. The
                // outer query only fetches the full AlbaranesVenta rows whose Id is in that page.
                sql.AppendLine("WHERE Id IN");
                sql.AppendLine("(");
                sql.AppendLine("SELECT Id");
                sql.AppendLine("FROM Alb_venta");

                // The join is added under the same Articulo test as in GetAllNPages, so both
                // endpoints filter the same rows.
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sql.AppendLine("INNER JOIN Alb_venta_lineas");
                    sql.AppendLine("ON Alb_venta.Serie = Alb_venta_lineas.serie");
                    sql.AppendLine("AND Alb_venta.numero = Alb_venta_lineas.numero");
                }

                sql.AppendLine(GetSqlFiltro(filtro, parametros));
                // OFFSET/FETCH needs an ORDER BY; sorting by Id gives a fixed order so successive
                // pages do not overlap.
                sql.AppendLine("ORDER BY Id");
                // nPage is 1-based: nPage 2 with pageSize 50 skips 50 Ids and takes the next 50.
                sql.AppendLine($"OFFSET({nPage} - 1) * {pageSize} ROWS");
                sql.AppendLine($"FETCH NEXT {pageSize} ROWS ONLY");
                sql.AppendLine(")");

                var res = await dapperConn.QueryAsync<AlbaranesVentaDto>(sql.ToString(), parametros, commandTimeout: 180);

                return Ok(res);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        /// <summary>
        /// Columns are qualified with their table because the optional join brings in
        /// Alb_venta_lineas, which has Serie and numero columns of its own.
        /// </summary>
        private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            var filtreSql = new StringBuilder();
            filtreSql.AppendLine("WHERE 1=1");
            if (Funciones.IsDate(filtro.FechaInicio))
                filtreSql.AppendLine("AND Alb_venta.Fecha_hora >= " + Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime()));
            if (Funciones.IsDate(filtro.FechaFin))
                filtreSql.AppendLine("AND Alb_venta.Fecha_hora <= " + Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime()));
            if (filtro.Centro.HasValue)
                filtreSql.AppendLine($"AND Alb_venta.Fk_centro = {filtro.Centro}");

            if (!string.IsNullOrWhiteSpace(filtro.SerieAlbVenta))
            {
                filtreSql.AppendLine("AND Alb_venta.Serie=@SerieAlbVenta");
                parametros.Add("SerieAlbVenta", filtro.SerieAlbVenta);
            }
            if (!string.IsNullOrEmpty(filtro.Articulo))
            {
                filtreSql.AppendLine("AND Alb_venta_lineas.Fk_articulo=@Articulo");
                parametros.Add("Articulo", filtro.Articulo);
            }
            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                filtreSql.AppendLine("AND Alb_venta.codigo_cliente=@Persona");
                parametros.Add("Persona", filtro.Persona);
            }
            // The representative condition comes from the context helper GetFiltreRepresentant and
            // is appended as returned.
            if (!string.IsNullOrEmpty(filtro.Fk_representante1))
                filtreSql.AppendLine(_context.GetFiltreRepresentant("Alb_venta", filtro.Fk_representante1));
            // Tpv is nullable; null and false both leave the condition out, so only true limits
            // results to Tpv=1.
            if (filtro.Tpv.GetValueOrDefault())
                filtreSql.AppendLine("AND Alb_venta.Tpv=1");

            return filtreSql.ToString();
        }
    }
}
