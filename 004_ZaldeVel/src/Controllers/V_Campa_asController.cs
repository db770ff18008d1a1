/*
 * Exposes an authenticated API controller at api/V_Campañas; all its endpoints come from
 * BasesControladorsView, which gets the database context and the view name "V_Campañas".
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace ZaldeVel.Controllers
{
    // Habilita caracterísicas para la API
    [ApiController]
    // Requiere autentificacion para acceso
    [Authorize]
    [Route("api/[controller]")]
    public class V_CampañasController : BasesControladorsView<V_CampañasDto>
    {
        public V_CampañasController(SolrelorDbContext context) : base(context, "V_Campañas")
        {
        }
    }
}
