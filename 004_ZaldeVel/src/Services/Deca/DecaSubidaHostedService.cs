/*
 * Runs a background loop that waits 90 seconds after start, then every two minutes lists the
 * company databases on the server through the master context and processes pending DeCA documents
 * in each company whose parameters enable it. Each cycle opens one DI scope, and the master
 * context and client from it serve every company in that cycle. A separate context and DecaService
 * are built for each database. If listing the databases fails, the whole cycle is skipped; a
 * failure in one company is logged and the loop moves on. The running cycle number is passed to
 * the processor.
 */
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using ZaldeVel.Services.Licencias;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.Services.Deca
{
    /// <summary>Tarea en segundo plano de la subida DeCA. Cada dos minutos recorre las
    /// empresas de la instalación y procesa los documentos pendientes de las que lo
    /// tienen activado.</summary>
    public class DecaSubidaHostedService : BackgroundService
    {
        private static readonly TimeSpan EsperaInicial = TimeSpan.FromSeconds(90);
        private static readonly TimeSpan Intervalo = TimeSpan.FromMinutes(2);

        private readonly IServiceScopeFactory _scopes;
        private readonly IConfiguration _configuration;
        private readonly LicenciaService _licencias;
        private readonly ILogger<DecaSubidaHostedService> _logger;
        private readonly ILoggerFactory _loggerFactory;

        public DecaSubidaHostedService(IServiceScopeFactory scopes, IConfiguration configuration,
            LicenciaService licencias, ILogger<DecaSubidaHostedService> logger, ILoggerFactory loggerFactory)
        {
            _scopes = scopes;
            _configuration = configuration;
            _licencias = licencias;
            _logger = logger;
            _loggerFactory = loggerFactory;
        }

        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            // Cancellation during the initial delay ends the service without running any cycle.
            try { await Task.Delay(EsperaInicial, stoppingToken); } catch (OperationCanceledException) { return; }

            int ciclo = 0;
            while (!stoppingToken.IsCancellationRequested)
            {
                ciclo++;
                // Catching here keeps one failed cycle from ending the loop; the error is logged
                // and the next cycle still runs after the interval.
                try { Ciclo(ciclo); }
                catch (Exception ex) { _logger.LogError(ex, "DeCA: error en el ciclo de reintentos."); }

                // The wait starts only after a cycle finishes, so cycles never overlap and a long
                // cycle pushes the next one later.
                try { await Task.Delay(Intervalo, stoppingToken); } catch (OperationCanceledException) { break; }
            }
        }

        private void Ciclo(int ciclo)
        {
            using (IServiceScope scope = _scopes.CreateScope())
            {
                AgrocoopDbContext maestro = scope.ServiceProvider.GetRequiredService<AgrocoopDbContext>();
                RaldaTiaDecaClient clienteMaestro = scope.ServiceProvider.GetRequiredService<RaldaTiaDecaClient>();

                // Las bases de empresa de la instalación se ven desde la maestra.
                List<string> bds;
                try
                {
                    // Only online databases (state 0) named Agrocoop plus exactly two digits
                    // match, e.g. Agrocoop01 but not Agrocoop1 or Agrocoop100; the Value alias is
                    // the column name EF Core expects for a scalar SqlQueryRaw result.
                    bds = maestro.Database.SqlQueryRaw<string>("SELECT name AS Value FROM sys.databases WHERE name LIKE 'Agrocoop[0-9][0-9]' AND state = 0 ORDER BY name").ToList();
                }
                catch (Exception ex)
                {
                    _logger.LogWarning(ex, "DeCA: no se han podido enumerar las empresas del servidor.");
                    return;
                }

                foreach (string bd in bds)
                {
                    try
                    {
                        using AgrocoopDbContext cc = maestro.CreateContextForEmpresaAux(bd);
                        // Sin DeCA en esta empresa no se toca.
                        if (!cc.Parametros.AsNoTracking().Select(p => p.Trabajar_con_deca).FirstOrDefault())
                        {
                            // An empty Parametros table makes FirstOrDefault return false, so that
                            // company is skipped as well.
                            continue;
                        }
                        DecaService servicio = new DecaService(cc, _configuration, _licencias, clienteMaestro,
                            _loggerFactory.CreateLogger<DecaService>());
                        // A count of zero logs nothing.
                        int procesados = servicio.ProcesarPendientes(ciclo);
                        if (procesados > 0)
                        {
                            _logger.LogInformation("DeCA {Bd}: {N} documento(s) procesados en el ciclo {Ciclo}.", bd, procesados, ciclo);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failing company does not stop the remaining databases from being
                        // processed in this cycle.
                        _logger.LogDebug(ex, "DeCA {Bd}: no procesada en este ciclo.", bd);
                    }
                }
            }
        }
    }
}
