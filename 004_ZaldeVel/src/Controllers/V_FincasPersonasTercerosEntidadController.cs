using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using ZaldeVel.bases;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using System.Data.Common;
using Dapper;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Route("api/[controller]")]
    [Authorize]
    public class V_FincasPersonasTercerosEntidadController : ControllerBase
    {
        //Configuracion del controlador
        private SolrelorDbContext _context;

        IMapper mapper = null!;
        readonly DbConnection dapperConn;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context"></param>
        /// <param name="mapper"></param>
        public V_FincasPersonasTercerosEntidadController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            // Dapper queries run on the same connection the EF context owns, so they share its
            // lifetime and must not dispose it.
            dapperConn = _context.Database.GetDbConnection();
        }


        /// <summary>
        /// Obtiene la vista completa de fincas, personas y terceros
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        public async Task<ActionResult<IEnumerable<V_FincasPersonasTercerosEntidadDto>>> GetV_FincasPersonasTercerosEntidad()
        {
            // The full view is returned unfiltered, so the timeout is raised to 180 seconds for
            // large result sets.
            var resultado = await dapperConn.QueryAsync<V_FincasPersonasTercerosEntidadDto>("SELECT * FROM V_FincasPersonasTercerosEntidad", commandTimeout: 180);
            return Ok(resultado);
        }

        /// <summary>
        /// Borra las fincas con errores identificados en GetFincasErrores
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [HttpPost("BorrarFincasErrores")]
        public ActionResult<ApiResp> BorrarFincasErrores(List<int> ids)
        {
            ApiResp apiResp = new ApiResp();
            apiResp.Error = false;

            List<V_FincasPersonasTercerosEntidadDto> listUpdate = new List<V_FincasPersonasTercerosEntidadDto>();

            using (IDbContextTransaction transaction = _context.Database.BeginTransaction())
            {
                try
                {
                    if (_context == null)
                    {
                        transaction.Rollback();
                        apiResp.Error = true;
                        apiResp.AddError("Context not found");
                        return Ok(apiResp);
                    }

                    // The three checks can return the same plot more than once, so a plot code may
                    // be deleted twice; later deletes of a code find no row and add zero to the
                    // total.
                    listUpdate.AddRange(ErroresPoblacion(ids));
                    listUpdate.AddRange(ErroresPoligono(ids));
                    listUpdate.AddRange(ErroresVariedad(ids));
                    
                    var originalTimeout = _context.Database.GetCommandTimeout();
                    // The 600-second timeout covers every delete in the loop and is restored
                    // before commit; on an exception the catch rolls back without restoring it.
                    _context.Database.SetCommandTimeout(600);

                    int totalEliminados = 0;
                    foreach (var item in listUpdate)
                    {
                        // Each delete runs inside the open transaction, so a failure on any plot
                        // rolls back all deletes made so far.
                        totalEliminados += _context.Database.ExecuteSqlRaw("DELETE FROM Fincas WHERE Codigo={0}", item.Codigo);
                    }
                    _context.Database.SetCommandTimeout(originalTimeout);
                    transaction.Commit();

                    apiResp.AddInfo($"Se han borrado {totalEliminados} registros de fincas.");
                    return Ok(apiResp);
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    apiResp.Error = true;
                    // Errors come back with status 200 and Error set, so callers must check the
                    // flag instead of the HTTP status.
                    apiResp.AddError(ex.Message + " " + ex.InnerException?.Message);
                    return Ok(apiResp);
                }
            }
        }

        /// <summary>
        /// Comprueba si las fincas tienen municipio incorrecto, si el poligono está excluido o si la variedad no está permitida
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [HttpPost("GetFincasErrores")]
        public ActionResult<List<V_FincasPersonasTercerosEntidadDto>> GetFincasErrores(List<int> ids)
        {
            List<V_FincasPersonasTercerosEntidadDto> list = new List<V_FincasPersonasTercerosEntidadDto>();

            // Each list gets its own message, so a plot failing several checks appears once per
            // failed check.
            List<V_FincasPersonasTercerosEntidadDto> municipioIncorrecto = ErroresPoblacion(ids);
            foreach(V_FincasPersonasTercerosEntidadDto finca in municipioIncorrecto)
            {
                finca.Observaciones = "Municipi no inclòs a la zona de producció";
            }
            List<V_FincasPersonasTercerosEntidadDto> poligonoExcluido = ErroresPoligono(ids);
            foreach(V_FincasPersonasTercerosEntidadDto finca in poligonoExcluido) 
            {
                finca.Observaciones = "Polígon no admés dintre la població";
            }
            List<V_FincasPersonasTercerosEntidadDto> variedadIncorrecta = ErroresVariedad(ids);   
            foreach(V_FincasPersonasTercerosEntidadDto finca in variedadIncorrecta)
            {
                finca.Observaciones = "Varietat no aplicable a la DO";
            }

            // The result is ordered municipality errors first, then polygon, then variety.
            list.AddRange(municipioIncorrecto);
            list.AddRange(poligonoExcluido);
            list.AddRange(variedadIncorrecta);
            return list;
        }

        /// <summary>
        /// Accede a la vista de v_fincasPersonasTercerosEntidad para encontrar las fincas
        /// que tengan un municipio incorrecto
        /// en lugar de usar el id usa el codigo de finca
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        private List<V_FincasPersonasTercerosEntidadDto> ErroresPoblacion(List<int> ids)
        {
            // The check query uses the context-wide timeout, so it is raised to 600 seconds and
            // put back afterwards.
            var originalTimeout = _context.Database.GetCommandTimeout();
            _context.Database.SetCommandTimeout(600);

            var munipValidos = _context.Municipios.AsNoTracking().Where(x => x.Autorizado_siurana == true);
            // A plot is flagged when no authorised municipality has its Id equal to the plot's
            // Codigo_municipio; if no municipality is authorised, every requested plot is flagged.
            // Only codes in ids are checked, and an empty list returns nothing.
            var erroresMunicipio = _context.V_FincasPersonasTercerosEntidad.AsNoTracking().Where(x => munipValidos.All(y => y.Id != x.Codigo_municipio) && ids.Contains(x.Codigo)).ToList();

            _context.Database.SetCommandTimeout(originalTimeout);

            return mapper.Map<List<V_FincasPersonasTercerosEntidadDto>>(erroresMunicipio);
        }

        /// <summary>
        /// Accede a la vista de v_fincasPersonasTercerosEntidad para encontrar las fincas
        /// que tengan un polígono excluido
        /// en lugar de usar el id usa el codigo de finca
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        private List<V_FincasPersonasTercerosEntidadDto> ErroresPoligono(List<int> ids)
        {
            var originalTimeout = _context.Database.GetCommandTimeout();
            _context.Database.SetCommandTimeout(600);

            // A plot is flagged when its polygon is one of those excluded for its municipality.
            var erroresPoligono = _context.V_FincasPersonasTercerosEntidad.AsNoTracking().Where(x => _context.Poligonos_excluidos.Any(y => y.Id_municipio == x.Codigo_municipio && y.Poligono == x.Poligono) 
                                                                                        && ids.Contains(x.Codigo)).ToList();

            _context.Database.SetCommandTimeout(originalTimeout);

            return mapper.Map<List<V_FincasPersonasTercerosEntidadDto>>(erroresPoligono);
        }

        /// <summary>
        /// Accede a la vista de v_fincasPersonasTercerosEntidad para encontrar las fincas
        /// que tengan una variedad no admitida
        /// en lugar de usar el id usa el codigo de finca
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        private List<V_FincasPersonasTercerosEntidadDto> ErroresVariedad(List<int> ids)
        {
            var originalTimeout = _context.Database.GetCommandTimeout();
            _context.Database.SetCommandTimeout(600);

            // Articulo_cosecha != true also matches null, so articles with no value count as not
            // allowed.
            var noAut = _context.Articulos.AsNoTracking().Where(x => x.Articulo_cosecha != true);
            // Plots whose variety code matches a non-harvest article are flagged; plots whose
            // variety has no matching article are not.
            var erroresVariedad = _context.V_FincasPersonasTercerosEntidad.AsNoTracking().Where(x => noAut.Any(y => y.Codigo == x.Fk_variedad)
                                                                                        && ids.Contains(x.Codigo)).ToList();

            _context.Database.SetCommandTimeout(originalTimeout);

            return mapper.Map<List<V_FincasPersonasTercerosEntidadDto>>(erroresVariedad);
        }

    }
}
