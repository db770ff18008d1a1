using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace ZaldeVel.Controllers
{
    /// <summary>
    /// Controlador de municipios
    /// </summary>
    [ApiController]
    [Authorize]
    [Route($"api/[controller]")]
    public class MunicipiosController : BasesControladors<MunicipiosDto, Municipios, V_MunicipiosDto>
    {
        /// <inheritdoc cref="BasesControladors"/>
        public MunicipiosController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Municipios", "V_Municipios") { }
    }
}
