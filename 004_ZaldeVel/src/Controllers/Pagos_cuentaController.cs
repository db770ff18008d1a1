/*
 * Answers a POST filter body by querying Pagos_cuenta through the EF context and narrowing the
 * rows by series, number range, link to a document mailbox and payment date. Each match becomes a
 * summary row tagged with the document type "PAG", and duplicate summaries are removed before the
 * list is returned.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using AppFunciones;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Authorization;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;
using System.Data;
using ZaldeVel.DataModels;
using System.Runtime.CompilerServices;
using System;

namespace ZaldeVel.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class Pagos_cuentaController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;

        public Pagos_cuentaController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
        }

        [HttpPost("GetListSerieNumeroByCondicion")]
        [ProducesResponseType(typeof(SerieNumeroRespDto), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<List<SerieNumeroRespDto>>> GetListSerieNumeroByCondicion([FromBody] FiltroGetListSerieNumeroByCondicionDto condiciones)
        {
            // Both date bounds pass through the Funciones helpers first, so the optional date
            // filters below compare against the values those helpers return rather than the raw
            // request dates.
            condiciones.FechaInicio = Funciones.FechaConHoraMinima(condiciones.FechaInicio);
            condiciones.FechaFin = Funciones.FechaConHoraMaxima(condiciones.FechaFin);


            // An empty series list means no series filter. Rows already linked to a document
            // mailbox are kept only when Sobreescribir is set.
            bool hasListaSeries = condiciones.ListSeries.Any();
            // A null number bound leaves that side open: with NumeroDesde 10 and NumeroHasta null,
            // every number from 10 upwards passes.
            var query = _context.Pagos_cuenta
                .Include(x => x.Fk_personaNavigation)
                .Where(x => (!hasListaSeries || condiciones.ListSeries.Any(y => y == x.Fk_serie)) &&
                            (condiciones.NumeroDesde == null || x.Numero >= condiciones.NumeroDesde) &&
                            (condiciones.NumeroHasta == null || x.Numero <= condiciones.NumeroHasta) &&
                            (x.Fk_buzon_documentos == null || (x.Fk_buzon_documentos != null && condiciones.Sobreescribir)));

            // Each date bound is added only when it is present; once one is added, rows whose
            // Fecha_pago is null fail the comparison and drop out.
            if (condiciones.FechaInicio != null)
            {
                query = query.Where(x => x.Fecha_pago >= condiciones.FechaInicio);
            }

            if (condiciones.FechaFin != null)
            {
                query = query.Where(x => x.Fecha_pago <= condiciones.FechaFin);
            }

            var lista = query.ToList();
            // The projection reads Identificacion through the person navigation and turns a null
            // Fecha_pago into DateTime.MinValue; Distinct then compares the projected columns, so
            // identical summaries collapse into one.
            return query.Select(x => new SerieNumeroRespDto()
            {
                Serie = x.Fk_serie,
                Numero = x.Numero,
                CodigoPersona = x.Fk_persona,
                Fecha = x.Fecha_pago ?? DateTime.MinValue,
                AuxiliarInt = x.Fk_buzon_documentos,
                Auxiliar = x.Fk_personaNavigation.Identificacion,
                SerieTipoDoc = "PAG",
            }).Distinct().ToList();
        }



    }
}
