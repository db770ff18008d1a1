/*
 * Sends JSON POST requests to a licensing service to activate an installation or renew its
 * licence, and reports every outcome as a Resultado instead of throwing for HTTP or network
 * failures. ActivarAsync and RenovarAsync build the URL from BaseUrl plus an anonymous body, then
 * both go through EnviarAsync. EnviarAsync adds installation headers only for renewal, reads the
 * reply as text, and maps success, error bodies, client timeouts and connection failures to Ok,
 * Motivo and Mensaje. The base URL is read from configuration again on every call.
 */
using System.Net.Http.Json;
using System.Text.Json;

namespace ZaldeVel.Services.Licencias;

/// <summary>
/// Cliente HTTP hacia ugServicioCore para activar o renovar una licencia.
/// </summary>
public class RaldaTiaLicenciasClient
{
    /// <summary>Base cuando <c>VersionSettings:UgServicioCoreBaseURL</c> no está informada.</summary>
    private const string BaseUrlPorDefecto = "https://servicio-licencias.example";

    /// <summary>
    /// Web defaults write the anonymous bodies with camelCase names, such as codigo and
    /// versionRest, and match response properties without regard to case.
    /// </summary>
    private static readonly JsonSerializerOptions Json = new(JsonSerializerDefaults.Web);

    private readonly HttpClient _http;
    private readonly Microsoft.Extensions.Configuration.IConfiguration _configuration;

    public RaldaTiaLicenciasClient(HttpClient http, Microsoft.Extensions.Configuration.IConfiguration configuration)
    {
        _http = http;
        // This 30-second limit applies to the injected client; when it expires, SendAsync throws a
        // cancellation that EnviarAsync reports as Motivo "Red".
        _http.Timeout = TimeSpan.FromSeconds(30);
        _configuration = configuration;
    }

    /// <summary>
    /// Base URL de ugServicioCore sin barra final para poder concatenar.
    /// </summary>
    public string BaseUrl
    {
        get
        {
            string url = _configuration["VersionSettings:UgServicioCoreBaseURL"];
            return (string.IsNullOrWhiteSpace(url) ? BaseUrlPorDefecto : url).TrimEnd('/');
        }
    }

    public async Task<Resultado<ActivarRespuesta>> ActivarAsync(
        string codigo, string huella, string nombreMaquina, string versionRest, CancellationToken ct = default)
    {
        // Activation passes no installation id, so no headers are sent; the InstalacionId and
        // Secreto it returns are what RenovarAsync later needs.
        return await EnviarAsync<ActivarRespuesta>(
            $"{BaseUrl}/api/licencias/activar",
            new { codigo, huella, nombreMaquina, versionRest },
            instalacionId: null, null, ct);
    }

    public async Task<Resultado<RenovarRespuesta>> RenovarAsync(
        Guid instalacionId, string secreto, string huella, string versionRest,
        IReadOnlyList<EmpresaDetectada> empresas = null, CancellationToken ct = default)
    {
        // The id and secret travel as headers, not in the body; a null empresas is still written
        // into the body as null.
        return await EnviarAsync<RenovarRespuesta>(
            $"{BaseUrl}/api/licencias/renovar",
            new { huella, versionRest, empresas },
            instalacionId, secreto, ct);
    }

    private async Task<Resultado<T>> EnviarAsync<T>(
        string url, object cuerpo, Guid? instalacionId, string secreto, CancellationToken ct)
    {
        using var request = new HttpRequestMessage(HttpMethod.Post, url);
        request.Content = JsonContent.Create(cuerpo, options: Json);
        if (instalacionId.HasValue)
        {
            request.Headers.Add("X-Instalacion", instalacionId.Value.ToString());
            request.Headers.Add("X-Secreto", secreto);
        }

        try
        {
            using HttpResponseMessage res = await _http.SendAsync(request, ct);
            // The body is read as text before checking the status, so the same text can be parsed
            // as either T or ErrorRespuesta.
            string cuerpoRespuesta = await res.Content.ReadAsStringAsync(ct);

            if (res.IsSuccessStatusCode)
            {
                T datos = JsonSerializer.Deserialize<T>(cuerpoRespuesta, Json);
                // A literal JSON null body deserializes to null and is reported as a failure with
                // Motivo "Servidor".
                return datos is not null
                    ? new Resultado<T> { Ok = true, Datos = datos }
                    : new Resultado<T> { Ok = false, Motivo = "Servidor", Mensaje = "Respuesta vacía de ugServicioCore." };
            }

            ErrorRespuesta error = null;
            // A non-JSON error body, such as an HTML page, leaves error null; a 503 then yields
            // Motivo "Servidor" and Mensaje "ugServicioCore ha respondido 503.".
            try { error = JsonSerializer.Deserialize<ErrorRespuesta>(cuerpoRespuesta, Json); }
            catch (JsonException) { /* cuerpo no JSON */ }

            return new Resultado<T>
            {
                Ok = false,
                Motivo = string.IsNullOrWhiteSpace(error?.Motivo) ? "Servidor" : error.Motivo,
                Mensaje = string.IsNullOrWhiteSpace(error?.Mensaje)
                    ? $"ugServicioCore ha respondido {(int)res.StatusCode}."
                    : error.Mensaje
            };
        }
        catch (OperationCanceledException) when (!ct.IsCancellationRequested)
        {
            // Timeout del propio HttpClient, no cancelación del llamador.
            return new Resultado<T> { Ok = false, Motivo = "Red", Mensaje = "ugServicioCore no responde (tiempo de espera agotado).", };
        }
        catch (HttpRequestException ex)
        {
            // Connection failures keep the exception text in Mensaje; cancellation requested by
            // the caller is not caught and propagates.
            return new Resultado<T> { Ok = false, Motivo = "Red", Mensaje = $"No se ha podido conectar con ugServicioCore: {ex.Message}" };
        }
    }

    /// <summary>
    /// Resultado de llamar a ugServicioCore, siempre con motivo + mensaje en el fallo.
    /// <c>Ok==false</c> con <c>Motivo=="Red"</c> significa «no he podido hablar con el
    /// servicio» (caída, timeout...): nada que ver con que la licencia esté caducada.
    /// </summary>
    public class Resultado<T>
    {
        /// <summary>
        /// Datos is set only when Ok is true, and Motivo and Mensaje stay empty on success.
        /// </summary>
        public bool Ok { get; init; }
        public T Datos { get; init; }
        public string Motivo { get; init; } = "";
        public string Mensaje { get; init; } = "";
    }

    /// <summary>Cuerpo de <c>POST /api/licencias/activar</c>.</summary>
    public class ActivarRespuesta
    {
        public Guid InstalacionId { get; set; }
        public string Secreto { get; set; } = "";
        public string Licencia { get; set; } = "";
        public ClienteResumen Cliente { get; set; } = new();
    }

    public class ClienteResumen
    {
        public string Codigo { get; set; } = "";
        public string Nombre { get; set; } = "";
    }

    /// <summary>Cuerpo de <c>POST /api/licencias/renovar</c>.</summary>
    public class RenovarRespuesta
    {
        public string Licencia { get; set; } = "";
    }

    public class EmpresaDetectada
    {
        public string Nombre { get; set; }
        public string Tenant { get; set; } = "";
    }

    /// <summary>
    /// Motivo and Mensaje fall back to defaults independently when either one is missing or blank.
    /// </summary>
    private class ErrorRespuesta
    {
        public string Motivo { get; set; }
        public string Mensaje { get; set; }
    }
}
