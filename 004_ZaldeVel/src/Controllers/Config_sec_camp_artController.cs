/*
 * Serves Config_sec_camp_art data at api/Config_sec_camp_art to authenticated callers. It adds no
 * actions and passes the context, mapper and table name to BasesControladors.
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
    public class Config_sec_camp_artController : BasesControladors<Config_sec_camp_artDto,Config_sec_camp_art>
    {
        public Config_sec_camp_artController(SolrelorDbContext context, IMapper mapper) : base(context, mapper,"Config_sec_camp_art") { }
    }
}
