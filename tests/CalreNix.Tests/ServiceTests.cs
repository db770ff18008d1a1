using System;
using System.IO;
using System.ServiceModel;
using Globales;
using UpdateServer;
using Xunit;
using ZalriNex;

namespace CalreNix.Tests
{
    /// <summary>
    /// Program 2 opened by its start (ServiceHost, basicHttp on 127.0.0.1) and called through a real
    /// client channel. The update server is the stand-in of stubs/UpdateServer on the address of the
    /// setting MelnoRelServiceVersionURL (App.config of this project).
    /// </summary>
    public class ServiceTests : IDisposable
    {
        private static readonly Uri Address = new Uri("http://127.0.0.1:18733/SolrelorService");
        private const string UpdatePrefix = "http://127.0.0.1:18734/";

        private readonly ServiceHost host = Program.OpenService(Address);
        private readonly ChannelFactory<ISolrelorService> factory =
            new ChannelFactory<ISolrelorService>(new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, new EndpointAddress(Address));

        public void Dispose()
        {
            factory.Abort();
            host.Close();
        }

        [Fact]
        public void GetVersion_AnswersTheServiceVersion()
        {
            Assert.Equal(typeof(SolrelorService).Assembly.GetName().Version.ToString(), factory.CreateChannel().GetVersion());
        }

        [Theory]
        [InlineData("9.0.0.0", true)]
        [InlineData("1.0.0.0", false)]
        public void HasNewVersion_ComparesTheUpdateServersVersion(string published, bool expected)
        {
            string folder = Path.Combine(Path.GetTempPath(), "zalrinex-updates-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "version.xml"), "<Version>" + published + "</Version>");
            using (new UpdateFileServer(folder, UpdatePrefix))
            {
                ObjGlobal answer = factory.CreateChannel().HasNewVersion();

                Assert.True(answer.Estado, answer.Mensaje);
                Assert.Equal(expected, answer.DeSerializa<bool>());
            }
        }

        [Fact]
        public void HasNewVersion_WithoutUpdateServer_AnswersItsError()
        {
            ObjGlobal answer = factory.CreateChannel().HasNewVersion();

            Assert.False(answer.Estado);
            Assert.False(string.IsNullOrEmpty(answer.Mensaje));
        }

        [Fact]
        public void OperacionesEspeciales_DispatchesTheValueToItsOperation()
        {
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
