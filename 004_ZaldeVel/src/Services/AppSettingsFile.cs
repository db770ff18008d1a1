using System.Text.Json;
using System.Text.Json.Nodes;

namespace ZaldeVel.Services
{
    /// <summary>
    /// Escribe secciones de parámetros en el propio appsettings.json.
    ///
    /// Solo añade claves inexistentes o vacías: nunca sobrescribe valores que ya existan.
    /// </summary>
    public static class AppSettingsFile
    {
        /// <summary>
        /// One lock for every read-modify-write of the file so concurrent calls cannot overwrite
        /// each other's changes.
        /// </summary>
        private static readonly object Candado = new object();
        private static readonly JsonDocumentOptions OpcionesLectura = new JsonDocumentOptions
        {
            CommentHandling = JsonCommentHandling.Skip,
            AllowTrailingCommas = true
        };

        /// <summary>Ruta del fichero leído por el servidor (mismo directorio que la aplicación).</summary>
        public static string Ruta => Path.Combine(AppContext.BaseDirectory, "appsettings.json");

        /// <summary>
        /// Añade al fichero las claves indicadas de la sección cuando faltan o están vacías
        /// y recarga el origen para que el siguiente GET las lea.
        /// Devuelve las claves escritas; vacía si no se modificó nada o si el fichero no existe.
        /// </summary>
        public static List<string> AsegurarClaves(string seccion,
            IEnumerable<KeyValuePair<string, JsonNode?>> defaults, Microsoft.Extensions.Configuration.IConfiguration configuracion)
        {
            lock (Candado)
            {
                var escritas = new List<string>();

                JsonNode? raiz = Leer();
                // A missing file is left uncreated and reported as nothing written.
                if (raiz is null)
                    return escritas;

                // A section that exists but is not an object is replaced by a new empty object.
                JsonObject? objeto = raiz[seccion] as JsonObject;
                if (objeto is null)
                {
                    objeto = new JsonObject();
                    raiz[seccion] = objeto;
                }

                foreach ((string clave, JsonNode? valor) in defaults)
                {
                    JsonNode? actual = objeto[clave];
                    // A key whose value renders as blank text counts as empty and may be filled;
                    // any non-blank existing value is never overwritten.
                    bool vacioOAusente = actual is null || string.IsNullOrWhiteSpace(actual.ToString());
                    // Blank defaults are skipped, so a key is never written with an empty value
                    // here.
                    bool hayValor = valor is not null && !string.IsNullOrWhiteSpace(valor.ToString());

                    if (vacioOAusente && hayValor)
                    {
                        objeto[clave] = valor;
                        escritas.Add(clave);
                    }
                }

                // The file is rewritten and configuration reloaded only when at least one key
                // changed.
                if (escritas.Count>0)
                    Escribir(raiz, configuracion);

                return escritas;
            }
        }

        /// <summary>
        /// Deja a vacío la clave de la sección en el fichero y recarga el origen para que el
        /// siguiente GET la lea como vacía. Solo actúa si la clave existía
        /// con un valor no vacío. Devuelve true si escribió el cambio, false si no hacía falta.
        /// </summary>
        public static bool VaciarClave(string seccion, string clave, Microsoft.Extensions.Configuration.IConfiguration configuracion)
        {
            lock (Candado)
            {
                JsonNode? raiz = Leer();
                JsonObject? objeto = raiz?[seccion] as JsonObject;
                if (objeto is null) return false;

                JsonNode? actual = objeto[clave];
                // A key already empty or absent needs no write, avoiding a needless rewrite and
                // reload.
                if (actual is null || string.IsNullOrEmpty(actual.ToString())) return false;

                objeto[clave] = "";
                // raiz cannot be null here because objeto was obtained from it.
                Escribir(raiz!, configuracion);
                return true;
            }
        }

        private static JsonNode? Leer()
        {
            if (!File.Exists(Ruta)) return null;

            string texto = File.ReadAllText(Ruta);
            return JsonNode.Parse(texto, null, OpcionesLectura);
        }

        private static void Escribir(JsonNode raiz, Microsoft.Extensions.Configuration.IConfiguration configuracion)
        {
            var opciones = new JsonSerializerOptions { WriteIndented = true };
            File.WriteAllText(Ruta, raiz.ToJsonString(opciones));

            // Reload only happens when the given configuration is the root; otherwise the new
            // values appear only after the file's own change reload, if any.
            if (configuracion is Microsoft.Extensions.Configuration.IConfigurationRoot root)
                root.Reload();
        }
    }

}
