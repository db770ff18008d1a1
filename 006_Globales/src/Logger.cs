using System;
using System.Diagnostics;
using System.IO;

namespace Globales
{
    /// <summary>
    /// Writes dated lines to the day's log file, Logs/Log_yyyyMMdd.txt under the program's folder,
    /// and to the trace listeners.
    /// </summary>
    public class Logger
    {
        private static readonly object bloqueo = new object();

        public string Carpeta { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs");

        public void LogInfoMessage(string mensaje) => Escribe("INFO", mensaje);

        public void LogException(Exception ex) => Escribe("ERROR", ex?.ToString());

        private void Escribe(string nivel, string texto)
        {
            string linea = string.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}", DateTime.Now, nivel, texto);
            Trace.WriteLine(linea);
            try
            {
                lock (bloqueo)
                {
                    Directory.CreateDirectory(Carpeta);
                    File.AppendAllText(Path.Combine(Carpeta, string.Format("Log_{0:yyyyMMdd}.txt", DateTime.Now)), linea + Environment.NewLine);
                }
            }
            catch (IOException)
            {
                // A log that can't be written never stops the caller.
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }
}
