/*
 * Exposes an authenticated API controller at api/V_Contactos; all its endpoints come from
 * BasesControladorsView, which gets the database context and the view name "V_Contactos".
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace ZaldeVel.Controllers
{
    // Habilita caracterísicas para la API
    [ApiController]
    // Requiere autentificacion para acceso
    [Authorize]
    [Route("api/[controller]")]
    public class V_ContactosController : BasesControladorsView<V_ContactosDto>
    {
        public V_ContactosController(SolrelorDbContext context,IMapper mapper) : base(context, "V_Contactos")
        {
        }
    }
}
