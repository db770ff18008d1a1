using System.Globalization;
using System.Text;
using ZaldeVel.DataModels;

namespace ZaldeVel.Services
{
    /// <summary>
    /// Almacén de documentación: convierte los parámetros FTP en el destino concreto
    /// (FTP o SFTP) y ofrece la composición/normalización de rutas de las carpetas.
    /// </summary>
    public static class AlmacenDocumentacion
    {
        /// <summary>Tipo de documento "clientes": en ella no se añade un nivel de carpeta adicional.</summary>
        public const short TipoClientes = 4;

        // ---------- Creación del destino a partir de los parámetros ----------

        /// <summary>
        /// Instancia la conexión (FTP o SFTP) en base al protocolo configurado.
        /// </summary>
        public static IAlmacenDocumentacion Crear(Parametros p)
        {
            // Only protocol value 1 selects SFTP; null or any other value falls through to plain
            // FTP with default port 21.
            int? protocolo = p.FTP_protocolo;
            if (protocolo == 1)
                return new SftpDocumentacion(p.FTP_host, p.FTP_usuario, p.FTP_password, p.FTP_puerto ?? 22, p.FTP_carpeta_base, p.FTP_huella_ssh);

            return new FtpDocumentacion(p.FTP_host, p.FTP_usuario, p.FTP_password, p.FTP_puerto ?? 21, p.FTP_carpeta_base);
        }

        /// <summary>
        /// Descompone una ruta en segmentos (se parte por '\' y '/') y descarta los segmentos vacíos
        /// o compuestos solo de espacios.
        /// El nombre de fichero se anexa como último segmento sin comprobación alguna.
        /// </summary>
        public static List<string> Segmentos(string? carpetaBase, string? rutaParcial, string? nombreFichero = null)
        {
            var segmentos = new List<string>();

            // Base folder comes first so its segments always precede those of the partial path,
            // e.g. "raiz/docs" and "emp\\fact" give raiz, docs, emp, fact.
            foreach (string? parte in new[] { carpetaBase, rutaParcial })
            {
                if (string.IsNullOrWhiteSpace(parte)) continue;

                segmentos.AddRange(parte.Split([
                    '\\',
                    '/'
                ])
                    .Where(s =>
                    {
                        // Segments are kept untrimmed; only whitespace-only pieces are dropped, so
                        // " a " stays " a ".
                        return s.Trim().Length > 0;
                    }));
            }

            // An empty file name adds nothing, but a whitespace-only one is appended as is, unlike
            // the folder parts.
            if (!string.IsNullOrEmpty(nombreFichero)) segmentos.Add(nombreFichero);

            return segmentos;
        }

        // ---------- Composición y normalización de rutas ----------

        /// <summary>
        /// Ruta parcial de una empresa: "nombreCarpetaEmpresa\descripción tipo documento", añadiendo
        /// la carpeta secundaria como último nivel (salvo en el tipo de documento "clientes").
        /// </summary>
        public static string ComponerRutaParcial(string carpetaEmpresa, short tipoDocumento,
            string descripcionTipo, string? carpetaSecundaria)
        {
            StringBuilder ruta = new StringBuilder();
            ruta.Append(carpetaEmpresa);

            ruta.Append('\\');
            // Only the type description is stripped of accents here; the company folder is
            // appended untouched and the secondary folder only gets character substitution.
            ruta.Append(NormalizarUnicode(descripcionTipo));

            // Client documents get no secondary folder level.
            if (tipoDocumento != TipoClientes && !string.IsNullOrWhiteSpace(carpetaSecundaria))
            {
                ruta.Append('\\');
                // Separators inside the secondary folder are replaced, so it always stays a single
                // path level rather than splitting into several.
                ruta.Append(ConvertirARutaDirectorioValida(carpetaSecundaria));
            }

            return ruta.ToString();
        }

        /// <summary>
        /// Elimina marcas diacríticas del texto.
        /// </summary>
        public static string NormalizarUnicode(string texto)
        {
            // Decomposing first turns "á" into "a" plus a combining accent, so dropping
            // NonSpacingMark characters leaves "a".
            string formD = texto.Normalize(NormalizationForm.FormD);
            StringBuilder sb = new StringBuilder();

            foreach (char c in formD)
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                    sb.Append(c);
            }

            // Recomposing keeps any remaining combined characters in their canonical
            // single-codepoint form.
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }

        /// <summary>Sustituye caracteres no admitidos en nombres de carpeta/fichero del servidor.</summary>
        public static string ConvertirARutaDirectorioValida(string ruta)
        {
            // Each forbidden character becomes a distinct "_$...$_"-style token, e.g. "a/b:c"
            // becomes "a_$b_b_$2p_c"; existing underscores are not escaped.
            return ruta.Replace("/", "_$b_")
                .Replace("\\", "_$cb_")
                .Replace(":", "_$2p_")
                .Replace("*", "_$ast_")
                .Replace("?", "_$int_")
                .Replace("\"", "_$com_")
                .Replace("<", "_$menor_")
                .Replace(">", "_$mayor_")
                .Replace("|", "_$palo_");
        }
    }

    /// <summary>Error del almacén de documentación, con un motivo normalizado para el cliente.</summary>
    public sealed class AlmacenDocumentacionException : Exception
    {
        public MotivoErrorAlmacen Motivo { get; }

        public AlmacenDocumentacionException(MotivoErrorAlmacen motivo, string mensaje, Exception? interna = null)
            : base(mensaje, interna)
        {
            Motivo = motivo;
        }
    }
}
