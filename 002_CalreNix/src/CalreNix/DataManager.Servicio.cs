/*
 * Finds lots for a document line and computes stock at a date, all through the shared db context.
 * BuscaLotes and BuscaLotesFuncion read the article's lot options for the kind of search.
 * Automatic selection runs stock rows through SeleccionaLotes, and the default-lot option goes to
 * LotePorDefecto. BuscaLotesFuncion gets its rows from EstocDisponibleLotes, which sums movements
 * from the start of the inventory period given by getFechaInicioConsolidacionInventario. The
 * EstocAFecha overloads turn single values into lists and end in the list-based query. That query
 * builds its IN filters as SQL parameters through ParametrosListaSql.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;

namespace CalreNix
{
    /// <summary>
    /// A stock row of the lot query (GetSqlEstocTemporalConsultarOValidar): the columns the lot
    /// search reads, mapped by name by ExecuteStoreQuery.
    /// </summary>
    public partial class LineaConsultaLote
    {
        public int? Centro { get; set; }
        public string Articulo { get; set; }
        public string Almacen { get; set; }
        public string Lote { get; set; }
        public string Lote_etiqueta { get; set; }
        /// <summary>
        /// SeleccionaLotes draws from this quantity. BuscaLotesFuncion fills it with the available
        /// quantity, net of reservations, when tenerEnCuentaCantidadReservada is set.
        /// </summary>
        public decimal? Cantidad { get; set; }
        public decimal? Cantidad_reservada { get; set; }
        /// <summary>
        /// BuscaLotesFuncion orders rows by this date, with nulls last, and it becomes the lot's
        /// FechaLote.
        /// </summary>
        public DateTime? Fecha_hora { get; set; }
        public string Fk_persona { get; set; }
        public string NombreCompleto { get; set; }
        public string Fk_ficha_tecnica { get; set; }
        public string Desc_ficha_tecnica { get; set; }
    }

    /// <summary>
    /// Stock of an article in a centre, warehouse and lot at a date (EstocAFecha), with the lot's
    /// label and, unless left out, its weighted average cost at that date.
    /// </summary>
    public partial class VEstocLote
    {
        public string Lote_etiqueta { get; set; }
        /// <summary>
        /// Filled by the list-based EstocAFecha query: the movements summed up to the end of
        /// AFecha, rounded to 6 decimals.
        /// </summary>
        public decimal? Cantidad { get; set; }
        /// <summary>
        /// Null when noIncluirPmps is set.
        /// </summary>
        public decimal? Pmp { get; set; }
        /// <summary>
        /// Latest movement of the lot inside the period read, used by the IncluirEstoc0 filter.
        /// </summary>
        public DateTime? Fecha_ultimo_mov { get; set; }
    }

    /// <summary>
    /// Stock of an article, centre, warehouse and lot for a lot search that leaves out the
    /// document being validated and its associated documents (BuscaLotesFuncion).
    /// </summary>
    public class EstocDisponibleLote
    {
        /// <summary>
        /// Filled by name from the columns of the EstocDisponibleLotes query, and by rows it adds
        /// for lots held only in memory.
        /// </summary>
        public string Articulo { get; set; }
        public int? Centro { get; set; }
        public string Almacen { get; set; }
        public string Lote { get; set; }
        public string Lote_etiqueta { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Cantidad_reservada { get; set; }
        /// <summary>
        /// Cantidad less the reserved quantity, which counts as 0 when V_CantidadesReservadas has
        /// no row for the lot; lots in memory lower both this and Cantidad.
        /// </summary>
        public decimal? Cantidad_disponible { get; set; }
        /// <summary>
        /// Earliest movement of the lot read since the start of the period, even one after
        /// fechaHasta.
        /// </summary>
        public DateTime? Fecha_hora { get; set; }
    }

    /// <summary>
    /// Operations of the service (005) on lots and stock: lot search and stock at a date.
    /// </summary>
    public partial class DataManager
    {
        #region BUSCA LOTES

        /// <summary>Articulos.Seleccion_lotes*: 1 automatic selection, 3 the default lot.</summary>
        private const byte SELECCION_LOTES_AUTOMATICA = 1;
        /// <summary>
        /// BuscaLotesFuncion answers this option with LotePorDefecto; SeleccionaLotes returns no
        /// lots for any value but 1.
        /// </summary>
        private const byte SELECCION_LOTES_DEFECTO = 3;
        /// <summary>Articulos.Opciones_fifo*: 1 takes the oldest single lot that covers the quantity.</summary>
        private const byte OPCIONES_FIFO_ACTIVADO = 1;

        /// <summary>
        /// Lots with stock for the line's article, centre and warehouse, counting the user's
        /// temporary movements of the document type, chosen by the article's lot options for the
        /// kind of search.
        /// </summary>
        public ClsEstado<List<LineaLoteGenerica>> BuscaLotes(TipoSerie tipoSerie, string usuario, BuscarLotesEnum tipo, LineaLoteGenerica linea)
        {
            // Null rows make the other overload read stock for the line's article itself.
            return BuscaLotes(null, tipoSerie, usuario, tipo, linea);
        }

        /// <summary>
        /// The same search over stock rows already read (GetLineaConsultaLoteConsultaValidaEstoc)
        /// for several articles; with no rows given they are read for the line's article.
        /// </summary>
        public ClsEstado<List<LineaLoteGenerica>> BuscaLotes(List<LineaConsultaLote> filasEstoc, TipoSerie tipoSerie, string usuario, BuscarLotesEnum tipo, LineaLoteGenerica linea)
        {
            // Tag starts as an empty list, so every early return still carries a list.
            ClsEstado<List<LineaLoteGenerica>> resp = new ClsEstado<List<LineaLoteGenerica>>() { Tag = new List<LineaLoteGenerica>() };
            try
            {
                // A line without an article is not an error: Estado true and no lots.
                if (linea == null || string.IsNullOrWhiteSpace(linea.Articulo))
                {
                    resp.Estado = true;
                    return resp;
                }
                var articulo = db.Articulos.FirstOrDefault(x => x.Codigo == linea.Articulo);
                if (articulo == null)
                {
                    resp.Estado = false;
                    resp.Mensaje = "No existe el artículo " + linea.Articulo;
                    return resp;
                }

                byte? seleccion;
                byte? fifo;
                // Produccion and LoteMayorCantidad share the production options, Tpv has its own,
                // and every other kind uses the general ones.
                switch (tipo)
                {
                    case BuscarLotesEnum.Tpv:
                        seleccion = articulo.Seleccion_lotes_tpv;
                        fifo = articulo.Opciones_fifo_tpv;
                        break;
                    case BuscarLotesEnum.Produccion:
                    case BuscarLotesEnum.LoteMayorCantidad:
                        seleccion = articulo.Seleccion_lotes_prod;
                        fifo = articulo.Opciones_fifo_prod;
                        break;
                    default:
                        seleccion = articulo.Seleccion_lotes;
                        fifo = articulo.Opciones_fifo;
                        break;
                }

                if (filasEstoc == null)
                {
                    // Reading stock for the user's temporary movements is left to
                    // BuscaLotesGetLineasLotesGenericas.
                    resp.Tag = BuscaLotesGetLineasLotesGenericas(seleccion, fifo, tipoSerie, usuario, linea, tipo);
                }
                else
                {
                    // Keeps the given rows of this article; a line with no centre or no warehouse
                    // matches rows of any centre or warehouse.
                    var filas = filasEstoc.Where(x => x.Articulo == linea.Articulo
                        && (linea.Centro == null || x.Centro == linea.Centro)
                        && (string.IsNullOrEmpty(linea.Almacen) || x.Almacen == linea.Almacen)).ToList();
                    resp.Tag = SeleccionaLotes(filas, seleccion, fifo, tipo, linea);
                }
                resp.Estado = true;
            }
            catch (Exception ex)
            {
                resp.Estado = false;
                // Errors come back as Estado false with the message and the inner one, and Tag
                // keeps the empty list.
                resp.Mensaje = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
            }
            return resp;
        }

        /// <summary>
        /// Chooses lots from stock rows: with FIFO the first lot (in the rows' order) that covers
        /// the whole quantity; without it the quantity spread over the lots in order, or over the
        /// largest lots first for LoteMayorCantidad. Warehouses left out of FIFO for production or
        /// load sheets, and warehouses other than the article's usual one when the centre asks for
        /// it, are skipped.
        /// </summary>
        private List<LineaLoteGenerica> SeleccionaLotes(List<LineaConsultaLote> filas, byte? seleccion, byte? fifo, BuscarLotesEnum tipo, LineaLoteGenerica linea)
        {
            List<LineaLoteGenerica> resultado = new List<LineaLoteGenerica>();
            // Only automatic selection picks lots here; the default-lot option and unset options
            // give an empty list.
            if (seleccion != SELECCION_LOTES_AUTOMATICA) return resultado;

            var articulo = db.Articulos.FirstOrDefault(x => x.Codigo == linea.Articulo);
            var centro = db.Centros.FirstOrDefault(x => x.Codigo == linea.Centro);
            // When the centre's Fifo_almacen_habitual flag is on, only rows in the usual warehouse
            // below can be chosen.
            bool soloAlmacenHabitual = centro != null && centro.Fifo_almacen_habitual.ToBool();
            // Usual warehouse of the article in the line's centre, falling back to the article's
            // entry warehouse.
            string almacenHabitual = db.Articulos_centros.Where(x => x.Fk_articulo == linea.Articulo && x.Fk_centro == linea.Centro).Select(x => x.Fk_almacen_habitual).FirstOrDefault();
            if (string.IsNullOrEmpty(almacenHabitual) && articulo != null) almacenHabitual = articulo.Fk_almacen_entradas;

            // Stays empty for the other kinds of search, so no warehouse is left out for them.
            HashSet<string> almacenesFueraFifo = new HashSet<string>();
            if (tipo == BuscarLotesEnum.Produccion || tipo == BuscarLotesEnum.LoteMayorCantidad)
                almacenesFueraFifo = new HashSet<string>(db.Almacenes.Where(x => x.No_fifo_ops == true).Select(x => x.Codigo));
            else if (tipo == BuscarLotesEnum.HojasCarga)
                almacenesFueraFifo = new HashSet<string>(db.Almacenes.Where(x => x.No_fifo_hojas_carga == true).Select(x => x.Codigo));

            // Rows at zero or below are never chosen; the filter is lazy and runs during the loop.
            IEnumerable<LineaConsultaLote> candidatas = filas.Where(x => x.Cantidad.ToDecimal() > 0
                && !almacenesFueraFifo.Contains(x.Almacen)
                && (!soloAlmacenHabitual || x.Almacen == almacenHabitual));
            // Only LoteMayorCantidad reorders; otherwise the caller's order is kept, which
            // BuscaLotesFuncion sets to oldest first.
            if (tipo == BuscarLotesEnum.LoteMayorCantidad)
                candidatas = candidatas.OrderByDescending(x => x.Cantidad.ToDecimal());

            // Example for a line of 5 over rows of 4, 3 and 8. Without FIFO it takes 4, then 1
            // from the 3, which is two lots. With FIFO it skips 4 and 3 and takes 5 from the 8.
            decimal restante = linea.Cantidad;
            foreach (var fila in candidatas)
            {
                if (restante <= 0) break;
                decimal cantidad = fila.Cantidad.ToDecimal();
                bool usarFifo = fifo == OPCIONES_FIFO_ACTIVADO;
                // With FIFO a lot that cannot cover what remains is skipped; if none can, the list
                // comes back empty rather than partly filled.
                if (usarFifo && cantidad < restante) continue;

                LineaLoteGenerica lote = NuevaLineaLote(linea.Articulo, fila.Centro, fila.Almacen, fila.Lote, fila.Lote_etiqueta, fila.Fecha_hora);
                // Empty strings become null so that callers see no value.
                lote.Fk_persona = string.IsNullOrEmpty(fila.Fk_persona) ? null : fila.Fk_persona;
                lote.NombreCompleto = string.IsNullOrEmpty(fila.NombreCompleto) ? null : fila.NombreCompleto;
                lote.Fk_ficha_tecnica = string.IsNullOrEmpty(fila.Fk_ficha_tecnica) ? null : fila.Fk_ficha_tecnica;
                lote.Desc_ficha_tecnica = string.IsNullOrEmpty(fila.Desc_ficha_tecnica) ? null : fila.Desc_ficha_tecnica;
                // A lot gives at most what is still needed, so the chosen quantities never add up
                // to more than the line.
                lote.Cantidad = Math.Min(cantidad, restante);
                restante -= lote.Cantidad;
                resultado.Add(lote);
                if (usarFifo) break;
            }
            return resultado;
        }

        /// <summary>
        /// FechaLote never falls below the lowest SQL Server date: null or earlier dates become
        /// that date. Cantidad is left for the caller to set.
        /// </summary>
        private static LineaLoteGenerica NuevaLineaLote(string articulo, int? centro, string almacen, string lote, string loteEtiqueta, DateTime? fecha)
        {
            return new LineaLoteGenerica
            {
                Articulo = articulo,
                Centro = centro,
                Almacen = almacen,
                Lote = lote,
                Lote_etiqueta = loteEtiqueta,
                FechaLote = fecha != null && fecha.Value > SqlDateTime.MinValue.Value ? fecha.Value : SqlDateTime.MinValue.Value
            };
        }

        /// <summary>
        /// Free lots for the line up to fechaHasta, leaving out the movements of the document being
        /// validated and of its associated documents (not saved yet) and the quantities of lots
        /// held in memory; with tenerEnCuentaCantidadReservada the reserved quantity is not free.
        /// An article set to the default lot gets that lot in its usual warehouse.
        /// </summary>
        public ObjGlobal BuscaLotesFuncion(SerieNumero docAValidar, List<SerieNumero> docsAsociados, DateTime fechaHasta, string usuario,
            BuscarLotesEnum tipo, LineaLoteGenerica linea, bool tenerEnCuentaCantidadReservada, List<ArticuloLoteCantidadDTO> lotesEnMemoria)
        {
            // A line without a known article still returns Estado true with an empty list.
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                List<LineaLoteGenerica> resp = new List<LineaLoteGenerica>();
                var articulo = linea == null || string.IsNullOrWhiteSpace(linea.Articulo) ? null : db.Articulos.FirstOrDefault(x => x.Codigo == linea.Articulo);
                if (articulo != null)
                {
                    // Same choice of options by kind of search as the switch in BuscaLotes.
                    byte? seleccion = tipo == BuscarLotesEnum.Tpv ? articulo.Seleccion_lotes_tpv
                        : (tipo == BuscarLotesEnum.Produccion || tipo == BuscarLotesEnum.LoteMayorCantidad) ? articulo.Seleccion_lotes_prod : articulo.Seleccion_lotes;
                    byte? fifo = tipo == BuscarLotesEnum.Tpv ? articulo.Opciones_fifo_tpv
                        : (tipo == BuscarLotesEnum.Produccion || tipo == BuscarLotesEnum.LoteMayorCantidad) ? articulo.Opciones_fifo_prod : articulo.Opciones_fifo;

                    if (seleccion == SELECCION_LOTES_DEFECTO)
                    {
                        // The default lot is given without checking the stock it has.
                        resp = LotePorDefecto(articulo.Lote_por_defecto_compras, articulo.Fk_almacen_entradas, linea);
                    }
                    else if (seleccion == SELECCION_LOTES_AUTOMATICA)
                    {
                        // Oldest first movement first, with rows without a date last, so the
                        // non-FIFO spread uses up older lots first.
                        List<LineaConsultaLote> filas = EstocDisponibleLotes(linea, docAValidar, docsAsociados, fechaHasta, lotesEnMemoria)
                            .OrderBy(x => x.Fecha_hora ?? DateTime.MaxValue)
                            .Select(x => new LineaConsultaLote
                            {
                                Centro = x.Centro,
                                Articulo = x.Articulo,
                                Almacen = x.Almacen,
                                Lote = x.Lote,
                                Lote_etiqueta = x.Lote_etiqueta,
                                Cantidad = tenerEnCuentaCantidadReservada ? x.Cantidad_disponible : x.Cantidad,
                                Fecha_hora = x.Fecha_hora
                            }).ToList();
                        // The rows already belong to the line's article, centre, warehouse and
                        // lot, because the query filtered by them.
                        resp = SeleccionaLotes(filas, seleccion, fifo, tipo, linea);
                    }
                }
                resultado.Serializa(resp);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                // The message takes the inner exception on a new line, and the exception is also
                // attached to the result.
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
            }
            return resultado;
        }

        /// <summary>
        /// The article's default purchase lot with the whole quantity, in the article's usual
        /// warehouse of the line's centre, else its entry warehouse, else the centre's usual one.
        /// </summary>
        private List<LineaLoteGenerica> LotePorDefecto(string loteDefecto, string almacenEntradas, LineaLoteGenerica linea)
        {
            List<LineaLoteGenerica> resp = new List<LineaLoteGenerica>();
            // A blank default lot means no lot at all.
            loteDefecto = loteDefecto?.Trim();
            if (string.IsNullOrEmpty(loteDefecto)) return resp;

            // Fallback order: the article's usual warehouse in the centre, then its entry
            // warehouse, then the centre's usual warehouse; with none of them no lot is given.
            string almacen = db.Articulos_centros.Where(x => x.Fk_articulo == linea.Articulo && x.Fk_centro == linea.Centro).Select(x => x.Fk_almacen_habitual).FirstOrDefault();
            if (string.IsNullOrWhiteSpace(almacen)) almacen = almacenEntradas;
            if (string.IsNullOrWhiteSpace(almacen)) almacen = db.Centros.Where(x => x.Codigo == linea.Centro).Select(x => x.Fk_almacen_habitual).FirstOrDefault();
            if (string.IsNullOrWhiteSpace(almacen)) return resp;

            // Null when the lot has no record in Lotes.
            string etiqueta = db.Lotes.Where(x => x.Fk_articulo == linea.Articulo && x.Lote1 == loteDefecto).Select(x => x.Lote_etiqueta).FirstOrDefault();
            LineaLoteGenerica lote = NuevaLineaLote(linea.Articulo, linea.Centro, almacen, loteDefecto, etiqueta, null);
            // The whole line quantity goes to the single default lot.
            lote.Cantidad = linea.Cantidad;
            resp.Add(lote);
            return resp;
        }

        /// <summary>
        /// Stock of the line's article by centre, warehouse and lot since the start of the
        /// inventory period of fechaHasta, without the movements of the document being validated
        /// and of its associated documents, less the lots held in memory.
        /// </summary>
        private List<EstocDisponibleLote> EstocDisponibleLotes(LineaLoteGenerica linea, SerieNumero docAValidar, List<SerieNumero> docsAsociados, DateTime fechaHasta, List<ArticuloLoteCantidadDTO> lotesEnMemoria)
        {
            // A date at or below the lowest SQL Server date means up to now.
            if (fechaHasta <= SqlDateTime.MinValue.Value) fechaHasta = DateTime.Now;
            // Movements before the latest consolidation on or before fechaHasta are not read.
            DateTime fechaInicio = getFechaInicioConsolidacionInventario(fechaHasta);

            string serieTipoDoc = docAValidar?.SerieTipoDoc ?? "";
            string serie = docAValidar?.Serie ?? "";
            // -1 stands for no document. A movement with null type, series and number becomes '',
            // '' and -2 in the SQL, which does not equal -1, so it stays counted.
            long numero = docAValidar != null && serieTipoDoc != "" && docAValidar.Numero > 0 ? docAValidar.Numero : -1;
            if (numero == -1) { serieTipoDoc = ""; serie = ""; }

            List<SqlParameter> parametros = new List<SqlParameter>
            {
                new SqlParameter("@Articulo", linea.Articulo),
                new SqlParameter("@FechaHasta", fechaHasta),
                new SqlParameter("@FechaInicioConsolid", fechaInicio),
                new SqlParameter("@SerieTipoDoc", serieTipoDoc),
                new SqlParameter("@Serie", serie),
                new SqlParameter("@Numero", numero),
                new SqlParameter("@Centro", (object)linea.Centro ?? DBNull.Value),
                new SqlParameter("@Almacen", string.IsNullOrWhiteSpace(linea.Almacen) ? (object)DBNull.Value : linea.Almacen),
                new SqlParameter("@Lote", string.IsNullOrWhiteSpace(linea.Lote) ? (object)DBNull.Value : linea.Lote)
            };
            // Each associated document becomes a key of type, series and number, for example type
            // AV, series A and number 15 give "AV-A/15". Documents lacking type or series are
            // ignored.
            List<string> docs = (docsAsociados ?? new List<SerieNumero>())
                .Where(d => !string.IsNullOrEmpty(d.SerieTipoDoc) && !string.IsNullOrEmpty(d.Serie))
                .Select(d => d.SerieTipoDoc + "-" + d.Serie + "/" + d.Numero).Distinct().ToList();
            // The SQL builds the same key for each movement, with a null number as 0, and leaves
            // out the movements whose key is in the list.
            string filtroDocs = docs.Any()
                ? " AND ISNULL(M.SerieTipoDoc, '') + '-' + ISNULL(M.Serie_tipo_mov, '') + '/' + CAST(ISNULL(M.Num_movimiento, 0) AS varchar(20)) NOT IN " + ParametrosListaSql(docs, "doc", parametros)
                : "";

            // The inner query reads every movement since the period start, but only sums those up
            // to FechaHasta. MIN of the date covers them all. Lots whose sum rounds to zero are
            // dropped before reservations and labels are joined.
            string sql = @"
SELECT R.Articulo, R.Centro, R.Almacen, R.Lote, L.Lote_etiqueta, R.Cantidad, R.Fecha_hora,
       ISNULL(CR.Cantidad_reservada, 0) AS Cantidad_reservada,
       R.Cantidad - ISNULL(CR.Cantidad_reservada, 0) AS Cantidad_disponible
FROM (
    SELECT A.Articulo, A.Centro, A.Almacen, A.Lote,
           ROUND(SUM(CASE WHEN A.Fecha_hora <= @FechaHasta THEN A.Cantidad ELSE 0 END), 6) AS Cantidad,
           MIN(A.Fecha_hora) AS Fecha_hora
    FROM (
        SELECT ISNULL(M.fk_centro, 0) AS Centro, M.Articulo, ISNULL(M.Almacen, '') AS Almacen,
               ISNULL(M.Lote, '') AS Lote, ISNULL(M.Cantidad, 0) AS Cantidad, M.Fecha_hora
        FROM v_Movimientos_estoc M
        WHERE M.Fecha_hora >= @FechaInicioConsolid
          AND M.Articulo = @Articulo AND (@Centro IS NULL OR M.fk_centro = @Centro) AND (@Almacen IS NULL OR M.Almacen = @Almacen)
          AND (@Lote IS NULL OR M.Lote = @Lote)
          AND NOT (ISNULL(M.SerieTipoDoc, '') = @SerieTipoDoc AND ISNULL(M.Serie_tipo_mov, '') = @Serie AND ISNULL(M.Num_movimiento, -2) = @Numero)" + filtroDocs + @"
    ) A
    GROUP BY A.Articulo, A.Centro, A.Almacen, A.Lote
    HAVING ROUND(SUM(CASE WHEN A.Fecha_hora <= @FechaHasta THEN A.Cantidad ELSE 0 END), 6) <> 0
) R
LEFT OUTER JOIN V_CantidadesReservadas CR
    ON CR.Articulo = R.Articulo AND CR.Centro = R.Centro AND CR.Almacen = R.Almacen AND CR.Lote = R.Lote
LEFT OUTER JOIN Lotes L ON L.Fk_articulo = R.Articulo AND L.Lote = R.Lote";

            List<EstocDisponibleLote> resultado = db.ExecuteStoreQuery<EstocDisponibleLote>(sql, parametros.ToArray()).ToList();

            // Lots of movements held in memory (not saved yet) take their net quantity off.
            foreach (var enMemoria in (lotesEnMemoria ?? new List<ArticuloLoteCantidadDTO>())
                .Where(x => x.Articulo == linea.Articulo && x.Cantidad.ToDecimal() != 0
                    && (linea.Centro == null || x.Centro == linea.Centro)
                    && (string.IsNullOrWhiteSpace(linea.Almacen) || x.Almacen == linea.Almacen))
                .GroupBy(x => new { x.Centro, Almacen = x.Almacen ?? "", Lote = x.Lote ?? "" }))
            {
                // Net quantity held in memory for the lot. For example, 10 in stock with in-memory
                // entries of 3 and -1 gives a net of 2 and leaves 8.
                decimal neta = enMemoria.Sum(x => x.Cantidad.ToDecimal());
                var fila = resultado.FirstOrDefault(f => f.Centro == enMemoria.Key.Centro && (f.Almacen ?? "") == enMemoria.Key.Almacen && (f.Lote ?? "") == enMemoria.Key.Lote);
                if (fila == null)
                {
                    // A lot known only from memory starts at zero, so it can end negative or
                    // positive.
                    fila = new EstocDisponibleLote { Articulo = linea.Articulo, Centro = enMemoria.Key.Centro, Almacen = enMemoria.Key.Almacen, Lote = enMemoria.Key.Lote, Cantidad = 0, Cantidad_reservada = 0, Cantidad_disponible = 0 };
                    resultado.Add(fila);
                }
                fila.Cantidad = fila.Cantidad.ToDecimal() - neta;
                fila.Cantidad_disponible = fila.Cantidad_disponible.ToDecimal() - neta;
            }
            return resultado;
        }

        #endregion

        #region ESTOC A FECHA

        /// <summary>Stock at a date of one centre, warehouse, article and lot (each optional).</summary>
        public List<VEstocLote> EstocAFecha(int? centro, string almacen, string articulo, string lote, DateTime AFecha, bool IncluirEstoc0 = false,
            DateTime? fechaConMovimientosDesdeParaEstocs0 = null, List<int> listaGruposArticulos = null)
        {
            // An empty or null value means no filter for that field; Pmps are always included.
            return EstocAFecha(centro == null ? null : new List<int>() { centro.Value },
                string.IsNullOrEmpty(almacen) ? null : new List<string>() { almacen },
                string.IsNullOrEmpty(articulo) ? null : new List<string>() { articulo },
                string.IsNullOrEmpty(lote) ? null : new List<string>() { lote },
                AFecha, IncluirEstoc0, fechaConMovimientosDesdeParaEstocs0, listaGruposArticulos, false);
        }

        /// <summary>Stock at a date of one centre and some warehouses, articles and lots.</summary>
        public List<VEstocLote> EstocAFecha(int? centro, List<string> almacenes, List<string> articulos, List<string> lotes, DateTime AFecha, bool IncluirEstoc0,
            DateTime? fechaConMovimientosDesdeParaEstocs0, List<int> listaGruposArticulos, bool noIncluirPmps)
        {
            return EstocAFecha(centro == null ? null : new List<int>() { centro.Value }, almacenes, articulos, lotes, AFecha, IncluirEstoc0,
                fechaConMovimientosDesdeParaEstocs0, listaGruposArticulos, noIncluirPmps);
        }

        /// <summary>Stock at a date of the article, warehouse and lot of each line of one centre.</summary>
        public List<VEstocLote> EstocAFecha(int? centro, List<LineaLoteGenerica> lineas, DateTime AFecha)
        {
            // Queries by the distinct articles, then keeps each row that matches a line's article
            // and, where given, its warehouse and lot. With no articles it returns an empty list
            // without querying.
            lineas = lineas ?? new List<LineaLoteGenerica>();
            List<string> articulos = lineas.Where(x => !string.IsNullOrEmpty(x.Articulo)).Select(x => x.Articulo).Distinct().ToList();
            if (!articulos.Any()) return new List<VEstocLote>();
            return EstocAFecha(centro, null, articulos, null, AFecha, false, null, null, false)
                .Where(e => lineas.Any(l => l.Articulo == e.Articulo
                    && (string.IsNullOrEmpty(l.Almacen) || l.Almacen == e.Almacen)
                    && (string.IsNullOrEmpty(l.Lote) || l.Lote == e.Lote)))
                .ToList();
        }

        /// <summary>
        /// Stock at AFecha (end of day) by centre, article, warehouse and lot from the movements
        /// since the start of its inventory period (v_Movimientos_estoc). Lots at zero are left out
        /// unless IncluirEstoc0, and then only those with movements since
        /// fechaConMovimientosDesdeParaEstocs0 when given. Pmp is the lot's last average cost at the
        /// date unless noIncluirPmps.
        /// </summary>
        public List<VEstocLote> EstocAFecha(List<int> centros, List<string> almacenes, List<string> articulos, List<string> lotes, DateTime AFecha, bool IncluirEstoc0,
            DateTime? fechaConMovimientosDesdeParaEstocs0, List<int> listaGruposArticulos, bool noIncluirPmps)
        {
            // The day of AFecha up to its last moment, from the first moment of the period's start
            // day.
            DateTime fechaHasta = Funciones.FechaConHoraMaxima(AFecha);
            DateTime fechaInicio = Funciones.FechaConHoraMinima(getFechaInicioConsolidacionInventario(fechaHasta));
            List<SqlParameter> parametros = new List<SqlParameter>
            {
                new SqlParameter("@FechaInicio", fechaInicio),
                new SqlParameter("@FechaHasta", fechaHasta)
            };

            string filtro = "";
            // Each list adds its own parameters, so values are never put into the SQL text.
            if (centros != null && centros.Any()) filtro += " AND M.Fk_centro IN " + ParametrosListaSql(centros, "centro", parametros);
            if (almacenes != null && almacenes.Any()) filtro += " AND M.Almacen IN " + ParametrosListaSql(almacenes, "almacen", parametros);
            if (articulos != null && articulos.Any()) filtro += " AND M.Articulo IN " + ParametrosListaSql(articulos, "articulo", parametros);
            if (lotes != null && lotes.Any()) filtro += " AND M.Lote IN " + ParametrosListaSql(lotes, "lote", parametros);
            if (listaGruposArticulos != null && listaGruposArticulos.Any())
                filtro += " AND M.Articulo IN (SELECT Codigo_articulo FROM Articulos_agrupaciones WHERE Codigo_grupo IN " + ParametrosListaSql(listaGruposArticulos, "grupo", parametros) + ")";

            // By default lots whose stock rounds to zero are left out.
            string having = " HAVING ROUND(SUM(ISNULL(M.Cantidad, 0)), 6) <> 0";
            // With IncluirEstoc0 and no date every lot is kept. With a date, a lot at zero is kept
            // only if its last movement is on or after that day.
            if (IncluirEstoc0)
            {
                having = "";
                if (fechaConMovimientosDesdeParaEstocs0 != null)
                {
                    parametros.Add(new SqlParameter("@FechaMovsDesde", Funciones.FechaConHoraMinima(fechaConMovimientosDesdeParaEstocs0.Value)));
                    having = " HAVING ROUND(SUM(ISNULL(M.Cantidad, 0)), 6) <> 0 OR MAX(M.Fecha_hora) >= @FechaMovsDesde";
                }
            }

            // The Pmp subquery filters by article and lot only, so it takes the lot's latest cost
            // from any centre or warehouse up to the date.
            string pmp = noIncluirPmps
                ? "CAST(NULL AS decimal(18, 6))"
                : @"(SELECT TOP 1 P.Pmp_lote FROM V_Movimientos_estoc P WITH(NOLOCK) WHERE P.Articulo = R.Articulo AND ISNULL(P.Lote, '') = R.Lote AND P.Fecha_hora <= @FechaHasta ORDER BY P.Fecha_hora DESC)";

            // Movements marked No_inventariable and those without an article never count; rows
            // come ordered by centre, article, warehouse and lot.
            string sql = @"SELECT R.Centro, R.Articulo, R.Almacen, R.Lote, L.Lote_etiqueta, R.Cantidad, R.Fecha_ultimo_mov, " + pmp + @" AS Pmp
FROM (
    SELECT ISNULL(M.Fk_centro, 0) AS Centro, M.Articulo, ISNULL(M.Almacen, '') AS Almacen, ISNULL(M.Lote, '') AS Lote,
           ROUND(SUM(ISNULL(M.Cantidad, 0)), 6) AS Cantidad, MAX(M.Fecha_hora) AS Fecha_ultimo_mov
    FROM V_Movimientos_estoc M WITH(NOLOCK)
    WHERE M.Fecha_hora >= @FechaInicio AND M.Fecha_hora <= @FechaHasta AND ISNULL(M.No_inventariable, 0) = 0
      AND M.Articulo IS NOT NULL AND M.Articulo <> ''" + filtro + @"
    GROUP BY ISNULL(M.Fk_centro, 0), M.Articulo, ISNULL(M.Almacen, ''), ISNULL(M.Lote, '')" + having + @"
) R
LEFT OUTER JOIN Lotes L ON L.Fk_articulo = R.Articulo AND L.Lote = R.Lote
ORDER BY R.Centro, R.Articulo, R.Almacen, R.Lote";

            return db.ExecuteStoreQuery<VEstocLote>(sql, parametros.ToArray()).ToList();
        }

        #endregion
    }
}
