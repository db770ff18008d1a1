// STAND-IN for the RETO SOAP 1.1 service (RetoSoapClient; setting Reto:Url). It reads the envelope,
// checks the WS-Security UsernameToken against its own users (a SOAP Fault otherwise), and runs
// Save_Transaccion, Update_Transaccion, Delete_Transaccion, GetItem_Transaccion and
// GetItems_Transaccion on transactions kept in memory. Each answer carries {Method}Result holding
// the embedded XML <Respuesta><Code/><Message/><Errores><Error><Causes/><Description/></Error></Errores>.
// Save/Update check the data XML DMReto sends (<Transaccion> with Fecha, NifEmpresa, RopoEmpresa,
// Operacion, <Destinatario>, <Productos>): a missing or wrong field gives an error whose Causes is
// "Línea n" (1 the transaction, 2 the addressee, 3 on the products) and whose Description starts
// with the RETO code (A00nn missing, B00nn wrong).
using System.Globalization;
using System.Xml.Linq;

namespace Stubs.Integraciones
{
    public static class ServicioReto
    {
        public const string Ruta = "/wsreto/services/wsreto.asmx";
        private const string Ns = "http://mapama.es/services/wsreto";
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly string[] Operaciones = { "11", "12", "13", "14", "15", "16", "17" };

        /// <summary>usuarios: name and password of the accounts the service accepts.</summary>
        public static WebApplication Crear(string url, IDictionary<string, string> usuarios = null)
        {
            usuarios ??= new Dictionary<string, string> { ["reto"] = "reto" };
            var transacciones = new Dictionary<int, (string Usuario, XElement Datos)>();
            int siguiente = 1;
            WebApplication app = Principal.Nueva(url);

            app.MapPost(Ruta, async (HttpRequest req) =>
            {
                XDocument envelope;
                try { envelope = XDocument.Parse(await new StreamReader(req.Body).ReadToEndAsync()); }
                catch (Exception ex) { return Fault("soap:Client", "Envelope no válido: " + ex.Message); }

                string usuario = Local(envelope, "Username")?.Value;
                string password = Local(envelope, "Password")?.Value;
                if (usuario == null || !usuarios.TryGetValue(usuario, out string esperado) || esperado != password)
                    return Fault("wsse:FailedAuthentication", "The security token could not be authenticated or authorized");

                XElement llamada = envelope.Root?.Element(Soap + "Body")?.Elements().FirstOrDefault();
                if (llamada == null) return Fault("soap:Client", "Body vacío");
                string metodo = llamada.Name.LocalName;
                string Param(string n) => llamada.Elements().FirstOrDefault(e => e.Name.LocalName == n)?.Value;

                XElement respuesta;
                lock (transacciones)
                {
                    switch (metodo)
                    {
                        case "Save_Transaccion":
                        case "Update_Transaccion":
                        {
                            int id = 0;
                            if (metodo == "Update_Transaccion" && (!int.TryParse(Param("identificador"), out id) || !transacciones.ContainsKey(id)))
                            {
                                respuesta = Respuesta("ERROR", "La transacción no existe", null);
                                break;
                            }
                            XElement datos;
                            try { datos = XElement.Parse(Param("data") ?? ""); }
                            catch (Exception ex) { respuesta = Respuesta("ERROR", "Datos no válidos: " + ex.Message, null); break; }
                            List<XElement> errores = Validar(datos);
                            if (errores.Count > 0) { respuesta = Respuesta("ERROR", "La transacción tiene errores", errores); break; }
                            if (metodo == "Save_Transaccion") id = siguiente++;
                            transacciones[id] = (usuario, datos);
                            respuesta = Respuesta("OK", id.ToString(CultureInfo.InvariantCulture), null);
                            break;
                        }
                        case "Delete_Transaccion":
                        {
                            bool borrada = int.TryParse(Param("identificador"), out int id)
                                && transacciones.TryGetValue(id, out var t) && t.Usuario == usuario && transacciones.Remove(id);
                            respuesta = borrada ? Respuesta("OK", id.ToString(CultureInfo.InvariantCulture), null)
                                                : Respuesta("ERROR", "La transacción no existe", null);
                            break;
                        }
                        case "GetItem_Transaccion":
                        {
                            respuesta = int.TryParse(Param("identificador"), out int id)
                                && transacciones.TryGetValue(id, out var t) && t.Usuario == usuario
                                ? Respuesta("OK", Con(id, t.Datos), null)
                                : Respuesta("ERROR", "La transacción no existe", null);
                            break;
                        }
                        case "GetItems_Transaccion":
                            respuesta = Respuesta("OK", transacciones.Where(t => t.Value.Usuario == usuario)
                                .OrderBy(t => t.Key).Select(t => Con(t.Key, t.Value.Datos)).ToArray(), null);
                            break;
                        default:
                            return Fault("soap:Client", "Método desconocido: " + metodo);
                    }
                }

                var cuerpo = new XElement(XName.Get(metodo + "Response", Ns),
                    new XElement(XName.Get(metodo + "Result", Ns), respuesta.ToString(SaveOptions.DisableFormatting)));
                return Results.Text(Envelope(cuerpo).ToString(), "text/xml; charset=utf-8");
            });
            return app;
        }

        private static XElement Local(XDocument doc, string nombre) => doc.Descendants().FirstOrDefault(e => e.Name.LocalName == nombre);

        private static XElement Con(int id, XElement datos) => new XElement(datos.Name, new XAttribute("identificador", id), datos.Attributes(), datos.Nodes());

        private static List<XElement> Validar(XElement t)
        {
            var errores = new List<XElement>();
            string V(XElement e, string n) => e?.Element(n)?.Value?.Trim() ?? "";
            void Error(int linea, string codigo, string texto) => errores.Add(new XElement("Error",
                new XElement("Causes", $"Línea {linea}"), new XElement("Description", $"{codigo} {texto}")));

            if (V(t, "Fecha") == "") Error(1, "A0002", "Fecha vacía");
            else if (!DateTime.TryParseExact(V(t, "Fecha"), "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out _)) Error(1, "B0003", "Fecha incorrecta");
            if (V(t, "NifEmpresa") == "") Error(1, "A0003", "NIF empresa vacío");
            if (V(t, "RopoEmpresa") == "") Error(1, "A0004", "ROPO empresa vacío");
            if (V(t, "Operacion") == "") Error(1, "A0005", "Operación vacía");
            else if (!Operaciones.Contains(V(t, "Operacion"))) Error(1, "B0005", "Operación incorrecta");

            XElement d = t.Element("Destinatario");
            if (V(d, "Nif") == "") Error(2, "A0006", "NIF destinatario vacío");
            if (V(d, "Nombre") == "") Error(2, "A0008", "Nombre destinatario vacío");

            int linea = 3;
            foreach (XElement p in t.Element("Productos")?.Elements("Producto") ?? Enumerable.Empty<XElement>())
            {
                if (V(p, "NumRegistro") == "") Error(linea, "A0018", "Nº registro vacío");
                if (V(p, "Nombre") == "") Error(linea, "A0019", "Nombre comercial vacío");
                if (V(p, "Lote") == "") Error(linea, "A0020", "Lote vacío");
                if (V(p, "Unidad") == "") Error(linea, "A0022", "Unidad vacía");
                else if (!new[] { "1", "2", "3", "4", "5", "6" }.Contains(V(p, "Unidad"))) Error(linea, "B0014", "Unidad incorrecta");
                if (!decimal.TryParse(V(p, "Volumen"), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal volumen) || volumen <= 0)
                    Error(linea, "B0019", "Volumen incorrecto");
                linea++;
            }
            return errores;
        }

        private static XElement Respuesta(string codigo, object mensaje, List<XElement> errores)
            => new XElement("Respuesta", new XElement("Code", codigo), new XElement("Message", mensaje),
                new XElement("Errores", errores));

        private static XDocument Envelope(XElement cuerpo)
            => new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap.NamespaceName),
                new XElement(Soap + "Body", cuerpo)));

        private static IResult Fault(string codigo, string texto)
            => Results.Text(Envelope(new XElement(Soap + "Fault", new XElement("faultcode", codigo), new XElement("faultstring", texto))).ToString(),
                "text/xml; charset=utf-8", statusCode: 500);
    }
}
