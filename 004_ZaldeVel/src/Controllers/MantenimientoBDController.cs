/*
 * Manages per-company SQL Server databases over HTTP: it creates them from template files, backs
 * them up, restores, duplicates and drops them, and lists and deletes backup files. All of this
 * runs as T-SQL over a connection to the server's master catalog. The constructor derives that
 * connection from the injected company context and resolves the data and backup folders. When
 * those folders are not configured, it reads them once from a parent-folder Web.config and writes
 * them to appsettings.json. Endpoints that take a database name match it against the name pattern
 * before any SQL is built, and client-supplied backup locations must resolve under the backup
 * folder. Most failures come back as HTTP 200 with Estado false and the exception message.
 */
using BelteFen;
using ZaldeVel.BeldeDexDataContext;
using ZaldeVel.BeldeDexDataModels;
using ZaldeVel.DataContext;
using ZaldeVel.Services;
using ZaldeVel.Services.Actualizaciones;
using ZaldeVel.Services.Licencias;
using AppFunciones;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace ZaldeVel.Controllers
{
    /// <summary>
    /// The class-level Authorize covers every endpoint except the three marked AllowAnonymous.
    /// Those three are the agent endpoints, which go through RechazoDelAgente instead.
    /// </summary>
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class MantenimientoBDController : Controller
    {

        /// <summary>
        /// CREATE, RESTORE, BACKUP and DROP statements go through this master-catalog string. They
        /// therefore never run inside the company database they create, replace or remove.
        /// </summary>
        private readonly string _cadenaMaster;
        private readonly IConfiguration _configuration;
        private readonly ILogger<MantenimientoBDController> _logger;
        private readonly string _plantillasPath;
        /// <summary>
        /// This field and _backupPath are not readonly because RellenarDesdeWcfWebConfig may fill
        /// them after configuration is read. Each stays "" when neither source has a value.
        /// Path.GetFullPath then throws inside ResolverRutaSegura, and the calling endpoint's catch
        /// turns that into an error result.
        /// </summary>
        private string _bdPath;
        private string _backupPath;

        // Formato estricto del nombre de BD: "Agrocoop" seguido de los dígitos del número de empresa.
        // Se valida en todos los endpoints como defensa contra inyección de nombre de fichero / SQL.
        private static readonly Regex NombreBdValido = new Regex(@"^Agrocoop\d+$", RegexOptions.Compiled);

        /// <summary>
        /// The common-schema context is separate from the per-company one. It holds the user tables
        /// that CrearAdministradorAsync writes to.
        /// </summary>
        private readonly BeldeDexDbContext _beldeDexContext;

        /// <summary>
        /// A controller instance is built for each request, so this constructor, including the
        /// fallback path lookup, runs on every call.
        /// </summary>
        public MantenimientoBDController(AgrocoopDbContext ctx, BeldeDexDbContext beldeDexCtx, IConfiguration config, ILogger<MantenimientoBDController> logger)
        {
            _configuration = config;
            _logger = logger;
            _beldeDexContext = beldeDexCtx;

            // La conexión master se construye desde la conexión "Agrocoop" existente
            // cambiando Initial Catalog a master. Mismo servidor y autenticación.
            var connecAgrocoop = ctx.Database.GetConnectionString() ?? "";
            // If the company context has no connection string, the builder starts empty. The
            // result then names only the master catalog, and later connection opens fail.
            var csb = new SqlConnectionStringBuilder(connecAgrocoop) { InitialCatalog = "master" };
            _cadenaMaster = csb.ConnectionString;

            // Both template files are looked for in a Scripts folder beside the binaries.
            // CrearDesdePlantilla returns an error when either is missing.
            _plantillasPath = Path.Combine(AppContext.BaseDirectory, "Scripts");

            // Las rutas viven bajo la sección MantenimientoBD, para poder persistirlas aquí
            // al primer arranque.
            _bdPath = config["MantenimientoBD:BDPath"] ?? "";
            _backupPath = config["MantenimientoBD:BackupPath"] ?? "";

            // The fallback runs only while one of the paths is still empty. The file is rewritten
            // only if the fallback actually filled something, so a missing Web.config leaves
            // appsettings.json alone.
            if (string.IsNullOrEmpty(_bdPath) || string.IsNullOrEmpty(_backupPath))
            {
                if (RellenarDesdeWcfWebConfig())
                    PersistirEnAppSettings();
            }
        }

        // Migración one-shot: si una instalación venía del cliente WCF, leemos las rutas del
        // Web.config del WCF (carpeta padre) y dejamos la API configurada sin que el usuario
        // tenga que volver a escribirlas.
        private bool RellenarDesdeWcfWebConfig()
        {
            // The ".." segment points one folder above the binaries.
            var wcfWebConfig = Path.Combine(AppContext.BaseDirectory, "..", "Web.config");
            if (!System.IO.File.Exists(wcfWebConfig)) return false;
            var rellenado = false;
            try
            {
                var doc = XDocument.Load(wcfWebConfig);
                var appSettings = doc.Descendants("appSettings").FirstOrDefault();

                // The helper returns the value attribute of the first add element whose key
                // matches. It returns "" when the key, the attribute or the section is absent, so
                // callers only test for empty.
                string Read(string key) =>
                    appSettings?.Elements("add")
                        .FirstOrDefault(k => (string)k.Attribute("key") == key)?
                        .Attribute("value")?.Value ?? "";

                // Without an appSettings section nothing can be filled and the method reports
                // false.
                if (appSettings == null) return false;
                // Only empty fields are filled, so a value already in configuration is never
                // replaced. The Web.config key for the backup folder is BackupsPath, while
                // appsettings.json uses BackupPath.
                if (string.IsNullOrEmpty(_bdPath))
                {
                    var v = Read("BDPath");
                    if (!string.IsNullOrEmpty(v)) { _bdPath = v; rellenado = true; }
                }
                if (string.IsNullOrEmpty(_backupPath))
                {
                    var v = Read("BackupsPath");
                    if (!string.IsNullOrEmpty(v)) { _backupPath = v; rellenado = true; }
                }
            }
            catch (Exception ex)
            {
                // A malformed Web.config is only logged. The method still returns rellenado as it
                // stood, so nothing is persisted when the load itself fails.
                _logger.LogWarning(ex, "No se pudo leer Web.config del WCF para MantenimientoBD");
            }
            return rellenado;
        }

        // Escribe las rutas resueltas de vuelta a appsettings.json para que el siguiente arranque
        // ya las tenga y este relleno one-shot no se repita.
        private void PersistirEnAppSettings()
        {
            try
            {
                var appsettingsPath = Path.Combine(AppContext.BaseDirectory, "appsettings.json");
                // Without an appsettings.json the resolved paths live only in this controller
                // instance.
                if (!System.IO.File.Exists(appsettingsPath)) return;
                var jsonText = System.IO.File.ReadAllText(appsettingsPath);
                var jsonOptions = new System.Text.Json.JsonDocumentOptions
                {
                    CommentHandling = System.Text.Json.JsonCommentHandling.Skip,
                    AllowTrailingCommas = true
                };
                // Comments and trailing commas are tolerated on read but are not written back. A
                // root that is not an object leaves the file untouched.
                if (JsonNode.Parse(jsonText, default, jsonOptions) is not JsonObject root) return;

                // The whole MantenimientoBD section is replaced by these two keys, so any other
                // key under it is not kept.
                root["MantenimientoBD"] = new JsonObject
                {
                    ["BDPath"] = _bdPath,
                    ["BackupPath"] = _backupPath
                };

                var jsonOut = new System.Text.Json.JsonSerializerOptions { WriteIndented = true };
                System.IO.File.WriteAllText(appsettingsPath, root.ToJsonString(jsonOut));

                // Re-leer para que el resto de la vida del proceso coja el valor persistido.
                if (_configuration is IConfigurationRoot cfgRoot) cfgRoot.Reload();

                _logger.LogInformation("MantenimientoBD auto-persistido en appsettings.json (BDPath={b}, BackupPath={k})", _bdPath, _backupPath);
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, "No se pudo persistir MantenimientoBD en appsettings.json");
            }
        }

        [HttpPost("Crear")]
        public ActionResult<MantenimientoBDResultDto> Crear([FromQuery] string nombre, [FromBody] ParametrosEmpresaRequest req = null)
        {
            // The name pattern check runs before any file or SQL work. A valid name such as
            // Agrocoop12 contains no characters that could break the bracketed identifiers or file
            // names built from it.
            if (!NombreBdValido.IsMatch(nombre))
                return Ok(Error("Nombre de BD inválido (debe ser Agrocoop<dígitos>)"));

            try
            {
                // Missing template files come back as an Error result. Exceptions from the copy,
                // attach or update steps reach the catch below.
                return Ok(CrearDesdePlantilla(nombre, req?.Titulo, req?.Subtitulo));
            }
            catch (Exception ex)
            {
                return Ok(Error(ex.Message));
            }
        }

        // Crea una BD Agrocoop{N} a partir de las plantillas .mdf/.ldf, la adjunta, ajusta sus
        // opciones y graba título/subtítulo en los "Parámetros de empresa" de la nueva BD.
        private MantenimientoBDResultDto CrearDesdePlantilla(string nombre, string titulo, string subtitulo)
        {
            var mdfPlantilla = Path.Combine(_plantillasPath, "Agrocoop.mdf");
            var ldfPlantilla = Path.Combine(_plantillasPath, "Agrocoop_log.ldf");
            if (!System.IO.File.Exists(mdfPlantilla) || !System.IO.File.Exists(ldfPlantilla))
                return Error("Faltan plantillas Agrocoop.mdf/Agrocoop_log.ldf en " + _plantillasPath);

            var nuevoMdf = Path.Combine(_bdPath, nombre + ".mdf");
            var nuevoLdf = Path.Combine(_bdPath, nombre + "_log.ldf");

            // With overwrite false, File.Copy throws when a file of that name already exists. The
            // files of an existing database are therefore never replaced, and the attach is never
            // reached.
            System.IO.File.Copy(mdfPlantilla, nuevoMdf, overwrite: false);
            System.IO.File.Copy(ldfPlantilla, nuevoLdf, overwrite: false);

            // FOR ATTACH registers the two copied files as a new database. It must succeed before
            // the post-attach options and the parameter update, which both address the database by
            // name.
            var sqlAdjuntar = $"CREATE DATABASE [{nombre}] ON (FILENAME = '{nuevoMdf}'), (FILENAME = '{nuevoLdf}') FOR ATTACH";
            EjecutarSqlMaster(sqlAdjuntar);

            // The batch computes the server's highest compatibility level from the major version:
            // a ProductVersion of "16.0.1000.6" gives PARSENAME part 4 = "16", so @maxCL = 160.
            // The level is raised only when the attached database is below it. The batch then
            // enables automatic statistics updates and sets simple recovery.
            var sqlPostAttach = $@"
DECLARE @maxCL int = CAST(PARSENAME(CONVERT(varchar(32), SERVERPROPERTY('ProductVersion')), 4) AS int) * 10;
IF (SELECT compatibility_level FROM sys.databases WHERE name = N'{nombre}') < @maxCL
BEGIN
    DECLARE @alter nvarchar(300) = N'ALTER DATABASE [{nombre}] SET COMPATIBILITY_LEVEL = ' + CAST(@maxCL AS varchar(8));
    EXEC(@alter);
END
ALTER DATABASE [{nombre}] SET AUTO_UPDATE_STATISTICS ON;
ALTER DATABASE [{nombre}] SET AUTO_UPDATE_STATISTICS_ASYNC ON;
ALTER DATABASE [{nombre}] SET RECOVERY SIMPLE;";
            EjecutarSqlMaster(sqlPostAttach);

            // A blank title falls back to the database name, e.g. "  " becomes the value of
            // nombre. A blank subtitle becomes null, which makes ActualizarParametrosEmpresa leave
            // that column at its template value.
            titulo = string.IsNullOrWhiteSpace(titulo) ? nombre : titulo.Trim();
            subtitulo = string.IsNullOrWhiteSpace(subtitulo) ? null : subtitulo.Trim();
            ActualizarParametrosEmpresa(nombre, titulo, subtitulo);

            // Success is returned only after every step has run; any exception propagates to the
            // calling endpoint.
            return new MantenimientoBDResultDto { Estado = true };
        }

        [HttpPost("Backup")]
        public ActionResult<MantenimientoBDResultDto> Backup([FromQuery] string nombre, [FromBody] BackupRequest req = null)
        {
            if (!NombreBdValido.IsMatch(nombre))
                return Ok(Error("Nombre de BD inválido"));

            try
            {
                // Nombre final: si llega del cliente (formato "{BD}_dd-mm-yyyy_hh-mm.bak")
                // lo respetamos; si no, fallback al timestamp interno por compatibilidad.
                var nombreFichero = !string.IsNullOrWhiteSpace(req?.NombreFichero)
                    ? req.NombreFichero.Trim()
                    : $"{nombre}_{DateTime.Now:yyyy-MM-dd_HH-mm-ss}";
                // The extension check ignores case: "copia" becomes "copia.bak", while "copia.BAK"
                // is kept as is.
                if (!nombreFichero.EndsWith(".bak", StringComparison.OrdinalIgnoreCase)) nombreFichero += ".bak";
                // Only a bare file name passes. Anything with a separator, a "..", or a rooted
                // form, or anything Path.GetFileName would shorten, is rejected before a path is
                // built.
                if (nombreFichero.Contains("..") || nombreFichero.Contains("/") || nombreFichero.Contains("\\") ||
                    Path.IsPathRooted(nombreFichero) || Path.GetFileName(nombreFichero) != nombreFichero)
                    return Ok(Error("Nombre de fichero no válido"));

                // Si viene subPath, el backup se escribe en backupPath + "/" + subPath (p.ej. "2026/Enero").
                // Seguridad: el path resuelto debe seguir bajo backupPath (sin saltarse con "..").
                if (!ResolverRutaSegura(req?.SubPath, out var carpetaBase, out _))
                    return Ok(Error("SubPath fuera del directorio de backups"));
                if (!Directory.Exists(carpetaBase)) Directory.CreateDirectory(carpetaBase);// mkdir -p

                var rutaBackup = Path.Combine(carpetaBase, nombreFichero);
                // The edition is queried on every backup, so the clause matches the server
                // actually connected to.
                var compressionClause = SoportaCompresionBackup() ? ", COMPRESSION" : "";
                // Single quotes in the path are doubled for the N'' literal. NOINIT appends to a
                // file of the same name instead of overwriting it, and STATS = 10 emits progress
                // messages every ten percent.
                var sql = $"BACKUP DATABASE [{nombre}] TO DISK = N'{rutaBackup.Replace("'", "''")}' WITH NOFORMAT, NOINIT, NAME = N'{nombre}', SKIP, NOREWIND, NOUNLOAD{compressionClause}, STATS = 10";
                EjecutarSqlMaster(sql);
                // RutaCompleta is the absolute path on the database server's disk.
                return Ok(new MantenimientoBDResultDto { Estado = true, RutaCompleta = rutaBackup });
            }
            catch (Exception ex)
            {
                return Ok(Error(ex.Message));
            }
        }

        [HttpPost("Restore")]
        public ActionResult<MantenimientoBDResultDto> Restore([FromQuery] string nombre, [FromBody] RestaurarBDRequest req)
        {
            // Solo se acepta nombre con formato Agrocoop<N>: si llegase "agrocoop_master"
            // el nombre del log (nombre + "_log.ldf") no coincidiría con los nombres lógicos
            // del backup (Agrocoop / Agrocoop_Log) y el RESTORE fallaría.
            if (!NombreBdValido.IsMatch(nombre))
                return Ok(Error("Nombre de BD inválido"));
            // A missing body and an empty path are both rejected before any path is resolved.
            if (string.IsNullOrEmpty(req?.RutaBackup))
                return Ok(Error("RutaBackup requerida"));

            try
            {
                // RutaBackup is resolved against the trimmed backup folder. "Enero/copia.bak"
                // stays under it, while "../copia.bak" resolves outside and fails the check. An
                // absolute RutaBackup makes Path.Combine drop the base, but it still has to pass
                // the prefix test. Appending the separator keeps a sibling folder such as
                // "Backups2" from matching "Backups".
                var baseBackups = Path.GetFullPath(_backupPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                var rutaBackup = Path.GetFullPath(Path.Combine(baseBackups, req.RutaBackup));
                if (!rutaBackup.StartsWith(baseBackups + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
                    return Ok(Error("RutaBackup fuera del directorio de backups"));

                // Usar Kill sesiones previas para permitir Restore
                CerrarConexiones(nombre);

                // Mover ficheros lógicos del backup a la nueva ruta
                var mdfNuevo = Path.Combine(_bdPath, nombre + ".mdf");
                var ldfNuevo = Path.Combine(_bdPath, nombre + "_log.ldf");
                // REPLACE lets the restore overwrite an existing database of that name. The MOVE
                // clauses need the backup's logical files to be named Agrocoop and Agrocoop_Log.
                // The data files land in _bdPath under the target name.
                var sql = $"RESTORE DATABASE [{nombre}] FROM DISK = N'{rutaBackup.Replace("'", "''")}' WITH FILE = 1, MOVE N'Agrocoop' TO N'{mdfNuevo}', MOVE N'Agrocoop_Log' TO N'{ldfNuevo}', NOUNLOAD, REPLACE";
                EjecutarSqlMaster(sql);
                return Ok(new MantenimientoBDResultDto { Estado = true });
            }
            catch (Exception ex)
            {
                return Ok(Error(ex.Message));
            }
        }

        [HttpPost("Duplicar")]
        public ActionResult<MantenimientoBDResultDto> Duplicar([FromQuery] string origen, [FromQuery] string destino, [FromBody] ParametrosEmpresaRequest req = null)
        {
            if (!NombreBdValido.IsMatch(origen) || !NombreBdValido.IsMatch(destino))
                return Ok(Error("Nombres de BD inválidos (deben ser Agrocoop<dígitos>)"));
            if (string.Equals(origen, destino, StringComparison.OrdinalIgnoreCase))
                return Ok(Error("Origen y destino no pueden ser la misma BD"));

            // Both existence checks use sys.databases and run before any file is written. A
            // missing source or an existing destination therefore leaves no temporary backup
            // behind.
            if (!ExisteBd(origen)) return Ok(Error("La BD origen " + origen + " no existe"));
            if (ExisteBd(destino)) return Ok(Error("La BD destino " + destino + " ya existe. Elige otro número."));

            // 1. Backup COPY_ONLY de origen
            var rutaBackupTemp = Path.Combine(_backupPath, $"{origen}_to_{destino}_{DateTime.Now:yyyyMMdd_HHmmss}.bak");
            try
            {
                var compression = SoportaCompresionBackup() ? ", COMPRESSION" : "";
                // COPY_ONLY keeps this backup out of the source database's backup sequence. INIT
                // overwrites any earlier file of the same name.
                var sqlBackup = $"BACKUP DATABASE [{origen}] TO DISK = N'{rutaBackupTemp}' WITH COPY_ONLY, NOFORMAT, INIT, NAME = N'{origen}_duplicar', SKIP, NOREWIND, NOUNLOAD{compression}";
                EjecutarSqlMaster(sqlBackup);

                // 2. Restore en destino
                var mdfDestino = Path.Combine(_bdPath, destino + ".mdf");
                var ldfDestino = Path.Combine(_bdPath, destino + "_log.ldf");
                // No REPLACE is used, since the destination was checked to be absent.
                var sqlRestore = $"RESTORE DATABASE [{destino}] FROM DISK = N'{rutaBackupTemp}' WITH FILE = 1, MOVE N'Agrocoop' TO N'{mdfDestino}', MOVE N'Agrocoop_Log' TO N'{ldfDestino}', NOUNLOAD";
                EjecutarSqlMaster(sqlRestore);

                // 3. Parámetros de empresa si llegan título/subtítulo.
                if (req != null && (req.Titulo != null || req.Subtitulo != null))
                    ActualizarParametrosEmpresa(destino, req.Titulo, req.Subtitulo);

                return Ok(new MantenimientoBDResultDto { Estado = true });
            }
            catch (Exception ex)
            {
                return Ok(Error(ex.Message));
            }
            finally
            {
                // The temporary backup is deleted on both success and failure. A failed delete is
                // swallowed so it cannot replace the result already produced.
                try { if (System.IO.File.Exists(rutaBackupTemp)) System.IO.File.Delete(rutaBackupTemp); } catch { }
            }
        }

        // Graba título y subtítulo en los parámetros de la BD indicada para que el cliente
        // no arranque con los valores de plantilla. Un valor null deja esa columna como está.
        private void ActualizarParametrosEmpresa(string nombreBd, string titulo, string subtitulo)
        {
            // The SET list holds only the columns whose value is not null. Passing only a subtitle
            // gives "SET Sel_empresa_descripcion = @subtitulo", and passing two nulls issues no
            // query.
            var asignaciones = new List<string>();
            if (titulo != null) asignaciones.Add("Sel_empresa_nombre = @titulo");
            if (subtitulo != null) asignaciones.Add("Sel_empresa_descripcion = @subtitulo");
            if (asignaciones.Count == 0) return;

            // The three-part name lets the master connection update the company database. The
            // database name is interpolated, while the titles travel as parameters.
            var sql = $"UPDATE [{nombreBd}].dbo.Parametros SET " + string.Join(", ", asignaciones);
            using var cn = new SqlConnection(_cadenaMaster);
            using var cmd = new SqlCommand(sql, cn);
            cmd.CommandTimeout = 60;
            if (titulo != null) cmd.Parameters.AddWithValue("@titulo", titulo);
            if (subtitulo != null) cmd.Parameters.AddWithValue("@subtitulo", subtitulo);
            cn.Open();
            cmd.ExecuteNonQuery();
        }

        [HttpPost("ActualizarBDMelnolix")]
        public ActionResult<MantenimientoBDResultDto> ActualizarBDMelnolix()
        {
            try
            {
                // Any exception from the schema step is returned as Estado false with its message.
                BeldeDexEsquema.Asegurar(_beldeDexContext);
                return Ok(new MantenimientoBDResultDto { Estado = true });
            }
            catch (Exception ex)
            {
                return Ok(Error(ex.Message));
            }
        }

        [HttpPost("ActualizarEmpresa")]
        public ActionResult<MantenimientoBDResultDto> ActualizarEmpresa(
            [FromServices] AgrocoopDbContext agrocoopCtx,
            [FromServices] ILogger<BBDD> bbddLogger)
        {
            try
            {
                // BBDD is built for each call from the request's injected context and logger, and
                // its result is returned unchanged.
                var bbdd = new BBDD(agrocoopCtx, bbddLogger);
                return Ok(bbdd.ActualizarEmpresa());
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "ActualizarEmpresa: fallo no gestionado");
                return Ok(Error(ex.Message));
            }
        }

        // La misma actualización de estructura, pedida por el UG Agent: solo responde a peticiones
        // de este servidor y con el secreto de mantenimiento.
        [HttpPost("ActualizarEmpresaAgente")]
        [AllowAnonymous]
        public ActionResult<MantenimientoBDResultDto> ActualizarEmpresaAgente(
            [FromServices] AgrocoopDbContext agrocoopCtx,
            [FromServices] ILogger<BBDD> bbddLogger,
            [FromHeader(Name = "X-Agente-Secreto")] string secreto)
        {
            // A non-null result is the ready response (404 or 401) and ends the request before any
            // work is done.
            var rechazo = RechazoDelAgente(secreto, nameof(ActualizarEmpresaAgente));
            if (rechazo != null) return rechazo;

            try
            {
                _logger.LogInformation("ActualizarEmpresaAgente: el UG Agent pide actualizar la estructura.");
                var bbdd = new BBDD(agrocoopCtx, bbddLogger);
                return Ok(bbdd.ActualizarEmpresa());
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "ActualizarEmpresaAgente: fallo no gestionado");
                return Ok(Error(ex.Message));
            }
        }

        // La invoca el UG Agent, así que como ActualizarEmpresaAgente solo responde a peticiones de
        // este servidor y con el secreto de mantenimiento.
        //
        // Prepara lo común de un servidor nuevo: el esquema común, el usuario administrador y la
        // licencia.
        [HttpPost("PrepararServidorAgente")]
        [AllowAnonymous]
        public async Task<ActionResult<PrepararServidorAgenteResult>> PrepararServidorAgente(
            [FromBody] PrepararServidorAgenteRequest req,
            [FromServices] LicenciaService licencias,
            [FromHeader(Name = "X-Agente-Secreto")] string secreto)
        {
            // Same gate as the other agent endpoints; the body is not read before it passes.
            var rechazo = RechazoDelAgente(secreto, nameof(PrepararServidorAgente));
            if (rechazo != null) return rechazo;

            var resultado = new PrepararServidorAgenteResult();
            try
            {
                _logger.LogInformation("PrepararServidorAgente: el UG Agent prepara la base común de un servidor nuevo.");

                // Se asegura el esquema común antes de dar de alta usuario y licencia.
                BeldeDexEsquema.Asegurar(_beldeDexContext);

                // Blank credentials return a result carrying only this message.
                if (string.IsNullOrWhiteSpace(req.Usuario) || string.IsNullOrEmpty(req.Password))
                    return Ok(new PrepararServidorAgenteResult { Mensaje = "Faltan el usuario o la contraseña del administrador." });

                // UsuarioCreado is false when the user already existed. The licence step runs
                // either way.
                resultado.UsuarioCreado = await CrearAdministradorAsync(req.Usuario.Trim(), req.Password, req.EmpresaInicial?.Trim());

                // Sin licencia el cliente no conecta, así que se genera aquí mismo.
                var (licencia, licenciaMotivo) = await licencias.ProcesarCodigoDeConfiguracionAsync(HttpContext.RequestAborted);
                resultado.Licencia = licencia;
                resultado.LicenciaMotivo = licenciaMotivo;
                resultado.Estado = true;
                return Ok(resultado);
            }
            catch (Exception ex)
            {
                // Fields already set on resultado, such as UsuarioCreado, are returned alongside
                // the error message.
                _logger.LogError(ex, "PrepararServidorAgente: fallo no gestionado");
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                return Ok(resultado);
            }
        }

        // El alta desde el UG Agent: crea la BD AgrocoopNN a partir de la plantilla, pone su título
        // y actualiza su estructura.
        //
        // Como ActualizarEmpresaAgente, solo atiende peticiones de este servidor con el secreto de
        // mantenimiento.
        [HttpPost("CrearEmpresaAgente")]
        [AllowAnonymous]
        public ActionResult<MantenimientoBDResultDto> CrearEmpresaAgente(
            [FromBody] CrearEmpresaAgenteRequest req,
            [FromServices] AgrocoopDbContext agrocoopCtx,
            [FromServices] ILogger<BBDD> bbddLogger,
            [FromHeader(Name = "X-Agente-Secreto")] string secreto,
            [FromHeader(Name = "tenantId")] string tenantId)
        {
            var rechazo = RechazoDelAgente(secreto, nameof(CrearEmpresaAgente));
            if (rechazo != null) return rechazo;

            // Exactly two digits are required: "7" is rejected and "07" is accepted. The resulting
            // name, e.g. Agrocoop07, therefore always matches the name pattern.
            if (string.IsNullOrEmpty(req.Numero) || !Regex.IsMatch(req.Numero, @"^\d{2}$"))
                return Ok(Error("El número de empresa tiene que tener dos cifras (01, 30…)."));

            // The comparison is ordinal, so a header of "7" does not match a number of "07".
            if (!string.Equals(tenantId, req.Numero, StringComparison.Ordinal))
                return Ok(Error("La cabecera tenantId tiene que ser el número de la empresa que se crea."));

            var nombre = $"Agrocoop{req.Numero}";

            try
            {
                // An existing database makes the call stop with an error, so this endpoint never
                // overwrites one.
                if (ExisteBaseDeDatos(nombre))
                    return Ok(Error($"La base {nombre} ya existe en este servidor: no se toca."));

                _logger.LogInformation("CrearEmpresaAgente: el UG Agent crea {Nombre}.", nombre);

                // A null subtitle leaves the template's value. A missing-template error is
                // returned as is, without running the structure update.
                var resultado = CrearDesdePlantilla(nombre, req.Nombre, null);
                if (!resultado.Estado) return Ok(resultado);

                var bbdd = new BBDD(agrocoopCtx, bbddLogger);
                return Ok(bbdd.ActualizarEmpresa());
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "CrearEmpresaAgente: fallo no gestionado creando {Nombre}", nombre);
                return Ok(Error(ex.Message));
            }
        }

        // Da de alta el administrador del servidor con acceso a la aplicación.
        private async Task<bool> CrearAdministradorAsync(string usuario, string password, string empresa)
        {
            // Si el usuario ya existe no se toca.
            if (await _beldeDexContext.Usuarios.AnyAsync(u => u.Id_usuario == usuario))
                return false;

            // The application record grants administrator, backup and restore rights. An empty
            // company leaves no initial company and adds no company row.
            var app = new App_Usuarios
            {
                Aplicacion = "Agrocoop",
                Administrador = true,
                Hacer_copia = true,
                Restaurar_copia = true,
                Supervisor = false,
                Usuario_visita = false,
                Codigo_empresa_inicial = string.IsNullOrEmpty(empresa) ? null : empresa,
            };
            if (!string.IsNullOrEmpty(empresa))
                app.App_Empresas.Add(new App_Empresas { Codigo_empresa = empresa });

            var nuevo = new Usuarios
            {
                Id_usuario = usuario,
                Descripcion = "Administrador",
                Password = Encrypter.EncodeTo64(password),
                Dias_caducidad = 0,
                Fecha_alta = DateTime.Now,
                Administrador = true,
                Es_grupo = false,
                Supervisor = false,
                Usuario_visita = false,
            };
            nuevo.App_Usuarios.Add(app);

            // Adding the user also adds the linked application and company records. A single
            // SaveChangesAsync writes them together.
            _beldeDexContext.Usuarios.Add(nuevo);
            await _beldeDexContext.SaveChangesAsync();

            _logger.LogInformation("PrepararServidorAgente: creado el administrador {Usuario}.", usuario);
            return true;
        }

        /// <summary>
        /// DB_ID returns NULL for an unknown name, which ExecuteScalar gives back as DBNull.Value,
        /// so both null and DBNull mean the database is absent.
        /// </summary>
        private bool ExisteBaseDeDatos(string nombre)
        {
            using var cn = new SqlConnection(_cadenaMaster);
            cn.Open();
            using var cmd = new SqlCommand("SELECT DB_ID(@n)", cn);
            cmd.Parameters.AddWithValue("@n", nombre);
            var resultado = cmd.ExecuteScalar();
            return resultado != null && resultado != DBNull.Value;
        }

        // La defensa que comparten los endpoints del agente: solo peticiones de este servidor
        // y con el secreto de mantenimiento.
        private ActionResult RechazoDelAgente(string secreto, string metodo)
        {
            var remoto = HttpContext.Connection.RemoteIpAddress;
            // A null remote address is not rejected here. Any other non-loopback caller gets 404
            // rather than 401, so the endpoint does not reveal itself.
            if (remoto != null && !IPAddress.IsLoopback(remoto))
            {
                _logger.LogWarning("{Metodo}: intento desde {Ip}, que no es este servidor.", metodo, remoto);
                return NotFound();
            }

            var esperado = SecretoDelAgente();
            // An empty expected secret rejects every request. A match must be exact, including
            // case.
            if (string.IsNullOrEmpty(esperado) || !string.Equals(secreto, esperado, StringComparison.Ordinal))
            {
                _logger.LogWarning("{Metodo}: secreto incorrecto.", metodo);
                return Unauthorized();
            }

            return null;
        }

        // El secreto lo crea la propia API la primera vez que se necesita y lo deja escrito en
        // appsettings.json.
        private string SecretoDelAgente()
        {
            // Configuration is consulted first, so a secret is generated only when none is set.
            var secreto = _configuration["Agente:SecretoMantenimiento"];
            if (!string.IsNullOrEmpty(secreto)) return secreto;

            try
            {
                var appsettings = Path.Combine(AppContext.BaseDirectory, "appsettings.json");
                // Without an appsettings.json no secret can be stored, and every agent call is
                // then answered 401.
                if (!System.IO.File.Exists(appsettings)) return null;

                // 32 random bytes become 64 lowercase hexadecimal characters.
                secreto = Convert.ToHexString(RandomNumberGenerator.GetBytes(32)).ToLowerInvariant();

                var opciones = new System.Text.Json.JsonDocumentOptions
                {
                    CommentHandling = System.Text.Json.JsonCommentHandling.Skip,
                    AllowTrailingCommas = true
                };
                if (JsonNode.Parse(System.IO.File.ReadAllText(appsettings), default, opciones) is not JsonObject raiz)
                    return null;

                // The Agente section is created only if absent; other keys already in it are kept.
                raiz["Agente"] ??= new JsonObject();
                raiz["Agente"]["SecretoMantenimiento"] = secreto;
                System.IO.File.WriteAllText(appsettings, raiz.ToJsonString(new System.Text.Json.JsonSerializerOptions { WriteIndented = true }));
                _logger.LogInformation("Generado Agente:SecretoMantenimiento en appsettings.json");
                return secreto;
            }
            catch (Exception ex)
            {
                // Sin secreto los endpoints del agente devuelven 401.
                _logger.LogWarning(ex, "No se ha podido generar el secreto de mantenimiento del agente");
                return null;
            }
        }

        // Alta de los parametros fijos de analisis en la BD.
        // Idempotente: solo da de alta los codigos que falten.
        [HttpPost("ComprobarParametrosAnalisisFijos")]
        public ActionResult<MantenimientoBDResultDto> ComprobarParametrosAnalisisFijos(
            [FromServices] AgrocoopDbContext agrocoopCtx,
            [FromServices] ILogger<BBDD> bbddLogger)
        {
            try
            {
                var bbdd = new BBDD(agrocoopCtx, bbddLogger);
                // Any failure here is logged and returned as Estado false.
                bbdd.GeneraParametrosFijos();
                return Ok(new MantenimientoBDResultDto { Estado = true });
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "ComprobarParametrosAnalisisFijos: fallo");
                return Ok(Error(ex.Message));
            }
        }


        [HttpGet("backups")]
        public ActionResult<List<BackupInfoDto>> ListarBackups([FromQuery] string subPath = null)
        {
            try
            {
                // An unset or missing backup folder yields an empty list rather than an error.
                if (string.IsNullOrEmpty(_backupPath) || !Directory.Exists(_backupPath))
                    return Ok(new List<BackupInfoDto>());

                // rutaRelNorm uses forward slashes, so each RutaRelativa built below can be sent
                // back as subPath to browse deeper.
                if (!ResolverRutaSegura(subPath, out var carpeta, out var rutaRelNorm))
                    return BadRequest("subPath fuera del directorio de backups");
                if (!Directory.Exists(carpeta))
                    return Ok(new List<BackupInfoDto>());

                var dirInfo = new DirectoryInfo(carpeta);

                // Folders come first, then .bak files. With subPath "\a\b\", a child "x.bak" gets
                // RutaRelativa "a/b/x.bak".
                var carpetas = dirInfo.GetDirectories()
                    .Select(d => new BackupInfoDto
                    {
                        NombreFichero = d.Name,
                        RutaCompleta = d.FullName,
                        FechaModificacion = d.LastWriteTime,
                        EsCarpeta = true,
                        RutaRelativa = string.IsNullOrEmpty(rutaRelNorm) ? d.Name : rutaRelNorm + "/" + d.Name
                    });

                var ficheros = dirInfo.GetFiles("*.bak")
                    .Select(f => new BackupInfoDto
                    {
                        NombreFichero = f.Name,
                        RutaCompleta = f.FullName,
                        Tamaño = (decimal)f.Length / 1024,
                        FechaModificacion = f.LastWriteTime,
                        EsCarpeta = false,
                        RutaRelativa = string.IsNullOrEmpty(rutaRelNorm) ? f.Name : rutaRelNorm + "/" + f.Name
                    });

                return Ok(carpetas.Concat(ficheros).ToList());
            }
            catch (Exception ex)
            {
                // Unlike the other endpoints, this one reports failures as 400 with the message.
                return BadRequest(ex.Message);
            }
        }

        [HttpDelete("backups")]
        public ActionResult<MantenimientoBDResultDto> BorrarBackup([FromQuery] string nombre, [FromQuery] string subPath = null)
        {
            // The name must be a bare file name; separators and ".." are rejected before any path
            // is built.
            if (string.IsNullOrWhiteSpace(nombre) ||
                nombre.Contains("..") || nombre.Contains("/") || nombre.Contains("\\"))
                return Ok(Error("Nombre de fichero no válido"));

            try
            {
                if (!ResolverRutaSegura(subPath, out var carpeta, out _))
                    return Ok(Error("subPath fuera del directorio de backups"));

                var ruta = Path.Combine(carpeta, nombre);
                // A missing file is reported as an error rather than treated as already deleted.
                if (!System.IO.File.Exists(ruta))
                    return Ok(Error("El fichero " + nombre + " no existe en el directorio de backups"));

                System.IO.File.Delete(ruta);
                return Ok(new MantenimientoBDResultDto { Estado = true });
            }
            catch (Exception ex)
            {
                return Ok(Error(ex.Message));
            }
        }

        // Valida que "subPath" no se escape del backupPath (path traversal con "..").
        // Devuelve la ruta absoluta resuelta y la forma relativa normalizada (con "/") o "" si llegó null/vacío.
        private bool ResolverRutaSegura(string subPath, out string rutaAbsoluta, out string rutaRelativaNormalizada)
        {
            // Trailing separators are trimmed so the prefix test below appends exactly one.
            var baseAbsoluta = Path.GetFullPath(_backupPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            if (string.IsNullOrWhiteSpace(subPath))
            {
                rutaAbsoluta = baseAbsoluta;
                rutaRelativaNormalizada = "";
                return true;
            }

            // Backslashes become slashes, and leading and trailing slashes are trimmed, so "/x" is
            // treated as relative. "..\otros" becomes "../otros", resolves to a sibling folder and
            // is rejected.
            var norm = subPath.Replace('\\', '/').Trim('/');
            var combinada = Path.GetFullPath(Path.Combine(baseAbsoluta, norm));
            // A path resolving to the base itself, such as "a/..", is accepted as the backup
            // folder.
            if (!combinada.Equals(baseAbsoluta, StringComparison.OrdinalIgnoreCase) &&
                !combinada.StartsWith(baseAbsoluta + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
            {
                rutaAbsoluta = "";
                rutaRelativaNormalizada = "";
                return false;
            }

            rutaAbsoluta = combinada;
            rutaRelativaNormalizada = norm;
            return true;
        }


        [HttpDelete("Borrar")]
        public ActionResult<MantenimientoBDResultDto> Borrar([FromQuery] string nombre)
        {
            if (!NombreBdValido.IsMatch(nombre))
                return Ok(Error("Nombre de BD inválido"));

            try
            {
                // SINGLE_USER WITH ROLLBACK IMMEDIATE rolls back and disconnects other sessions so
                // the DROP in the same batch is not blocked.
                var sql = $@"ALTER DATABASE [{nombre}] SET SINGLE_USER WITH ROLLBACK IMMEDIATE; DROP DATABASE [{nombre}]";
                EjecutarSqlMaster(sql);

                return Ok(new MantenimientoBDResultDto { Estado = true });
            }
            catch (Exception ex)
            {
                return Ok(Error(ex.Message));
            }
        }

        private bool ExisteBd(string nombreBd)
        {
            using var cn = new SqlConnection(_cadenaMaster);
            using var cmd = new SqlCommand("SELECT 1 FROM sys.databases WHERE name = @n", cn);
            cmd.Parameters.AddWithValue("@n", nombreBd);
            cn.Open();
            // ExecuteScalar returns null when no row matches, which means the database does not
            // exist.
            return cmd.ExecuteScalar() != null;
        }

        private void CerrarConexiones(string nombreBd)
        {
            // The SELECT assignment concatenates one "kill N;" per session in the target database,
            // and EXEC runs them all at once. With no sessions it executes an empty string. The
            // master connection's own session is not in that database, so it is not killed.
            var kill = $@"DECLARE @kill varchar(8000) = '';
                         SELECT @kill = @kill + 'kill ' + CONVERT(varchar(5), session_id) + ';'
                         FROM sys.dm_exec_sessions WHERE database_id = db_id('{nombreBd}');
                         EXEC(@kill);";
            EjecutarSqlMaster(kill);
        }

        private int EjecutarSqlMaster(string sql)
        {
            using var cn = new SqlConnection(_cadenaMaster);
            // Each call opens and disposes its own connection. The 600-second timeout leaves room
            // for long backups and restores.
            using var cmd = new SqlCommand(sql, cn) { CommandTimeout = 600 };
            cn.Open();
            return cmd.ExecuteNonQuery();
        }

        // BACKUP ... WITH COMPRESSION no está disponible en SQL Server Express, donde falla;
        // lo detectamos con SERVERPROPERTY('EngineEdition') y omitimos la cláusula para que el
        // backup se ejecute sin compresión en Express y con compresión en el resto.
        // EngineEdition: 4=Express, 2=Standard, 3=Enterprise, 5=Azure SQL DB, 8=Azure SQL MI.
        private bool SoportaCompresionBackup()
        {
            try
            {
                using var cn = new SqlConnection(_cadenaMaster);
                using var cmd = new SqlCommand("SELECT CAST(SERVERPROPERTY('EngineEdition') AS INT)", cn);
                cn.Open();
                // A null or non-int result counts as no compression support, as does any failure
                // to query.
                return cmd.ExecuteScalar() is int edition && edition != 4;
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, "No se pudo determinar EngineEdition, backup sin compresión");
                return false;
            }
        }

        /// <summary>
        /// Every error result shares this shape: Estado false plus the message.
        /// </summary>
        private static MantenimientoBDResultDto Error(string mensaje)
            => new MantenimientoBDResultDto { Estado = false, Mensaje = mensaje };
    }
}
