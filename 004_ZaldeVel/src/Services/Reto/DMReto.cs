/*
 * Prepares, sends and reconciles RETO transactions for sales delivery notes.
 * GetTransaccionesPendientes builds one preview per note in a date range that has articles with a
 * Fito_registro, and skips notes already recorded as accepted. Enviar turns each preview into XML
 * with DatosTransaccion, sends it through RetoSoapClient and adds one Reto_transacciones row per
 * send with its state and the raw response. Eliminar, VerificarMapa and ConsultaMapa work on the
 * RETO side and match its answers to stored rows by Identificador_reto. Notes are linked to
 * transactions only through the Documentos text "AV serie/numero", which the pending query splits
 * on commas.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using BelteFen;
using Microsoft.EntityFrameworkCore;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using ZaldeVel.Services.Reto;

namespace ZaldeVel.DM
{
    /// <summary>
    /// RETO (registro de transacciones de productos fitosanitarios): arma las transacciones de los
    /// albaranes de venta con artículos fitosanitarios, las envía con RetoSoapClient (usuario y
    /// contraseña de Parametros, dirección en <c>Reto:Url</c>) y guarda cada envío en
    /// Reto_transacciones.
    /// </summary>
    public class DMReto
    {
        /// <summary>Operación RETO de un albarán de venta: salida.</summary>
        public const string OperacionSalida = "12";
        /// <summary>
        /// Reto_transacciones.Estado values: only Aceptado hides a note from the pending list, so
        /// rejected notes stay pending, and Eliminar resets rows to SinEnviar.
        /// </summary>
        private const byte Aceptado = 2, Rechazado = 3, SinEnviar = 0;

        private readonly AgrocoopDbContext context;
        private readonly IConfiguration configuration;
        private readonly IHttpContextAccessor httpContextAccessor;

        public DMReto(AgrocoopDbContext context, IConfiguration configuration, IHttpContextAccessor httpContextAccessor)
        {
            this.context = context;
            this.configuration = configuration;
            this.httpContextAccessor = httpContextAccessor;
        }

        /// <summary>Albaranes de venta del periodo con artículos fitosanitarios aún no aceptados por el RETO.</summary>
        public List<RetoTransaccionPreviewDto> GetTransaccionesPendientes(RetoPendientesRequestDto req)
        {
            // The upper bound is exclusive and falls on the day after FechaHasta: 1 to 31 March
            // covers 1 Mar 00:00 up to, not including, 1 Apr 00:00.
            DateTime desde = req.FechaDesde.Date, hasta = req.FechaHasta.Date.AddDays(1);
            // A Documentos value may hold several keys; after ToList they are split in memory, so
            // "AV A/12, AV A/13" yields two trimmed keys.
            HashSet<string> aceptados = context.Set<Reto_transacciones>().AsNoTracking()
                .Where(t => t.Estado == Aceptado && t.Documentos != null).Select(t => t.Documentos).ToList()
                .SelectMany(d => d.Split(',')).Select(d => d.Trim()).ToHashSet();

            // Inner joins drop lines whose article is not found, and only articles with a
            // non-empty Fito_registro remain. The ordering lets the grouping below keep notes by
            // date and lines in order.
            var lineas = (from c in context.Set<Alb_venta>().AsNoTracking()
                          join l in context.Set<Alb_venta_lineas>().AsNoTracking() on new { c.Serie, c.Numero } equals new { l.Serie, l.Numero }
                          join a in context.Set<Articulos>().AsNoTracking() on l.Fk_articulo equals a.Codigo
                          where c.Fecha_hora >= desde && c.Fecha_hora < hasta && a.Fito_registro != null && a.Fito_registro != ""
                          orderby c.Fecha_hora, c.Serie, c.Numero, l.Linea
                          select new
                          {
                              // Reto_nombre_oficial falls back to Descripcion; UnidadReto comes
                              // from the article's sales unit.
                              c.Serie, c.Numero, c.Fecha_hora, c.Codigo_cliente, l.Id, l.Cantidad,
                              a.Fito_registro, Nombre = a.Reto_nombre_oficial ?? a.Descripcion, a.Capacidad,
                              UnidadReto = a.Fk_unidad_salidaNavigation.Codigo_unidad_reto,
                          }).ToList();

            // Lots for all lines come in one query; the lookup returns an empty sequence for a
            // line without lots.
            List<Guid> idsLinea = lineas.Select(l => l.Id).ToList();
            var lotes = context.Set<Alb_venta_lineas_lotes>().AsNoTracking()
                .Where(x => idsLinea.Contains(x.fk_Id_linea)).ToList().ToLookup(x => x.fk_Id_linea);
            // Clients are loaded once for all notes and keyed by Codigo.
            List<string> codigosCliente = lineas.Select(l => l.Codigo_cliente).Distinct().ToList();
            Dictionary<string, Personas> clientes = context.Set<Personas>().AsNoTracking()
                .Where(p => codigosCliente.Contains(p.Codigo)).ToDictionary(p => p.Codigo);

            var resultado = new List<RetoTransaccionPreviewDto>();
            // GroupBy keeps first-appearance order, so previews come out sorted by note date.
            foreach (var documento in lineas.GroupBy(l => new { l.Serie, l.Numero }))
            {
                // The same key is later copied into Documentos by Enviar, which is how accepted
                // notes are recognised here.
                string clave = $"AV {documento.Key.Serie}/{documento.Key.Numero}";
                if (aceptados.Contains(clave)) continue;

                var primera = documento.First();
                // An unknown or null client code leaves cliente null, and with it every
                // destination field.
                clientes.TryGetValue(primera.Codigo_cliente ?? "", out Personas cliente);
                // A note without Fecha_hora takes the period start. The name is Razon_social when
                // present, otherwise the non-blank parts of the name and surnames joined by
                // spaces.
                var transaccion = new RetoTransaccionPreviewDto
                {
                    Documentos = clave,
                    Fecha_transaccion = primera.Fecha_hora ?? desde,
                    Operacion = OperacionSalida,
                    Nif_destino = cliente?.Identificacion,
                    Codigo_ropo_destino = cliente?.Codigo_ropo,
                    Nombre_destino = cliente == null ? null
                        : !string.IsNullOrWhiteSpace(cliente.Razon_social) ? cliente.Razon_social
                        : string.Join(" ", new[] { cliente.Nombre, cliente.Apellido1, cliente.Apellido2 }.Where(s => !string.IsNullOrWhiteSpace(s))),
                };
                foreach (var linea in documento)
                {
                    // A unit code that is null or not a byte leaves Unidad null, sent as an empty
                    // element. The factor below makes 10 containers of capacity 5 a volume of 50,
                    // and a missing or zero capacity keeps 10.
                    byte? unidad = byte.TryParse(linea.UnidadReto, out byte u) ? u : null;
                    // Con capacidad, el volumen es envases por capacidad; sin ella, la cantidad.
                    decimal factor = linea.Capacidad is decimal capacidad && capacidad > 0 ? capacidad : 1;
                    // A line without lots gives one product with its own quantity (null counts as
                    // 0). With lots, each lot gives a product with its quantity, and the line
                    // quantity is not used.
                    var porLote = lotes[linea.Id].ToList();
                    if (porLote.Count == 0)
                        transaccion.Productos.Add(new RetoProductoDto { Num_registro = linea.Fito_registro, Nombre = linea.Nombre, Unidad = unidad, Volumen = (linea.Cantidad ?? 0) * factor });
                    foreach (var lote in porLote)
                        transaccion.Productos.Add(new RetoProductoDto { Num_registro = linea.Fito_registro, Nombre = linea.Nombre, Lote = lote.Lote, Unidad = unidad, Volumen = lote.Cantidad * factor });
                }
                resultado.Add(transaccion);
            }
            return resultado;
        }

        public async Task<List<RetoEnvioResultadoDto>> Enviar(RetoEnviarRequestDto req)
        {
            // First() throws when Parametros has no row; the company NIF, ROPO and RETO
            // credentials all come from it.
            Parametros p = context.Parametros.AsNoTracking().First();
            RetoSoapClient cliente = Cliente(p);
            // Null when there is no current request or signed-in user.
            string usuario = httpContextAccessor?.HttpContext?.User?.Identity?.Name;
            var resultados = new List<RetoEnvioResultadoDto>();

            foreach (RetoTransaccionPreviewDto t in req.Transacciones)
            {
                string datos = DatosTransaccion(t, p.Sel_empresa_cif, p.Codigo_ropo);
                RetoWsRespuesta r = await cliente.SaveTransaccionAsync(datos);
                // Accepted only when Code is "OK" and Message parses as an integer: "OK" with
                // "4512" stores id 4512, "OK" with non-numeric text counts as Rechazado with no
                // id.
                bool ok = r.Code == "OK" && int.TryParse(r.Message, NumberStyles.Integer, CultureInfo.InvariantCulture, out int identificador);
                int? id = ok ? int.Parse(r.Message, CultureInfo.InvariantCulture) : null;

                // A row is added for every send, rejected ones included, with text cut to the
                // given lengths. The exact XML sent is kept for VerificarMapa.
                context.Set<Reto_transacciones>().Add(new Reto_transacciones
                {
                    Id = Guid.NewGuid(),
                    Fecha_envio = DateTime.Now,
                    Usuario = Recortar(usuario, 30),
                    Identificador_reto = id,
                    Codigo_ropo_empresa = Recortar(p.Codigo_ropo, 20),
                    Operacion = t.Operacion,
                    Fecha_transaccion = t.Fecha_transaccion,
                    Nif_destino = Recortar(t.Nif_destino, 20),
                    Codigo_ropo_destino = Recortar(t.Codigo_ropo_destino, 20),
                    Nombre_destino = Recortar(t.Nombre_destino, 200),
                    Estado = ok ? Aceptado : Rechazado,
                    Documentos = t.Documentos,
                    Datos_enviados = datos,
                    Codigo_error = ok ? null : CodigoError(r),
                    Observaciones = Recortar(r.Message, 1000),
                    Respuesta = r.XmlCrudo,
                });
                // One result per requested transaction, in request order, carrying the RETO
                // message and error list.
                resultados.Add(new RetoEnvioResultadoDto
                {
                    Documentos = t.Documentos,
                    Ok = ok,
                    Identificador = id,
                    Mensaje = r.Message,
                    Errores = r.Errores,
                });
            }
            // All rows are saved in one call after the loop, so nothing from this request is
            // stored until every send has returned.
            context.SaveChanges();
            return resultados;
        }

        public async Task<RetoEliminarResultadoDto> Eliminar(RetoEliminarRequestDto req)
        {
            // The local rows change only after RETO confirms the deletion with "OK".
            RetoWsRespuesta r = await Cliente(context.Parametros.AsNoTracking().First()).DeleteTransaccionAsync(req.Identificador);
            if (r.Code != "OK")
                return new RetoEliminarResultadoDto { Ok = false, Mensaje = r.Message };

            // Los documentos de una transacción eliminada vuelven a quedar pendientes.
            foreach (Reto_transacciones t in context.Set<Reto_transacciones>().Where(t => t.Identificador_reto == req.Identificador))
            {
                // No longer Aceptado, so the notes in these rows reappear in
                // GetTransaccionesPendientes. The rows keep their Identificador_reto, and
                // Observaciones is overwritten.
                t.Estado = SinEnviar;
                t.Observaciones = "Eliminada del RETO el " + DateTime.Now.ToString("dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture);
            }
            context.SaveChanges();
            return new RetoEliminarResultadoDto { Ok = true, Mensaje = r.Message };
        }

        public async Task<RetoVerificarMapaDto> VerificarMapa(int identificador)
        {
            RetoWsRespuesta r = await Cliente(context.Parametros.AsNoTracking().First()).GetItemTransaccionAsync(identificador);
            // On "OK", Message holds the transaction XML as RETO stores it.
            var dto = new RetoVerificarMapaDto { Identificador = identificador, Existe = r.Code == "OK", Mensaje = r.Code == "OK" ? "" : r.Message };
            if (!dto.Existe) return dto;

            dto.Datos = r.Message;
            // The most recent stored send for this identifier is the one compared.
            string enviados = context.Set<Reto_transacciones>().AsNoTracking()
                .Where(t => t.Identificador_reto == identificador).OrderByDescending(t => t.Fecha_envio)
                .Select(t => t.Datos_enviados).FirstOrDefault();
            if (enviados != null)
            {
                // RETO's copy carries an identificador attribute that the sent XML lacks, so it is
                // removed first. DeepEquals then needs identical names, attributes and text. With
                // no stored send, Coincide keeps its default.
                XElement enReto = XElement.Parse(r.Message);
                enReto.Attribute("identificador")?.Remove();
                dto.Coincide = XNode.DeepEquals(XElement.Parse(enviados), enReto);
            }
            return dto;
        }

        public async Task<List<RetoConsultaMapaDto>> ConsultaMapa()
        {
            // A non-OK answer becomes an InvalidOperationException carrying RETO's message.
            RetoWsRespuesta r = await Cliente(context.Parametros.AsNoTracking().First()).GetItemsTransaccionAsync();
            if (r.Code != "OK")
                throw new InvalidOperationException(r.Message);

            // Only accepted rows with an id count; when several share an id, the first one's
            // Documentos is used.
            var documentos = context.Set<Reto_transacciones>().AsNoTracking()
                .Where(t => t.Identificador_reto != null && t.Estado == Aceptado)
                .Select(t => new { t.Identificador_reto, t.Documentos }).ToList()
                .GroupBy(t => t.Identificador_reto.Value).ToDictionary(g => g.Key, g => g.First().Documentos);

            // Message holds sibling transaction elements without a root, so they are wrapped
            // before parsing; a missing identificador attribute gives 0.
            return XElement.Parse("<Transacciones>" + r.Message + "</Transacciones>").Elements()
                .Select(t =>
                {
                    int id = (int?)t.Attribute("identificador") ?? 0;
                    return new RetoConsultaMapaDto
                    {
                        Identificador = id,
                        Fecha = (string)t.Element("Fecha"),
                        Operacion = (string)t.Element("Operacion"),
                        Nif_destino = (string)t.Element("Destinatario")?.Element("Nif"),
                        Nombre_destino = (string)t.Element("Destinatario")?.Element("Nombre"),
                        Documentos = documentos.TryGetValue(id, out string d) ? d : null,
                    };
                }).ToList();
        }

        /// <summary>XML de una transacción tal como se manda en Save_Transaccion.</summary>
        public static string DatosTransaccion(RetoTransaccionPreviewDto t, string nifEmpresa, string ropoEmpresa)
        {
            // Null fields become empty elements, the date is dd/MM/yyyy, and Volumen uses the
            // invariant culture (12.5 gives "12.5"). DisableFormatting yields the one-line string
            // that Enviar stores and VerificarMapa compares.
            return new XElement("Transaccion",
                new XElement("Fecha", t.Fecha_transaccion.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture)),
                new XElement("NifEmpresa", nifEmpresa ?? ""),
                new XElement("RopoEmpresa", ropoEmpresa ?? ""),
                new XElement("Operacion", t.Operacion ?? ""),
                new XElement("Destinatario",
                    new XElement("Nif", t.Nif_destino ?? ""),
                    new XElement("Ropo", t.Codigo_ropo_destino ?? ""),
                    new XElement("Nombre", t.Nombre_destino ?? "")),
                new XElement("Productos", t.Productos.Select(p => new XElement("Producto",
                    new XElement("NumRegistro", p.Num_registro ?? ""),
                    new XElement("Nombre", p.Nombre ?? ""),
                    new XElement("Lote", p.Lote ?? ""),
                    new XElement("Unidad", p.Unidad?.ToString(CultureInfo.InvariantCulture) ?? ""),
                    new XElement("Volumen", p.Volumen.ToString(CultureInfo.InvariantCulture))))))
                .ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// Each call builds a new client from the current Parametros credentials and the Reto:Url
        /// setting.
        /// </summary>
        private RetoSoapClient Cliente(Parametros p) => new RetoSoapClient(p.Reto_usuario, p.Reto_password, configuration["Reto:Url"]);

        /// <summary>Primer código RETO (A/B/C + 4 cifras) de los errores; si no hay, el Code de la respuesta.</summary>
        private static string CodigoError(RetoWsRespuesta r)
        {
            // Takes the first description with a letter A, B or C followed by four digits, such as
            // "A1234". Without one, the response Code cut to 30 characters is used.
            Match codigo = r.Errores.Select(e => Regex.Match(e.Descripcion ?? "", @"[ABC]\d{4}")).FirstOrDefault(m => m.Success);
            return codigo?.Value ?? Recortar(r.Code, 30);
        }

        /// <summary>
        /// Null passes through unchanged; a 35-character text with largo 30 keeps its first 30
        /// characters.
        /// </summary>
        private static string Recortar(string texto, int largo) => texto == null || texto.Length <= largo ? texto : texto.Substring(0, largo);
    }
}
