/*
 * Exposes an authorized POST endpoint that returns the distinct people found in the
 * V_RetencionesCompras view as SerieNumeroRespDto rows, with Identificacion in Serie and
 * Fk_persona in CodigoPersona. A left join to buzon_documento puts the id of a matching type-4
 * document dated on FechaFin into AuxiliarInt. The SQL is built step by step in a StringBuilder,
 * adding optional filters for clients, dates and Importe_irpf, and is run through Dapper.
 */
using BelteFen;
using SolrelorFunciones;
using ZaldeVel.DataContext;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using static SolrelorFunciones.Extensores;
using static SolrelorFunciones.Funciones;

namespace ZalteLix.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize()]
    public class V_RetencionesComprasController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        private readonly DbConnection dapperConn;

        public V_RetencionesComprasController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            // Dapper runs on the EF Core context's own connection, so both use the same database.
            dapperConn = _context.Database.GetDbConnection();
        }

        [HttpPost("GetPersonasDiarioRetenciones")]
        [ProducesResponseType(typeof(SerieNumeroRespDto), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<List<SerieNumeroRespDto>>> GetPersonasDiarioRetenciones([FromBody] FiltroGetListSerieNumeroByCondicionDto cond)
        {
            try
            {
                StringBuilder sql = new();
                DynamicParameters parametros = new();

                // Columns with no source are selected as Null so every DTO property maps by name;
                // DISTINCT merges repeated view rows with the same identification, person and
                // document id.
                sql.AppendLine("SELECT DISTINCT Null as SerieTipoDoc, VRC.Identificacion As Serie, Null as Numero, Null as Linea, Null as Cantidad, VRC.Fk_persona As CodigoPersona , Null as Fecha");
                sql.AppendLine(", BD.id As AuxiliarInt, Null as Auxiliar, Null as AuxLong, Null as Id");
                sql.AppendLine("FROM V_RetencionesCompras AS VRC");
                sql.AppendLine("LEFT JOIN buzon_documento AS BD");
                // The date and type tests sit in the ON clause, so they only limit which documents
                // match; a person with no match is still returned with a null AuxiliarInt.
                sql.AppendLine("ON BD.Identificacion = VRC.Identificacion");
                sql.AppendLine($"AND BD.fecha = {DTSqlServer(cond.FechaFin.ToDateTime())}");
                sql.AppendLine("AND BD.fk_tipo_documento = 4");

                // Lets each optional filter below start with AND whatever the mix.
                sql.AppendLine("WHERE 1=1");

                if (cond.ListClientes.Any())
                {
                    // Dapper expands the list into an IN list of parameters; the filter is skipped
                    // when the list is empty.
                    sql.AppendLine("AND VRC.Fk_persona IN @ListClientes");
                    parametros.Add("ListClientes", cond.ListClientes.ToList());
                }

                if (cond.FechaInicio.EsFechaValida())
                {
                    sql.AppendLine($"AND VRC.Fecha >= {DTSqlServerHoraMin(cond.FechaInicio.ToDateTime())}");
                }

                if (cond.FechaFin.EsFechaValida())
                {
                    sql.AppendLine($"AND VRC.Fecha <= {DTSqlServerHoraMax(cond.FechaFin.ToDateTime())}");
                }

                if (!cond.AuxBool.ToBool())
                {
                    // Unless AuxBool is true, rows whose Importe_irpf is null or zero are dropped.
                    sql.AppendLine("AND ISNULL(Importe_irpf,0)<>0");
                }

                var lst = dapperConn.Query<SerieNumeroRespDto>(sql.ToString(), parametros).ToList();

                if (!cond.Sobreescribir)
                {
                    lst.ForEach(x =>
                    {
                        // AuxiliarInt only reaches the caller when Sobreescribir is set.
                        x.AuxiliarInt = null;
                    });
                }

                return lst;
            }
            catch (Exception ex)
            {
                // Any failure, including SQL errors, becomes a 400 carrying the exception message.
                return BadRequest(ex.Message);
            }
        }

    }
}
