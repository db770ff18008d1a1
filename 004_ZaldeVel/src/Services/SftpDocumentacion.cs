/*
 * Reads, writes and deletes documents on an SFTP server through SSH.NET, opening a fresh
 * connection for each call. Each public operation hands a lambda to Ejecutar. Ejecutar checks the
 * settings, connects with password login and accepts the host key only when HuellaCoincide matches
 * it. It then builds the remote path with Ruta and turns SSH.NET failures into
 * AlmacenDocumentacionException reasons. The lambda receives the connected client and the full
 * path, and the client is disposed when Ejecutar returns.
 */
using System.Net.Sockets;
using Renci.SshNet;
using Renci.SshNet.Common;

namespace ZaldeVel.Services
{
    /// <summary>
    /// Almacén de documentación en un servidor SFTP (SSH.NET). La huella del servidor configurada
    /// (SHA256 en base64, con o sin el prefijo "SHA256:", o MD5 en hexadecimal) tiene que coincidir
    /// con la que presenta el servidor.
    /// </summary>
    public sealed class SftpDocumentacion : IAlmacenDocumentacion
    {
        private readonly string _host;
        private readonly string _usuario;
        private readonly string _password;
        private readonly int _puerto;
        private readonly string? _carpetaBase;
        private readonly string? _huella;

        public SftpDocumentacion(string host, string usuario, string password, int puerto, string? carpetaBase, string? huellaSsh)
        {
            _host = host;
            _usuario = usuario;
            _password = password;
            _puerto = puerto;
            _carpetaBase = carpetaBase;
            _huella = huellaSsh;
        }

        /// <summary>
        /// Checked before every connection. Host, user and fingerprint need visible text, but the
        /// password only has to be non-empty, so a password made of spaces passes. The port is not
        /// checked.
        /// </summary>
        public bool ConfiguracionCompleta =>
            !string.IsNullOrWhiteSpace(_host) && !string.IsNullOrWhiteSpace(_usuario)
            && !string.IsNullOrEmpty(_password) && !string.IsNullOrWhiteSpace(_huella);

        public Task SubirAsync(Stream contenido, string rutaParcial, string nombreFichero)
            => Ejecutar(async (sftp, ruta) =>
            {
                // Se crean las carpetas que falten, nivel a nivel.
                string carpeta = ruta.StartsWith('/') ? "/" : "";
                // These folder segments leave out the file name; when the target path is absolute,
                // the walk starts at the root.
                List<string> segmentos = AlmacenDocumentacion.Segmentos(_carpetaBase, rutaParcial);
                foreach (string segmento in segmentos)
                {
                    // The first segment joins the start with no separator. With segments docs and
                    // clientes and an absolute path, carpeta becomes /docs, then /docs/clientes,
                    // and each is created when missing.
                    carpeta = carpeta.Length == 0 || carpeta == "/" ? carpeta + segmento : carpeta + "/" + segmento;
                    if (!await sftp.ExistsAsync(carpeta))
                        await sftp.CreateDirectoryAsync(carpeta);
                }
                // Runs only after every folder on the path exists.
                await sftp.UploadFileAsync(contenido, ruta, CancellationToken.None);
                // The value is unused; 0 only satisfies Ejecutar's generic return type.
                return 0;
            }, rutaParcial, nombreFichero);

        public Task<MemoryStream> DescargarAsync(string rutaParcial, string nombreFichero)
            => Ejecutar(async (sftp, ruta) =>
            {
                var memoria = new MemoryStream();
                await sftp.DownloadFileAsync(ruta, memoria, CancellationToken.None);
                // Rewound so the caller reads the download from the start; the caller owns and
                // disposes the stream.
                memoria.Position = 0;
                return memoria;
            }, rutaParcial, nombreFichero);

        public Task BorrarAsync(string rutaParcial, string nombreFichero)
            => Ejecutar(async (sftp, ruta) =>
            {
                await sftp.DeleteFileAsync(ruta, CancellationToken.None);
                return 0;
            }, rutaParcial, nombreFichero);

        private string Ruta(string rutaParcial, string nombreFichero)
        {
            string ruta = string.Join("/", AlmacenDocumentacion.Segmentos(_carpetaBase, rutaParcial, nombreFichero));
            // Una carpeta base que empieza por separador es absoluta; si no, cuelga del directorio del usuario.
            return _carpetaBase != null && (_carpetaBase.StartsWith('/') || _carpetaBase.StartsWith('\\')) ? "/" + ruta : ruta;
        }

        private async Task<T> Ejecutar<T>(Func<SftpClient, string, Task<T>> accion, string rutaParcial, string nombreFichero)
        {
            if (!ConfiguracionCompleta)
                throw new AlmacenDocumentacionException(MotivoErrorAlmacen.Otro, "La configuración SFTP está incompleta (servidor, usuario, contraseña y huella).");

            // Set by the host-key handler only on rejection, so the catches below can tell a
            // fingerprint mismatch from other connection failures.
            string? huellaRechazada = null;
            using var sftp = new SftpClient(_host, _puerto, _usuario, _password);
            // Registered before ConnectAsync so it runs during the handshake; refusing the key
            // makes the connection fail with SshConnectionException.
            sftp.HostKeyReceived += (_, e) =>
            {
                e.CanTrust = HuellaCoincide(e);
                if (!e.CanTrust) huellaRechazada = "SHA256:" + e.FingerPrintSHA256;
            };

            try
            {
                await sftp.ConnectAsync(CancellationToken.None);
                // The path is built only after connecting, and exceptions from the action go
                // through the same mapping below.
                return await accion(sftp, Ruta(rutaParcial, nombreFichero));
            }
            catch (SshConnectionException ex) when (huellaRechazada != null)
            {
                throw new AlmacenDocumentacionException(MotivoErrorAlmacen.HuellaServidor,
                    $"La huella del servidor ({huellaRechazada}) no coincide con la configurada.", ex);
            }
            catch (SshAuthenticationException ex)
            {
                throw new AlmacenDocumentacionException(MotivoErrorAlmacen.Credenciales, "Usuario o contraseña SFTP incorrectos.", ex);
            }
            catch (SftpPathNotFoundException ex)
            {
                throw new AlmacenDocumentacionException(MotivoErrorAlmacen.NoExiste, $"No existe {nombreFichero} en {rutaParcial}.", ex);
            }
            catch (SftpPermissionDeniedException ex)
            {
                throw new AlmacenDocumentacionException(MotivoErrorAlmacen.SinPermiso, "Sin permiso en el servidor SFTP: " + ex.Message, ex);
            }
            catch (Exception ex) when (ex is SocketException or SshConnectionException or SshOperationTimeoutException)
            {
                // Also gets SshConnectionException when no fingerprint was rejected, because the
                // filtered catch above is tried first.
                throw new AlmacenDocumentacionException(MotivoErrorAlmacen.SinConexion, $"No se ha podido conectar con {_host}:{_puerto}: {ex.Message}", ex);
            }
            catch (Exception ex) when (ex is not AlmacenDocumentacionException)
            {
                // An AlmacenDocumentacionException skips this catch and keeps its reason.
                throw new AlmacenDocumentacionException(MotivoErrorAlmacen.Otro, ex.Message, ex);
            }
        }

        private bool HuellaCoincide(HostKeyEventArgs e)
        {
            // Not null here, because Ejecutar requires ConfiguracionCompleta before it connects.
            string huella = _huella!.Trim();
            if (huella.StartsWith("SHA256:", StringComparison.OrdinalIgnoreCase))
                huella = huella.Substring(7);
            // Trailing = padding is ignored but case is kept, so a configured value with or
            // without padding matches the same key.
            if (string.Equals(huella.TrimEnd('='), e.FingerPrintSHA256.TrimEnd('='), StringComparison.Ordinal))
                return true;
            // Also reached when a SHA256 value did not match. The MD5 comparison drops colons and
            // ignores case, so ab:CD matches abcd.
            if (huella.StartsWith("MD5:", StringComparison.OrdinalIgnoreCase))
                huella = huella.Substring(4);
            return string.Equals(huella.Replace(":", ""), e.FingerPrintMD5.Replace(":", ""), StringComparison.OrdinalIgnoreCase);
        }
    }
}
