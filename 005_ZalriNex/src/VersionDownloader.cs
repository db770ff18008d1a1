/*
 * Checks a remote XML document for the newest published version and compares it with the running
 * assembly's version. On request it downloads a service zip and a setup file. When the UG_REST
 * setting is non-zero, it stops the IIS site and application pool named ZaldeVel, unpacks the zip
 * over the service folder and starts them again. HasNewVersion and RefreshVersion each read the
 * version document on their own, taking the text of the root element's first node. DownloadSetup
 * hands back whichever setup file is on disk as an in-memory stream. Settings come from
 * appSettings, and failures are returned as status objects carrying the exception message.
 */
using CalreNix;
using Globales;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Web.Administration;
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using ObjectState = Microsoft.Web.Administration.ObjectState;

namespace ZalriNex
{
    public class VersionDownloader
    {
        private static string GetVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        /// <summary>Whether version comes after referencia, compared as version numbers (as text when either isn't one).</summary>
        private static bool EsPosterior(string version, string referencia)
        {
            Version v, r;
            return Version.TryParse(version, out v) && Version.TryParse(referencia, out r) ? v > r : string.Compare(version, referencia) > 0;
        }

        public static ObjGlobal HasNewVersion()
        {
            ObjGlobal respuestaFinal = new ObjGlobal();
            Logger log = new Logger();
            try
            {
                // Without this setting no request is made; the else branch reports Estado false
                // and a serialized false.
                string urlVersion = ConfigurationManager.AppSettings["MelnoRelServiceVersionURL"];
                if (!string.IsNullOrEmpty(urlVersion))
                {
                    string lastVersion = "";

                    using (var httpReader = new StreamReader(WebRequest.Create(urlVersion).GetResponse().GetResponseStream()))
                    {
                        XDocument doc = XDocument.Parse(httpReader.ReadToEnd());

                        if (doc.Root != null && doc.Root.FirstNode != null)
                        {
                            lastVersion = doc.Root != null ? doc.Root.FirstNode.ToString() : string.Empty;
                        }
                    }

                    string currentVersion = GetVersion();
                    log.LogInfoMessage(string.Format("VERSION SERVICIO ACTUAL: {0}, VERSION SERVICIO PARA DESCARGAR: {1}", currentVersion, lastVersion));
                    bool hayNuevaVersion = !string.IsNullOrEmpty(currentVersion) && !string.IsNullOrEmpty(lastVersion) && EsPosterior(lastVersion, currentVersion);
                    log.LogInfoMessage("HAY NUEVA VERSION? :" + hayNuevaVersion);
                    respuestaFinal.Serializa(hayNuevaVersion);
                    respuestaFinal.Estado = true;
                }
                else
                {
                    log.LogInfoMessage("[MelnoRelServiceVersionURL] No se ha especificado una URL en web.config para buscar nueva versión");
                    respuestaFinal.Mensaje = "[MelnoRelServiceVersionURL] No se ha especificado una URL en web.config para buscar nueva versión";
                    respuestaFinal.Estado = false;
                    respuestaFinal.Serializa(false);
                }

                return respuestaFinal;
            }
            catch (Exception e)
            {
                // Only one level of inner exception is added to the message; in this branch no
                // value is serialized into the result, only Estado false and Mensaje.
                string fullMessage = e.InnerException != null ? e.Message + " - " + e.InnerException.Message : e.Message;
                respuestaFinal.Estado = false;
                respuestaFinal.Mensaje = fullMessage;
                return respuestaFinal;
            }
        }

        /// <summary>
        /// Order matters: read the remote version, choose the setup file name, download the zip and
        /// setup, confirm both files exist, optionally stop IIS, unzip, then restart. Any exception
        /// ends in the outer catch and returns Tag false with the message.
        /// </summary>
        public static ClsEstado<bool> RefreshVersion()
        {
            Logger log = new Logger();
            try
            {
              
                string ServicePath = ConfigurationManager.AppSettings["ServicePath"];
                string updateSetupPath = ConfigurationManager.AppSettings["UpdateSetupPath"];
                string urlServicioActualizacion = ConfigurationManager.AppSettings["MelnoRelServiceUpdatesURL"];
                string urlSetupActualizacion = ConfigurationManager.AppSettings["MelnoRelServiceUpdateSetupURL"];
                string urlVersion = ConfigurationManager.AppSettings["MelnoRelServiceVersionURL"];

                var client = new WebClient();
                var clientSetup = new WebClient();
                
                // ServicePath is joined without a separator, so it must end with one, e.g.
                // "C:\svc\" gives "C:\svc\SolrelorWCF.zip"; UnzipFile joins entry names the same
                // way.
                string rutaZip = string.Format("{0}{1}", ServicePath, "SolrelorWCF.zip");

                string rutasetup = "";
                string lastVersion = "";
                using (var httpReader = new StreamReader(WebRequest.Create(urlVersion).GetResponse().GetResponseStream()))
                {
                    XDocument doc = XDocument.Parse(httpReader.ReadToEnd());

                    if (doc.Root != null && doc.Root.FirstNode != null)
                    {
                        lastVersion = doc.Root != null ? doc.Root.FirstNode.ToString() : string.Empty;
                    }
                }
                
                if (EsPosterior(lastVersion, "2.0.0.0"))
                {
                    rutasetup = string.Format("{0}\\{1}", updateSetupPath, "SolrelorSetup.msi");
                }
                else
                {
                    rutasetup =string.Format("{0}\\{1}", updateSetupPath, "setup.exe");                 
                }
                log.LogInfoMessage("REMOTE URI SERVICE: " + urlServicioActualizacion);
                log.LogInfoMessage("REMOTE URI PATH: " + urlSetupActualizacion);
                log.LogInfoMessage("VERSION SERVICE PATH: " + rutaZip);
                log.LogInfoMessage("VERSION SETUP PATH: " + rutasetup);
                log.LogInfoMessage("DESCARGANDO NUEVO SERVICIO");
                // Both downloads overwrite any file already at the target path; the setup goes to
                // UpdateSetupPath, where DownloadSetup later looks for it.
                client.DownloadFile(urlServicioActualizacion, rutaZip);
                log.LogInfoMessage("DESCARGANDO NUEVO SETUP");
                clientSetup.DownloadFile(urlSetupActualizacion, rutasetup);

                log.LogInfoMessage("EXTRAYENDO SERVICIO NUEVO SERVICIO");              
                var sleepPararServicioRest = ConfigurationManager.AppSettings["SleepPararServicioRest"].ToIntNullable();
                // A missing or non-numeric setting (null here) falls back to a 3-second wait after
                // stopping IIS.
                if (sleepPararServicioRest == null) { sleepPararServicioRest = 3; }
                log.LogInfoMessage(string.Format("Esperare {0} segundos", sleepPararServicioRest));

                if (File.Exists(rutaZip) && File.Exists(rutasetup))
                {

                    // A non-zero UG_REST enables stopping and restarting the site and pool around
                    // the unzip; zero unpacks over the running service.
                    if (ConfigurationManager.AppSettings["UG_REST"].ToInt() != 0)
                    {
                        VersionDownloader.StopAppPoolAndService("ZaldeVel", "ZaldeVel", sleepPararServicioRest.ToInt());
                    }

                    ClsEstado<bool> data;
                    try
                    {
                        data = UnzipFile(rutaZip, ServicePath);
                        log.LogInfoMessage("Acaba de descomprimir y va a arrancar servicios si procede");
                    }
                    finally
                    {
                        if (ConfigurationManager.AppSettings["UG_REST"].ToInt() != 0)
                        {
                            VersionDownloader.StartAppPoolAndService("ZaldeVel", "ZaldeVel");
                            log.LogInfoMessage("Fin iniciar servicios");
                        }
                    }
                  

                    return data;
                }

                // If the zip exists the setup is reported missing; otherwise the zip is named,
                // even when both are absent.
                return new ClsEstado<bool> { Tag = false, Mensaje = File.Exists(rutaZip)? string.Format("No existe el fichero {0}", rutasetup) : string.Format("No existe el fichero {0}", rutaZip) };
            }
            catch (Exception e)
            {
                string fullMessage = e.InnerException != null ? e.Message + " - " + e.InnerException.Message : e.Message;
                log.LogException(e);
                log.LogInfoMessage("ERROR: -" + fullMessage);
                return new ClsEstado<bool> { Tag = false, Mensaje = string.Format("Ha habido un error al actualizar - {0}", fullMessage) };
            }
        }
        /// <summary>
        /// Entries are written under serverFolder by plain concatenation. Directory entries only
        /// create folders, and file entries are overwritten with File.Create. Tag is set true up
        /// front, while Estado becomes true only after every entry is written; an exception skips
        /// that and propagates after the stream is closed.
        /// </summary>
        private static ClsEstado<bool> UnzipFile(string zipFilePath, string serverFolder)
        {
            // An empty or null folder argument falls back to the ServicePath setting.
            if (string.IsNullOrEmpty(serverFolder))
                serverFolder = ConfigurationManager.AppSettings["ServicePath"];

            ClsEstado<bool> resul = new ClsEstado<bool>();


            resul.Tag = true;
            ZipInputStream s = new ZipInputStream(File.OpenRead(zipFilePath));
            try
            {
                ZipEntry theEntry;
            while ((theEntry = s.GetNextEntry()) != null)
                {
                    string directoryName = Path.GetDirectoryName(theEntry.Name);
                    string fileName = Path.GetFileName(theEntry.Name);

                    //Crear directorio            
                    Directory.CreateDirectory(serverFolder + directoryName);

                    if (fileName != string.Empty)
                    {
                        { 
                            FileStream streamWriter = File.Create(serverFolder + theEntry.Name);
                            int size = 2048;
                            byte[] data = new byte[2048];
                            while (true)
                            {
                                // Read returns 0 at the end of the current entry, not of the whole
                                // archive, which ends this copy loop so GetNextEntry can move on.
                                size = s.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    streamWriter.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }

                            streamWriter.Close();
                            streamWriter.Dispose();
                        }
                    }
                }
                resul.Estado = true;
            }
            finally
            {
                s.Close();
                s.Dispose();
            }
            return resul;
            }
        /// <summary>
        /// Prefers SolrelorSetup.msi; when it exists, a leftover setup.exe is deleted so only one
        /// installer remains. Otherwise setup.exe is used, and opening it throws if that file is
        /// also absent.
        /// </summary>
        public static Stream DownloadSetup()
        {
            string assemblyVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            string patchPath = ConfigurationManager.AppSettings["UpdateSetupPath"];
            string nombreFichero = string.Format("{0}\\{1}", patchPath,"SolrelorSetup.msi");

            if (!File.Exists(nombreFichero))
            {
                nombreFichero = string.Format("{0}\\{1}", patchPath, "setup.exe" );
            }
            else
            {
                if(File.Exists(string.Format("{0}\\{1}", patchPath, "setup.exe")))
                {
                    File.Delete(string.Format("{0}\\{1}", patchPath, "setup.exe"));
                }               
            }
            
            if (!string.IsNullOrEmpty(nombreFichero))
            {
                FileStream setupFile = new FileStream(nombreFichero, FileMode.Open);
                // The buffer is sized to the whole file and filled in a loop because a single Read
                // may return fewer bytes than requested; the resulting MemoryStream starts at
                // position 0.
                int vBufferSize = (int)setupFile.Length;
                byte[] vBuffer = new byte[vBufferSize];
                int vBytesRead = 0;
                int vBytesLeidos;

                while ((vBytesLeidos = setupFile.Read(vBuffer, vBytesRead, vBufferSize - vBytesRead)) > 0)
                {
                    vBytesRead = vBytesRead + vBytesLeidos;
                }

                setupFile.Close();

                return new MemoryStream(vBuffer);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Stops the site, then the pool, each only if found by case-insensitive name and currently
        /// Started, committing after each change. The wait happens only when something was stopped
        /// and segundosEspera is positive, e.g. 3 sleeps 3000 ms.
        /// </summary>
        private static void StopAppPoolAndService(string nombreSitio, string nombrePool, int segundosEspera)
        {
            Logger log = new Logger();
            using (ServerManager mgr = new ServerManager())
            {
                bool stoppedsimething = false;
                Site s = mgr.Sites.FirstOrDefault(x => x.Name.Equals(nombreSitio, StringComparison.OrdinalIgnoreCase));
                if (s != null && s.State == ObjectState.Started)
                {
                    stoppedsimething = true;
                    log.LogInfoMessage("sitio web encontrado");
                    s.Stop();                     
                    mgr.CommitChanges();
                    log.LogInfoMessage("sitio web parado");
                }
                ApplicationPool p = mgr.ApplicationPools.FirstOrDefault(x => x.Name.Equals(nombrePool, StringComparison.OrdinalIgnoreCase));
                if (p != null && p.State == ObjectState.Started)
                {
                    stoppedsimething = true;
                    log.LogInfoMessage("pool encontrada");
                    p.Stop();                   
                    mgr.CommitChanges();
                    log.LogInfoMessage("pool parada");
                }

                if (segundosEspera > 0 & stoppedsimething)
                {
                    log.LogInfoMessage(string.Format("Esperare {0} segundos", segundosEspera));
                    Thread.Sleep(segundosEspera * 1000);
                }
            }
        }

        /// <summary>
        /// Starts in the reverse order of StopAppPoolAndService: the pool first, then the site,
        /// each only if found and currently Stopped, so anything already running is left as is.
        /// </summary>
        private static void StartAppPoolAndService(string nombreSitio, string nombrePool)
        { 
            Logger log = new Logger();
            using (ServerManager mgr = new ServerManager())
            {
                ApplicationPool p = mgr.ApplicationPools.FirstOrDefault(x => x.Name.Equals(nombrePool, StringComparison.OrdinalIgnoreCase));
                if (p != null && p.State == ObjectState.Stopped)
                {
                    log.LogInfoMessage("servicio encontrado");
                    p.Start();                   
                    mgr.CommitChanges();
                    log.LogInfoMessage("servicio parado");
                }

                Site s = mgr.Sites.FirstOrDefault(x => x.Name.Equals(nombreSitio, StringComparison.OrdinalIgnoreCase));
                if (s != null && s.State == ObjectState.Stopped)
                {
                    log.LogInfoMessage("pool encontrada");
                    s.Start();                  
                    mgr.CommitChanges();
                    log.LogInfoMessage("pool arrancada");
                }
            }
        }
    }
}
