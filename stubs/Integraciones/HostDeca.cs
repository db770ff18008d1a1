// STAND-IN for the DeCA host that RaldaTiaDecaClient publishes to (setting Deca:BaseURL).
// PUT /api/deca/{token} with the DECA as JSON and the header X-Instalacion stores it in a folder
// and answers { url } (its public address); GET /deca/{token} gives back what was stored;
// DELETE /api/deca/{token} withdraws it. Without X-Instalacion it answers 401.
namespace Stubs.Integraciones
{
    public static class HostDeca
    {
        public static WebApplication Crear(string url, string carpeta)
        {
            Directory.CreateDirectory(carpeta);
            WebApplication app = Principal.Nueva(url);
            string Fichero(string token) => Path.Combine(carpeta, token + ".json");
            bool TokenValido(string token) => token.Length is > 0 and <= 64 && token.All(char.IsAsciiLetterOrDigit);

            app.MapPut("/api/deca/{token}", async (string token, HttpRequest req) =>
            {
                if (string.IsNullOrEmpty(req.Headers["X-Instalacion"])) return Results.Unauthorized();
                if (!TokenValido(token)) return Results.BadRequest(new { mensaje = "Token no válido" });
                using var lector = new StreamReader(req.Body);
                string cuerpo = await lector.ReadToEndAsync();
                try { System.Text.Json.JsonDocument.Parse(cuerpo).Dispose(); }
                catch (System.Text.Json.JsonException) { return Results.BadRequest(new { mensaje = "El DECA no es JSON" }); }
                await File.WriteAllTextAsync(Fichero(token), cuerpo);
                return Results.Ok(new { url = $"{req.Scheme}://{req.Host}/deca/{token}" });
            });
            app.MapGet("/deca/{token}", (string token) =>
                TokenValido(token) && File.Exists(Fichero(token))
                    ? Results.Text(File.ReadAllText(Fichero(token)), "application/json")
                    : Results.NotFound());
            app.MapDelete("/api/deca/{token}", (string token, HttpRequest req) =>
            {
                if (string.IsNullOrEmpty(req.Headers["X-Instalacion"])) return Results.Unauthorized();
                if (!TokenValido(token) || !File.Exists(Fichero(token))) return Results.NotFound();
                File.Delete(Fichero(token));
                return Results.NoContent();
            });
            return app;
        }
    }
}
