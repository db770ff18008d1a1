/*
 * Identifies the server and keeps licences renewed in the background. HuellaServidor hashes the
 * registry MachineGuid together with the machine name into a SHA-256 hex fingerprint. It keeps
 * either that value or the failure message in static fields for the rest of the process.
 * LicenciaRenovacionHostedService waits 30 seconds, ensures the BeldeDex schema and runs
 * ProcesarCodigoDeConfiguracionAsync once. It then calls RenovarAsync and logs the resulting state
 * every 6 hours until the host stops.
 */
using BelteFen;
using ZaldeVel.BeldeDexDataContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace ZaldeVel.Services.Licencias;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Win32;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

/// <summary>
/// Huella de identificación del servidor: SHA-256 de la <c>MachineGuid</c>
/// (HKLM\SOFTWARE\Microsoft\Cryptography) + nombre de la máquina.
///
/// Se calcula una vez y se cachea el resultado; si la lectura falla también
/// se cachea el mensaje de error.
/// </summary>
public static class HuellaServidor
{
    /// <summary>
    /// Process-wide cache shared by every caller. Once this or _error is set, the registry is never
    /// read again, so a failure is returned as is until the process restarts.
    /// </summary>
    private static string? _cache;
    private static string? _error;

    public static string? Calcular(out string? error)
    {
        if (_cache is not null || _error is not null)
        {
            error = _error;
            return _cache;
        }

        try
        {
            // Throwing here sends non-Windows hosts through the catch, so their message is cached
            // like any other failure.
            if (!OperatingSystem.IsWindows())
                throw new PlatformNotSupportedException("La huella del servidor requiere Windows.");

            using RegistryKey root = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
            using RegistryKey? key = root.OpenSubKey(@"SOFTWARE\Microsoft\Cryptography");
            // The cast yields null when the subkey or the value is missing or is not a string, and
            // the blank check below turns that into an exception.
            string? guid = key?.GetValue("MachineGuid") as string;
            if (string.IsNullOrWhiteSpace(guid))
                throw new InvalidOperationException(
                    @"No se ha podido leer HKLM\SOFTWARE\Microsoft\Cryptography\MachineGuid (¿permisos de la identidad del App Pool?).");

            // Trimming the GUID and upper-casing the name stop stray spaces or name casing from
            // changing the hash. The result is 64 upper-case hex characters.
            string origen = guid!.Trim() + "|" + Environment.MachineName.ToUpperInvariant();
            _cache = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(origen)));
            error = null;
            return _cache;
        }
        catch (Exception ex)
        {
            _error = ex.Message;
            error = _error;
            return null;
        }
    }
}

/// <summary>
/// Renovación periódica de la licencia (cada 6 h).
///
/// Al arrancar espera 30 s para no competir con el arranque, asegura el esquema
/// y procesa un código de configuración pendiente.
/// </summary>
public class LicenciaRenovacionHostedService : BackgroundService
{
    private static readonly TimeSpan EsperaInicial = TimeSpan.FromSeconds(30);
    private static readonly TimeSpan Intervalo = TimeSpan.FromHours(6);

    private readonly LicenciaService _licencias;
    private readonly IServiceScopeFactory _scopes;
    private readonly ILogger<LicenciaRenovacionHostedService> _logger;

    public LicenciaRenovacionHostedService(LicenciaService licencias, IServiceScopeFactory scopes,
        ILogger<LicenciaRenovacionHostedService> logger)
    {
        _licencias = licencias;
        _scopes = scopes;
        _logger = logger;
    }

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        // Cancellation during the initial wait ends the service without touching the schema or the
        // licences.
        try { await Task.Delay(EsperaInicial, stoppingToken); }
        catch (OperationCanceledException) { return; }

        // AsegurarEsquema never throws, so a schema failure only logs a warning and the licence
        // calls still run.
        AsegurarEsquema();
        await _licencias.ProcesarCodigoDeConfiguracionAsync(stoppingToken);

        while (!stoppingToken.IsCancellationRequested)
        {
            await _licencias.RenovarAsync(stoppingToken);
            _logger.LogDebug("Licencias: estado {Estado} ({Origen}), módulos {Modulos}",
                _licencias.Estado().Estado, _licencias.Estado().Origen,
                string.Join(",", _licencias.Estado().ModulosActivos));

            // Stopping during the 6-hour wait leaves the loop without a further renewal.
            try { await Task.Delay(Intervalo, stoppingToken); }
            catch (OperationCanceledException) { break; }
        }
    }

    private void AsegurarEsquema()
    {
        try
        {
            using IServiceScope scope = _scopes.CreateScope();
            // The context comes from its own scope and is disposed with it at the end of the using
            // block, instead of being injected into the service's constructor.
            BeldeDexEsquema.Asegurar(scope.ServiceProvider.GetRequiredService<BeldeDexDbContext>());
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, "Licencias: no se ha podido asegurar el esquema de BeldeDex al arrancar (se reintentará cuando el WPF abra la pantalla de empresas).");
        }
    }
}
