// STAND-IN for the VeriFactu proxy (the service that signs invoices and registers them with the
// AEAT), which is not part of this code. Program 1 (ZaldeVel.DM.DMs) reaches it at the setting
// VeriFactu:UrlProxy, by default http://127.0.0.1:5094, with the header X-API-KEY.
//   POST /verifactu/registrardocumento  body RegistrarVerifactuDto: checks it, keeps it in memory
//        and answers RegistrarVerifactuSuccessResponseDto (Correcto with a CSV, AceptadoConErrores
//        when a quota does not match its base and rate, Incorrecto when data is missing or the
//        document was already registered).
//   GET  /verifactu/consultardocumento?empresaId=&numSerieFactura=&retornarUrl=  answers
//        ConsultarVerifactuResponseDto for a registered document, 404 with Encontrado=false else.
// Without X-API-KEY it answers 401. Nothing is sent anywhere.
// Usage: dotnet run --project stubs/VerifactuProxy [-- URL]
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text.Json;
using BelteFen;

namespace Stubs.VerifactuProxy
{
    public static class ProxyVerifactu
    {
        private static readonly string[] TiposDocumento = { "F1", "F2", "F3", "R1", "R2", "R3", "R4", "R5" };

        public static async Task Main(string[] args)
        {
            string url = args.Length > 0 ? args[0] : "http://127.0.0.1:5094";
            WebApplication app = Crear(url);
            await app.StartAsync();
            Console.WriteLine($"Proxy VeriFactu en {url}. Ctrl+C para parar.");
            await app.WaitForShutdownAsync();
        }

        public static WebApplication Crear(string url)
        {
            WebApplicationBuilder builder = WebApplication.CreateSlimBuilder();
            builder.WebHost.UseUrls(url);
            builder.Logging.ClearProviders();
            // Names as the DTOs spell them: program 1 also reads error bodies with default options.
            builder.Services.ConfigureHttpJsonOptions(o => o.SerializerOptions.PropertyNamingPolicy = null);
            WebApplication app = builder.Build();
            var registrados = new ConcurrentDictionary<string, RegistrarVerifactuSuccessResponseDto>();
            string Clave(Guid empresa, string numSerie) => empresa.ToString("N") + "|" + numSerie;

            app.Use(async (ctx, next) =>
            {
                if (string.IsNullOrEmpty(ctx.Request.Headers["X-API-KEY"]))
                {
                    ctx.Response.StatusCode = StatusCodes.Status401Unauthorized;
                    return;
                }
                await next();
            });

            app.MapPost("/verifactu/registrardocumento", (RegistrarVerifactuDto dto, HttpRequest req) =>
            {
                RegistrarVerifactuSuccessResponseDto resp = Comprueba(dto);
                if (resp.Estado != "Incorrecto" && !registrados.TryAdd(Clave(dto.EmpresaId, dto.Cabecera.NumeroDocumento), resp))
                    resp = Incorrecto("3000", $"Registro de facturación duplicado: {dto.Cabecera.NumeroDocumento}.");
                else if (resp.Estado != "Incorrecto" && dto.RetornarUrlValidacion)
                    resp.UrlValidacion = $"{req.Scheme}://{req.Host}/verifactu/validar?csv={resp.CSV}";
                resp.Respuesta = JsonSerializer.Serialize(new { dto.TipoDocumento, dto.Cabecera, resp.Estado, resp.CodigoError });
                return Results.Ok(resp);
            });

            app.MapGet("/verifactu/consultardocumento", (Guid empresaId, string numSerieFactura, bool? retornarUrl) =>
            {
                if (!registrados.TryGetValue(Clave(empresaId, numSerieFactura ?? ""), out var reg))
                    return Results.NotFound(new ConsultarVerifactuResponseDto { Encontrado = false, Mensaje = $"El documento {numSerieFactura} no está registrado." });
                return Results.Ok(new ConsultarVerifactuResponseDto
                {
                    Encontrado = true,
                    Estado = reg.Estado,
                    CSV = reg.CSV,
                    CodigoError = reg.CodigoError,
                    DescripcionError = reg.DescripcionError,
                    UrlValidacion = retornarUrl == true ? reg.UrlValidacion : null,
                    Respuesta = reg.Respuesta
                });
            });
            return app;
        }

        /// <summary>The checks the proxy makes before registering: required data, then quotas.</summary>
        private static RegistrarVerifactuSuccessResponseDto Comprueba(RegistrarVerifactuDto dto)
        {
            if (dto == null || dto.EmpresaId == Guid.Empty || string.IsNullOrEmpty(dto.Certificado))
                return Incorrecto("4001", "Falta la empresa o el certificado.");
            if (!TiposDocumento.Contains(dto.TipoDocumento))
                return Incorrecto("1100", $"Tipo de factura no válido: '{dto.TipoDocumento}'.");
            if (string.IsNullOrEmpty(dto.Cabecera?.NumeroDocumento))
                return Incorrecto("1101", "Falta el número de la factura.");
            if (string.IsNullOrEmpty(dto.Remitente?.NumeroIdentificacion) || string.IsNullOrEmpty(dto.Remitente.Nombre))
                return Incorrecto("1102", "Falta el NIF o la razón social del emisor.");
            if (dto.TipoDocumento != "F2" && string.IsNullOrEmpty(dto.Destinatario?.NumeroIdentificacion))
                return Incorrecto("1103", "Falta el NIF del destinatario en una factura no simplificada.");
            if (dto.Detalles == null || dto.Detalles.Length == 0)
                return Incorrecto("1104", "La factura no tiene desglose.");
            if (dto.TipoDocumento.StartsWith("R") && (dto.FacturasRectificadas == null || dto.FacturasRectificadas.Length == 0))
                return Incorrecto("1105", "Una rectificativa debe indicar las facturas rectificadas.");

            var resp = new RegistrarVerifactuSuccessResponseDto { Estado = "Correcto", CSV = NuevoCsv() };
            var descuadre = dto.Detalles.FirstOrDefault(d =>
                Math.Abs(Math.Round(d.BaseImponibleOimporteNoSujeto * d.TipoImpositivo / 100m, 2) - d.CuotaRepercutida) > 0.01m);
            if (descuadre != null)
            {
                resp.Estado = "AceptadoConErrores";
                resp.CodigoError = "1200";
                resp.DescripcionError = $"La cuota {descuadre.CuotaRepercutida} no corresponde a la base {descuadre.BaseImponibleOimporteNoSujeto} al {descuadre.TipoImpositivo}%.";
            }
            return resp;
        }

        private static RegistrarVerifactuSuccessResponseDto Incorrecto(string codigo, string descripcion) =>
            new RegistrarVerifactuSuccessResponseDto { Estado = "Incorrecto", CodigoError = codigo, DescripcionError = descripcion };

        private static string NuevoCsv()
        {
            const string letras = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            return new string(Enumerable.Range(0, 16).Select(_ => letras[RandomNumberGenerator.GetInt32(letras.Length)]).ToArray());
        }
    }
}
