/*
 * Serves Conf_centros_series data at api/ConfCentrosSeries to authenticated callers. Beside the
 * table name it hands BasesControladors a second name, V_Conf_centros_series, and a third type
 * argument, V_Conf_centros_seriesDto.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class ConfCentrosSeriesController : BasesControladors<Conf_centros_seriesDto, Conf_centros_series, V_Conf_centros_seriesDto>
    {
        public ConfCentrosSeriesController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Conf_centros_series", "V_Conf_centros_series") { }
    }
}
