/*
 * Serves HTTP endpoints for bulletins, each identified by the pair Serie and Numero, with a header
 * row in Boletines and its lines in Boletines_lin. It loads, searches, saves and deletes a header
 * together with its lines, and it issues numbers from the counter kept in Series_boletines. Saves
 * and deletes run inside a database transaction. CalcularValorsReals computes a value for each
 * requested analysis parameter. It walks lot records level by level: quality records, then the
 * components of the order that produced the lot, then output document lines. All reads and writes
 * share one SolrelorDbContext, and the Dapper queries run on that context's own connection.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using ZaldeVel.bases;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class BoletinesController : BasesControladors<BoletinesDto, Boletines>
    {
        /// <summary>
        /// Taken from the EF context in the constructor, so the raw Dapper queries run on the same
        /// database connection that EF uses. Nothing in this class opens or disposes it.
        /// </summary>
        private readonly System.Data.Common.DbConnection dapper;

        private readonly SolrelorDbContext _context;
        private readonly IMapper _mapper;

        public BoletinesController(SolrelorDbContext context, IMapper mapper)
            : base(context, mapper, "Boletines")
        {
            dapper = context.Database.GetDbConnection();

            _context = context;
            _mapper = mapper;
        }

        /// <summary>
        /// Obtenir les línies d'un butlletí
        /// </summary>
        [HttpGet("GetLinies")]
        public async Task<ActionResult<IEnumerable<Boletines_linDto>>> GetLinies(string serie, long numero)
        {
            // Table and column names come from nameof, so the SQL follows the Boletines_lin class
            // and property names. serie and numero are sent as Dapper parameters, and Dapper fills
            // each DTO property whose name matches a returned column.
            IEnumerable<Boletines_linDto> e = await dapper.QueryAsync<Boletines_linDto>(
            $@"SELECT * FROM {nameof(Boletines_lin)} WHERE {nameof(Boletines_lin.Serie)} = @serie AND {nameof(Boletines_lin.Numero)} = @numero",

            new { serie, numero });

            return Ok(e);
        }

        /// <summary>
        /// Obtenir un butlletí complet (cap + línies) per carregar
        /// </summary>
        [HttpGet("GetComplet")]
        public async Task<ActionResult<BoletinCompletDto>> GetComplet(string serie, long numero)
        {
            // One no-tracking read loads the header and, through Include, all of its lines. A
            // missing pair answers 404.
            var b = await _context.Boletines
                .AsNoTracking()
                .Include(b => b.Boletines_lin)
                .FirstOrDefaultAsync(b => b.Serie == serie && b.Numero == numero);

            if (b == null) return NotFound();

            var result = new BoletinCompletDto
            {
                Capcelera = _mapper.Map<BoletinesDto>(b),
                Linies = _mapper.Map<List<Boletines_linDto>>(b.Boletines_lin)
            };

            return Ok(result);
        }

        /// <summary>
        /// Obtenir el proper número disponible per a una sèrie
        /// </summary>
        [HttpGet("GetNextNumero")]
        public async Task<ActionResult<long>> GetNextNumero(string serie)
        {
            // Only reads the counter and never writes it, so the number is not reserved. A null
            // Ultimo_numero counts as 0: null gives 1, and 41 gives 42. The real assignment
            // happens in SaveButlleti.
            var serieBoletin = await _context.Series_boletines
                .AsNoTracking()
                .FirstOrDefaultAsync(x => x.Serie == serie);

            if (serieBoletin == null)
                return NotFound($"Sèrie '{serie}' no trobada.");

            return Ok((serieBoletin.Ultimo_numero ?? 0) + 1);
        }

        /// <summary>
        /// Guardar un butlletí (insert o update) amb capçalera + línies
        /// </summary>
        [HttpPost("SaveButlleti")]
        public async Task<ActionResult<BoletinCompletDto>> SaveButlleti([FromBody] BoletinCompletDto request)
        {
            // Covers the existence check, the counter update, and the header and line writes. Any
            // exception rolls back and returns 400 with its message. An early return disposes the
            // transaction without committing it.
            using var transaction = await _context.Database.BeginTransactionAsync();
            try
            {
                // Whether a header with this Serie and Numero already exists decides between the
                // insert branch and the update branch.
                var exists = await _context.Boletines.AnyAsync(b =>
                    b.Serie == request.Capcelera.Serie && b.Numero == request.Capcelera.Numero);

                if (!exists)
                {
                    // Obtenir el proper número si no s'ha especificat
                    var serieBoletin = await _context.Series_boletines.FindAsync(request.Capcelera.Serie);
                    if (serieBoletin == null)
                        return BadRequest($"Sèrie '{request.Capcelera.Serie}' no trobada.");

                    // A Numero of zero or less asks for the next number. For example, a last
                    // number of 41 becomes 42 and the header takes 42. A given number only raises
                    // the counter when it is larger: 50 over 41 sets 50, while 30 leaves 41.
                    if (request.Capcelera.Numero <= 0)
                    {
                        serieBoletin.Ultimo_numero = (serieBoletin.Ultimo_numero ?? 0) + 1;
                        request.Capcelera.Numero = serieBoletin.Ultimo_numero.Value;
                    }
                    else
                    {
                        // Actualitzar l'últim número si és major
                        if (request.Capcelera.Numero > (serieBoletin.Ultimo_numero ?? 0))
                            serieBoletin.Ultimo_numero = request.Capcelera.Numero;
                    }

                    // Both timestamps use the server's local clock.
                    var boletin = _mapper.Map<Boletines>(request.Capcelera);
                    boletin.Fecha_creacion = DateTime.Now;
                    boletin.Fecha_hora = DateTime.Now;
                    _context.Boletines.Add(boletin);

                    // Each line gets the header's Serie and Numero before mapping, so the saved
                    // lines always point at this header whatever the client sent. A null Linies
                    // throws inside the try and ends in rollback and 400.
                    foreach (var linia in request.Linies)
                    {
                        linia.Serie = request.Capcelera.Serie;
                        linia.Numero = request.Capcelera.Numero;
                        linia.Fecha_modificacion = DateTime.Now;
                        var entitat = _mapper.Map<Boletines_lin>(linia);
                        _context.Boletines_lin.Add(entitat);
                    }
                }
                else
                {
                    // The header is loaded as a tracked entity, and Map(source, destination)
                    // copies the request onto it. SaveChangesAsync then issues an update, not an
                    // insert.
                    var existing = await _context.Boletines.FirstOrDefaultAsync(b =>
                        b.Serie == request.Capcelera.Serie && b.Numero == request.Capcelera.Numero);
                    if (existing == null) return NotFound();

                    _mapper.Map(request.Capcelera, existing);
                    // The header stores the modification date as day/month/year text, while each
                    // line gets a DateTime.
                    existing.Fecha_modificacion = DateTime.Now.ToString("dd/MM/yyyy");

                    // Lines are replaced wholesale. Every stored line is removed and the request's
                    // lines are added, so an empty Linies list deletes all lines.
                    var linies = await _context.Boletines_lin
                        .Where(l => l.Serie == request.Capcelera.Serie && l.Numero == request.Capcelera.Numero)
                        .ToListAsync();
                    _context.Boletines_lin.RemoveRange(linies);

                    foreach (var linia in request.Linies)
                    {
                        linia.Serie = request.Capcelera.Serie;
                        linia.Numero = request.Capcelera.Numero;
                        linia.Fecha_modificacion = DateTime.Now;
                        var entitat = _mapper.Map<Boletines_lin>(linia);
                        _context.Boletines_lin.Add(entitat);
                    }
                }

                // A single save writes the counter, the header and the lines, and the commit comes
                // only after it succeeds.
                await _context.SaveChangesAsync();
                await transaction.CommitAsync();

                // The response echoes the request DTOs, now carrying the assigned Numero and line
                // keys. Values set only on the entities, such as the creation dates, are not
                // included.
                return Ok(new BoletinCompletDto { Capcelera = request.Capcelera, Linies = request.Linies });
            }
            catch (Exception ex)
            {
                await transaction.RollbackAsync();
                return BadRequest(ex.Message);
            }
        }

        ///<summary>
        /// Calcular valors reals de parámetres analítics.
        /// Traça els lots recursivament: Calidad → Op_componentes_lotes → Calidad, i Copages_lineas per als documents de sortida.
        ///</summary>
        [HttpPost("CalcularValorsReals")]
        public async Task<ActionResult<List<ValorRealResultDto>>> CalcularValorsReals([FromBody] CalcularValorsRealsRequest request)
        {
            var results = new List<ValorRealResultDto>();

            // Parameter definitions are fetched once for the distinct requested ids and kept in
            // paramMap, keyed by Codigo.
            var paramIds = request.Parametres.Select(p => p.Fk_parametro).Distinct().ToList();
            var paramsAnalisis = await _context.Parametros_analisis
                .AsNoTracking()
                .Where(p => paramIds.Contains(p.Codigo))
                .ToListAsync();
            var paramMap = paramsAnalisis.ToDictionary(p => p.Codigo);

            // Only known parameters without Param_fijo_legislacion need tracing. Parameters with
            // that flag take the bulletin's own value at the end.
            var paramsPendents = new HashSet<int>();
            foreach (var p in request.Parametres)
            {
                if (paramMap.TryGetValue(p.Fk_parametro, out var param) && param.Param_fijo_legislacion != true)
                    paramsPendents.Add(p.Fk_parametro);
            }

            // For each parameter, this collects one (value, quantity) pair per contributing lot,
            // for the weighted result.
            var valorsPerParam = new Dictionary<int, List<(decimal valor, decimal cantidad)>>();
            // lotsPendents holds the current level of the walk. lotsVisitats keeps "article|lot"
            // keys so that no lot is processed twice, which also stops cycles.
            var lotsPendents = request.Lots.Select(l => (l.Fk_articulo, l.Lote, l.Cantidad)).ToList();
            var lotsVisitats = new HashSet<string>();

            // The walk stops once every pending parameter has values or no lots remain. A
            // parameter found at one level is not looked for deeper down.
            while (paramsPendents.Count > 0 && lotsPendents.Count > 0)
            {
                var lotsProximNivell = new List<(string Articulo, string Lote, decimal Cantidad)>();
                var paramsTrobatsNivell = new HashSet<int>();

                foreach (var lot in lotsPendents)
                {
                    var visitKey = lot.Item1 + "|" + lot.Item2;
                    if (!lotsVisitats.Add(visitKey)) continue;

                    // Buscar Calidad per aquest article+lot
                    var calidades = new List<Calidad>();

                    // 1. Si el lot conté sèrie/num (ex: D/2050), buscar per NumeroMov
                    var lotTrim = (lot.Lote ?? "").Trim();
                    // The prefix must be non-empty and the text after the slash must parse as a
                    // long. "D/2050" gives serie "D" and number 2050, while "/2050" or "D/A1" fall
                    // through to the exact-lot search.
                    int slashIdx = lotTrim.IndexOf('/');
                    if (slashIdx > 0 && long.TryParse(lotTrim.Substring(slashIdx + 1), out long numDoc))
                    {
                        var serieDoc = lotTrim.Substring(0, slashIdx);
                        calidades = await _context.Calidad
                            .AsNoTracking()
                            .Include(c => c.Calidad_lineas)
                            .Where(c => c.SerieTipoMov == serieDoc && c.NumeroMov == numDoc && c.Fk_articulo == lot.Item1)
                            .OrderByDescending(c => c.Fecha_hora)
                            .ToListAsync();
                    }

                    // 2. Si no s'ha trobat, buscar per lot exacte
                    if (calidades.Count == 0)
                    {
                        // Matches the trimmed lot text exactly for the same article.
                        calidades = await _context.Calidad
                            .AsNoTracking()
                            .Include(c => c.Calidad_lineas)
                            .Where(c => c.Fk_articulo == lot.Item1 && c.Lote == lotTrim)
                            .OrderByDescending(c => c.Fecha_hora)
                            .ToListAsync();
                    }

                    // Recollir params d'aquesta qualitat
                    var paramsQualitat = new List<Calidad_lineas>();
                    // The quality records are sorted newest first, and the set keeps only the
                    // first line per parameter. The newest record's value therefore wins, and each
                    // lot yields at most one line per parameter. Lines with a null or non-positive
                    // parameter are skipped.
                    var paramsIdsTrobats = new HashSet<int>();
                    foreach (var cal in calidades)
                    {
                        foreach (var cl in cal.Calidad_lineas)
                        {
                            if (cl.Fk_parametro is int pid && pid > 0 && paramsIdsTrobats.Add(pid))
                                paramsQualitat.Add(cl);
                        }
                    }

                    // Assignar valors als paràmetres pendents trobats
                    foreach (var paramId in paramsPendents)
                    {
                        var cls = paramsQualitat.Where(l => l.Fk_parametro == paramId).ToList();
                        if (cls.Count == 0) continue;
                        if (!paramMap.TryGetValue(paramId, out var param)) continue;

                        // The parameter counts as found at this level even when its text value
                        // fails to parse below.
                        paramsTrobatsNivell.Add(paramId);
                        if (!valorsPerParam.ContainsKey(paramId)) valorsPerParam[paramId] = new List<(decimal, decimal)>();

                        foreach (var cl in cls)
                        {
                            // Types 0 and 1 are numeric. A decimal comma becomes a dot before an
                            // invariant parse, so "12,5" reads as 12.5, and text that still fails
                            // to parse adds nothing. Any other type records conformity as 1 or 0.
                            if (param.Tipo_valor == 0 || param.Tipo_valor == 1)
                            {
                                var vs = (cl.Valor ?? "").Trim().Replace(',', '.');
                                if (decimal.TryParse(vs, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal v))
                                    valorsPerParam[paramId].Add((v, lot.Cantidad));
                            }
                            else
                            {
                                bool cb = (cl.Conformidad ?? 0) == 1;
                                valorsPerParam[paramId].Add((cb ? 1 : 0, lot.Cantidad));
                            }
                        }
                    }

                    // Traçar els components de l'Op que ha produït el lot
                    var op = await _context.Op.AsNoTracking()
                        .FirstOrDefaultAsync(o =>
                            o.Fk_articulo == lot.Item1 && o.Lote == lotTrim);

                    if (op != null)
                    {
                        // Consultar els lots reals dels components de l'Op
                        var opLotes = await _context.Op_componentes_lotes_real
                            .AsNoTracking()
                            .Where(cl => cl.Fk_op == op.Id)
                            .ToListAsync();

                        if (opLotes.Count > 0)
                        {
                            foreach (var lc in opLotes)
                            {
                                var componente = await _context.Op_Componentes
                                    .AsNoTracking()
                                    .FirstOrDefaultAsync(c => c.Id == lc.Fk_op_componentes);
                                if (componente != null && !string.IsNullOrWhiteSpace(lc.Lote))
                                    lotsProximNivell.Add((componente.Fk_articulo_componente, lc.Lote.Trim(), lc.Cantidad));
                            }
                        }
                        else
                        {
                            // Fallback: sense lots reals, usam Op_componentes_lotes com a aproximació
                            var opLotesFallback = await _context.Op_componentes_lotes
                                .AsNoTracking()
                                .Where(cl => cl.Fk_op == op.Id)
                                .ToListAsync();
                            foreach (var lc in opLotesFallback)
                            {
                                var comp = await _context.Op_Componentes
                                    .AsNoTracking()
                                    .FirstOrDefaultAsync(c => c.Id == lc.Fk_op_componentes);
                                if (comp != null && !string.IsNullOrWhiteSpace(lc.Lote))
                                    lotsProximNivell.Add((comp.Fk_articulo_componente, lc.Lote.Trim(), lc.Cantidad));
                            }
                        }
                    }

                    // When no order produced the lot and the lot looks like series/number, the lot
                    // is taken as a document. Its output lines (E_S = 'S') become the next level.
                    // This runs even when quality records were already found for that document.
                    if (op == null && slashIdx > 0)
                    {
                        var serieDoc = lotTrim.Substring(0, slashIdx);
                        if (long.TryParse(lotTrim.Substring(slashIdx + 1), out long numDoc2))
                        {
                            var sql = $@"SELECT cl.Fk_articulo as Articulo, LTRIM(RTRIM(cl.Lote)) as Lote, cl.Cantidad
                                                 FROM Copages_lineas cl
                                                 INNER JOIN Copages c ON c.Id = cl.Fk_cabecera
                                                 WHERE c.Fk_serie = @serie AND c.Numero = @num AND cl.E_S = 'S'
                                                 AND cl.Fk_articulo IS NOT NULL AND cl.Lote IS NOT NULL";
                            // Columns are aliased to MovSortidaDto's property names so that Dapper
                            // can map them, and the query has a 30-second timeout.
                            var movSalida = (await dapper.QueryAsync<MovSortidaDto>(sql,
                                new { serie = serieDoc, num = numDoc2 }, commandTimeout: 30)).ToList();
                            foreach (var ms in movSalida)
                                if (!string.IsNullOrWhiteSpace(ms.Lote))
                                    lotsProximNivell.Add((ms.Articulo, ms.Lote, ms.Cantidad));
                        }
                    }
                }

                // Actualitzar paràmetres pendents
                foreach (var trobat in paramsTrobatsNivell)
                    paramsPendents.Remove(trobat);

                // The next level is de-duplicated by (article, lot, quantity). When nothing is
                // pending, an empty list ends the loop.
                lotsPendents = paramsPendents.Count > 0 ? lotsProximNivell.Distinct().ToList() : new();
            }

            // 3. Calcular valor final per cada paràmetre
            foreach (var p in request.Parametres)
            {
                // Results follow request order, one per entry, so a duplicated parameter yields
                // duplicated results.
                var result = new ValorRealResultDto { Fk_parametro = p.Fk_parametro };

                if (!paramMap.TryGetValue(p.Fk_parametro, out var param))
                {
                    result.Validacio = "?";
                    results.Add(result);
                    continue;
                }

                if (param.Param_fijo_legislacion == true)
                {
                    result.ValorReal = p.Valor_boletin;
                    result.Validacio = DeterminarValidacio(result.ValorReal, p.Valor_min, p.Valor_max, param);
                    results.Add(result);
                    continue;
                }

                // Returns "?" with no ValorReal when no traced lot gave a usable value.
                if (!valorsPerParam.TryGetValue(p.Fk_parametro, out var valors) || valors.Count == 0)
                {
                    result.Validacio = "?";
                    results.Add(result);
                    continue;
                }

                if (param.Tipo_valor == 0 || param.Tipo_valor == 1)
                {
                    // Weighted mean over non-zero values. Zeros add nothing to the sum and are
                    // left out of the weight. For (2, 100), (0, 50) and (4, 300): 200 + 1200 =
                    // 1400, divided by 400, gives 3.5. If all values are zero the result is 0.
                    // Math.Round defaults to rounding half to even.
                    decimal ponderado = 0, totalMov = 0;
                    foreach (var (valor, cantidad) in valors)
                    {
                        ponderado += valor * cantidad;
                        if (valor != 0) totalMov += cantidad;
                    }
                    result.ValorReal = totalMov > 0 ? Math.Round(ponderado / totalMov, 6) : 0;
                    result.Validacio = DeterminarValidacio(result.ValorReal, p.Valor_min, p.Valor_max, param);
                }
                else
                {
                    // A single non-conforming lot makes the whole parameter non-conforming. When
                    // the parameter has no texts of its own, "OK" and "NO CONFORME" are the
                    // defaults.
                    bool cb = valors.All(v => v.valor > 0);
                    result.ValorReal = cb ? 1 : 0;
                    result.Validacio = cb ? (param.Texto_conformidad ?? "OK") : (param.Texto_no_conformidad ?? "NO CONFORME");
                }

                results.Add(result);
            }

            return Ok(results);
        }

        /// <summary>
        /// Determinar validació (text de conformitat o de no conformitat), tenint en compte valor_min/valor_max
        /// del butlletí.
        /// </summary>
        private string DeterminarValidacio(decimal? valorReal, decimal? valorMin, decimal? valorMax,
            Parametros_analisis param)
        {
            // Returns "?" when there is no value to judge.
            if (valorReal == null) return "?";

            // Fora de rang segons el butlletí
            bool foraRang = false;
            // A bound of null or 0 means that side is unchecked, so zero can never act as a limit.
            // Both bounds are inclusive. With min 2, max 0 and value 10, only the min is tested,
            // and the result conforms.
            if (valorMin != null && valorMin != 0 && valorReal < valorMin) foraRang = true;
            if (valorMax != null && valorMax != 0 && valorReal > valorMax) foraRang = true;

            if (foraRang)
                return param.Texto_no_conformidad ?? "NO CONFORME";

            // Dins de rang → text de conformitat o "OK"
            return param.Texto_conformidad ?? "OK";
        }

        /// <summary>
        /// Cercar butlletins amb filtres.
        /// </summary>
        /// <param name="serie">Serie del butlletí (opcional)</param>
        /// <param name="fk_persona">Proveïdor (opcional)</param>
        /// <param name="fk_articulo">Article/espècie (opcional)</param>
        /// <param name="dataDesde">Data inici (opcional)</param>
        /// <param name="dataFins">Data fi (opcional)</param>
        [HttpGet("Cercar")]
        public async Task<ActionResult<IEnumerable<BoletinesDto>>> Cercar(
            string? serie = null,
            string? fk_persona = null,
            string? fk_articulo = null,
            DateTime? dataDesde = null,
            DateTime? dataFins = null)
        {
            // The filters combine with AND, and an empty string counts as absent. Both dates are
            // inclusive, and a dataFins with no time part compares as the midnight at the start of
            // that day.
            var query = _context.Boletines.AsNoTracking().AsQueryable();

            if (!string.IsNullOrEmpty(serie))
                query = query.Where(b => b.Serie == serie);

            if (!string.IsNullOrEmpty(fk_persona))
                query = query.Where(b => b.Fk_persona == fk_persona);

            if (!string.IsNullOrEmpty(fk_articulo))
                query = query.Where(b => b.Fk_articulo == fk_articulo);

            if (dataDesde.HasValue)
                query = query.Where(b => b.Fecha_hora >= dataDesde.Value);

            if (dataFins.HasValue)
                query = query.Where(b => b.Fecha_hora <= dataFins.Value);

            query = query.OrderByDescending(b => b.Numero);

            // Sorts by Numero descending across all series and keeps at most 500 rows. ProjectTo
            // turns the query into a select of the DTO's columns.
            var result = await query.Take(500).ProjectTo<BoletinesDto>(_mapper.ConfigurationProvider).ToListAsync();

            return Ok(result);
        }

        /// <summary>
        /// Eliminar un butlletí complet
        /// </summary>
        [HttpDelete("DeleteButlleti")]
        public async Task<ActionResult> DeleteButlleti(string serie, long numero)
        {
            using var transaction = await _context.Database.BeginTransactionAsync();
            try
            {
                // The removals below are only tracked until SaveChangesAsync. The 404 return for a
                // missing header therefore happens before any save, and nothing is deleted in that
                // case.
                var linies = await _context.Boletines_lin
                    .Where(l => l.Serie == serie && l.Numero == numero)
                    .ToListAsync();
                _context.Boletines_lin.RemoveRange(linies);

                var entity = await _context.Boletines
                    .FirstOrDefaultAsync(b => b.Serie == serie && b.Numero == numero);
                if (entity == null) return NotFound();
                _context.Boletines.Remove(entity);

                // The lines and the header are deleted in one save inside the transaction. A
                // failure rolls back both and returns 400.
                await _context.SaveChangesAsync();
                await transaction.CommitAsync();

                return Ok();
            }
            catch (Exception ex)
            {
                await transaction.RollbackAsync();
                return BadRequest(ex.Message);
            }
        }

        private class MovEntradaDto
        {
            public long Movimiento { get; set; }
            public string SerieTipoDoc { get; set; } = "";
            public string Tipo_movimiento { get; set; } = "";
            public int Fk_centro { get; set; }
            public Guid? Fk_op_cierre { get; set; }
            public DateTime? Fecha_hora { get; set; }
            public decimal? Cantidad { get; set; }
        }

        // DTO de Dapper per retornar SELECTs directes
        private class MovSortidaDto
        {
            /// <summary>
            /// Filled by Dapper from the aliased columns of the output-lines query in
            /// CalcularValorsReals. Each property name must match its alias.
            /// </summary>
            public string Articulo { get; set; } = "";
            public string Lote { get; set; } = "";
            public decimal Cantidad { get; set; }
        }
    }
}
