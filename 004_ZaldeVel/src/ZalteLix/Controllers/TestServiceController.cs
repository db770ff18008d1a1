using ZaldeVel.BeldeDexDataContext;
using Microsoft.AspNetCore.Mvc;
using System.Reflection;

namespace ZalteLix.Controllers
{
    /// <summary>
    /// Comprueba una conección con el servidor de base de datos
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    public class TestServiceController : ControllerBase
    {
        private readonly BeldeDexDbContext _CDScontext; // el contexto de BD a usar
        /// <summary>
        /// Contructor del controlador que comprueba la conexión con la base de datos
        /// </summary>
        /// <param name="CDScontext">Contexto de la base de datos</param>
        public TestServiceController(BeldeDexDbContext CDScontext)
        {
            _CDScontext = CDScontext;
        }
        #region EndPoints
        /// <summary>
        /// Comprueba si hay conexión
        /// </summary>
        /// <returns>La versión del Servicio Web</returns>
        /// <response code="200">Devuelve un objeto <strong>string</strong> cuando se ha establecido la conexión con el servidor de base de datos</response>
        [HttpGet]
        [ProducesResponseType(typeof(string), 200)]
        [ProducesResponseType(404)]
        public ActionResult<string> GetTestService()
        {
            // Without a Usuarios set the endpoint answers 404 with false as its body.
            if (_CDScontext.Usuarios is null)
            {
                return NotFound(false);
            }
            // This read forces a round trip to the database. If the server cannot be reached, the
            // exception leaves the action before any version is returned.
            var primerUsuario = _CDScontext.Usuarios.FirstOrDefault();//un usuarios cualquiera
            // The version reported is that of the entry assembly, the host executable.
            Assembly _assembly = Assembly.GetEntryAssembly();
            Version v = _assembly.GetName().Version;
            return Ok(v.ToString());
        }
        #endregion
    }
}
