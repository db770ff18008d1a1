/*
 * Stores documentation files on an FTP server through FluentFTP. Upload, download and delete each
 * go through Ejecutar, which checks the configuration and builds the absolute remote path. It then
 * opens a fresh connection, runs the operation and turns any failure into an
 * AlmacenDocumentacionException with a MotivoErrorAlmacen. No connection outlives a call, and the
 * constructor values are only read.
 */
using System.Net.Sockets;
using FluentFTP;
using FluentFTP.Exceptions;

namespace ZaldeVel.Services
{
    /// <summary>Almacén de documentación en un servidor FTP (FluentFTP).</summary>
    public sealed class FtpDocumentacion : IAlmacenDocumentacion
    {
        private readonly string _host;
        private readonly string _usuario;
        private readonly string _password;
        private readonly int _puerto;
        private readonly string? _carpetaBase;

        public FtpDocumentacion(string host, string usuario, string password, int puerto, string? carpetaBase)
        {
            _host = host;
            _usuario = usuario;
            _password = password;
            _puerto = puerto;
            _carpetaBase = carpetaBase;
        }

        /// <summary>
        /// The password is tested with IsNullOrEmpty, so a whitespace password counts as present,
        /// unlike host and user.
        /// </summary>
        public bool ConfiguracionCompleta =>
            !string.IsNullOrWhiteSpace(_host) && !string.IsNullOrWhiteSpace(_usuario) && !string.IsNullOrEmpty(_password);

        public Task SubirAsync(Stream contenido, string rutaParcial, string nombreFichero)
            => Ejecutar(async (ftp, ruta) =>
            {
                // An existing remote file is overwritten, and the final true asks FluentFTP to
                // create missing directories; only Failed raises, and the 0 exists only because
                // Ejecutar needs a result.
                FtpStatus estado = await ftp.UploadStream(contenido, ruta, FtpRemoteExists.Overwrite, true);
                if (estado == FtpStatus.Failed)
                    throw new AlmacenDocumentacionException(MotivoErrorAlmacen.Otro, $"No se ha podido subir {nombreFichero}.");
                return 0;
            }, rutaParcial, nombreFichero);

        public Task<MemoryStream> DescargarAsync(string rutaParcial, string nombreFichero)
            => Ejecutar(async (ftp, ruta) =>
            {
                // Checked first so a missing file reports NoExiste instead of a generic download
                // failure.
                if (!await ftp.FileExists(ruta))
                    throw new AlmacenDocumentacionException(MotivoErrorAlmacen.NoExiste, $"No existe {nombreFichero} en {rutaParcial}.");
                var memoria = new MemoryStream();
                if (!await ftp.DownloadStream(memoria, ruta))
                    throw new AlmacenDocumentacionException(MotivoErrorAlmacen.Otro, $"No se ha podido descargar {nombreFichero}.");
                // Rewound so the caller, who owns the stream, reads from the start.
                memoria.Position = 0;
                return memoria;
            }, rutaParcial, nombreFichero);

        public Task BorrarAsync(string rutaParcial, string nombreFichero)
            => Ejecutar(async (ftp, ruta) =>
            {
                // Any FTP error reply here reaches the catch clauses of Ejecutar.
                await ftp.DeleteFile(ruta);
                return 0;
            }, rutaParcial, nombreFichero);

        private async Task<T> Ejecutar<T>(Func<AsyncFtpClient, string, Task<T>> accion, string rutaParcial, string nombreFichero)
        {
            if (!ConfiguracionCompleta)
                throw new AlmacenDocumentacionException(MotivoErrorAlmacen.Otro, "La configuración FTP está incompleta (servidor, usuario y contraseña).");

            // Segments are joined with '/' behind a leading '/', so the path is always absolute
            // from the FTP root.
            string ruta = "/" + string.Join("/", AlmacenDocumentacion.Segmentos(_carpetaBase, rutaParcial, nombreFichero));
            // await using disposes the client, and with it the connection, on every exit,
            // including exceptions.
            await using var ftp = new AsyncFtpClient(_host, _usuario, _password, _puerto);
            try
            {
                await ftp.Connect();
                return await accion(ftp, ruta);
            }
            catch (FtpAuthenticationException ex)
            {
                throw new AlmacenDocumentacionException(MotivoErrorAlmacen.Credenciales, "Usuario o contraseña FTP incorrectos.", ex);
            }
            catch (FtpCommandException ex) when (ex.CompletionCode == "550")
            {
                throw new AlmacenDocumentacionException(MotivoErrorAlmacen.NoExiste, $"No existe {nombreFichero} en {rutaParcial}: {ex.Message}", ex);
            }
            catch (FtpCommandException ex) when (ex.CompletionCode is "530" or "553")
            {
                throw new AlmacenDocumentacionException(MotivoErrorAlmacen.SinPermiso, "Sin permiso en el servidor FTP: " + ex.Message, ex);
            }
            catch (Exception ex) when (ex is SocketException or TimeoutException or FtpMissingSocketException)
            {
                throw new AlmacenDocumentacionException(MotivoErrorAlmacen.SinConexion, $"No se ha podido conectar con {_host}:{_puerto}: {ex.Message}", ex);
            }
            catch (Exception ex) when (ex is not AlmacenDocumentacionException)
            {
                throw new AlmacenDocumentacionException(MotivoErrorAlmacen.Otro, ex.Message, ex);
            }
        }
    }
}
