// STAND-INS for three outside services of program 1, each a small HTTP server on a loopback port:
//   licence server (VersionSettings:UgServicioCoreBaseURL)  http://127.0.0.1:5091/  always refuses
//   RETO SOAP service (Reto:Url)                            http://127.0.0.1:5092/wsreto/services/wsreto.asmx
//   DeCA host (Deca:BaseURL)                                http://127.0.0.1:5093/
// Usage: dotnet run --project stubs/Integraciones [-- LICENCIAS_URL RETO_URL DECA_URL]
namespace Stubs.Integraciones
{
    public static class Principal
    {
        public static async Task Main(string[] args)
        {
            string licencias = args.Length > 0 ? args[0] : "http://127.0.0.1:5091";
            string reto = args.Length > 1 ? args[1] : "http://127.0.0.1:5092";
            string deca = args.Length > 2 ? args[2] : "http://127.0.0.1:5093";

            WebApplication[] apps =
            {
                ServidorLicencias.Crear(licencias),
                ServicioReto.Crear(reto),
                HostDeca.Crear(deca, Path.Combine(Path.GetTempPath(), "deca-standin")),
            };
            foreach (WebApplication app in apps) await app.StartAsync();
            Console.WriteLine($"Licencias {licencias}, RETO {reto}, DeCA {deca}. Ctrl+C para parar.");
            await apps[0].WaitForShutdownAsync();
            foreach (WebApplication app in apps) await app.StopAsync();
        }

        internal static WebApplication Nueva(string url)
        {
            WebApplicationBuilder builder = WebApplication.CreateSlimBuilder();
            builder.WebHost.UseUrls(url);
            builder.Logging.ClearProviders();
            return builder.Build();
        }
    }
}
