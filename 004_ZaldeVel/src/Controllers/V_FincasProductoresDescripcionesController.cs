/*
 * Serves an authorized, read-only view of plot and producer descriptions by passing the view name
 * to the base class, and adds a POST endpoint that returns the view rows for a list of plot codes,
 * queried through the inherited dapper connection.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.bases;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.Extensions.Primitives;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class V_FincasProductoresDescripcionesController : BasesControladorsView<V_FincasProductoresDescripcionesDto>
    {
        //Configuracion del controlador
        public V_FincasProductoresDescripcionesController(SolrelorDbContext context) : base(context, "V_FincasProductoresDescripciones")
        {
        }

        [HttpPost("view/GetByIds")]
        [ProducesResponseType(typeof(List<V_FincasProductoresDescripcionesDto>), 200)]
        [ProducesResponseType(404)]
        public ActionResult<List<V_FincasProductoresDescripcionesDto>> GetByIds([FromBody] List<int> codigosFincas)
        {
            try
            {
                // A missing connection and a null or empty code list all return 404, not an empty
                // list.
                if (dapper == null || codigosFincas == null || codigosFincas.Count == 0)
                {
                    return NotFound();
                }

                // GetAggregateListSql builds the IN list text from the codes, which are joined
                // into the SQL rather than bound as parameters; the query may run up to 300
                // seconds.
                var fincas = dapper.Query<V_FincasProductoresDescripcionesDto>(
                    "SELECT * FROM V_FincasProductoresDescripciones WHERE Codigo IN " + AppFunciones.Funciones.GetAggregateListSql(codigosFincas, true),
                    commandTimeout: 300
                );

                return Ok(fincas.ToList());
            }
            catch (Exception ex)
            {
                // Any failure returns 500 with only the exception message as the body.
                return StatusCode(500, ex.Message);
            }
        }
    }
}
