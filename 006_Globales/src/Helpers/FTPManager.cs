using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace Globales.Helpers
{
    public enum TipoFTPEnum
    {
        FTP = 0,
        FTPS = 1
    }

    /// <summary>
    /// Lists, downloads, uploads and deletes files of one folder of an FTP server (FTPS with explicit
    /// TLS when the type says so).
    /// </summary>
    public class FTPManager
    {
        private readonly TipoFTPEnum tipo;
        private readonly string host;
        private readonly NetworkCredential credenciales;
        private readonly int puerto;

        public FTPManager(TipoFTPEnum tipo, string host, string usuario, string password, int puerto)
        {
            this.tipo = tipo;
            this.host = host;
            this.credenciales = new NetworkCredential(usuario, password);
            // A port of zero or below falls back to 21, so 0 gives 21 and 2121 stays 2121.
            this.puerto = puerto > 0 ? puerto : 21;
        }

        private Uri GetUri(string carpeta, string fichero = null)
        {
            // Slashes at both ends of the folder are trimmed so the pieces join with exactly one
            // slash: "/in/" and "a.txt" give "in/a.txt". A null or empty folder gives just the
            // file name.
            string ruta = (carpeta ?? string.Empty).Trim('/');
            if (!string.IsNullOrEmpty(fichero))
                ruta = ruta.Length == 0 ? fichero : ruta + "/" + fichero;
            return new Uri(string.Format("ftp://{0}:{1}/{2}", host, puerto, ruta));
        }

        private FtpWebRequest CreaPeticion(Uri uri, string metodo)
        {
#pragma warning disable SYSLIB0014
            var peticion = (FtpWebRequest)WebRequest.Create(uri);
#pragma warning restore SYSLIB0014
            peticion.Method = metodo;
            peticion.Credentials = credenciales;
            peticion.EnableSsl = tipo == TipoFTPEnum.FTPS;
            // Binary mode transfers bytes unchanged, with no line-ending conversion.
            peticion.UseBinary = true;
            return peticion;
        }

        /// <summary>Names of the files of the folder.</summary>
        public List<string> GetFileList(string carpeta)
        {
            var lista = new List<string>();
            using (var respuesta = (FtpWebResponse)CreaPeticion(GetUri(carpeta), WebRequestMethods.Ftp.ListDirectory).GetResponse())
            using (var lector = new StreamReader(respuesta.GetResponseStream()))
            {
                string linea;
                // The listing returns one name per line. Empty lines are skipped, and
                // Path.GetFileName drops any folder prefix that comes before a name.
                while ((linea = lector.ReadLine()) != null)
                    if (linea.Length > 0)
                        lista.Add(Path.GetFileName(linea));
            }
            return lista;
        }

        /// <summary>Copies the server's file carpetaFtp/fichero into carpetaLocal; false when it fails.</summary>
        public bool DownloadFile(string carpetaLocal, string carpetaFtp, string fichero)
        {
            try
            {
                // CreateDirectory does nothing when the folder exists. It must run before
                // File.Create, which fails when the folder is missing.
                Directory.CreateDirectory(carpetaLocal);
                // The local copy takes the remote file's name and overwrites any file with that
                // name.
                using (var respuesta = (FtpWebResponse)CreaPeticion(GetUri(carpetaFtp, fichero), WebRequestMethods.Ftp.DownloadFile).GetResponse())
                using (var origen = respuesta.GetResponseStream())
                using (var destino = File.Create(Path.Combine(carpetaLocal, fichero)))
                    origen.CopyTo(destino);
                return true;
            }
            catch (WebException)
            {
                return false;
            }
        }

        /// <summary>Sends the local file rutaLocal to the server as carpetaFtp/fichero; false when it fails.</summary>
        public bool UploadFile(string rutaLocal, string carpetaFtp, string fichero)
        {
            try
            {
                var peticion = CreaPeticion(GetUri(carpetaFtp, fichero), WebRequestMethods.Ftp.UploadFile);
                using (var origen = File.OpenRead(rutaLocal))
                using (var destino = peticion.GetRequestStream())
                    origen.CopyTo(destino);
                // The response is fetched only after the request stream is closed. Fetching it
                // completes the upload, and a failure status surfaces here as a WebException.
                using (peticion.GetResponse()) { }
                return true;
            }
            catch (WebException)
            {
                return false;
            }
        }

        /// <summary>Deletes carpetaFtp/fichero on the server; false when it fails.</summary>
        public bool DeleteFile(string carpetaFtp, string fichero)
        {
            try
            {
                // The response is disposed at once: only success, or a thrown WebException,
                // matters.
                using (CreaPeticion(GetUri(carpetaFtp, fichero), WebRequestMethods.Ftp.DeleteFile).GetResponse()) { }
                return true;
            }
            catch (WebException)
            {
                return false;
            }
        }
    }
}
