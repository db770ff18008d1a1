/*
 * Exposes an authenticated API controller at api/V_Articulos_Grupos_Centros; all its endpoints
 * come from BasesControladorsView, which gets the database context and the view name
 * "V_Articulos_Grupos_Centros".
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Authorization;
using Dapper;

namespace ZaldeVel.Controllers
{
    // Habilita caracterísicas para la API
    [ApiController]
    // Requiere autentificacion para acceso
    [Authorize]
    [Route("api/[controller]")]
    public class V_Articulos_Grupos_CentrosController : BasesControladorsView<V_Articulos_Grupos_CentrosDto>
    {
        public V_Articulos_Grupos_CentrosController(SolrelorDbContext context, IMapper mapper) : base(context, "V_Articulos_Grupos_Centros")
        {
        }
    }
}
