/*
 * Times each request around the rest of the pipeline and logs failures with method, path,
 * query-string length, tenant header, user name and elapsed milliseconds. An exception from
 * downstream is logged as an error and rethrown, so outer handlers still receive it. After a
 * normal return, status 500 or higher logs as an error, and 400, 413, 414 and 431 log as warnings;
 * other statuses are not logged.
 */
namespace ZaldeVel.Middleware;

/// <summary>
/// Middleware que registra con detalle errores 500 no controlados y respuestas de cliente
/// 4xx sospechosas, para poder analizar más adelante errores que el front no muestra con claridad.
/// Incluye longitud del query string, tenant y usuario.
/// </summary>
public class ErrorLoggingMiddleware
{
    private readonly RequestDelegate _next;
    private readonly Microsoft.Extensions.Logging.ILogger<ErrorLoggingMiddleware> _logger;

    public ErrorLoggingMiddleware(RequestDelegate next, Microsoft.Extensions.Logging.ILogger<ErrorLoggingMiddleware> logger)
    {
        _next = next;
        _logger = logger;
    }

    public async Task Invoke(HttpContext context)
    {
        // Started before calling next, so the duration covers all downstream middleware and the
        // endpoint.
        var sw = System.Diagnostics.Stopwatch.StartNew();
        try
        {
            await _next(context);
        }
        catch (Exception ex)
        {
            sw.Stop();
            _logger.LogError(ex,
                "Excepción no controlada en {Method} {Path} (queryLen={QueryLen}). Tenant={Tenant} Usuario={Usuario} Duración={Ms}ms",
                context.Request.Method, context.Request.Path, context.Request.QueryString.Value?.Length ?? 0,
                GetTenant(context), GetUsuario(context), sw.ElapsedMilliseconds);
            // A bare throw keeps the original stack trace, and the status checks below are
            // skipped.
            throw;
        }
        sw.Stop();

        // Read after next returns, so this is the status downstream set. For example, a 404
        // matches neither branch and is not logged.
        var status = context.Response.StatusCode;
        if (status >= 500)
        {
            _logger.LogError("Respuesta {Status} en {Method} {Path} (queryLen={QueryLen}). Tenant={Tenant} Usuario={Usuario} Duración={Ms}ms",
                status, context.Request.Method, context.Request.Path, context.Request.QueryString.Value?.Length ?? 0,
                GetTenant(context), GetUsuario(context), sw.ElapsedMilliseconds);
        }
        else if (status == StatusCodes.Status400BadRequest
              || status == StatusCodes.Status413PayloadTooLarge
              || status == StatusCodes.Status414UriTooLong
              || status == StatusCodes.Status431RequestHeaderFieldsTooLarge)
        {
            _logger.LogWarning("Respuesta {Status} en {Method} {Path} (queryLen={QueryLen}). Tenant={Tenant} Usuario={Usuario} Duración={Ms}ms",
                status, context.Request.Method, context.Request.Path, context.Request.QueryString.Value?.Length ?? 0,
                GetTenant(context), GetUsuario(context), sw.ElapsedMilliseconds);
        }
    }

    private static string GetTenant(HttpContext context)
    {
        // If the header has several values, ToString joins them with commas.
        return context.Request.Headers.TryGetValue("tenantId", out var v) ? v.ToString() : "(sin tenant)";
    }

    private static string GetUsuario(HttpContext context)
    {
        // A null user, identity or name all fall back to the anonymous label.
        return context.User?.Identity?.Name ?? "(anónimo)";
    }
}
