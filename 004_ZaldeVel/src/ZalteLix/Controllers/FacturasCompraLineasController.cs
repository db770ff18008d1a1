/*
 * API endpoints that page purchase invoice lines from FacturasCompraLineas with Dapper. One
 * returns the number of pages, the other one page of lines. Both call GetSqlFiltro, which returns
 * a WHERE clause and fills the caller's DynamicParameters with the matching values. The article is
 * a column on each line, so no join is needed. The filter also accepts an accounting account.
 */
using SolrelorNetCoreDataDTOs.DTOModelsPropios;
using ZaldeVel.DataContext;
using AutoMapper;
using BelteFen;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.IdentityModel.Tokens;
using ZaldeVel.DataModels;
using System.Data.Common;
using Dapper;
using System.Text;
using System.Linq.Expressions;
using SolrelorFunciones;

namespace ZalteLix.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class FacturasCompraLineasController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        private readonly DbConnection dapperConn;

        public FacturasCompraLineasController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            this.dapperConn = context.Database.GetDbConnection();
        }


        // POST: api/FacturasCompraLineas/GetAllNPages/15
        [HttpPost("GetAllNPages/{pageSize}")]
        public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
        {
            if (_context == null)
            {
                return NotFound();
            }
            try
            {
                DynamicParameters parametros = new();
                StringBuilder sb = new();
                // Counts one row per invoice line that passes the filter.
                sb.AppendLine("SELECT COUNT (REGS.Id) as cuenta FROM FacturasCompraLineas AS REGS");
                sb.Append(GetSqlFiltro(filtro, parametros));

                var regsPag = await dapperConn.QueryFirstAsync<Int64>(sb.ToString(), parametros, commandTimeout: 180);

                // Same ceiling division as the invoice header count: 46 lines at pageSize 15 give
                // 4 pages.
                return Ok((Convert.ToInt64(Math.Ceiling((double)regsPag / pageSize))));
            }
            catch (Exception ex)
            {
                return Problem(ex.Message);
            }
        }


        // POST: api/FacturasCompraLineas/GetAllPaged
        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<FacturasCompraLineasDto>>> GetAllPaged(ushort pageSize, ushort nPage, [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context == null || _context.FacturasVenta == null)
                {
                    return NotFound();
                }

                DynamicParameters parametros = new();
                StringBuilder sb = new();
                sb.AppendLine("SELECT REGS.*");
                sb.AppendLine("FROM FacturasCompraLineas AS REGS");
                sb.AppendLine(GetSqlFiltro(filtro, parametros));
                // OFFSET/FETCH requires this ORDER BY. Pages follow series, then invoice number, then line Id.
                sb.AppendLine("ORDER BY REGS.Serie, REGS.Numero, REGS.Id");
                // nPage is 1-based: page 2 of size 15 skips the first 15 lines in the Serie,
                // Numero, Id order.
                sb.AppendLine($"OFFSET({nPage} - 1) * {pageSize} ROWS");
                sb.AppendLine($"FETCH NEXT {pageSize} ROWS ONLY");

                var registros = await dapperConn.QueryAsync<FacturasCompraLineasDto>(sb.ToString(), parametros, commandTimeout: 180);

                return Ok(registros);

            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        //filtro de busqueda que se utiliza en las funciones getAllNPages y GetAllPaged
        private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            // TipoFecha 1 switches the date bounds to the line's Fecha column, and any other value
            // uses Fecha_recepcion.
            string campoFecha = "Fecha_recepcion";
            if (filtro.TipoFecha == 1)
            {
                campoFecha = "Fecha";
            }
            StringBuilder sb = new();
            sb.AppendLine("WHERE 1=1");

            if (Funciones.IsDate(filtro.FechaInicio))
            {
                // Date bounds are written into the SQL text as the values the Funciones helpers
                // return, and only when Funciones.IsDate accepts the input.
                sb.AppendLine($"AND REGS.{campoFecha} >= {Funciones.DTSqlServerHoraMin(Extensores.ToDateTime(filtro.FechaInicio))}");
            }
            if (Funciones.IsDate(filtro.FechaFin))
            {
                sb.AppendLine($"AND REGS.{campoFecha} <= {Funciones.DTSqlServerHoraMax(Extensores.ToDateTime(filtro.FechaFin))}");
            }

            if (filtro.Centro != null)
            {
                // The centre is written into the SQL text directly, not passed as a parameter.
                sb.AppendLine($"AND REGS.Fk_centro = {filtro.Centro}");
            }

            if (!String.IsNullOrWhiteSpace(filtro.SerieFacCompra))
            {
                sb.AppendLine("AND REGS.Serie=@SerieFacCompra");
                parametros.Add("SerieFacCompra", filtro.SerieFacCompra);
            }

            if (!String.IsNullOrEmpty(filtro.Articulo))
            {
                // The article is compared on the line's own articulo column, so no FCL join is
                // needed, unlike the invoice controller.
                sb.AppendLine("AND REGS.articulo=@Articulo");
                parametros.Add("Articulo", filtro.Articulo);
            }

            if (!String.IsNullOrEmpty(filtro.Persona))
            {
                sb.AppendLine("AND REGS.codigo_persona=@Persona");
                parametros.Add("Persona", filtro.Persona);
            }

            if (!String.IsNullOrEmpty(filtro.Cuenta_contable))
            {
                // The accounting account filter exists only for lines. Its value is passed as a
                // parameter like series, article and person.
                sb.AppendLine("AND REGS.Fk_cuenta_contable=@Cuenta_contable");
                parametros.Add("Cuenta_contable", filtro.Cuenta_contable);
            }

            return sb.ToString();
        }
    }
}
