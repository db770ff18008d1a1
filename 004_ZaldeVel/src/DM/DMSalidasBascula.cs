/*
 * Handles scale exits, kept as copages of the series named in Parametros, where each exit line
 * takes quantity out of a harvest delivery line. GetLineasCosecha reports what is left on each
 * harvest line by subtracting what exits of that series already took. Guardar and Modificar both
 * go through GuardaCopage, which validates (static checks, the configured series, then that the
 * harvest lines exist), builds the copage with ToCopage, saves it through DMCopages and returns it
 * reloaded by GetParaEditar. Anular deletes only copages of the configured series. The series is
 * read from Parametros again on every call.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DM
{
    /// <summary>
    /// Salidas de báscula: copages de la serie Parametros.Fk_serie_copage_salidas_bascula cuyas
    /// líneas de salida (E_S 'S', Fk_alb_liq_lin) sacan del estoc líneas de albaranes de cosecha.
    /// </summary>
    public class DMSalidasBascula
    {
        private readonly SolrelorDbContext _context;
        private readonly DMCopages _copages;

        public DMSalidasBascula(SolrelorDbContext context, DMCopages copages)
        {
            _context = context;
            _copages = copages;
        }

        /// <summary>
        /// Null when Parametros has no row. ValidaObjeto reports a null or blank series as an
        /// error, but the other callers use the value as it comes.
        /// </summary>
        private string SerieSalidas()
            => _context.Parametros.AsNoTracking().Select(x => x.Fk_serie_copage_salidas_bascula).FirstOrDefault();

        /// <summary>
        /// Las líneas de cosecha pedidas, con la cantidad que aún queda por salir: la neta menos
        /// lo que ya sacaron otras salidas de báscula.
        /// </summary>
        public List<LineaCosechaSalidaDto> GetLineasCosecha(List<Guid> ids)
        {
            // An empty id list returns at once, without querying.
            if (ids.Count == 0) return new List<LineaCosechaSalidaDto>();
            string serie = SerieSalidas();
            // Per harvest line, sums the exit lines of the configured series, counting a null
            // quantity as 0. The sum includes the lines of a document being edited.
            var salidas = _context.Set<Copages_lineas>().AsNoTracking()
                .Where(x => x.E_S == "S" && x.Fk_alb_liq_lin.HasValue && ids.Contains(x.Fk_alb_liq_lin.Value)
                    && x.Fk_cabeceraNavigation.Fk_serie == serie)
                .GroupBy(x => x.Fk_alb_liq_lin.Value)
                .Select(g => new { Id = g.Key, Cantidad = g.Sum(x => x.Cantidad ?? 0) })
                .ToDictionary(x => x.Id, x => x.Cantidad);

            return _context.Set<Alb_liq_lin>().AsNoTracking()
                .Where(x => ids.Contains(x.Id))
                .AsEnumerable()
                .Select(x =>
                {
                    var l = ToDto(x);
                    // A harvest line with no exits gets 0 from GetValueOrDefault, so its full net
                    // is left. For example, a net of 1000 with exits of 300 and 200 leaves 500.
                    // The result can be negative, and ids with no harvest line are missing from
                    // the list.
                    l.Cantidad = (x.Cantidad_neta ?? 0) - salidas.GetValueOrDefault(x.Id);
                    return l;
                })
                .ToList();
        }

        /// <summary>
        /// Errores de la salida que se ven antes de ir a la base de datos: tiene líneas, cada una
        /// de una línea de cosecha, con cantidad positiva y no mayor que la neta recibida.
        /// </summary>
        public static List<string> ValidaDocumento(BasculaDoc doc)
        {
            var errores = new List<string>();
            // A null document or one with no lines yields a single error, so the loop below can
            // rely on the lines.
            if (doc?.Lineas == null || doc.Lineas.Count == 0)
            {
                errores.Add("La salida de báscula no tiene líneas.");
                return errores;
            }
            // n is the 1-based position used in the messages.
            int n = 0;
            foreach (var l in doc.Lineas)
            {
                n++;
                if (l.Id == Guid.Empty) errores.Add($"Línea {n}: falta la línea de cosecha.");
                // A null quantity also fails this check, because a comparison with null is false.
                // The net-quantity check runs only for positive quantities and only when the net
                // is known.
                if (!(l.Cantidad > 0)) errores.Add($"Línea {n}: la cantidad debe ser mayor que cero.");
                else if (l.Cantidad_neta.HasValue && l.Cantidad > l.Cantidad_neta)
                    errores.Add($"Línea {n}: sale más cantidad ({l.Cantidad}) de la recibida ({l.Cantidad_neta}).");
            }
            return errores;
        }

        public ApiResp ValidaObjeto(BasculaDoc doc)
        {
            var resp = new ApiResp();
            foreach (var e in ValidaDocumento(doc)) resp.AddError(e);
            if (string.IsNullOrWhiteSpace(SerieSalidas()))
                resp.AddError("No está indicada la serie de copage de las salidas de báscula en los parámetros.");
            // Returning here means the lines are known to be non-null before the database lookup.
            if (resp.Error) return resp;

            // Repeated ids are looked up once, so each missing harvest line gives one error.
            var ids = doc.Lineas.Select(x => x.Id).Distinct().ToList();
            var existentes = _context.Set<Alb_liq_lin>().AsNoTracking().Where(x => ids.Contains(x.Id)).Select(x => x.Id).ToList();
            foreach (var id in ids.Except(existentes))
                resp.AddError($"No existe la línea de cosecha {id}.");
            return resp;
        }

        public ApiResp<BasculaDoc> Guardar(string usuario, BasculaDoc doc)
        {
            // The caller's Id and number are cleared, so the copage goes to DMCopages.Save with an
            // empty Id and number 0.
            doc.Id = Guid.Empty;
            doc.Numero = 0;
            return GuardaCopage(usuario, doc);
        }

        public ApiResp<BasculaDoc> Modificar(string usuario, BasculaDoc doc)
        {
            // Looks the copage up by the series the caller sent. ToCopage still writes the
            // configured series on the header.
            var id = _context.Copages.AsNoTracking()
                .Where(x => x.Fk_serie == doc.Serie && x.Numero == doc.Numero).Select(x => (Guid?)x.Id).FirstOrDefault();
            if (id == null)
            {
                var resp = new ApiResp<BasculaDoc>();
                resp.AddError($"No existe la salida de báscula {doc.Serie}-{doc.Numero}.");
                return resp;
            }
            doc.Id = id.Value;
            return GuardaCopage(usuario, doc);
        }

        private ApiResp<BasculaDoc> GuardaCopage(string usuario, BasculaDoc doc)
        {
            var resp = new ApiResp<BasculaDoc>();
            var valida = ValidaObjeto(doc);
            if (valida.Error)
            {
                // The validation messages are copied into this response's LiteralList.
                resp.AddError(null);
                resp.LiteralList.AddRange(valida.LiteralList);
                return resp;
            }

            var guardado = _copages.Save(usuario, ToCopage(doc, SerieSalidas()));
            if (guardado.Error)
            {
                resp.AddError(null);
                resp.LiteralList.AddRange(guardado.LiteralList);
                return resp;
            }
            // Reloads by the series and number that DMCopages returned, so the caller sees the
            // document as it was saved.
            return GetParaEditar(guardado.Data.Cabecera.Fk_serie, guardado.Data.Cabecera.Numero);
        }

        /// <summary>El copage de una salida de báscula: una línea de salida por línea de cosecha.</summary>
        public static CopageDoc ToCopage(BasculaDoc doc, string serie)
        {
            // A missing date becomes the current local time.
            var copage = new CopageDoc
            {
                Cabecera = new CopagesDto
                {
                    Id = doc.Id,
                    Fk_serie = serie,
                    Numero = doc.Numero,
                    Fecha = doc.Fecha ?? DateTime.Now,
                    Fk_centro = doc.Fk_centro,
                    Fk_persona = doc.Fk_persona,
                    Observaciones = doc.Observaciones
                }
            };
            // Adds one exit line per input line, in input order, with the quantities as sent.
            // ValidaObjeto has already checked them.
            foreach (var l in doc.Lineas)
                copage.Lineas.Add(new Copages_lineasDto
                {
                    E_S = "S",
                    Fk_alb_liq_lin = l.Id,
                    Fk_articulo = l.Articulo,
                    Fk_almacen = l.Almacen,
                    Lote = l.Lote,
                    Bultos = l.Bultos,
                    Cantidad = l.Cantidad
                });
            return copage;
        }

        public ApiResp<BasculaDoc> GetParaEditar(string serie, long numero)
        {
            var resp = new ApiResp<BasculaDoc>();
            var copage = _copages.GetByserieNumero(serie, numero);
            if (copage == null)
            {
                resp.AddError($"No existe la salida de báscula {serie}-{numero}.");
                return resp;
            }

            // Lines with no harvest link are left out of the lookup.
            var ids = copage.Lineas.Where(x => x.Fk_alb_liq_lin.HasValue).Select(x => x.Fk_alb_liq_lin.Value).ToList();
            var cosecha = _context.Set<Alb_liq_lin>().AsNoTracking().Where(x => ids.Contains(x.Id)).ToList();
            resp.Data = new BasculaDoc
            {
                Id = copage.Cabecera.Id,
                Serie = copage.Cabecera.Fk_serie,
                Numero = copage.Cabecera.Numero,
                Fecha = copage.Cabecera.Fecha,
                Fk_centro = copage.Cabecera.Fk_centro,
                Fk_persona = copage.Cabecera.Fk_persona,
                Observaciones = copage.Cabecera.Observaciones,
                Lineas = copage.Lineas.Where(x => x.E_S == "S").Select(l =>
                {
                    // When the harvest line no longer exists, a bare DTO keeps only the link id,
                    // or Guid.Empty when there is none, and has no net quantity.
                    var origen = cosecha.FirstOrDefault(x => x.Id == l.Fk_alb_liq_lin);
                    var dto = origen != null ? ToDto(origen) : new LineaCosechaSalidaDto { Id = l.Fk_alb_liq_lin ?? Guid.Empty };
                    // The saved copage values override those of the harvest line, so the editor
                    // shows what was stored.
                    dto.Articulo = l.Fk_articulo;
                    dto.Almacen = l.Fk_almacen;
                    dto.Lote = l.Lote;
                    dto.Bultos = l.Bultos;
                    dto.Cantidad = l.Cantidad;
                    return dto;
                }).ToList()
            };
            return resp;
        }

        /// <summary>Anula (elimina) la salida, con sus movimientos; sólo copages de la serie de salidas de báscula.</summary>
        public ApiResp Anular(string usuario, string serie, long numero)
        {
            // Ordinal comparison with the configured series, so any other series is refused before
            // DMCopages is called.
            if (serie != SerieSalidas())
            {
                var resp = new ApiResp();
                resp.AddError($"El copage {serie}-{numero} no es una salida de báscula.");
                return resp;
            }
            return _copages.Delete(usuario, serie, numero);
        }

        /// <summary>
        /// Cantidad is left unset here; GetLineasCosecha and GetParaEditar fill it in.
        /// </summary>
        private static LineaCosechaSalidaDto ToDto(Alb_liq_lin x)
            => new LineaCosechaSalidaDto
            {
                Id = x.Id,
                Serie = x.Serie,
                Numero = x.Numero,
                Linea = x.Linea,
                Articulo = x.Articulo,
                Articulo_descripcion = x.Articulo_descripcion,
                Almacen = x.Almacen,
                Lote = x.Lote,
                Bultos = x.Bultos,
                Cantidad_neta = x.Cantidad_neta
            };
    }
}
