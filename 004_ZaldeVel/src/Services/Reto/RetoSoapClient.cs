/*
 * Calls the RETO SOAP 1.1 service for transaction operations and turns every outcome into a
 * RetoWsRespuesta. Each public operation hands its method name and parameter elements to
 * InvocarAsync. InvocarAsync builds an envelope with WS-Addressing headers and a WS-Security
 * UsernameToken, posts it through one static HttpClient, and reports transport failures or non-XML
 * error bodies directly. Any other body goes to ParsearRespuesta, which looks first for a SOAP
 * Fault and then for the {method}Result element. That element's text is a second XML document
 * holding Code, Message and Errores, and the error entries are rewritten by RetoTraductorErrores.
 */
using BelteFen;
using AppFunciones;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace ZaldeVel.Services.Reto;

/// <summary>
/// Cliente del servicio SOAP de RETO (Trazabilidad Agroalimentaria).
///
/// Construye la envoltura SOAP completa con <see cref="System.Xml.Linq"/>,
/// con cabeceras WS-Addressing y un UsernameToken de WS-Security, y
/// extrae del resultado el XML embebido con Code/Message/Errores.
/// </summary>
public class RetoSoapClient
{
    /// <summary>Endpoint de PRODUCCIÓN (protocolo SOAP 1.1).</summary>
    public const string Url = "https://servicio.mapama.gob.es/wsreto/services/wsreto.asmx";

    /// <summary>
    /// Namespace of the operation elements and the base of each Action and SOAPAction value, e.g.
    /// Ns/Save_Transaccion.
    /// </summary>
    private const string Ns = "http://mapama.es/services/wsreto";
    private const string NsSoap = "http://schemas.xmlsoap.org/soap/envelope/";
    private const string NsWsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
    private const string NsWsu = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
    private const string NsWsa = "http://schemas.xmlsoap.org/ws/2004/08/addressing";

    /// <summary>Tipos OASIS del UsernameToken WS-Security.</summary>
    private const string TipoPasswordText = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText";
    /// <summary>
    /// Declares the Nonce content as base64 text, matching the Convert.ToBase64String call in
    /// InvocarAsync.
    /// </summary>
    private const string TipoNonceBase64 = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary";

    /// <summary>
    /// One HttpClient is shared by all instances, and its 90-second timeout applies to every call.
    /// On expiry the cancellation exception is caught in InvocarAsync and reported as a connection
    /// failure.
    /// </summary>
    private static readonly HttpClient http = new()
    {
        Timeout = TimeSpan.FromSeconds(90)
    };

    private readonly string usuario;
    private readonly string password;
    private readonly string url;

    /// <summary>url: endpoint called (setting Reto:Url); empty gives the production one.</summary>
    public RetoSoapClient(string usuario, string password, string url = Url)
    {
        this.usuario = usuario;
        this.password = password;
        // A null, empty or blank url falls back to the production endpoint. The chosen value is
        // both the POST target and the WS-Addressing To header.
        this.url = string.IsNullOrWhiteSpace(url) ? Url : url;
    }

    // ================================================================
    // WS3.1 - Transacciones
    // ================================================================

    /// <summary>Valida y almacena una nueva transacción.</summary>
    public Task<RetoWsRespuesta> SaveTransaccionAsync(string data)
        => InvocarAsync("Save_Transaccion",
            new XElement(X("data"), data));

    /// <summary>Modifica una transacción.</summary>
    public Task<RetoWsRespuesta> UpdateTransaccionAsync(int identificador, string data)
        => InvocarAsync("Update_Transaccion",
            new XElement(X("identificador"), identificador),
            new XElement(X("data"), data));

    /// <summary>Da de baja una transacción.</summary>
    public Task<RetoWsRespuesta> DeleteTransaccionAsync(int identificador)
        => InvocarAsync("Delete_Transaccion",
            new XElement(X("identificador"), identificador));

    /// <summary>Devuelve una transacción concreta.</summary>
    public Task<RetoWsRespuesta> GetItemTransaccionAsync(int identificador)
        => InvocarAsync("GetItem_Transaccion",
            new XElement(X("identificador"), identificador));

    /// <summary>Devuelve las transacciones del usuario.</summary>
    public Task<RetoWsRespuesta> GetItemsTransaccionAsync()
        => InvocarAsync("GetItems_Transaccion");

    // ================================================================
    // Transporte y WS-Security
    // ================================================================

    private static XName X(string nombre, string ns = Ns) => XName.Get(nombre, ns);

    private async Task<RetoWsRespuesta> InvocarAsync(string metodo, params XElement[] parametros)
    {
        // Nonce aleatorio único por petición.
        var nonce = new byte[16];
        // 16 random bytes become a 24-character base64 Nonce, so each request carries a fresh
        // value next to its Created timestamp.
        RandomNumberGenerator.Fill(nonce);

        // Action carries Ns/metodo, the same string sent quoted in the SOAPAction header. Created
        // is UTC with milliseconds and a Z suffix, and the password is written verbatim under the
        // PasswordText type. The body wraps the parameters in an element named after the method in
        // Ns, so GetItems_Transaccion with no parameters sends an empty element.
        var envelope = new XElement(X("Envelope", NsSoap),
            new XAttribute(XNamespace.Xmlns + "soapenv", NsSoap),
            new XAttribute(XNamespace.Xmlns + "wsr", Ns),
            new XElement(X("Header", NsSoap),
                new XElement(X("Action", NsWsa),
                    new XAttribute(XNamespace.Xmlns + "wsa", NsWsa),
                    Ns + "/" + metodo),
                new XElement(X("MessageID", NsWsa),
                    new XAttribute(XNamespace.Xmlns + "wsa", NsWsa),
                    "urn:uuid:" + Guid.NewGuid()),
                new XElement(X("ReplyTo", NsWsa),
                    new XAttribute(XNamespace.Xmlns + "wsa", NsWsa),
                    new XElement(X("Address", NsWsa), NsWsa + "/role/anonymous")),
                new XElement(X("To", NsWsa),
                    new XAttribute(XNamespace.Xmlns + "wsa", NsWsa),
                    url),
                new XElement(X("Security", NsWsse),
                    new XAttribute(XNamespace.Xmlns + "wsse", NsWsse),
                    new XAttribute(XNamespace.Xmlns + "wsu", NsWsu),
                    new XElement(X("UsernameToken", NsWsse),
                        new XElement(X("Username", NsWsse), usuario),
                        new XElement(X("Password", NsWsse),
                            new XAttribute("Type", TipoPasswordText),
                            password),
                        new XElement(X("Nonce", NsWsse),
                            new XAttribute("EncodingType", TipoNonceBase64),
                            Convert.ToBase64String(nonce)),
                        new XElement(X("Created", NsWsu),
                            DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ"))))),
            new XElement(X("Body", NsSoap),
                new XElement(X(metodo), parametros.Cast<object>().ToArray())));

        // The envelope is serialized without indentation and sent as UTF-8 with the text/xml
        // content type that SOAP 1.1 uses.
        var req = new HttpRequestMessage(HttpMethod.Post, url)
        {
            Content = new StringContent(
                envelope.ToString(SaveOptions.DisableFormatting),
                Encoding.UTF8,
                "text/xml")
        };
        req.Headers.Add("SOAPAction", $"\"{Ns}/{metodo}\"");

        string body;
        try
        {
            var resp = await http.SendAsync(req);
            // Only the raw body is kept. The status code matters only in the check below, so a 500
            // carrying XML is parsed like a success.
            body = await resp.Content.ReadAsStringAsync();

            // Los SOAP Fault devuelven HTTP 500 con un envelope legible: solo se corta si no hay XML.
            if (!resp.IsSuccessStatusCode && !body.Contains("<"))
                return new RetoWsRespuesta
                {
                    Code = "ERROR",
                    Message = $"HTTP {(int)resp.StatusCode} al llamar al servicio RETO: {body}",
                    XmlCrudo = body
                };
        }
        catch (Exception ex)
        {
            // Any exception from sending or reading, the timeout included, lands here with only
            // its message, and XmlCrudo is left unassigned.
            return new RetoWsRespuesta { Code = "ERROR", Message = "No se pudo conectar con el servicio RETO: " + ex.Message };
        }

        return ParsearRespuesta(metodo, body);
    }

    /// <summary>
    /// Saca del envelope el resultado del metodo (<c>{Metodo}Result</c>), que
    /// es un XML embebido con Code/Message y los Errores.
    /// </summary>
    private static RetoWsRespuesta ParsearRespuesta(string metodo, string body)
    {
        // XmlCrudo is filled first so the raw body survives every later outcome, parse errors
        // included.
        var resp = new RetoWsRespuesta { XmlCrudo = body };

        try
        {
            // A body that is not well-formed XML throws and ends in the catch below.
            var envelope = XDocument.Parse(body);

            // SOAP Fault (credenciales incorrectas, etc.).
            var fault = envelope.Descendants().FirstOrDefault(x => x.Name.LocalName == "Fault");
            if (fault is not null)
            {
                resp.Code = "ERROR";
                // faultstring is the SOAP 1.1 text child. Without it, the whole Fault text,
                // including its code and detail, is used.
                resp.Message = fault.Elements().FirstOrDefault(x => x.Name.LocalName == "faultstring")?.Value
                    ?? fault.Value;

                // Authentication faults get a Spanish hint prefixed, and the original text is kept
                // at the end.
                if (resp.Message.Contains("could not be authenticated", StringComparison.OrdinalIgnoreCase))
                    resp.Message = "Usuario o contraseña del RETO incorrectos " +
                        "(revise Reto_usuario/Reto_password en parámetros generales). " + resp.Message;
                return resp;
            }

            // The result element is named after the operation, e.g. Save_TransaccionResult, and is
            // found by local name anywhere in the document.
            var resultado = envelope.Descendants().FirstOrDefault(x => x.Name.LocalName == metodo + "Result");
            // Value returns the element's text with entities decoded, giving the embedded document
            // as plain XML. A missing element gives an empty string.
            var contenido = resultado?.Value ?? "";
            if (contenido.IsNullOrEmptyOrWhiteSpace())
            {
                resp.Code = "ERROR";
                resp.Message = "El servicio RETO devolvió una respuesta vacía.";
                return resp;
            }

            // The second parse reads that embedded document. Text that is not XML throws and
            // becomes the interpretation error below.
            var root = XDocument.Parse(contenido).Root;
            // A missing Code element is reported as ERROR.
            resp.Code = root?.Element("Code")?.Value ?? "ERROR";
            resp.Message = InnerXmlOTexto(root?.Element("Message"));

            // Each Error becomes a DTO with translated Causes and Description, and missing
            // children are translated from empty strings. Without an Errores element the list is
            // empty rather than null.
            resp.Errores = root?.Element("Errores")?.Elements("Error")
                .Select(e => new RetoErrorDto
                {
                    Causes = RetoTraductorErrores.TraducirCauses(e.Element("Causes")?.Value ?? ""),
                    Descripcion = RetoTraductorErrores.TraducirDescripcion(e.Element("Description")?.Value ?? "")
                }).ToList()
                ?? new List<RetoErrorDto>();
        }
        catch (Exception ex)
        {
            // Exceptions from either parse or from the translators become an ERROR carrying the
            // exception message, and the raw body is kept.
            resp.Code = "ERROR";
            resp.Message = "No se pudo interpretar la respuesta del servicio RETO: " + ex.Message;
        }

        return resp;
    }

    /// <summary>
    /// Si el campo Message trae XML embebido se devuelven sus elementos hijos
    /// como texto; si no, su valor recortado.
    /// </summary>
    private static string InnerXmlOTexto(XElement? message)
    {
        if (message is null)
            return "";

        // Only child elements are serialized and concatenated, so text between them is dropped:
        // <Message><b>x</b>y<i/></Message> gives <b>x</b><i />.
        if (message.HasElements)
        {
            StringBuilder sb = new();
            foreach (XElement hijo in message.Elements())
                sb.Append(hijo);
            return sb.ToString();
        }

        return message.Value?.Trim() ?? "";
    }
}
