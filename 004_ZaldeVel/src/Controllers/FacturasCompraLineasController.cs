/*
 * Serves purchase-invoice lines over an authenticated HTTP API by running hand-built SQL through
 * Dapper on the Entity Framework context's own connection. One endpoint counts the matching lines
 * and turns that count into a number of pages, another returns one page of lines, and a third
 * returns every line inside a date window derived from a periodicity and a period number. Each
 * endpoint builds a base query joining lines to their invoice header and appends a WHERE clause
 * from one of the two GetSqlFiltro overloads. The DynamicParameters object passed to the overload
 * must be the same one sent to Dapper, because the overload adds the @-parameters its clauses
 * refer to.
 */
using BelteFen;
using ZaldeVel.DataContext;
using AppFunciones;
using AutoMapper;
using Dapper;
using FuncionsControladorsNamespace;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Text;
using System.Threading.Tasks;


namespace ZaldeVel.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class FacturasCompraLineasController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        /// <summary>
        /// Taken from the EF context rather than opened separately, so Dapper queries use the same
        /// connection and connection string the context was given.
        /// </summary>
        private readonly DbConnection dapperConn;

        public FacturasCompraLineasController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;

            this.dapperConn = _context.Database.GetDbConnection();
        }

        [HttpPost("GetAllNPages/{pageSize}")]
        public async Task<ActionResult<long>> GetAllNPages(ushort pageSize, [FromBody] FiltroBusquedaServicio filtro)
        {
            // Answers 404 when no context was injected, before any SQL is built.
            if (_context == null)
            {
                return NotFound();
            }
            try
            {
                StringBuilder sqlsb = new();
                sqlsb.AppendLine("SELECT COUNT (REGS.Id) as cuenta");
                sqlsb.AppendLine($"FROM Fac_compra_lineas AS REGS");
                sqlsb.AppendLine("INNER JOIN Fac_compra AS CAB");
                sqlsb.AppendLine("ON REGS.Serie = CAB.Serie");
                sqlsb.AppendLine("AND REGS.Numero = CAB.Numero");

                DynamicParameters parametros = new();
                // Append is enough here because the filter text already ends every clause with a
                // line break.
                sqlsb.Append(GetSqlFiltro(filtro, parametros));

                // COUNT always yields exactly one row, so QueryFirstAsync has a row to read even
                // when nothing matches; the 180-second timeout applies to this query only.
                long nrows = await dapperConn.QueryFirstAsync<long>(sqlsb.ToString(), parametros, commandTimeout: 180);

                // Rounds up so a partial last page counts: 45 rows with pageSize 20 gives 45 /
                // 20.0 = 2.25, which becomes 3.
                return Ok((long)Math.Ceiling(nrows / (double)pageSize));
            }
            catch (Exception ex)
            {
                // Problem without a status code answers 500 with the exception message in the
                // body.
                return Problem(ex.Message);
            }
        }

        [HttpPost("GetAllPaged/{pageSize}/{nPage}")]
        public async Task<ActionResult<IEnumerable<FacturasCompraLineasDto>>> GetAllPaged(ushort pageSize, ushort nPage,
            [FromBody] FiltroBusquedaServicio filtro)
        {
            // Verifica si el contexto de la base de datos está disponible
            try
            {
                if (_context?.FacturasVenta == null)
                {
                    return NotFound();
                }

                StringBuilder sqlsb = new();
                
                // The outer query reads from FacturasCompraLineas and keeps only rows whose
                // composite key string appears in the filtered, paged subquery; Serie "A", Numero
                // 12, Linea 3 becomes "A-12/3".
                sqlsb.AppendLine("SELECT REGS.*");
                sqlsb.AppendLine($"FROM FacturasCompraLineas AS REGS");
                sqlsb.AppendLine($"WHERE REGS.Serie + '-' + CAST(REGS.Numero AS Varchar) + '/' + CAST(REGS.Linea AS Varchar)");
                sqlsb.AppendLine($"   IN (SELECT REGS.Serie + '-' + CAST(REGS.Numero AS Varchar) + '/' + CAST(REGS.Linea AS Varchar) AS SerNumLin");
                sqlsb.AppendLine($"   FROM Fac_compra_lineas AS REGS");
                sqlsb.AppendLine("   INNER JOIN Fac_compra AS CAB");
                sqlsb.AppendLine("   ON REGS.Serie = CAB.Serie");
                sqlsb.AppendLine("   AND REGS.Numero = CAB.Numero");
                DynamicParameters parametros = new();
                // Filter clauses land inside the subquery, so CAB and REGS here refer to the
                // subquery's join.
                sqlsb.AppendLine(GetSqlFiltro(filtro, parametros));
                sqlsb.AppendLine("   ORDER BY REGS.Serie, REGS.Numero, REGS.Linea");
                // nPage is 1-based: nPage 3 with pageSize 20 skips 40 rows and takes rows 41–60.
                // The closing parenthesis on the FETCH line ends the IN subquery, and the outer
                // SELECT has no ORDER BY of its own.
                sqlsb.AppendLine($"  OFFSET({nPage} - 1) * {pageSize} ROWS");
                sqlsb.AppendLine($"  FETCH NEXT {pageSize} ROWS ONLY)");

                IEnumerable<FacturasCompraLineasDto> factCompLineasDto =
                    await dapperConn.QueryAsync<FacturasCompraLineasDto>(sqlsb.ToString(), parametros, commandTimeout: 180);

                return Ok(factCompLineasDto);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        /// <summary>
        /// Starts with WHERE 1=1 so every later condition can be appended uniformly as "AND ...",
        /// and an empty filter leaves just that always-true clause.
        /// </summary>
        private string GetSqlFiltro(FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            string lcmpfecha = "Fecha_recepcion"; // Fecha Entrada
            // TipoFecha 1 selects the invoice date column; any other value keeps the reception
            // date.
            if (filtro.TipoFecha == 1)
            {
                lcmpfecha = "Fecha_hora"; // Fecha Factura compra
            }

            StringBuilder reccompsb = new();
            reccompsb.AppendLine("WHERE 1=1");
            // Each date bound is added only when the filter field passes Funciones.IsDate, so
            // either end of the range may be open.
            if (Funciones.IsDate(filtro.FechaInicio))
            {
                reccompsb.AppendLine($"AND CAB.{lcmpfecha} >= {Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime())}");
            }
            if (Funciones.IsDate(filtro.FechaFin))
            {
                reccompsb.AppendLine($"AND CAB.{lcmpfecha} <= {Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime())}");
            }
            if (filtro.Centro != null)
            {
                // The centre value is written straight into the SQL text, unlike the clauses
                // below, which go through parametros.
                reccompsb.AppendLine($"AND CAB.Fk_centro = {filtro.Centro}");
            }
            // Serie is skipped when blank or whitespace-only, while the next three fields are
            // skipped only when null or empty.
            if (!string.IsNullOrWhiteSpace(filtro.SerieFacCompra))
            {
                reccompsb.AppendLine("AND CAB.Serie=@Serie");
                parametros.Add("Serie", filtro.SerieFacCompra);
            }
            if (!string.IsNullOrEmpty(filtro.Articulo))
            {
                reccompsb.AppendLine("AND REGS.Fk_articulo=@Articulo");
                parametros.Add("Articulo", filtro.Articulo);
            }
            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                reccompsb.AppendLine("AND CAB.codigo_persona=@Persona");
                parametros.Add("Persona", filtro.Persona);
            }
            if (!string.IsNullOrEmpty(filtro.Cuenta_contable))
            {
                reccompsb.AppendLine("AND REGS.Fk_cuenta_contable=@CuentaContable");
                parametros.Add("CuentaContable", filtro.Cuenta_contable);
            }

            return reccompsb.ToString();
        }

        /// <summary>
        /// Unlike the other overload, both date bounds are always added: the filter's start and end
        /// are converted unconditionally and handed with the periodicity and period number to
        /// FuncionsControladors, whose results become the lower and upper bounds.
        /// </summary>
        private string GetSqlFiltro(periodicityEnum periodicity, int periodNumber, FiltroBusquedaServicio filtro, DynamicParameters parametros)
        {
            string lcmpfecha = "Fecha_recepcion"; // Fecha Entrada
            if (filtro.TipoFecha == 1)
            {
                lcmpfecha = "Fecha_hora"; // Fecha Factura compra
            }

            StringBuilder reccompsb = new();
            reccompsb.AppendLine("WHERE 1=1");

            DateTime fInicio = filtro.FechaInicio.ToDateTime();
            DateTime fFin = filtro.FechaFin.ToDateTime();
            DateTime fden = FuncionsControladors.GetDataInici(periodicity, periodNumber, fInicio, fFin);
            DateTime faden = FuncionsControladors.GetDataFinal(periodicity, periodNumber, fInicio, fFin);

            // The helper's formatted value is inserted into the SQL text directly, not through
            // parametros.
            reccompsb.AppendLine($"AND CAB.{lcmpfecha} >= {Funciones.DTSqlServerHoraMin(fden)}");
            reccompsb.AppendLine($"AND CAB.{lcmpfecha} <= {Funciones.DTSqlServerHoraMax(faden)}");

            if (filtro.Centro != null)
            {
                reccompsb.AppendLine($"AND CAB.Fk_centro = {filtro.Centro}");
            }
            if (!string.IsNullOrWhiteSpace(filtro.SerieFacCompra))
            {
                reccompsb.AppendLine("AND CAB.Serie=@Serie");
                parametros.Add("Serie", filtro.SerieFacCompra);
            }
            if (!string.IsNullOrEmpty(filtro.Articulo))
            {
                reccompsb.AppendLine("AND REGS.Fk_articulo=@Articulo");
                parametros.Add("Articulo", filtro.Articulo);
            }
            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                reccompsb.AppendLine("AND CAB.codigo_persona=@Persona");
                parametros.Add("Persona", filtro.Persona);
            }
            if (!string.IsNullOrEmpty(filtro.Cuenta_contable))
            {
                reccompsb.AppendLine("AND REGS.Fk_cuenta_contable=@CuentaContable");
                parametros.Add("CuentaContable", filtro.Cuenta_contable);
            }

            return reccompsb.ToString();
        }

        /// <summary>
        /// The periodicity arrives as a byte and is cast to periodicityEnum before filtering; no
        /// paging is applied, so every matching line in the period is returned.
        /// </summary>
        [HttpPost("GetAllPagedByPeriod/{periodicity}/{periodNumber}")]
        public async Task<ActionResult<IEnumerable<FacturasCompraLineasDto>>> GetAllPagedByPeriod(byte periodicity,
            int periodNumber,
            [FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                if (_context?.FacturasVenta == null)
                {
                    return NotFound();
                }

                StringBuilder sqlsb = new();

                sqlsb.AppendLine("SELECT REGS.*");
                sqlsb.AppendLine($"FROM FacturasCompraLineas AS REGS");
                sqlsb.AppendLine($"WHERE REGS.Serie + '-' + CAST(REGS.Numero AS Varchar) + '/' + CAST(REGS.Linea AS Varchar)");
                sqlsb.AppendLine($"   IN (SELECT REGS.Serie + '-' + CAST(REGS.Numero AS Varchar) + '/' + CAST(REGS.Linea AS Varchar) AS SerNumLin");
                
                sqlsb.AppendLine($"   FROM Fac_compra_lineas AS REGS");
                sqlsb.AppendLine("   INNER JOIN Fac_compra AS CAB");
                
                sqlsb.AppendLine("   ON REGS.Serie = CAB.Serie");
                sqlsb.AppendLine("   AND REGS.Numero = CAB.Numero");
                
                DynamicParameters parametros = new();
                // AppendLine puts the filter on its own lines inside the IN subquery that was
                // opened on the WHERE line above.
                sqlsb.AppendLine(GetSqlFiltro((periodicityEnum)periodicity, periodNumber, filtro, parametros));
                // Closes the IN subquery; without it the statement would not parse.
                sqlsb.AppendLine($"   )");                

                IEnumerable<FacturasCompraLineasDto> factCompLineasDto =
                    await dapperConn.QueryAsync<FacturasCompraLineasDto>(sqlsb.ToString(), parametros, commandTimeout: 180);

                return Ok(factCompLineasDto);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }
    }
}
