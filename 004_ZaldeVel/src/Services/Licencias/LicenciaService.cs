using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using Microsoft.AspNetCore.DataProtection;
using Microsoft.EntityFrameworkCore;
using ZaldeVel.BeldeDexDataContext;
using ZaldeVel.BeldeDexDataModels;

namespace ZaldeVel.Services.Licencias;

/// <summary>Estado de la licencia de la instalación y módulos que habilita.</summary>
public sealed class EstadoLicencia
{
    /// <summary>SinComprobar, SinLicencia, Activa, Caducada, NoVerificada o Rechazada.</summary>
    public string Estado { get; init; } = "SinComprobar";
    /// <summary>Servidor: lo ha dicho ugServicioCore en esta renovación; Local: documento guardado.</summary>
    public string Origen { get; init; } = "";
    public IReadOnlyList<string> ModulosActivos { get; init; } = Array.Empty<string>();
    public Guid? InstalacionId { get; init; }
}

/// <summary>
/// Licencia de la instalación: activación con el código de configuración, renovación periódica
/// contra ugServicioCore y módulos activos. El documento de licencia es "datos.firma" (base64url):
/// los datos (JSON: cliente, modulos, caducidad) solo cuentan si la firma RSA-SHA256 se verifica
/// con la clave pública de <c>Licencias:ClavePublica</c> (PEM) y la fecha de caducidad no ha pasado.
/// Una renovación rechazada por el servidor deja la instalación sin módulos.
/// </summary>
public class LicenciaService
{
    private const string SeccionAjustes = "Licencias";
    private const string ClaveCodigo = "CodigoConfiguracion";

    private readonly IServiceScopeFactory _scopes;
    private readonly IConfiguration _configuration;
    private readonly IDataProtector _protector;
    private readonly ILogger<LicenciaService> _logger;
    private volatile EstadoLicencia _estado = new EstadoLicencia();

    public LicenciaService(IServiceScopeFactory scopes, IConfiguration configuration,
        IDataProtectionProvider proteccion, ILogger<LicenciaService> logger)
    {
        _scopes = scopes;
        _configuration = configuration;
        _protector = proteccion.CreateProtector("ZaldeVel.Licencias.Secreto");
        _logger = logger;
    }

    public EstadoLicencia Estado() => _estado;

    private static string VersionRest => typeof(LicenciaService).Assembly.GetName().Version?.ToString() ?? "";

    /// <summary>
    /// Activa la licencia con el código de configuración pendiente (<c>Licencias:CodigoConfiguracion</c>).
    /// Devuelve el documento de licencia y, si no lo hay, el motivo.
    /// </summary>
    public async Task<(string Licencia, string Motivo)> ProcesarCodigoDeConfiguracionAsync(CancellationToken ct)
    {
        try
        {
            return await ProcesarCodigoAsync(ct);
        }
        catch (Exception ex) when (ex is not OperationCanceledException)
        {
            // Sin BD la API sigue sirviendo; el código queda pendiente para el próximo intento.
            _logger.LogWarning(ex, "Licencias: no se ha podido procesar el código de configuración.");
            return ("", "No se ha podido procesar la licencia: " + ex.Message);
        }
    }

    private async Task<(string Licencia, string Motivo)> ProcesarCodigoAsync(CancellationToken ct)
    {
        string codigo = _configuration[$"{SeccionAjustes}:{ClaveCodigo}"];
        using IServiceScope scope = _scopes.CreateScope();
        BeldeDexDbContext db = scope.ServiceProvider.GetRequiredService<BeldeDexDbContext>();

        if (string.IsNullOrWhiteSpace(codigo))
        {
            Licencia actual = await db.Licencia.AsNoTracking().OrderByDescending(l => l.Id).FirstOrDefaultAsync(ct);
            return actual != null ? (actual.Documento, "") : ("", "No hay código de configuración pendiente.");
        }

        string huella = HuellaServidor.Calcular(out string errorHuella);
        if (huella == null)
            return ("", "Huella: " + errorHuella);

        RaldaTiaLicenciasClient cliente = scope.ServiceProvider.GetRequiredService<RaldaTiaLicenciasClient>();
        var res = await cliente.ActivarAsync(codigo.Trim(), huella, Environment.MachineName, VersionRest, ct);
        if (!res.Ok)
        {
            _logger.LogWarning("Licencias: activación rechazada ({Motivo}): {Mensaje}", res.Motivo, res.Mensaje);
            return ("", $"{res.Motivo}: {res.Mensaje}");
        }

        var licencia = new Licencia
        {
            Instalacion_id = res.Datos.InstalacionId,
            Cliente_codigo = res.Datos.Cliente.Codigo,
            Cliente_nombre = res.Datos.Cliente.Nombre,
            Huella = huella,
            Secreto_protegido = _protector.Protect(Encoding.UTF8.GetBytes(res.Datos.Secreto)),
            Documento = res.Datos.Licencia,
            Fecha_emision = DateTime.Now,
            Ultima_renovacion = DateTime.Now,
        };
        DatosLicencia datos = Verificar(licencia.Documento);
        licencia.Fecha_caducidad_documento = datos?.Caducidad ?? DateTime.Now;
        db.Licencia.Add(licencia);
        await db.SaveChangesAsync(ct);

        AppSettingsFile.VaciarClave(SeccionAjustes, ClaveCodigo, _configuration);
        _estado = Evaluar(licencia, datos, "Servidor");
        return (licencia.Documento, _estado.Estado == "Activa" ? "" : _estado.Estado);
    }

    /// <summary>Renueva la licencia guardada y recalcula el estado y los módulos activos.</summary>
    public async Task RenovarAsync(CancellationToken ct)
    {
        try
        {
            await RenovarLicenciaAsync(ct);
        }
        catch (Exception ex) when (ex is not OperationCanceledException)
        {
            // Sin BD la API sigue sirviendo: la licencia queda sin módulos hasta la próxima renovación.
            _logger.LogWarning(ex, "Licencias: no se ha podido renovar la licencia.");
            _estado = new EstadoLicencia { Estado = "SinLicencia", Origen = "Local" };
        }
    }

    private async Task RenovarLicenciaAsync(CancellationToken ct)
    {
        using IServiceScope scope = _scopes.CreateScope();
        BeldeDexDbContext db = scope.ServiceProvider.GetRequiredService<BeldeDexDbContext>();
        Licencia licencia = await db.Licencia.OrderByDescending(l => l.Id).FirstOrDefaultAsync(ct);
        if (licencia == null)
        {
            _estado = new EstadoLicencia { Estado = "SinLicencia", Origen = "Local" };
            return;
        }

        string huella = HuellaServidor.Calcular(out string errorHuella);
        if (huella == null)
        {
            licencia.Ultimo_error = Recortar("Huella: " + errorHuella);
            await db.SaveChangesAsync(ct);
            _estado = Evaluar(licencia, Verificar(licencia.Documento), "Local");
            return;
        }

        string secreto = Encoding.UTF8.GetString(_protector.Unprotect(licencia.Secreto_protegido));
        RaldaTiaLicenciasClient cliente = scope.ServiceProvider.GetRequiredService<RaldaTiaLicenciasClient>();
        var res = await cliente.RenovarAsync(licencia.Instalacion_id, secreto, huella, VersionRest, null, ct);
        if (res.Ok)
        {
            DatosLicencia datos = Verificar(res.Datos.Licencia);
            licencia.Documento = res.Datos.Licencia;
            licencia.Fecha_caducidad_documento = datos?.Caducidad ?? licencia.Fecha_caducidad_documento;
            licencia.Ultima_renovacion = DateTime.Now;
            licencia.Ultimo_error = null;
            await db.SaveChangesAsync(ct);
            _estado = Evaluar(licencia, datos, "Servidor");
            return;
        }

        licencia.Ultimo_error = Recortar($"{res.Motivo}: {res.Mensaje}");
        await db.SaveChangesAsync(ct);
        _logger.LogWarning("Licencias: renovación no hecha ({Motivo}): {Mensaje}", res.Motivo, res.Mensaje);
        // Sin red vale el documento guardado hasta su caducidad; un rechazo del servidor no.
        _estado = res.Motivo == "Red"
            ? Evaluar(licencia, Verificar(licencia.Documento), "Local")
            : new EstadoLicencia { Estado = "Rechazada", Origen = "Servidor", InstalacionId = licencia.Instalacion_id };
    }

    private static EstadoLicencia Evaluar(Licencia licencia, DatosLicencia datos, string origen)
    {
        if (datos == null)
            return new EstadoLicencia { Estado = "NoVerificada", Origen = origen, InstalacionId = licencia.Instalacion_id };
        if (datos.Caducidad < DateTime.Now)
            return new EstadoLicencia { Estado = "Caducada", Origen = origen, InstalacionId = licencia.Instalacion_id };
        return new EstadoLicencia
        {
            Estado = "Activa",
            Origen = origen,
            ModulosActivos = datos.Modulos ?? new List<string>(),
            InstalacionId = licencia.Instalacion_id,
        };
    }

    /// <summary>Datos del documento si su firma se verifica con la clave pública configurada; si no, null.</summary>
    private DatosLicencia Verificar(string documento)
    {
        string clavePublica = _configuration[$"{SeccionAjustes}:ClavePublica"];
        string[] partes = documento?.Split('.') ?? Array.Empty<string>();
        if (string.IsNullOrWhiteSpace(clavePublica) || partes.Length != 2)
            return null;
        try
        {
            byte[] datos = Base64Url(partes[0]);
            using RSA rsa = RSA.Create();
            rsa.ImportFromPem(clavePublica);
            if (!rsa.VerifyData(datos, Base64Url(partes[1]), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1))
                return null;
            return JsonSerializer.Deserialize<DatosLicencia>(datos, new JsonSerializerOptions(JsonSerializerDefaults.Web));
        }
        catch (Exception ex) when (ex is FormatException or CryptographicException or ArgumentException or JsonException)
        {
            return null;
        }
    }

    private static byte[] Base64Url(string texto)
    {
        string b = texto.Replace('-', '+').Replace('_', '/');
        return Convert.FromBase64String(b.PadRight(b.Length + (4 - b.Length % 4) % 4, '='));
    }

    private static string Recortar(string texto) => texto.Length <= 450 ? texto : texto.Substring(0, 450);

    private sealed class DatosLicencia
    {
        public string Cliente { get; set; }
        public List<string> Modulos { get; set; }
        public DateTime Caducidad { get; set; }
    }
}
