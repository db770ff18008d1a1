/*
 * Integration and unit tests for the back end, run with xUnit. StandInsFixture launches the
 * stubs/Integraciones project with three loopback URLs and is created once for the
 * AdministrationTests class through IClassFixture, so its licence and RETO tests share one
 * process, while SshdLoopback starts an sshd for a single SFTP test. Red holds the helpers both
 * rely on: a free port, a wait until something accepts TCP on it, the repository root and a
 * checked process run. The other classes start no process: they call update steps, controllers and
 * mappers directly, with SQL Server contexts aimed at loopback port 1 or at ConexionGrabadora,
 * whose Sql texts the tests inspect.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using BelteFen;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;
using ZaldeVel.BeldeDexDataContext;
using ZaldeVel.CompiledModels;
using ZaldeVel.Controllers;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using ZaldeVel.DM;
using ZaldeVel.Services;
using ZaldeVel.Services.Actualizaciones;
using ZaldeVel.Services.Licencias;
using ZaldeVel.Services.Reto;

namespace ZaldeVel.Tests;

/// <summary>Starts the stand-ins of stubs/Integraciones (licence server, RETO, DeCA) on free loopback ports.</summary>
public sealed class StandInsFixture : IDisposable
{
    /// <summary>
    /// The dotnet run process; Dispose kills its whole tree because dotnet run starts the built
    /// program as a child process.
    /// </summary>
    private readonly Process proceso;
    /// <summary>
    /// Base URL without a trailing slash; each test appends the slash or path it needs.
    /// </summary>
    public string Licencias { get; }
    public string Reto { get; }

    public StandInsFixture()
    {
        // Each URL gets its own port, and the three are passed to the project in this order:
        // licences, RETO, DeCA.
        Licencias = $"http://127.0.0.1:{Red.PuertoLibre()}";
        Reto = $"http://127.0.0.1:{Red.PuertoLibre()}";
        // Only passed to the process; no test in this file calls it.
        string deca = $"http://127.0.0.1:{Red.PuertoLibre()}";
        string proyecto = Path.Combine(Red.RaizRepositorio(), "stubs", "Integraciones");
        // Arguments after -- go to the program rather than to dotnet, and --no-launch-profile
        // keeps launchSettings.json from being applied.
        proceso = Process.Start(new ProcessStartInfo("dotnet", $"run --project \"{proyecto}\" --no-launch-profile -- {Licencias} {Reto} {deca}")
        {
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        });
        // Both streams are redirected and drained with empty handlers, so the child never blocks
        // on a full pipe.
        proceso.OutputDataReceived += (_, _) => { };
        proceso.ErrorDataReceived += (_, _) => { };
        proceso.BeginOutputReadLine();
        proceso.BeginErrorReadLine();
        // Only the RETO port is awaited; the three-minute limit also covers the build that dotnet
        // run does first, and an early exit makes EsperarPuerto throw.
        Red.EsperarPuerto(new Uri(Reto).Port, proceso, TimeSpan.FromMinutes(3));
    }

    public void Dispose()
    {
        // Kill throws InvalidOperationException when the process has already exited; that case is
        // ignored so the handle is still released.
        try { proceso.Kill(entireProcessTree: true); } catch (InvalidOperationException) { }
        proceso.Dispose();
    }
}

internal static class Red
{
    /// <summary>
    /// Port 0 makes the OS pick a free loopback port; the number is read and the listener stopped
    /// so the caller can bind it.
    /// </summary>
    public static int PuertoLibre()
    {
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int puerto = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return puerto;
    }

    /// <summary>
    /// Tries a TCP connection to loopback every 200 ms: returns on the first accepted one, throws
    /// InvalidOperationException with the exit code if the process has ended, and TimeoutException
    /// once the limit passes.
    /// </summary>
    public static void EsperarPuerto(int puerto, Process proceso, TimeSpan limite)
    {
        var reloj = Stopwatch.StartNew();
        while (reloj.Elapsed < limite)
        {
            if (proceso.HasExited) throw new InvalidOperationException($"{proceso.StartInfo.FileName} ended with {proceso.ExitCode}");
            // A refused connection raises SocketException; the client is disposed after every
            // attempt.
            try { using var c = new TcpClient(); c.Connect(IPAddress.Loopback, puerto); return; }
            catch (SocketException) { Thread.Sleep(200); }
        }
        throw new TimeoutException($"Nothing listens on 127.0.0.1:{puerto}");
    }

    /// <summary>
    /// Walks up from the test binaries' folder to the first ancestor holding BackEnd.sln; passing
    /// the root without finding it throws DirectoryNotFoundException.
    /// </summary>
    public static string RaizRepositorio()
    {
        var dir = new DirectoryInfo(AppContext.BaseDirectory);
        while (dir != null && !File.Exists(Path.Combine(dir.FullName, "BackEnd.sln"))) dir = dir.Parent;
        return dir?.FullName ?? throw new DirectoryNotFoundException("BackEnd.sln");
    }

    /// <summary>
    /// Runs a program to completion and returns stdout followed by stderr. A non-zero exit throws
    /// InvalidOperationException carrying that text, which SshdLoopback uses as a yes/no answer for
    /// the id check.
    /// </summary>
    public static string Ejecutar(string programa, string argumentos, string entrada = null)
    {
        using var p = Process.Start(new ProcessStartInfo(programa, argumentos)
        {
            RedirectStandardOutput = true, RedirectStandardError = true, RedirectStandardInput = entrada != null,
        });
        // Closing stdin marks the end of input; chpasswd reads lines until then.
        if (entrada != null) { p.StandardInput.Write(entrada); p.StandardInput.Close(); }
        string salida = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
        p.WaitForExit();
        if (p.ExitCode != 0) throw new InvalidOperationException($"{programa} {argumentos}: {salida}");
        return salida;
    }
}

/// <summary>
/// Licences and RETO go through the StandInsFixture process, SFTP through a per-test SshdLoopback.
/// </summary>
public class AdministrationTests : IClassFixture<StandInsFixture>
{
    private readonly StandInsFixture standIns;

    public AdministrationTests(StandInsFixture standIns) => this.standIns = standIns;

    // ---------- Licences ----------

    [Fact]
    public async Task Licence_renewal_is_refused_by_the_licence_server_stand_in()
    {
        // The one setting given to the client points at the licence process, with a trailing slash
        // added.
        IConfiguration config = new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string> { ["VersionSettings:UgServicioCoreBaseURL"] = standIns.Licencias + "/" })
            .Build();
        var cliente = new RaldaTiaLicenciasClient(new HttpClient(), config);
        // A fresh id lets the test check that the refusal message echoes it.
        Guid instalacion = Guid.NewGuid();

        var renovacion = await cliente.RenovarAsync(instalacion, "secreto", "HUELLA", "1.0");
        var activacion = await cliente.ActivarAsync("CODIGO", "HUELLA", "maquina", "1.0");

        // Both calls return refusals with Motivo "Rechazada" rather than throwing, and the renewal
        // carries no data.
        Assert.False(renovacion.Ok);
        Assert.Null(renovacion.Datos);
        Assert.Equal("Rechazada", renovacion.Motivo);
        Assert.Contains(instalacion.ToString(), renovacion.Mensaje);
        Assert.False(activacion.Ok);
        Assert.Equal("Rechazada", activacion.Motivo);
    }

    // ---------- RETO ----------

    [Fact]
    public async Task Reto_transaction_is_built_sent_and_the_stand_in_errors_come_back_translated()
    {
        // The first product is complete; the second has no registration number and unit 9, the
        // product the errors below must point at.
        var transaccion = new RetoTransaccionPreviewDto
        {
            Documentos = "AV A/7", Fecha_transaccion = new DateTime(2024, 3, 5), Operacion = DMReto.OperacionSalida,
            Nif_destino = "B12345678", Nombre_destino = "Cliente",
            Productos =
            {
                new RetoProductoDto { Num_registro = "ES-00123", Nombre = "Fungicida", Lote = "L1", Unidad = 3, Volumen = 12.5m },
                new RetoProductoDto { Num_registro = null, Nombre = "Sin registro", Lote = "L2", Unidad = 9, Volumen = 1m },
            },
        };
        string url = standIns.Reto + "/wsreto/services/wsreto.asmx";
        var cliente = new RetoSoapClient("reto", "reto", url);

        // Sent with an empty company NIF, so a header error is expected alongside the product 2
        // errors.
        string datos = DMReto.DatosTransaccion(transaccion, "", "ROPO-1");
        RetoWsRespuesta rechazo = await cliente.SaveTransaccionAsync(datos);
        // Dropping product 2 and giving a NIF makes the accepted case.
        transaccion.Productos.RemoveAt(1);
        RetoWsRespuesta aceptada = await cliente.SaveTransaccionAsync(DMReto.DatosTransaccion(transaccion, "A11111111", "ROPO-1"));
        // A client with a different password exercises the login error.
        RetoWsRespuesta malaClave = await new RetoSoapClient("reto", "otra", url).GetItemsTransaccionAsync();

        // The built XML is parsed to check formatting: the date as day/month/year, the operation
        // written as 12, and volumes with a dot and no trailing zeros, so 12.5m gives "12.5" and
        // 1m gives "1".
        var enviado = XElement.Parse(datos);
        Assert.Equal("05/03/2024", enviado.Element("Fecha").Value);
        Assert.Equal("12", enviado.Element("Operacion").Value);
        Assert.Equal(new[] { "12.5", "1" }, enviado.Descendants("Volumen").Select(v => v.Value));
        Assert.Equal("ERROR", rechazo.Code);
        // Errors are grouped by Causes: "Datos de la transacción" for the header and "Producto N"
        // counted from 1, so product 1 must have none.
        Assert.Contains(rechazo.Errores, e => e.Causes == "Datos de la transacción" && e.Descripcion == "Falta el NIF de la empresa (A0003)");
        Assert.Contains(rechazo.Errores, e => e.Causes == "Producto 2" && e.Descripcion.EndsWith("(A0018)"));
        Assert.Contains(rechazo.Errores, e => e.Causes == "Producto 2" && e.Descripcion.StartsWith("El código de unidad RETO del artículo no es correcto"));
        Assert.DoesNotContain(rechazo.Errores, e => e.Causes == "Producto 1");
        Assert.Equal("OK", aceptada.Code);
        // An accepted transaction returns a number in Message.
        Assert.True(int.TryParse(aceptada.Message, out _));
        Assert.Equal("ERROR", malaClave.Code);
        Assert.StartsWith("Usuario o contraseña del RETO incorrectos", malaClave.Message);
    }

    // ---------- Document storage (SFTP) ----------

    [Fact]
    public async Task Sftp_store_keeps_a_file_reads_it_back_and_deletes_it()
    {
        // Disposed at the end of the test, which kills sshd and deletes its key and config folder.
        using var sshd = new SshdLoopback();
        // FTP_protocolo 1 must yield an SftpDocumentacion, as the IsType check confirms;
        // FTP_huella_ssh carries the fingerprint of the generated host key.
        var parametros = new Parametros
        {
            FTP_protocolo = 1, FTP_host = "127.0.0.1", FTP_puerto = sshd.Puerto, FTP_usuario = SshdLoopback.Usuario,
            FTP_password = sshd.Password, FTP_carpeta_base = "docs", FTP_huella_ssh = sshd.Huella,
        };
        IAlmacenDocumentacion almacen = AlmacenDocumentacion.Crear(parametros);
        // Relative folder built from company, type, type name and secondary folder;
        // DocumentFolderTests shows the exact mapping.
        string ruta = AlmacenDocumentacion.ComponerRutaParcial("Empresa01", 1, "Facturación", "A/1");
        byte[] contenido = Encoding.UTF8.GetBytes("factura A/1");

        await almacen.SubirAsync(new MemoryStream(contenido), ruta, "a1.pdf");
        using MemoryStream leido = await almacen.DescargarAsync(ruta, "a1.pdf");

        Assert.IsType<SftpDocumentacion>(almacen);
        Assert.Equal(contenido, leido.ToArray());
        // On disk the file sits under the account's home, then the docs base folder, then the
        // composed path with the accent dropped and the slash in A/1 replaced.
        Assert.True(File.Exists(Path.Combine(sshd.Home, "docs", "Empresa01", "Facturacion", "A_$b_1", "a1.pdf")));
        await almacen.BorrarAsync(ruta, "a1.pdf");
        // Reading a deleted file fails with Motivo NoExiste rather than returning an empty stream.
        var noExiste = await Assert.ThrowsAsync<AlmacenDocumentacionException>(() => almacen.DescargarAsync(ruta, "a1.pdf"));
        Assert.Equal(MotivoErrorAlmacen.NoExiste, noExiste.Motivo);

        // A fingerprint of the right form that differs from the server's; a store built with it
        // must fail with HuellaServidor.
        parametros.FTP_huella_ssh = "SHA256:" + Convert.ToBase64String(new byte[32]).TrimEnd('=');
        var huella = await Assert.ThrowsAsync<AlmacenDocumentacionException>(() => AlmacenDocumentacion.Crear(parametros).DescargarAsync(ruta, "a1.pdf"));
        Assert.Equal(MotivoErrorAlmacen.HuellaServidor, huella.Motivo);
    }
}

/// <summary>
/// Checks the BBDD update runner: which step methods it picks after a stored date, their order, and
/// the SQL two steps send.
/// </summary>
public class UpdateRunnerTests
{
    /// <summary>
    /// A new runner per call; its context names loopback port 1.
    /// </summary>
    private static BBDD Runner()
    {
        var opciones = new DbContextOptionsBuilder<SolrelorDbContext>().UseSqlServer("Server=127.0.0.1,1;Database=Agrocoop01;Trusted_Connection=False;User Id=sa;Password=x;Encrypt=False").Options;
        return new BBDD(new SolrelorDbContext(opciones), NullLogger<BBDD>.Instance);
    }

    [Fact]
    public void Steps_after_the_stored_date_run_by_attribute_date_then_name_and_the_newest_date_is_written_back()
    {
        // Moving the cut-off one day later drops exactly one step, the first one of the earlier
        // list, as the count and first-element checks show.
        List<string> desde13Julio2012 = Runner().GetMethods(new DateTime(2012, 7, 13)).Select(m => m.Name).ToList();
        List<string> desde14Julio2012 = Runner().GetMethods(new DateTime(2012, 7, 14)).Select(m => m.Name).ToList();
        var desde22Agosto2023 = Runner().GetMethods(new DateTime(2023, 8, 22, 18, 30, 0)).ToList();

        // The attribute date (14/07/2012), not the name, decides; same date: by name.
        Assert.Equal(new[] { "Actualizacion13_07_2012", "Actualizacion19_07_2012", "Actualizacion22_07_2012", "Actualizacion22_07_2012_1" },
            desde13Julio2012.Take(4));
        Assert.Equal("Actualizacion19_07_2012", desde14Julio2012[0]);
        Assert.Equal(desde13Julio2012.Count - 1, desde14Julio2012.Count);
        // 14 steps remain after the latest cut-off used, starting with Actualizacion_2023_08_23
        // and in ascending attribute date.
        Assert.Equal(14, desde22Agosto2023.Count);
        Assert.Equal("Actualizacion_2023_08_23", desde22Agosto2023[0].Name);
        Assert.Equal(desde22Agosto2023.Select(Fecha).OrderBy(f => f), desde22Agosto2023.Select(Fecha));
        // No step is dated after the last cut-off, and GetLastFechaActualizacion returns that same
        // newest date.
        Assert.Empty(Runner().GetMethods(new DateTime(2023, 9, 5)));
        Assert.Equal(new DateTime(2023, 9, 5), Runner().GetLastFechaActualizacion());
    }

    /// <summary>
    /// Attribute date that orders the steps.
    /// </summary>
    private static DateTime Fecha(MethodInfo m) => m.GetCustomAttribute<FechaActualizacionAttribute>().Date;

    [Fact]
    public void The_incoterm_step_inserts_every_term_it_lists()
    {
        // The context is built on ConexionGrabadora, so the step's SQL can be read from
        // conexion.Sql afterwards.
        var conexion = new ConexionGrabadora();
        using var contexto = conexion.Contexto();

        new BBDD(contexto, NullLogger<BBDD>.Instance).Actualizacion_2014_07_04_1();

        // The term is the first single-quoted literal of each INSERT, taken by splitting on
        // apostrophes: a statement holding 'EXW' yields EXW at index 1. The order must match too.
        Assert.Equal(new[] { "EXW", "FCA", "FOB", "FAS", "CPT", "CFR", "CIP", "CIF", "DAT", "DAP", "DDP" },
            conexion.Sql.Where(s => s.StartsWith("INSERT INTO Incoterm")).Select(s => s.Split('\'')[1]));
    }

    [Fact]
    public void The_dav_rebuild_step_copies_the_documents_and_links_their_lines_before_dropping_the_old_keys()
    {
        var conexion = new ConexionGrabadora();
        using var contexto = conexion.Contexto();

        new BBDD(contexto, NullLogger<BBDD>.Instance).Actualizacion_2021_12_25();

        // Single fails unless exactly one recorded statement names Tmp_Dav.
        var lote = conexion.Sql.Single(s => s.Contains("Tmp_Dav"));
        // Ordinal index of a text in the batch; the assertion names the missing text when it is
        // absent.
        int Posicion(string texto) { var i = lote.IndexOf(texto, StringComparison.Ordinal); Assert.True(i >= 0, texto); return i; }
        // The rows of the old Dav (its columns of the 10/10/2021 to 27/10/2021 steps) go into the new table before the old one is dropped.
        var copia = lote[Posicion("INSERT INTO dbo.Tmp_Dav (")..Posicion("DROP TABLE dbo.Dav")];
        // Each column must appear between the INSERT into Tmp_Dav and the DROP of Dav, so its data
        // is copied before the old table goes.
        foreach (var columna in new[] { "Numero_referencia", "Fecha_expedicion", "Fk_destinatario", "Firma_fecha", "Numero_autorizacion", "Matricula", "Numero_documento" })
            Assert.Contains(columna, copia);
        // The lines get the new Id of their document before the old reference column goes.
        Assert.True(Posicion("SET L.Fk_cabecera = D.Id") < Posicion("DROP COLUMN Fk_numero_referencia"));
    }
}

/// <summary>
/// MantenimientoBDController guards: caller address, secret, names, paths and settings.
/// </summary>
public class MaintenanceRouteTests
{
    private const string Secreto = "secreto-de-prueba";

    /// <summary>
    /// Controller with the request coming from remoto; the empty path defaults stand for settings
    /// that are not configured.
    /// </summary>
    private static MantenimientoBDController Controlador(string remoto, string backupPath = "", string bdPath = "")
    {
        var cadena = "Server=127.0.0.1,1;Database=Agrocoop01;User Id=sa;Password=x;Encrypt=False;Connect Timeout=1";
        // The compiled model skips runtime model building; the connection string has a one-second
        // connect timeout on loopback port 1.
        var agrocoop = new SolrelorDbContext(new DbContextOptionsBuilder<SolrelorDbContext>().UseSqlServer(cadena).UseModel(SolrelorDbContextModel.Instance).Options);
        var beldeDex = new BeldeDexDbContext(new DbContextOptionsBuilder<BeldeDexDbContext>().UseSqlServer(cadena).Options);
        IConfiguration config = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string>
        {
            ["Agente:SecretoMantenimiento"] = Secreto,
            ["MantenimientoBD:BDPath"] = bdPath,
            ["MantenimientoBD:BackupPath"] = backupPath,
        }).Build();
        var http = new DefaultHttpContext();
        // The agent routes check this address for loopback.
        http.Connection.RemoteIpAddress = IPAddress.Parse(remoto);
        return new MantenimientoBDController(agrocoop, beldeDex, config, NullLogger<MantenimientoBDController>.Instance)
        {
            ControllerContext = new ControllerContext { HttpContext = http },
        };
    }

    /// <summary>
    /// Route failures come back as 200 with Estado and Mensaje in the DTO, so the OK result is
    /// unwrapped and its Mensaje read.
    /// </summary>
    private static MantenimientoBDResultDto Resultado(ActionResult<MantenimientoBDResultDto> r)
        => (MantenimientoBDResultDto)Assert.IsType<OkObjectResult>(r.Result).Value;

    [Fact]
    public void Agent_routes_answer_only_on_loopback_with_the_maintenance_secret()
    {
        var peticion = new CrearEmpresaAgenteRequest { Numero = "1", Nombre = "Prueba" };

        // A non-loopback caller gets 404; a loopback caller with a wrong secret or none gets 401,
        // and IPv6 ::1 counts as loopback.
        Assert.IsType<NotFoundResult>(Controlador("192.168.1.20").CrearEmpresaAgente(peticion, null, null, Secreto, "1").Result);
        Assert.IsType<UnauthorizedResult>(Controlador("127.0.0.1").CrearEmpresaAgente(peticion, null, null, "otro", "1").Result);
        Assert.IsType<UnauthorizedResult>(Controlador("::1").ActualizarEmpresaAgente(null, null, null).Result);
        // With the right secret, Numero "1" fails the two-digit check; "07" passes it, but against
        // tenant "08" the message names tenantId.
        Assert.Contains("dos cifras", Resultado(Controlador("127.0.0.1").CrearEmpresaAgente(peticion, null, null, Secreto, "1")).Mensaje);
        peticion.Numero = "07";
        Assert.Contains("tenantId", Resultado(Controlador("127.0.0.1").CrearEmpresaAgente(peticion, null, null, Secreto, "08")).Mensaje);
    }

    [Fact]
    public void Maintenance_routes_reject_bad_names_paths_and_missing_settings_before_the_database()
    {
        // A real temporary folder serves as both backup and database path, so path checks have an
        // existing base.
        string backups = Directory.CreateTempSubdirectory("backups-").FullName;
        MantenimientoBDController sinRutas = Controlador("127.0.0.1");
        MantenimientoBDController conRutas = Controlador("127.0.0.1", backups, backups);

        // A name containing a semicolon is refused even with no paths set.
        Assert.False(Resultado(sinRutas.Crear("Agrocoop01;DROP", null)).Estado);
        Assert.Contains("Faltan plantillas", Resultado(conRutas.Crear("Agrocoop01", null)).Mensaje);
        // A file name with .. and a SubPath that leaves the backup folder are refused with fixed
        // messages.
        Assert.Equal("Nombre de fichero no válido", Resultado(conRutas.Backup("Agrocoop01", new BackupRequest { NombreFichero = "../x.bak" })).Mensaje);
        Assert.Equal("SubPath fuera del directorio de backups", Resultado(conRutas.Backup("Agrocoop01", new BackupRequest { SubPath = "../otra" })).Mensaje);
        Assert.Equal("RutaBackup requerida", Resultado(conRutas.Restore("Agrocoop01", new RestaurarBDRequest())).Mensaje);
        Assert.Equal("Origen y destino no pueden ser la misma BD", Resultado(conRutas.Duplicar("Agrocoop01", "Agrocoop01")).Mensaje);
        // Without a backup path the list is empty rather than an error; with one, a path climbing
        // out of it gives 400.
        Assert.Empty(Assert.IsType<List<BackupInfoDto>>(Assert.IsType<OkObjectResult>(sinRutas.ListarBackups().Result).Value));
        Assert.IsType<BadRequestObjectResult>(conRutas.ListarBackups("../..").Result);
        Assert.Equal("Nombre de fichero no válido", Resultado(conRutas.BorrarBackup("../a.bak")).Mensaje);
    }
}

/// <summary>
/// Debian's openssh-server on a free loopback port, for one test: its own host key and config in a
/// temporary folder, and a local account zaldevel-sftp (created when missing) with a fresh password.
/// Needs /usr/sbin/sshd and root.
/// </summary>
internal sealed class SshdLoopback : IDisposable
{
    /// <summary>
    /// The only account sshd allows and the one the SFTP test logs in as.
    /// </summary>
    public const string Usuario = "zaldevel-sftp";
    /// <summary>
    /// Holds the host key, config and pid file; deleted on Dispose.
    /// </summary>
    private readonly string carpeta = Directory.CreateTempSubdirectory("sshd-").FullName;
    private readonly Process proceso;
    public int Puerto { get; } = Red.PuertoLibre();
    /// <summary>
    /// New random password each run, set through chpasswd.
    /// </summary>
    public string Password { get; } = "Pw" + Guid.NewGuid().ToString("N");
    /// <summary>
    /// SHA256 fingerprint of the generated host key, as printed by ssh-keygen -l.
    /// </summary>
    public string Huella { get; }
    public string Home { get; }

    public SshdLoopback()
    {
        if (!File.Exists("/usr/sbin/sshd"))
            throw new InvalidOperationException("Needs Debian's openssh-server (/usr/sbin/sshd).");
        string clave = Path.Combine(carpeta, "host_key");
        // ed25519 key with an empty passphrase, written to host_key and host_key.pub.
        Red.Ejecutar("ssh-keygen", $"-q -t ed25519 -N \"\" -f {clave}");
        // ssh-keygen -l prints bits, fingerprint, comment and type separated by spaces; the second
        // field is the fingerprint.
        Huella = Red.Ejecutar("ssh-keygen", $"-l -E sha256 -f {clave}.pub").Split(' ')[1];
        // id exits non-zero for an unknown user, which Ejecutar turns into
        // InvalidOperationException; only then is the account created with a home.
        try { Red.Ejecutar("id", $"-u {Usuario}"); }
        catch (InvalidOperationException) { Red.Ejecutar("useradd", $"-m -s /bin/sh {Usuario}"); }
        Red.Ejecutar("chpasswd", "", $"{Usuario}:{Password}\n");
        // The sixth field of the passwd entry is the home directory.
        Home = Red.Ejecutar("sh", $"-c \"getent passwd {Usuario} | cut -d: -f6\"").Trim();
        // Removes docs left by earlier runs so the on-disk check sees only this test's file.
        if (Directory.Exists(Path.Combine(Home, "docs"))) Directory.Delete(Path.Combine(Home, "docs"), true);
        // sshd refuses to start without its privilege separation directory /run/sshd.
        Directory.CreateDirectory("/run/sshd");
        string config = Path.Combine(carpeta, "sshd_config");
        // Loopback only, password login without PAM, only the test account, and SFTP served inside
        // sshd.
        File.WriteAllText(config, $"""
            Port {Puerto}
            ListenAddress 127.0.0.1
            HostKey {clave}
            PidFile {Path.Combine(carpeta, "sshd.pid")}
            UsePAM no
            PasswordAuthentication yes
            KbdInteractiveAuthentication no
            PermitRootLogin no
            AllowUsers {Usuario}
            Subsystem sftp internal-sftp
            """);
        // -D keeps sshd in the foreground so this Process is sshd itself; -e sends its log to
        // stderr, which is drained below.
        proceso = Process.Start(new ProcessStartInfo("/usr/sbin/sshd", $"-D -e -f {config}") { RedirectStandardError = true });
        proceso.ErrorDataReceived += (_, _) => { };
        proceso.BeginErrorReadLine();
        // Throws if sshd exits before listening, for example on a config error.
        Red.EsperarPuerto(Puerto, proceso, TimeSpan.FromSeconds(20));
    }

    public void Dispose()
    {
        // Kill on an exited process throws and is ignored, as in StandInsFixture.
        try { proceso.Kill(); } catch (InvalidOperationException) { }
        proceso.Dispose();
        // Removes key, config and pid file; the account and its home stay.
        Directory.Delete(carpeta, true);
    }
}

public class UsersAndNotesTests
{
    /// <summary>
    /// One mapper built from the MapperConfig profile, shared by every test in the class.
    /// </summary>
    private static readonly AutoMapper.IMapper Mapper =
        new AutoMapper.MapperConfiguration(cfg => cfg.AddProfile<ZalteLix.Configurations.MapperConfig>()).CreateMapper();

    private static BeldeDexDbContext BeldeDex() => new BeldeDexDbContext(new DbContextOptionsBuilder<BeldeDexDbContext>()
        .UseSqlServer("Server=127.0.0.1,1;Database=BeldeDex;User Id=sa;Password=x;Encrypt=False;Connect Timeout=1").Options);

    [Fact]
    public void A_users_groups_travel_in_its_dto_to_the_client_and_back_to_the_entity()
    {
        // Groups sit on the entity's Grupos_usuariosId_usuarioNavigation collection and on the
        // DTO's Grupos_usuarios list.
        var usuario = new ZaldeVel.BeldeDexDataModels.Usuarios { Id_usuario = "ana" };
        usuario.Grupos_usuariosId_usuarioNavigation.Add(new ZaldeVel.BeldeDexDataModels.Grupos_usuarios { Id_usuario = "ana", Id_grupo = "ALMACEN" });

        UsuariosDto dto = Mapper.Map<UsuariosDto>(usuario);
        Assert.Equal("ALMACEN", Assert.Single(dto.Grupos_usuarios).Id_grupo);
        Assert.Equal("ALMACEN", Assert.Single(Mapper.Map<ZaldeVel.BeldeDexDataModels.Usuarios>(dto).Grupos_usuariosId_usuarioNavigation).Id_grupo);
    }

    [Fact]
    public async Task Requests_without_password_application_or_matching_user_are_refused_before_the_database()
    {
        var usuarios = new UsuariosController(BeldeDex(), null, Mapper);
        // No password gives 400 with a text, and a route id that differs from the DTO's Id_usuario
        // gives 404.
        Assert.Equal("Password requerida", Assert.IsType<BadRequestObjectResult>(await usuarios.CambiaPassword("ana", new CambioPasswordRequest())).Value);
        Assert.IsType<NotFoundResult>(await usuarios.PutUsuario("ana", new UsuariosDto { Id_usuario = "luis", Password = "x" }));

        // An empty log entry and a blank application name give 400.
        Assert.IsType<BadRequestObjectResult>((await new LogActualizacionesController(BeldeDex(), Mapper).Create(new LogActualizacionesDto())).Result);
        Assert.IsType<BadRequestObjectResult>((await new BloqueoActualizacionBDController(BeldeDex(), Mapper).Upsert(new BloqueoActualizacionBDDto { Aplicacion = " " })).Result);
        // Notes with a null third argument and grid panels with an empty one give OK with an empty
        // list.
        var notas = Assert.IsType<OkObjectResult>((await new NotasController(BeldeDex(), Mapper).GetNotas("Agrocoop", "ana", null)).Result);
        Assert.Empty((IEnumerable<NotasDto>)notas.Value);
        var paneles = Assert.IsType<OkObjectResult>((await new GridsPanelesController(BeldeDex(), Mapper).GetConfiguracionesGridPanel("Agrocoop", "")).Result);
        Assert.Empty((IEnumerable<GridsPanelesDto>)paneles.Value);
    }

    /// <summary>
    /// The signed-in caller has claim "name" = llamante, and the identity is built with "name" and
    /// "role" as its name and role claim types, so User.Identity.Name returns llamante.
    /// </summary>
    private static UsuariosController UsuariosDe(string llamante, ConexionGrabadora conexion) =>
        new(new BeldeDexDbContext(new DbContextOptionsBuilder<BeldeDexDbContext>().UseSqlServer(conexion).Options), null, Mapper)
        {
            ControllerContext = new ControllerContext { HttpContext = new DefaultHttpContext
            {
                User = new System.Security.Claims.ClaimsPrincipal(new System.Security.Claims.ClaimsIdentity(
                    new[] { new System.Security.Claims.Claim("name", llamante) }, "Bearer", "name", "role")),
            } },
        };

    [Fact]
    public async Task The_user_list_is_decided_by_the_signed_in_caller_not_by_the_id_in_the_query()
    {
        // A caller asking for another id is forbidden, asking for its own is allowed, and an id
        // differing only in case gives 404 rather than 403.
        Assert.IsType<ForbidResult>((await UsuariosDe("ana", new ConexionGrabadora()).GetAppUsuarios("usuario_soporte")).Result);
        Assert.IsType<OkObjectResult>((await UsuariosDe("usuario_soporte", new ConexionGrabadora()).GetAppUsuarios("usuario_soporte")).Result);
        Assert.IsType<NotFoundResult>((await UsuariosDe("Ana", new ConexionGrabadora()).GetAppUsuarios("ana")).Result);
    }

    // A connection that answers whether the caller is an administrator of the application.
    private static ConexionGrabadora Administrador(bool es)
    {
        // One row in one bool column named Value; queries mentioning App_Usuarios get it, every
        // other query an empty table.
        var tabla = new System.Data.DataTable();
        tabla.Columns.Add("Value", typeof(bool));
        tabla.Rows.Add(es);
        return new ConexionGrabadora(sql => sql.Contains("App_Usuarios") ? tabla : new System.Data.DataTable());
    }

    [Fact]
    public async Task A_password_is_changed_by_its_own_user_or_an_administrator_only()
    {
        var otro = Administrador(false);
        // Both routes forbid a non-administrator changing another user's password, and no update
        // Usuarios statement is recorded.
        Assert.IsType<ForbidResult>(await UsuariosDe("ana", otro).CambiaPassword("luis", new CambioPasswordRequest { Password = "nueva" }));
        Assert.IsType<ForbidResult>(await UsuariosDe("ana", otro).PutUsuario("luis", new UsuariosDto { Id_usuario = "luis", Password = "nueva" }));
        Assert.DoesNotContain(otro.Sql, sql => sql.Contains("update Usuarios"));

        // The caller's own id in different case, and an administrator targeting another user, both
        // get 404 rather than 403.
        Assert.IsType<NotFoundResult>(await UsuariosDe("ANA", Administrador(false)).CambiaPassword("ana", new CambioPasswordRequest { Password = "nueva" }));
        Assert.IsType<NotFoundResult>(await UsuariosDe("jefe", Administrador(true)).CambiaPassword("luis", new CambioPasswordRequest { Password = "nueva" }));
    }
}

public class DocumentFolderTests
{
    [Fact]
    public void A_documents_folder_is_company_then_type_then_secondary_folder_except_for_clients()
    {
        // Type 1 named Facturación: company, then the type name without its accent, then the
        // secondary folder with / turned into _$b_, so A/1 becomes A_$b_1, joined by backslashes.
        Assert.Equal(@"Empresa01\Facturacion\A_$b_1", AlmacenDocumentacion.ComponerRutaParcial("Empresa01", 1, "Facturación", "A/1"));
        // TipoClientes keeps only the company and type name; the secondary folder C001 is left
        // out.
        Assert.Equal(@"Empresa01\Clientes", AlmacenDocumentacion.ComponerRutaParcial("Empresa01", AlmacenDocumentacion.TipoClientes, "Clientes", "C001"));
    }
}
