// STAND-IN for the update server of program 2 (VersionDownloader, settings MelnoRelServiceVersionURL,
// MelnoRelServiceUpdatesURL, MelnoRelServiceUpdateSetupURL): a small HTTP server on a loopback
// address that answers GET /NAME with the file NAME of one folder (version.xml holding the last
// version, SolrelorWCF.zip, SolrelorSetup.msi...), and 404 for any other request.
// Usage: mono UpdateServer.exe [FOLDER] [PREFIX]   (defaults: the folder "files" beside this file's
// project, http://127.0.0.1:8734/)
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace UpdateServer
{
    public sealed class UpdateFileServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string folder;
        private volatile bool closed;

        public UpdateFileServer(string folder, string prefix)
        {
            this.folder = Path.GetFullPath(folder);
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        private void Listen()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception) when (closed)
                {
                    return;
                }
                catch (HttpListenerException)
                {
                    continue;
                }
                Answer(context);
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string name = Path.GetFileName(Uri.UnescapeDataString(context.Request.Url.AbsolutePath));
            string path = Path.Combine(folder, name);
            using (HttpListenerResponse response = context.Response)
            {
                if (context.Request.HttpMethod != "GET" || name.Length == 0 || !File.Exists(path))
                {
                    response.StatusCode = 404;
                    return;
                }
                byte[] content = File.ReadAllBytes(path);
                response.ContentType = name.EndsWith(".xml", StringComparison.OrdinalIgnoreCase) ? "text/xml" : "application/octet-stream";
                response.ContentLength64 = content.Length;
                response.OutputStream.Write(content, 0, content.Length);
            }
        }

        public void Dispose()
        {
            closed = true;
            listener.Close();
        }

        public static int Main(string[] args)
        {
            string folder = args.Length > 0 ? args[0] : Path.Combine("stubs", "UpdateServer", "files");
            string prefix = args.Length > 1 ? args[1] : "http://127.0.0.1:8734/";
            if (!Directory.Exists(folder))
            {
                Console.Error.WriteLine("usage: UpdateServer.exe [FOLDER] [PREFIX]; no folder " + folder);
                return 2;
            }
            using (new UpdateFileServer(folder, prefix))
            {
                Console.WriteLine("Update server: " + Path.GetFullPath(folder) + " on " + prefix);
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
