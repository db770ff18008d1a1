/*
 * Uploads a company's pending and failed DECA records to the DeCA host, and does so only when the
 * licence lists the DECA module and carries an installation id. ProcesarPendientes reads the
 * cut-off day count from Parametros and loads the candidates oldest emission first. It sends each
 * one through RaldaTiaDecaClient with a payload built by Publicacion, then saves the outcome on
 * that record before moving to the next. The caller passes a cycle number, which paces the retries
 * of failed records.
 */
using Microsoft.EntityFrameworkCore;
using ZaldeVel.DataContext;
using ZaldeVel.Services.Licencias;

namespace ZaldeVel.Services.Deca;

/// <summary>
/// Subida de los DECA de una empresa al host DeCA. Solo con el módulo DECA activo en la licencia.
/// Los pendientes se suben en cada ciclo; los que dieron error se reintentan cada vez más
/// espaciados (cada tantos ciclos como intentos lleven, hasta 30).
/// </summary>
public class DecaService
{
    /// <summary>
    /// Must match an entry of the licence's ModulosActivos exactly, or nothing is uploaded.
    /// </summary>
    public const string Modulo = "DECA";
    /// <summary>
    /// Values stored in Estado_subida: Pendiente and Error rows are loaded as candidates, Subido
    /// rows are not.
    /// </summary>
    private const byte Pendiente = 0, Subido = 1, Error = 2;

    private readonly AgrocoopDbContext _context;
    private readonly IConfiguration _configuration;
    private readonly LicenciaService _licencias;
    private readonly RaldaTiaDecaClient _cliente;
    private readonly ILogger<DecaService> _logger;

    public DecaService(AgrocoopDbContext context, IConfiguration configuration, LicenciaService licencias,
        RaldaTiaDecaClient cliente, ILogger<DecaService> logger)
    {
        _context = context;
        _configuration = configuration;
        _licencias = licencias;
        _cliente = cliente;
        _logger = logger;
    }

    /// <summary>Sube los DECA que tocan en este ciclo; devuelve cuántos se han intentado.</summary>
    public int ProcesarPendientes(int ciclo)
    {
        EstadoLicencia licencia = _licencias.Estado();
        // The pattern both tests and binds the installation id, so a licence with the module but
        // no id also returns 0.
        if (!licencia.ModulosActivos.Contains(Modulo) || licencia.InstalacionId is not Guid instalacion)
        {
            _logger.LogDebug("DeCA: el módulo no está activo en la licencia ({Estado}).", licencia.Estado);
            return 0;
        }

        // With no Parametros row this gives 0, so the cut-off falls on the emission day itself.
        int diasCorte = _context.Parametros.AsNoTracking().Select(p => p.Deca_dias_corte).FirstOrDefault();
        List<DataModels.Deca> candidatos = _context.Set<DataModels.Deca>()
            .Where(d => d.Estado_subida == Pendiente || d.Estado_subida == Error)
            .OrderBy(d => d.Fecha_emision)
            .ToList();

        int procesados = 0;
        foreach (DataModels.Deca deca in candidatos)
        {
            // Failed records are paced by their attempt count: with 3 attempts only cycles 3, 6,
            // 9… retry it. With 0 attempts the clamp gives 1, so every cycle. Beyond 30 attempts,
            // every 30th cycle.
            if (deca.Estado_subida == Error && ciclo % Math.Clamp(deca.Intentos_subida, 1, 30) != 0)
                continue;

            // Emission date at midnight plus the configured days: emitted 10 March 15:20 with 5
            // days gives 15 March 00:00.
            DateTime corte = deca.Fecha_emision.Date.AddDays(diasCorte);
            // Blocks on the async call; a null result means the host accepted the record.
            string error = _cliente.PublicarAsync(deca.Token, Publicacion(deca, corte), instalacion).GetAwaiter().GetResult();
            if (error == null)
            {
                deca.Estado_subida = Subido;
                deca.Fecha_subida = DateTime.Now;
                deca.Fecha_corte_enviada = corte;
                deca.Ultimo_error_subida = null;
            }
            else
            {
                deca.Estado_subida = Error;
                deca.Intentos_subida++;
                // Stored text is cut to 500 characters, while the log line below keeps the full
                // message.
                deca.Ultimo_error_subida = error.Length <= 500 ? error : error.Substring(0, 500);
                _logger.LogWarning("DeCA {Empresa}/{Numero}: {Error}", deca.Empresa_deca, deca.Numero_deca, error);
            }
            // Saving per record keeps the outcomes already obtained if a later upload throws.
            _context.SaveChanges();
            // Counts attempts, successes and failures alike; skipped failed records are not
            // counted.
            procesados++;
        }
        return procesados;
    }

    /// <summary>
    /// Anonymous payload that the client serialises with web JSON defaults; Anulado is true when
    /// Estado is 1, and Fecha_corte carries the computed cut-off.
    /// </summary>
    private static object Publicacion(DataModels.Deca d, DateTime corte) => new
    {
        d.Empresa_deca,
        d.Numero_deca,
        d.SerieTipoDoc,
        d.Serie,
        d.Numero,
        d.Ejercicio,
        Anulado = d.Estado == 1,
        d.Version_actual,
        d.Fecha_emision,
        d.Fecha_anulacion,
        d.Cargador_nombre,
        d.Cargador_nif,
        d.Cargador_domicilio,
        d.Transportista_codigo,
        d.Transportista_nombre,
        d.Transportista_nif,
        d.Origen,
        d.Destino,
        d.Naturaleza,
        d.Peso_kg,
        d.Magnitud_alternativa,
        d.Fecha_transporte,
        d.Matricula_vehiculo,
        d.Matricula_remolque,
        d.Autorizacion_especial,
        d.Observaciones,
        Fecha_corte = corte,
    };
}
