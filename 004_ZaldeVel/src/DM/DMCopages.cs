/*
 * Reads, saves and deletes copages: stock processes whose header has entry (E) and exit (S) lines,
 * each line with cost shares (repartos). Save checks the document and its series, then either
 * creates the header, taking the next free number, or removes the old lines through QuitaLineas.
 * It then rebuilds each line with NuevaLinea, giving it a new stock movement, and writes
 * everything in one SaveChanges; Delete uses the same QuitaLineas. On top of this sit the
 * breakdown of exit articles into entry articles, the sharing of lot varieties from exit lots to
 * entry lots, and the building of a processing copage from a harvest copage, which Save then
 * stores. The static methods compute from the data they are given and do not touch the database.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using System.Collections.ObjectModel;

namespace ZaldeVel.DM
{
    /// <summary>
    /// Capa de datos de los copages (procesos de estoc): cabecera, líneas de entrada y salida con
    /// sus movimientos de estoc (SerieTipoDoc 'CP', Tipo_movimiento = serie, Movimiento = número,
    /// Linea = número de línea; las salidas restan) y los repartos por código de reparto.
    /// </summary>
    public class DMCopages
    {
        /// <summary>SerieTipoDoc of the stock movements a copage writes.</summary>
        public const string SerieTipoDocCopage = "CP";

        /// <summary>
        /// Shared by every method. The writing methods only stage changes until their own
        /// SaveChanges, so the removals and additions of one call are stored together.
        /// </summary>
        private readonly SolrelorDbContext _context;

        public DMCopages(SolrelorDbContext context)
        {
            _context = context;
        }

        #region Lectura

        /// <summary>
        /// Untracked copages with their lines and each line's repartos, for the two readers;
        /// editing what they return changes nothing in the database.
        /// </summary>
        private IQueryable<Copages> CopagesCompletos()
            => _context.Copages.AsNoTracking()
                .Include(x => x.Copages_lineas).ThenInclude(x => x.Copages_lineas_repartos);

        public CopageDoc GetByIdFull(Guid id)
        {
            var c = CopagesCompletos().FirstOrDefault(x => x.Id == id);
            return c == null ? null : ToDoc(c);
        }

        public CopageDoc GetByserieNumero(string serie, long numero)
        {
            // Series and number are treated as the key of a copage: Save refuses a new copage
            // whose pair already exists.
            var c = CopagesCompletos().FirstOrDefault(x => x.Fk_serie == serie && x.Numero == numero);
            return c == null ? null : ToDoc(c);
        }

        /// <summary>El siguiente número de la serie: el mayor más uno, o 1 si la serie no tiene copages.</summary>
        public long GetNumeroLibre(string serie)
        {
            // Max over an empty set would throw, so Any is asked first. For example, with numbers
            // 1, 2 and 7 in the series the result is 8, because gaps are not reused.
            return _context.Copages.Any(x => x.Fk_serie == serie)
                ? _context.Copages.Where(x => x.Fk_serie == serie).Max(x => x.Numero) + 1
                : 1;
        }

        public List<Copages_lineas_repartosDto> GetRepartos(Guid idCopage)
        {
            // Repartos of every line whose header is the copage; the result is empty when the
            // copage has no lines or does not exist. AsEnumerable ends the database query so that
            // ToDto runs in memory on the loaded rows.
            return _context.Set<Copages_lineas_repartos>().AsNoTracking()
                .Where(x => x.fk_lineaNavigation.Fk_cabecera == idCopage)
                .AsEnumerable()
                .Select(ToDto)
                .ToList();
        }

        /// <summary>
        /// Artículos de salida de los copages del filtro (fechas, centros y artículos de salida) con
        /// el desglose de los artículos de entrada de los mismos copages.
        /// </summary>
        public List<DTO_Copage_articulos_salida_articulos_entrada> GetArticulosSalidaArticulosEntrada(Globales.Condicion cond)
        {
            var copages = _context.Copages.AsNoTracking().AsQueryable();
            // The start is taken at midnight of its day, so any time part of FechaInicio is
            // ignored.
            if (cond.FechaInicio.HasValue)
                copages = copages.Where(x => x.Fecha >= cond.FechaInicio.Value.Date);
            if (cond.FechaFin.HasValue)
            {
                // The end is made exclusive at midnight of the following day, so the whole end day
                // counts: an end of day D at 15:00 becomes "before D+1 at 00:00".
                var fin = cond.FechaFin.Value.Date.AddDays(1);
                copages = copages.Where(x => x.Fecha < fin);
            }
            // An empty centre list means all centres.
            if (cond.ListCentros.Any())
                copages = copages.Where(x => cond.ListCentros.Contains(x.Fk_centro));

            // Both entry and exit lines of the filtered copages are loaded in one query, with the
            // article description from the article itself, because the breakdown needs both kinds
            // in each copage.
            var lineas = _context.Set<Copages_lineas>().AsNoTracking()
                .Where(l => copages.Any(c => c.Id == l.Fk_cabecera))
                .Select(l => new LineaArticulo(l.Fk_cabecera, l.E_S, l.Fk_articulo, l.Fk_articuloNavigation.Descripcion, l.Cantidad))
                .ToList();

            // The article filter runs after the breakdown and keeps only chosen exit articles.
            // Filtering the lines first would drop the other exits from each copage's exit total
            // and change the shares of the ones kept.
            var resultado = ArticulosSalidaArticulosEntrada(lineas);
            if (cond.ListArticulos.Any())
                resultado = resultado.Where(x => cond.ListArticulos.Contains(x.Articulo_salida)).ToList();
            return resultado;
        }

        /// <summary>A copage line reduced to what the exit/entry breakdown needs.</summary>
        public record LineaArticulo(Guid? Copage, string E_S, string Articulo, string Descripcion, decimal? Cantidad);

        /// <summary>
        /// In each copage, the entry quantity of every entry article is shared among its exit
        /// articles in proportion to their exit quantities; the shares are then added up over all
        /// copages per exit article and entry article.
        /// </summary>
        public static List<DTO_Copage_articulos_salida_articulos_entrada> ArticulosSalidaArticulosEntrada(IEnumerable<LineaArticulo> lineas)
        {
            // pares holds one share per copage, exit line and entry line. salidasTotales holds
            // each exit article's quantity summed over every copage.
            var pares = new List<(string Salida, string DescSalida, string Entrada, string DescEntrada, decimal CantidadEntrada)>();
            var salidasTotales = new Dictionary<string, decimal>();

            foreach (var copage in lineas.GroupBy(x => x.Copage))
            {
                var salidas = copage.Where(x => x.E_S == "S").ToList();
                var entradas = copage.Where(x => x.E_S == "E").ToList();
                // Exits are added to the totals before the zero check below, so an exit in a
                // copage with no entries still counts in Cantidad_salida.
                foreach (var s in salidas)
                    salidasTotales[s.Articulo] = salidasTotales.GetValueOrDefault(s.Articulo) + (s.Cantidad ?? 0);

                decimal totalSalidas = salidas.Sum(x => x.Cantidad ?? 0);
                // A copage whose exits add up to zero would divide by zero, so it is skipped and
                // its entries are given to no exit article.
                if (totalSalidas == 0) continue;
                // Worked example: exits A 60 and B 40 (total 100) and entry X 50 give A a share of
                // X of 50·60/100 = 30 and B a share of 20. An article in two exit lines of one
                // copage gets two shares, added up in the grouping below.
                foreach (var s in salidas)
                    foreach (var e in entradas)
                        pares.Add((s.Articulo, s.Descripcion, e.Articulo, e.Descripcion, (e.Cantidad ?? 0) * (s.Cantidad ?? 0) / totalSalidas));
            }

            return pares
                .GroupBy(x => new { x.Salida, x.Entrada })
                .Select(g =>
                {
                    // The exit quantity is the article's total over all copages, including copages
                    // where this entry article does not appear.
                    decimal salida = salidasTotales.GetValueOrDefault(g.Key.Salida);
                    // The shares are rounded only after they are summed. If A's exit total is 60
                    // and its share of X adds up to 30, Porcentaje is 30·100/60 = 50; an exit
                    // total of zero gives 0.
                    decimal entrada = Math.Round(g.Sum(x => x.CantidadEntrada), 2);
                    return new DTO_Copage_articulos_salida_articulos_entrada
                    {
                        Articulo_salida = g.Key.Salida,
                        Descripcion_salida = g.First().DescSalida,
                        Cantidad_salida = salida,
                        Articulo_entrada = g.Key.Entrada,
                        Descripcion_entrada = g.First().DescEntrada,
                        Cantidad_entrada = entrada,
                        Porcentaje = salida == 0 ? 0 : Math.Round(entrada * 100 / salida, 2)
                    };
                })
                .OrderBy(x => x.Articulo_salida).ThenBy(x => x.Articulo_entrada)
                .ToList();
        }

        #endregion

        #region Guardar y eliminar

        /// <summary>
        /// Errores del documento que se ven antes de ir a la base de datos: cabecera y serie, y en
        /// cada línea el artículo, el almacén, la cantidad y el tipo E/S.
        /// </summary>
        public static List<string> ValidaDocumento(CopageDoc doc)
        {
            // Works on the DTO alone. A null document or header yields only that single error;
            // otherwise every error found is returned, not just the first.
            var errores = new List<string>();
            if (doc?.Cabecera == null)
            {
                errores.Add("El copage no tiene cabecera.");
                return errores;
            }
            if (string.IsNullOrWhiteSpace(doc.Cabecera.Fk_serie))
                errores.Add("Falta la serie del copage.");
            int n = 0;
            // Lines are numbered from 1 in list order, the same numbering Save gives them, so
            // "Línea 3" names the third line of the list. A null list yields no line errors, and a
            // zero quantity passes because only null is refused.
            foreach (var l in doc.Lineas ?? new List<Copages_lineasDto>())
            {
                n++;
                if (string.IsNullOrWhiteSpace(l.Fk_articulo)) errores.Add($"Línea {n}: falta el artículo.");
                if (string.IsNullOrWhiteSpace(l.Fk_almacen)) errores.Add($"Línea {n}: falta el almacén.");
                if (l.E_S != "E" && l.E_S != "S") errores.Add($"Línea {n}: el tipo debe ser E (entrada) o S (salida).");
                if (l.Cantidad == null) errores.Add($"Línea {n}: falta la cantidad.");
            }
            return errores;
        }

        /// <summary>
        /// Guarda el copage completo: la cabecera, y las líneas con sus repartos y movimientos, que
        /// sustituyen a los que tuviera. Un copage nuevo sin número toma el siguiente de la serie.
        /// </summary>
        public ApiResp<CopageDoc> Save(string usuario, CopageDoc doc)
        {
            var resp = new ApiResp<CopageDoc>();
            // Validation errors stop the save before any query runs.
            foreach (var e in ValidaDocumento(doc)) resp.AddError(e);
            if (resp.Error) return resp;

            var cab = doc.Cabecera;
            // The series must exist for both new and existing copages.
            var serie = _context.Set<Series_copages>().AsNoTracking().FirstOrDefault(x => x.Serie == cab.Fk_serie);
            if (serie == null)
            {
                resp.AddError($"La serie de copage {cab.Fk_serie} no existe.");
                return resp;
            }

            // Loaded tracked, with lines and repartos, so QuitaLineas can remove them. The check
            // on Guid.Empty keeps an empty id from matching anything, so such a header always
            // counts as new.
            var copage = _context.Copages
                .Include(x => x.Copages_lineas).ThenInclude(x => x.Copages_lineas_repartos)
                .FirstOrDefault(x => x.Id == cab.Id && cab.Id != Guid.Empty);

            if (copage == null)
            {
                // A closed series only blocks creating copages; an existing copage in it can still
                // be saved. A null Cerrada counts as open.
                if (serie.Cerrada == true)
                {
                    resp.AddError($"La serie de copage {cab.Fk_serie} está cerrada.");
                    return resp;
                }
                // The number is set on the DTO before CopiaCabecera copies it, so zero or less
                // takes the next free number. A number given explicitly must not already exist in
                // the series.
                if (cab.Numero <= 0) cab.Numero = GetNumeroLibre(cab.Fk_serie);
                else if (_context.Copages.Any(x => x.Fk_serie == cab.Fk_serie && x.Numero == cab.Numero))
                {
                    resp.AddError($"Ya existe el copage {cab.Fk_serie}-{cab.Numero}.");
                    return resp;
                }
                // A new copage keeps the id sent by the client when there is one. The creation
                // date and user are set only here, and CopiaCabecera does not touch them, so an
                // edit keeps the originals.
                copage = new Copages
                {
                    Id = cab.Id == Guid.Empty ? Guid.NewGuid() : cab.Id,
                    Fecha_creacion = DateTime.Now,
                    Usuario_creacion = usuario
                };
                _context.Copages.Add(copage);
            }
            else
            {
                // On an edit, the old lines, their repartos and their movements are staged for
                // removal, and every line is rebuilt from the document, with new line ids.
                QuitaLineas(copage);
            }

            // The header must be copied before the lines are built, because NuevaLinea reads the
            // copage's series, number, date, centre and person for each movement.
            CopiaCabecera(cab, copage);
            short numeroLinea = 0;
            foreach (var l in doc.Lineas ?? new List<Copages_lineasDto>())
            {
                numeroLinea++;
                var linea = NuevaLinea(copage, l, numeroLinea);
                copage.Copages_lineas.Add(linea);
                // The line's movement is added to the context explicitly so it is inserted in the
                // same SaveChanges as the line that points to it.
                _context.Movimientos.Add(linea.Fk_movimientoNavigation);
            }

            // Removals, header, lines, repartos and movements are all written in this one call.
            _context.SaveChanges();
            // Read back untracked, so the caller sees what was stored, including the line numbers
            // and movement ids.
            resp.Data = GetByIdFull(copage.Id);
            return resp;
        }

        public ApiResp Delete(string usuario, string serie, long numero)
        {
            var resp = new ApiResp();
            // Loaded tracked, with lines and repartos, so that all of them can be removed along
            // with the header.
            var copage = _context.Copages
                .Include(x => x.Copages_lineas).ThenInclude(x => x.Copages_lineas_repartos)
                .FirstOrDefault(x => x.Fk_serie == serie && x.Numero == numero);
            if (copage == null)
            {
                resp.AddError($"No existe el copage {serie}-{numero}.");
                return resp;
            }
            // The lines' stock movements are removed as well, so a deleted copage leaves no stock
            // effect behind.
            QuitaLineas(copage);
            _context.Copages.Remove(copage);
            _context.SaveChanges();
            // The user appears only in this message.
            resp.AddInfo($"Copage {serie}-{numero} eliminado por {usuario}.");
            return resp;
        }

        /// <summary>Quita las líneas del copage, sus repartos y los movimientos de estoc que generaron.</summary>
        private void QuitaLineas(Copages copage)
        {
            // The movement ids are collected before the lines are removed and the collection is
            // cleared; lines with no movement are skipped.
            var idsMov = copage.Copages_lineas.Where(x => x.Fk_movimiento.HasValue).Select(x => x.Fk_movimiento.Value).ToList();
            // The loop runs over a copy, because removing entities can change the navigation
            // collection while it is being iterated.
            foreach (var l in copage.Copages_lineas.ToList())
            {
                _context.RemoveRange(l.Copages_lineas_repartos);
                _context.Remove(l);
            }
            copage.Copages_lineas.Clear();
            // The movements are looked up by id in the database and staged for removal; nothing
            // here is saved, which is left to the caller's SaveChanges.
            _context.Movimientos.RemoveRange(_context.Movimientos.Where(x => idsMov.Contains(x.Id)));
        }

        /// <summary>
        /// Copies every header field except the id and the creation date and user. A null Fecha
        /// becomes the current time.
        /// </summary>
        private static void CopiaCabecera(CopagesDto c, Copages e)
        {
            e.Cantidad_procesar = c.Cantidad_procesar;
            e.Estado = c.Estado;
            e.Fecha = c.Fecha ?? DateTime.Now;
            e.Fecha_finalizacion = c.Fecha_finalizacion;
            e.Fecha_propuesta = c.Fecha_propuesta;
            e.Fecha_validacion = c.Fecha_validacion;
            e.Fk_almacen_procesar = c.Fk_almacen_procesar;
            e.Fk_articulo_procesar = c.Fk_articulo_procesar;
            e.Fk_calidad = c.Fk_calidad;
            e.Fk_centro = c.Fk_centro;
            e.Fk_maquina = c.Fk_maquina;
            e.Fk_persona = c.Fk_persona;
            e.Fk_serie = c.Fk_serie;
            e.Fk_tipo_movimiento = c.Fk_tipo_movimiento;
            e.Lote_etiqueta_propuesto = c.Lote_etiqueta_propuesto;
            e.Lote_procesar = c.Lote_procesar;
            e.Lote_propuesto = c.Lote_propuesto;
            e.Numero = c.Numero;
            e.Numero_doc_certificacion = c.Numero_doc_certificacion;
            e.Observaciones = c.Observaciones;
            e.Usuario_finalizacion = c.Usuario_finalizacion;
            e.Usuario_propuesta = c.Usuario_propuesta;
            e.Usuario_validacion = c.Usuario_validacion;
        }

        /// <summary>
        /// La línea del copage y su movimiento de estoc: tipo 'CP', serie y número del copage,
        /// número de línea; la cantidad de una salida se guarda en negativo.
        /// </summary>
        public static Copages_lineas NuevaLinea(Copages copage, Copages_lineasDto l, short numeroLinea)
        {
            // Each call makes a new line id, and the line number comes from the parameter, not
            // from the DTO.
            var linea = new Copages_lineas
            {
                Id = Guid.NewGuid(),
                Fk_cabecera = copage.Id,
                Añada = l.Añada,
                Bultos = l.Bultos,
                Cantidad = l.Cantidad,
                E_S = l.E_S,
                Fecha_hora = l.Fecha_hora,
                Fk_alb_liq_lin = l.Fk_alb_liq_lin,
                Fk_almacen = l.Fk_almacen,
                Fk_articulo = l.Fk_articulo,
                Fk_cc = l.Fk_cc,
                Fk_motivo = l.Fk_motivo,
                Forzar_precio = l.Forzar_precio,
                Grado = l.Grado,
                Grado_oficial = l.Grado_oficial,
                Lote = l.Lote,
                Lote_etiqueta = l.Lote_etiqueta,
                Lote_ref_salida = l.Lote_ref_salida,
                Num_eti_desde = l.Num_eti_desde,
                Num_eti_hasta = l.Num_eti_hasta,
                Numero_linea = numeroLinea,
                Observaciones = l.Observaciones,
                Observaciones_mov = l.Observaciones_mov,
                Pmp = l.Pmp,
                Pmp_lote = l.Pmp_lote,
                Precio = l.Precio,
                Rendimiento = l.Rendimiento
            };
            // Repartos keep their own id when they have one, and are tied to the new line's id
            // whatever fk_linea they carry. A null collection gives no repartos.
            foreach (var r in l.Repartos ?? new ObservableCollection<Copages_lineas_repartosDto>())
                linea.Copages_lineas_repartos.Add(new Copages_lineas_repartos
                {
                    id = r.id == Guid.Empty ? Guid.NewGuid() : r.id,
                    fk_linea = linea.Id,
                    fk_codigo_reparto = r.fk_codigo_reparto,
                    importe = r.importe,
                    Porcentaje = r.Porcentaje
                });

            // A null quantity becomes 0 in the movement only. An exit is stored negative whatever
            // its sign (S 12 and S −12 both become −12), while an entry keeps its sign. The
            // movement date is the line's date, else the header's, else the current time;
            // Fecha_hora_real is always the current time.
            var cantidad = l.Cantidad ?? 0;
            var mov = new Movimientos
            {
                Id = Guid.NewGuid(),
                E_S_N = l.E_S,
                Fecha_hora = l.Fecha_hora ?? copage.Fecha ?? DateTime.Now,
                Fecha_hora_real = DateTime.Now,
                SerieTipoDoc = SerieTipoDocCopage,
                Tipo_movimiento = copage.Fk_serie,
                Movimiento = copage.Numero,
                Linea = numeroLinea,
                Articulo = l.Fk_articulo,
                Almacen = l.Fk_almacen,
                Lote = l.Lote,
                Lote_etiqueta = l.Lote_etiqueta,
                Bultos = l.Bultos,
                Cantidad = l.E_S == "S" ? -Math.Abs(cantidad) : cantidad,
                Precio = l.Precio,
                Pmp = l.Pmp,
                Pmp_lote = l.Pmp_lote,
                Forzar_precio = l.Forzar_precio,
                Num_eti_desde = l.Num_eti_desde,
                Num_eti_hasta = l.Num_eti_hasta,
                Fk_centro = copage.Fk_centro,
                Fk_persona = copage.Fk_persona
            };
            // Both the key and the navigation are set, so Save can add the movement through the
            // navigation and the line points to it.
            linea.Fk_movimiento = mov.Id;
            linea.Fk_movimientoNavigation = mov;
            return linea;
        }

        /// <summary>
        /// Sustituye los repartos de las líneas del copage por los recibidos. Un reparto de una
        /// línea que no es del copage no se guarda: se lanza la excepción.
        /// </summary>
        public void GuardarRepartos(Guid idCopage, List<Copages_lineas_repartosDto> repartos)
        {
            // Loaded tracked, with their repartos, so the old repartos can be removed.
            var lineas = _context.Set<Copages_lineas>()
                .Include(x => x.Copages_lineas_repartos)
                .Where(x => x.Fk_cabecera == idCopage)
                .ToList();
            var idsLineas = lineas.Select(x => x.Id).ToHashSet();
            // A single reparto of a foreign line throws before anything is removed, so the
            // replacement happens completely or not at all. For a copage with no lines, any
            // reparto throws.
            var ajena = (repartos ?? new List<Copages_lineas_repartosDto>()).FirstOrDefault(x => !idsLineas.Contains(x.fk_linea));
            if (ajena != null)
                throw new InvalidOperationException($"La línea {ajena.fk_linea} no pertenece al copage {idCopage}.");

            // Every reparto of the copage is removed, including those of lines the list does not
            // mention, so a null or empty list clears them all.
            foreach (var l in lineas)
                _context.RemoveRange(l.Copages_lineas_repartos);
            foreach (var r in repartos ?? new List<Copages_lineas_repartosDto>())
                _context.Add(new Copages_lineas_repartos
                {
                    id = r.id == Guid.Empty ? Guid.NewGuid() : r.id,
                    fk_linea = r.fk_linea,
                    fk_codigo_reparto = r.fk_codigo_reparto,
                    importe = r.importe,
                    Porcentaje = r.Porcentaje
                });
            _context.SaveChanges();
        }

        #endregion

        #region Procesos

        /// <summary>
        /// Reparte las variedades de los lotes que salen (líneas S) entre los lotes que entran
        /// (líneas E): cada lote de entrada pasa a tener las variedades de las salidas, en
        /// proporción a las cantidades que salen.
        /// </summary>
        public ApiResp RecalcularRepartoVariedades(string serie, long numero)
        {
            var resp = new ApiResp();
            // Untracked, because only the lots are changed here, never the copage.
            var copage = _context.Copages.AsNoTracking().Include(x => x.Copages_lineas)
                .FirstOrDefault(x => x.Fk_serie == serie && x.Numero == numero);
            if (copage == null)
            {
                resp.AddError($"No existe el copage {serie}-{numero}.");
                return resp;
            }

            var salidas = copage.Copages_lineas.Where(x => x.E_S == "S").ToList();
            var entradas = copage.Copages_lineas.Where(x => x.E_S == "E").ToList();
            var articulosSalida = salidas.Select(x => x.Fk_articulo).Distinct().ToList();
            var lotesSalida = salidas.Select(x => x.Lote).Distinct().ToList();
            // A single query fetches each lot whose article is one of the exit articles and whose
            // lot is one of the exit lots. This can also load a lot from another exit's article,
            // which the step below drops by matching the exact pair.
            var variedadesSalida = _context.Lotes.AsNoTracking()
                .Where(x => articulosSalida.Contains(x.Fk_articulo) && lotesSalida.Contains(x.Lote))
                .SelectMany(x => x.Lotes_variedades.Select(v => new { x.Fk_articulo, x.Lote, Variedad = v.Fk_articulo, v.Proporcion }))
                .ToList();

            // Each exit line contributes its quantity and the variety proportions of its own lot;
            // an exit whose lot has no varieties gets an empty list, which RepartoVariedades
            // ignores.
            var origen = salidas.Select(s => (s.Cantidad ?? 0,
                variedadesSalida.Where(v => v.Fk_articulo == s.Fk_articulo && v.Lote == s.Lote)
                    .Select(v => (v.Variedad, v.Proporcion ?? 0)).ToList()));
            var reparto = RepartoVariedades(origen);
            // With nothing to share, the error is returned before any lot is changed.
            if (!reparto.Any())
            {
                resp.AddError($"Los lotes que salen en el copage {serie}-{numero} no tienen variedades.");
                return resp;
            }

            // Entry lines of the same article and lot are grouped, so each lot is rewritten once,
            // using the sum of its quantities.
            foreach (var e in entradas.GroupBy(x => new { x.Fk_articulo, x.Lote }))
            {
                var lote = _context.Lotes.Include(x => x.Lotes_variedades)
                    .FirstOrDefault(x => x.Fk_articulo == e.Key.Fk_articulo && x.Lote == e.Key.Lote);
                // A missing entry lot only adds an info message; the other lots are still updated.
                if (lote == null)
                {
                    resp.AddInfo($"El lote {e.Key.Lote} del artículo {e.Key.Fk_articulo} no existe.");
                    continue;
                }
                decimal cantidadLote = e.Sum(x => x.Cantidad ?? 0);
                // The lot's old varieties are replaced by the shared list. For example, a lot of
                // 200 with a variety at 62.5 gets a quantity of 200·62.5/100 = 125.
                _context.Lotes_variedades.RemoveRange(lote.Lotes_variedades);
                foreach (var v in reparto)
                    _context.Lotes_variedades.Add(new Lotes_variedades
                    {
                        Id = Guid.NewGuid(),
                        Fk_id_lote = lote.Id,
                        Fk_articulo = v.Variedad,
                        Proporcion = v.Proporcion,
                        Cantidad = Math.Round(cantidadLote * v.Proporcion / 100, 6)
                    });
            }
            // All lots are written together; the response carries any info messages but no error.
            _context.SaveChanges();
            return resp;
        }

        /// <summary>
        /// Proporción de cada variedad en lo que sale: cada salida aporta su cantidad por la
        /// proporción de la variedad en su lote; las salidas sin variedades no cuentan. Las
        /// proporciones, redondeadas a dos decimales, suman 100.
        /// </summary>
        public static List<(string Variedad, decimal Proporcion)> RepartoVariedades(
            IEnumerable<(decimal Cantidad, List<(string Variedad, decimal Proporcion)> Variedades)> salidas)
        {
            // Proportions are on a 0 to 100 scale. Worked example: an exit of 100 from a lot with
            // V1 60 and V2 40, plus an exit of 50 from a lot with V1 100, give contributions V1
            // 60+50 = 110 and V2 40, total 150, hence V1 73.33 and V2 26.67.
            var aportes = salidas
                .Where(s => s.Variedades.Any())
                .SelectMany(s => s.Variedades.Select(v => (v.Variedad, Cantidad: s.Cantidad * v.Proporcion / 100)))
                .GroupBy(x => x.Variedad)
                .Select(g => (Variedad: g.Key, Cantidad: g.Sum(x => x.Cantidad)))
                .ToList();
            decimal total = aportes.Sum(x => x.Cantidad);
            // A zero total gives an empty list, which RecalcularRepartoVariedades reports as an
            // error.
            if (total == 0) return new List<(string, decimal)>();
            return aportes.Select(x => (x.Variedad, Math.Round(x.Cantidad * 100 / total, 2))).ToList();
        }

        /// <summary>
        /// Genera, en la misma serie, el copage que procesa lo que entró en un copage de cosecha:
        /// cada línea de entrada de la cosecha pasa a ser una línea de salida (mismo artículo,
        /// almacén, lote y cantidad); las entradas del procesado las completa el usuario.
        /// </summary>
        public ApiResp<SerieNumero> GenerarProcesadoDesdeCosecha(string usuario, string serie, long numero)
        {
            var resp = new ApiResp<SerieNumero>();
            // The harvest is read complete and untracked; only the new copage is written.
            var cosecha = GetByserieNumero(serie, numero);
            if (cosecha == null)
            {
                resp.AddError($"No existe el copage {serie}-{numero}.");
                return resp;
            }
            // The default state comes from the first row of Parametros, and is null when there is
            // none.
            var procesado = ProcesadoDesdeCosecha(cosecha, _context.Parametros.AsNoTracking().Select(x => x.Estado_copage_defecto).FirstOrDefault());
            // A harvest with no entry lines is refused before anything is saved.
            if (!procesado.Lineas.Any())
            {
                resp.AddError($"El copage {serie}-{numero} no tiene líneas de entrada que procesar.");
                return resp;
            }

            // Save validates the new copage, checks its series (a closed series refuses it),
            // numbers it and writes it with its movements.
            var guardado = Save(usuario, procesado);
            if (guardado.Error)
            {
                // Instead of a message of its own, the response is marked as an error and the
                // save's messages are copied into it.
                resp.AddError(null);
                resp.LiteralList.AddRange(guardado.LiteralList);
                return resp;
            }
            // The series and number returned are the ones Save actually stored.
            resp.Data = new SerieNumero { Serie = guardado.Data.Cabecera.Fk_serie, Numero = guardado.Data.Cabecera.Numero };
            return resp;
        }

        /// <summary>
        /// The processing copage of a harvest copage, not yet saved: header of the harvest (new id
        /// and number, today's date, the default state) and one exit line per entry line of the
        /// harvest; the article, lot and warehouse to process are set when they are the same in all.
        /// </summary>
        public static CopageDoc ProcesadoDesdeCosecha(CopageDoc cosecha, byte? estadoDefecto)
        {
            var entradas = cosecha.Lineas.Where(x => x.E_S == "E").ToList();
            // Gives the value only when every entry line shares it. Entries in lots L1 and L2
            // leave Lote_procesar null. With no entries the distinct count is 0, so entradas[0] is
            // never read.
            string unico(Func<Copages_lineasDto, string> campo)
                => entradas.Select(campo).Distinct().Count() == 1 ? campo(entradas[0]) : null;

            var doc = new CopageDoc
            {
                Cabecera = new CopagesDto
                {
                    Fk_serie = cosecha.Cabecera.Fk_serie,
                    Fk_centro = cosecha.Cabecera.Fk_centro,
                    Fk_persona = cosecha.Cabecera.Fk_persona,
                    Fk_maquina = cosecha.Cabecera.Fk_maquina,
                    Fk_calidad = cosecha.Cabecera.Fk_calidad,
                    Fecha = DateTime.Now,
                    Estado = estadoDefecto,
                    Fk_articulo_procesar = unico(x => x.Fk_articulo),
                    Lote_procesar = unico(x => x.Lote),
                    Fk_almacen_procesar = unico(x => x.Fk_almacen),
                    Cantidad_procesar = entradas.Sum(x => x.Cantidad ?? 0),
                    Observaciones = $"Procesado de la cosecha {cosecha.Cabecera.Fk_serie}-{cosecha.Cabecera.Numero}"
                }
            };
            // Each entry of the harvest becomes an exit of the same quantity. Price, cost values,
            // repartos and line date are not carried over, so NuevaLinea dates each movement with
            // the new header's date.
            foreach (var e in entradas)
                doc.Lineas.Add(new Copages_lineasDto
                {
                    E_S = "S",
                    Fk_articulo = e.Fk_articulo,
                    Fk_almacen = e.Fk_almacen,
                    Lote = e.Lote,
                    Lote_etiqueta = e.Lote_etiqueta,
                    Cantidad = e.Cantidad,
                    Bultos = e.Bultos,
                    Añada = e.Añada,
                    Grado = e.Grado,
                    Grado_oficial = e.Grado_oficial,
                    Num_eti_desde = e.Num_eti_desde,
                    Num_eti_hasta = e.Num_eti_hasta
                });
            return doc;
        }

        #endregion

        #region Conversión

        /// <summary>
        /// Unlike CopiaCabecera, this also carries the id, the creation fields and each line's
        /// movement id. The lines are ordered by Numero_linea.
        /// </summary>
        private static CopageDoc ToDoc(Copages c)
        {
            return new CopageDoc
            {
                Cabecera = new CopagesDto
                {
                    Id = c.Id,
                    Cantidad_procesar = c.Cantidad_procesar,
                    Estado = c.Estado,
                    Fecha = c.Fecha,
                    Fecha_creacion = c.Fecha_creacion,
                    Fecha_finalizacion = c.Fecha_finalizacion,
                    Fecha_propuesta = c.Fecha_propuesta,
                    Fecha_validacion = c.Fecha_validacion,
                    Fk_almacen_procesar = c.Fk_almacen_procesar,
                    Fk_articulo_procesar = c.Fk_articulo_procesar,
                    Fk_calidad = c.Fk_calidad,
                    Fk_centro = c.Fk_centro,
                    Fk_maquina = c.Fk_maquina,
                    Fk_persona = c.Fk_persona,
                    Fk_serie = c.Fk_serie,
                    Fk_tipo_movimiento = c.Fk_tipo_movimiento,
                    Lote_etiqueta_propuesto = c.Lote_etiqueta_propuesto,
                    Lote_procesar = c.Lote_procesar,
                    Lote_propuesto = c.Lote_propuesto,
                    Numero = c.Numero,
                    Numero_doc_certificacion = c.Numero_doc_certificacion,
                    Observaciones = c.Observaciones,
                    Usuario_creacion = c.Usuario_creacion,
                    Usuario_finalizacion = c.Usuario_finalizacion,
                    Usuario_propuesta = c.Usuario_propuesta,
                    Usuario_validacion = c.Usuario_validacion
                },
                Lineas = c.Copages_lineas.OrderBy(x => x.Numero_linea).Select(l => new Copages_lineasDto
                {
                    Id = l.Id,
                    Fk_cabecera = l.Fk_cabecera,
                    Añada = l.Añada,
                    Bultos = l.Bultos,
                    Cantidad = l.Cantidad,
                    E_S = l.E_S,
                    Fecha_hora = l.Fecha_hora,
                    Fk_alb_liq_lin = l.Fk_alb_liq_lin,
                    Fk_almacen = l.Fk_almacen,
                    Fk_articulo = l.Fk_articulo,
                    Fk_cc = l.Fk_cc,
                    Fk_motivo = l.Fk_motivo,
                    Fk_movimiento = l.Fk_movimiento,
                    Forzar_precio = l.Forzar_precio,
                    Grado = l.Grado,
                    Grado_oficial = l.Grado_oficial,
                    Lote = l.Lote,
                    Lote_etiqueta = l.Lote_etiqueta,
                    Lote_ref_salida = l.Lote_ref_salida,
                    Num_eti_desde = l.Num_eti_desde,
                    Num_eti_hasta = l.Num_eti_hasta,
                    Numero_linea = l.Numero_linea,
                    Observaciones = l.Observaciones,
                    Observaciones_mov = l.Observaciones_mov,
                    Pmp = l.Pmp,
                    Pmp_lote = l.Pmp_lote,
                    Precio = l.Precio,
                    Rendimiento = l.Rendimiento,
                    Repartos = new ObservableCollection<Copages_lineas_repartosDto>(l.Copages_lineas_repartos.Select(ToDto))
                }).ToList()
            };
        }

        private static Copages_lineas_repartosDto ToDto(Copages_lineas_repartos r)
            => new Copages_lineas_repartosDto
            {
                id = r.id,
                fk_linea = r.fk_linea,
                fk_codigo_reparto = r.fk_codigo_reparto,
                importe = r.importe,
                Porcentaje = r.Porcentaje
            };

        #endregion
    }
}
