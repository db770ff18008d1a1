/*
 * Starts ZalriNex.exe under mono as its own process, listening at a fixed local HTTP address, and
 * waits until it answers. xUnit then shares that one process and its channel factory across every
 * test in ServiceTests through a class fixture. Each test opens a fresh channel from the shared
 * factory and checks one operation: the version reply, the update check against a temporary file
 * server or its absence, and the dispatch of special operations. Dispose tears the factory down
 * and ends the process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using System.Threading;
using Globales;
using UpdateServer;
using Xunit;
using ZalriNex;

namespace CalreNix.Tests
{
    /// <summary>
    /// Program 2 started as its own process (mono ZalriNex.exe ADDRESS, settings from ZalriNex.exe.config)
    /// and called through a real client channel.
    /// </summary>
    public sealed class ProgramaDos : IDisposable
    {
        /// <summary>
        /// The child process gets this address as its only argument, and the client factory below
        /// targets the same one. Both sides therefore rely on port 18733 being free on the loopback
        /// interface.
        /// </summary>
        public static readonly Uri Address = new Uri("http://127.0.0.1:18733/SolrelorService");
        private readonly Process proceso;
        public readonly ChannelFactory<ISolrelorService> Factory =
            new ChannelFactory<ISolrelorService>(new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, new EndpointAddress(Address));

        public ProgramaDos()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ZalriNex.exe");
            proceso = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + Address) { UseShellExecute = false });
            // Polls GetVersion until the service answers. Each CommunicationException up to
            // attempt 59 waits 500 ms, which allows about 30 seconds in all. At attempt 60 the
            // filter is false and the exception leaves the constructor, which fails the fixture.
            // Any other exception type escapes at once.
            for (int intento = 0; ; intento++)
            {
                try { Factory.CreateChannel().GetVersion(); return; }
                catch (CommunicationException) when (intento < 60) { Thread.Sleep(500); }
            }
        }

        public void Dispose()
        {
            // Aborts the factory instead of closing it gracefully, then kills the process only if
            // it has not already exited.
            Factory.Abort();
            if (!proceso.HasExited) proceso.Kill();
        }
    }

    /// <summary>
    /// IClassFixture makes xUnit build one ProgramaDos for the whole class and hand it to the
    /// constructor of every test.
    /// </summary>
    public class ServiceTests : IClassFixture<ProgramaDos>
    {
        // MelnoRelServiceVersionURL of ZalriNex.exe.config points at this address.
        private const string UpdatePrefix = "http://127.0.0.1:8734/";
        private readonly ChannelFactory<ISolrelorService> factory;

        public ServiceTests(ProgramaDos programa)
        {
            factory = programa.Factory;
        }

        [Fact]
        public void GetVersion_AnswersTheServiceVersion()
        {
            // The expected version is read from the SolrelorService assembly loaded by the test,
            // so this passes only while the test and the started process carry the same assembly
            // version.
            Assert.Equal(typeof(SolrelorService).Assembly.GetName().Version.ToString(), factory.CreateChannel().GetVersion());
        }

        [Theory]
        [InlineData("9.0.0.0", true)]
        [InlineData("1.0.0.0", false)]
        public void HasNewVersion_ComparesTheUpdateServersVersion(string published, bool expected)
        {
            // A GUID in the folder name keeps each theory case in its own folder with its own
            // version.xml.
            string folder = Path.Combine(Path.GetTempPath(), "zalrinex-updates-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "version.xml"), "<Version>" + published + "</Version>");
            // The file server serves only inside this using block. Once it is disposed, nothing
            // listens at the update address again.
            using (new UpdateFileServer(folder, UpdatePrefix))
            {
                ObjGlobal answer = factory.CreateChannel().HasNewVersion();

                // Estado carries success, and Mensaje is passed as the failure text so that the
                // service's error shows when the check fails.
                Assert.True(answer.Estado, answer.Mensaje);
                Assert.Equal(expected, answer.DeSerializa<bool>());
            }
        }

        [Fact]
        public void HasNewVersion_WithoutUpdateServer_AnswersItsError()
        {
            // xUnit runs the tests of one class one after another, so no server from the theory is
            // listening at the update address here.
            ObjGlobal answer = factory.CreateChannel().HasNewVersion();

            Assert.False(answer.Estado);
            Assert.False(string.IsNullOrEmpty(answer.Mensaje));
        }

        [Fact]
        public void OperacionesEspeciales_DispatchesTheValueToItsOperation()
        {
            // An empty ObjGlobal carries no value to apply, so a failed answer is expected whose
            // message names the operation.
            ObjGlobal answer = factory.CreateChannel().OperacionesEspeciales(OperacionEspecial.CambioCodigoFichaTecnica, new ObjGlobal());

            Assert.False(answer.Estado);
            Assert.Contains("CambioCodigoFichaTecnica", answer.Mensaje);
        }

        [Fact]
        public void OperacionesEspeciales_OperationWithoutCase_AnswersAFault()
        {
            // The switch has no case for this value, so the service throws ArgumentOutOfRangeException.
            Assert.Throws<FaultException>(() => factory.CreateChannel().OperacionesEspeciales(OperacionEspecial.TRAER_ULTIMO_NUMERO_LOTE_SELLO_DO_COMPRADO, new ObjGlobal()));
        }
    }
}
