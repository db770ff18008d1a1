using ZaldeVel.DataContext;
using BelteFen;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;
using System.Text.Json;

namespace ZaldeVel.Controllers
{
    /// <summary>
    /// Every endpoint here takes a batch of person codes in the body and reads one view; results
    /// come back ordered by the fixed columns given per endpoint.
    /// </summary>
    [ApiController]
    [Route("api/[controller]")]
    [Authorize]
    public class PersonasConsultaController : ControllerBase
    {
        // Los codigos se pasan como un JSON array en un unico parametro ("@Codigos"),
        // de forma que el plan de ejecucion de SQL Server pueda reutilizarse entre llamadas.
        private const string Codigos = "(SELECT Codigo FROM OPENJSON(@Codigos) WITH (Codigo nvarchar(50) '$'))";

        // Dapper para las consultas dinamicas por columnas; el tiempo de espera lo fija cada consulta (CommandTimeout).
        private readonly DbConnection _dapper;

        // Columnas existentes por vista (cacheado): solo se seleccionan columnas pedidas que existan en la vista.
        private static readonly Dictionary<string, HashSet<string>> _columnasVista = new(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// The connection is the one owned by the EF Core context, so its lifetime follows the
        /// context rather than this controller.
        /// </summary>
        public PersonasConsultaController(SolrelorDbContext context) =>
            _dapper = context.Database.GetDbConnection();

        #region Datos secundarios de una selección de personas (lotes por "Codigos" en el cuerpo)

        /// <summary>Direcciones postales de las personas indicadas.</summary>
        [HttpPost("Direcciones")]
        [ProducesResponseType(typeof(IEnumerable<V_PersonasDireccionesDto>), 200)]
        public Task<ActionResult<IEnumerable<V_PersonasDireccionesDto>>> Direcciones([FromBody] PersonasConsultaPeticionDto peticion)
            => Filas<V_PersonasDireccionesDto>(peticion, "V_PersonasDirecciones", "Codigo_persona", "Codigo_persona, Descripcion");

        /// <summary>Grupos de las personas indicadas.</summary>
        [HttpPost("Grupos")]
        [ProducesResponseType(typeof(IEnumerable<V_PersonasGruposDto>), 200)]
        public Task<ActionResult<IEnumerable<V_PersonasGruposDto>>> Grupos([FromBody] PersonasConsultaPeticionDto peticion)
            => Filas<V_PersonasGruposDto>(peticion, "V_PersonasGrupos", "Codigo", "Codigo, Codigo_grupo");

        /// <summary>Fecha y estado de alta de socio de las personas indicadas.</summary>
        [HttpPost("LibroSocios")]
        [ProducesResponseType(typeof(IEnumerable<V_PersonaSocioDto>), 200)]
        public Task<ActionResult<IEnumerable<V_PersonaSocioDto>>> LibroSocios([FromBody] PersonasConsultaPeticionDto peticion)
            => Filas<V_PersonaSocioDto>(peticion, "V_PersonaSocio", "Fk_persona", "Fk_persona, Fecha_alta");

        /// <summary>Tarjetas de las personas indicadas.</summary>
        [HttpPost("Tarjetas")]
        [ProducesResponseType(typeof(IEnumerable<V_PersonasTarjetasDto>), 200)]
        public Task<ActionResult<IEnumerable<V_PersonasTarjetasDto>>> Tarjetas([FromBody] PersonasConsultaPeticionDto peticion)
            => Filas<V_PersonasTarjetasDto>(peticion, "V_PersonasTarjetas", "Codigo", "Codigo, Numero_tarjeta");

        /// <summary>Cuentas (ingreso) de las personas indicadas.</summary>
        [HttpPost("Cuentas")]
        [ProducesResponseType(typeof(IEnumerable<V_PersonasCuentasDto>), 200)]
        public Task<ActionResult<IEnumerable<V_PersonasCuentasDto>>> Cuentas([FromBody] PersonasConsultaPeticionDto peticion)
            => Filas<V_PersonasCuentasDto>(peticion, "V_PersonasCuentas", "Codigo_persona", "Codigo_persona, Codigo");

        /// <summary>Cuotas historicas/actuales de socio de las personas indicadas.</summary>
        [HttpPost("Cuotas")]
        [ProducesResponseType(typeof(IEnumerable<V_PersonasCuotasDto>), 200)]
        public Task<ActionResult<IEnumerable<V_PersonasCuotasDto>>> Cuotas([FromBody] PersonasConsultaPeticionDto peticion)
            => Filas<V_PersonasCuotasDto>(peticion, "V_PersonasCuotas", "Fk_persona", "Fk_persona, Fk_articulo");
        #endregion

        #region Auxiliares

        /// <summary>Selección de columnas (opcional) + serialización de códigos + ejecución con Dapper.
        /// Un único parámetro JSON (plan de ejecución reutilizable) y tiempo de espera fijo (CommandTimeout)
        /// en vez del ADO.NET por defecto (30 s).</summary>
        private async Task<ActionResult<IEnumerable<T>>> Filas<T>(PersonasConsultaPeticionDto peticion, string vista, string columnaPersona, string orden)
        {
            // Codes are trimmed and de-duplicated first; a batch with only blank codes counts as
            // empty.
            var json = CodigosJson(peticion);
            // Lote vacío: no hay nada que buscar, devolvemos vacío.
            if (json == null)
            {
                // Returning early avoids sending an empty JSON array to OPENJSON and skips the
                // column lookup entirely.
                return Ok(Enumerable.Empty<T>());
            }

            var columnas = await ListaColumnas(peticion, vista, columnaPersona);
            // The view, key column and order come only from the constants passed by the endpoints,
            // and the column list only from names found in sys.columns, so nothing from the
            // request is spliced in except as the @Codigos parameter.
            var sql = $"SELECT {columnas} FROM {vista} WHERE {columnaPersona} IN {Codigos} ORDER BY {orden}";
            // Con todas las columnas (*) se tipa al DTO; con una lista de columnas explicitas
            // se devuelven filas dinamicas con solo esas columnas. En las dos, CommandTimeout de 180 s.
            if (columnas == "*")
            {
                // Only the full-column form is mapped to the DTO, because a partial SELECT would
                // leave unrequested DTO properties at their defaults and hide which columns were
                // really asked for.
                var tipadas = await _dapper.QueryAsync<T>(sql, new { Codigos = json }, commandTimeout: 180);
                return Ok(tipadas);
            }
            var filas = await _dapper.QueryAsync(sql, new { Codigos = json }, commandTimeout: 180);
            // Dapper's dynamic rows implement IDictionary<string, object?>, so they serialise as
            // objects holding just the selected columns.
            return Ok(filas.Cast<IDictionary<string, object?>>());
        }

        /// <summary>Columnas existentes con la que construir el SELECT (la clave de unión siempre, aun si no se pide).
        /// Si no se pide ninguna columna, se devuelven todas (*).</summary>
        private async Task<string> ListaColumnas(PersonasConsultaPeticionDto peticion, string vista, string columnaPersona)
        {
            // Blank names are dropped and duplicates removed ignoring case, so "Codigo" and
            // "codigo" select the column once.
            var pedidas = (peticion.Columnas ?? new List<string>())
                .Where(c => !string.IsNullOrWhiteSpace(c)).Select(c => c.Trim()).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            // An empty list after cleaning means all columns, the same as sending no list at all.
            if (pedidas.Count == 0)
            {
                return "*";
            }
            HashSet<string>? existentes;
            // The cache is a static Dictionary shared across requests, so every read and write
            // goes through the lock.
            lock (_columnasVista)
            {
                _columnasVista.TryGetValue(vista, out existentes);
            }
            // Two requests may both miss and both query sys.columns; the last write wins, which is
            // harmless since both read the same catalogue.
            if (existentes == null)
            {
                // If the view name does not resolve, OBJECT_ID yields NULL, no rows return, and an
                // empty set is cached, so every requested column is then discarded.
                var fuente = await _dapper.QueryAsync<string>(
                    "SELECT name FROM sys.columns WHERE object_id = OBJECT_ID(@vista)", new { vista });
                existentes = new HashSet<string>(fuente, StringComparer.OrdinalIgnoreCase);
                lock (_columnasVista)
                {
                    _columnasVista[vista] = existentes;
                }
            }
            // Unknown names are dropped silently rather than rejected.
            var validas = pedidas.Where(existentes.Contains).ToList();
            if (!validas.Contains(columnaPersona, StringComparer.OrdinalIgnoreCase))
            {
                // The key column goes first so each row can always be tied back to its person; for
                // example a request for ["Descripcion"] becomes "[Codigo_persona], [Descripcion]".
                validas.Insert(0, columnaPersona);
            }
            // Brackets quote each name for SQL Server; names reaching here already matched a real
            // column.
            return string.Join(", ", validas.Select(c => "[" + c + "]"));
        }

        private static string? CodigosJson(PersonasConsultaPeticionDto peticion)
        {
            // Distinct here is case-sensitive, unlike the column list, so "a1" and "A1" are both
            // sent.
            var codigos = (peticion?.Codigos ?? new List<string>())
                .Where(c => !string.IsNullOrWhiteSpace(c))
                .Select(c => c.Trim())
                .Distinct()
                .ToList();
            return codigos.Count == 0 ? null : JsonSerializer.Serialize(codigos);
        }
        #endregion
    }
}
