using System.Net.Http.Json;
using System.Text.Json;

namespace ZaldeVel.Services.Deca;

/// <summary>
/// Cliente HTTP hacia el host de los DECA (<c>Deca:BaseURL</c>): publica cada DECA bajo su token,
/// con la instalación en la cabecera <c>X-Instalacion</c>.
/// </summary>
public class RaldaTiaDecaClient
{
    private static readonly JsonSerializerOptions Json = new(JsonSerializerDefaults.Web);

    private readonly HttpClient _http;
    private readonly IConfiguration _configuration;

    public RaldaTiaDecaClient(HttpClient http, IConfiguration configuration)
    {
        _http = http;
        _http.Timeout = TimeSpan.FromSeconds(30);
        _configuration = configuration;
    }

    public string BaseUrl => (_configuration["Deca:BaseURL"] ?? "").TrimEnd('/');

    /// <summary>Publica el DECA; devuelve null si ha ido bien o el mensaje de error.</summary>
    public async Task<string> PublicarAsync(string token, object deca, Guid instalacionId, CancellationToken ct = default)
    {
        if (string.IsNullOrWhiteSpace(BaseUrl))
            return "Falta Deca:BaseURL en la configuración.";

        using var request = new HttpRequestMessage(HttpMethod.Put, $"{BaseUrl}/api/deca/{Uri.EscapeDataString(token)}");
        request.Content = JsonContent.Create(deca, options: Json);
        request.Headers.Add("X-Instalacion", instalacionId.ToString());
        try
        {
            using HttpResponseMessage res = await _http.SendAsync(request, ct);
            if (res.IsSuccessStatusCode) return null;
            string cuerpo = await res.Content.ReadAsStringAsync(ct);
            return $"El host DeCA ha respondido {(int)res.StatusCode}: {cuerpo}";
        }
        catch (OperationCanceledException) when (!ct.IsCancellationRequested)
        {
            return "El host DeCA no responde (tiempo de espera agotado).";
        }
        catch (HttpRequestException ex)
        {
            return "No se ha podido conectar con el host DeCA: " + ex.Message;
        }
    }
}
