// STAND-IN for the licence server (ugServicioCore) that RaldaTiaLicenciasClient calls:
// POST /api/licencias/activar and POST /api/licencias/renovar. It ALWAYS refuses: 403 with
// { motivo, mensaje }, the error body the client reads. It issues no licence of any kind.
namespace Stubs.Integraciones
{
    public static class ServidorLicencias
    {
        public static WebApplication Crear(string url)
        {
            WebApplication app = Principal.Nueva(url);
            app.MapPost("/api/licencias/activar", () => Rechazo("El código de configuración no es válido en este servidor de licencias."));
            app.MapPost("/api/licencias/renovar", (HttpRequest req) => Rechazo(
                string.IsNullOrEmpty(req.Headers["X-Instalacion"])
                    ? "Falta la identificación de la instalación."
                    : $"La instalación {req.Headers["X-Instalacion"]} no tiene licencia en este servidor."));
            return app;
        }

        private static IResult Rechazo(string mensaje)
            => Results.Json(new { motivo = "Rechazada", mensaje }, statusCode: StatusCodes.Status403Forbidden);
    }
}
