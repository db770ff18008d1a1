/*
 * Returns Liquidaciones headers matching a filter as SerieNumeroRespDto rows, built by one
 * interpolated SQL string with optional clauses. Aux_int picks a mode. With 1, matching
 * Firmas_documentos rows are joined and their Id returned. With 0 and Sobreescribir false, only
 * liquidations with no Fk_buzon_documentos are kept. Series and client lists travel as Dapper
 * parameters, while dates and numbers are written into the text.
 */
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using BelteFen;
using Dapper;
using AutoMapper;
using ZaldeVel.DataModels;
using AppFunciones;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;

namespace ZaldeVel.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class LiquidacionesController : BasesControladors<LiquidacionesDto, Liquidaciones>
    {
        public LiquidacionesController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Liquidaciones") { }

        // POST: api/Liquidaciones/GetListSerieNumeroByCondicion
        [HttpPost("GetListSerieNumeroByCondicion")]
        [ProducesResponseType(typeof(SerieNumeroRespDto), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<List<SerieNumeroRespDto>>> GetListSerieNumeroByCondicion([FromBody] FiltroGetListSerieNumeroByCondicionDto cond)
        {
            try
            {
                // Null or any value other than 0 and 1 adds neither the Firmas_documentos join nor
                // the buzon condition.
                int? getDocumentos = cond.Aux_int;
                var parametros = new DynamicParameters();

                // With mode 1 and Sobreescribir false, the left join plus the IS NULL test keeps
                // only liquidations that have no matching signed row, so their Id is null. With
                // Sobreescribir true, one liquidation can appear once per matching F.Id despite
                // DISTINCT. Dates compare by day, with the bounds written as yyyyMMdd.
                string sql = $@"select DISTINCT 'LIQ' as SerieTipoDoc, L.Serie, L.Numero, Null as Linea, Null as Cantidad, L.Fk_persona as CodigoPersona, L.Fecha, L.Fk_buzon_documentos as AuxiliarInt, P.Identificacion as Auxiliar, Null as AuxLong
                        {((getDocumentos == 1) ? ", F.Id AS Id" : ", Null as Id")}
                        FROM Liquidaciones L 
                        LEFT OUTER JOIN Personas P 
                        ON L.Fk_persona = P.Codigo
                        {(getDocumentos == 1 ? "LEFT OUTER JOIN Firmas_documentos F ON F.SerieTipoDoc='LIQ' and F.Firmafy_nombre IS NOT NULL AND F.Serie=L.Serie AND F.Numero=L.Numero" : "")}
                        WHERE 1=1
                        {(cond.FechaInicio != null ? " AND CAST(L.Fecha as date)>='" + cond.FechaInicio.ToDateTime().ToString("yyyyMMdd") + "'" : "")}
                        {(cond.FechaFin != null ? " AND CAST(L.Fecha as date)<='" + cond.FechaFin.ToDateTime().ToString("yyyyMMdd") + "'" : "")}
                        {(cond.ListSeries.Any() ? " AND L.Serie IN @ListSeries" : "")}
                        {(cond.NumeroDesde != null ? $" AND L.Numero>={cond.NumeroDesde}" : "")}
                        {(cond.NumeroHasta != null ? $" AND L.Numero<={cond.NumeroHasta}" : "")}
                        {(getDocumentos == 1 && !cond.Sobreescribir ? "AND F.Firmafy_nombre IS NULL" : "")}                        
                        {(getDocumentos != null && getDocumentos == 0 && !cond.Sobreescribir ? "AND L.Fk_buzon_documentos IS NULL" : "")}                               
                        {(cond.ListClientes.Any() ? " AND L.Fk_persona IN @ListClientes" : "")}
                            ";

                // Parameters are added only when their IN clause was written, and their names must
                // match it; a null list throws in Any and ends in the BadRequest below.
                if (cond.ListSeries.Any()) { parametros.Add("ListSeries", cond.ListSeries); }
                if (cond.ListClientes.Any()) { parametros.Add("ListClientes", cond.ListClientes); }

                // buffered: true reads every row before returning, so the connection is free once
                // the list is built.
                var r = feq.Query<SerieNumeroRespDto>(sql, parametros, buffered: true).ToList();
                return r;
            }
            catch (Exception ex)
            {
                // Errors come back as 400 with the exception message instead of a problem
                // response.
                return BadRequest(ex.Message);
            }
        }

    }
}
