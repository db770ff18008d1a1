/*
 * Stock and warehouse queries on the application's database context. It reads a lot's Pmp_lote at
 * a date, picks and temporarily locks variable-location warehouses, sums capacity times quantity
 * for article lists, proposes lots for a document line and checks stock against reservations.
 * GetAlmacenVariable, BloquearAlmacenesTemporales and LiberarAlmacenesTemporales share the
 * Bloqueo_temporal columns of Almacenes: the first skips warehouses locked within the last two
 * hours, the second sets the lock and the third clears it. BuscarLotes reads the article's
 * selection settings, then either hands off to LotePorDefecto or walks the stock from
 * EstocDisponible in date order.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using System.Linq;
using AppFunciones;
using BelteFen;
using System.Data.SqlTypes;

namespace ZaldeVel.DataContext
{

    public partial class AgrocoopDbContext : DbContext
    {

        /// <summary>
        /// Returns the Pmp_lote of the latest entry movement ("E", positive quantity) for the
        /// article and lot strictly before fecha, so a movement stamped exactly at fecha is
        /// excluded. When no such movement exists, or its Pmp_lote is null, the ?? turns the result
        /// into 0, so callers get 0 rather than null.
        /// </summary>
        public decimal? GetPMPLoteAFecha(string articulo, string lote, DateTime fecha)
        {
            return V_Movimientos_estoc.AsNoTracking()
                .Where(x => x.Articulo == articulo &&
                            x.Lote != null &&
                            x.Lote == lote &&
                            x.Fecha_hora < fecha && x.E_S_N == "E" && x.Cantidad > (int)0)
                .OrderByDescending(x => x.Fecha_hora)
                .Select(x => x.Pmp_lote)
                .FirstOrDefault() ?? 0;
        }

        /// <summary>
        /// Returns the code of one free variable-location warehouse of the given format, or null
        /// when none qualifies. A candidate must have zero stock and no lock, or a lock set more
        /// than two hours ago. It must not be in the discard list or be used by an entry line of a
        /// Copages header in state 0 or 1. The least recently used warehouse wins, and ties go to
        /// the lowest Codigo.
        /// </summary>
        public string GetAlmacenVariable(byte formatoAlmacen, string listaAlmacenesDescartar)
        {
            //Vamos a obtener el primer almacén con ubicacion_variable = 1, cantidad 0
            //y que su Codigo no esté en Codigo_no_usar
            //Además en el check, debemos comprobar que no esté asignado a una línea de copage en estado borrador y previsión el mismo día
            //ordenado por fecha último uso y si hay más de uno el que tenga menor Codigo
            var builder = new StringBuilder();
            var parametros = new List<object>();
            // SqlQueryRaw<string> maps a scalar result from a column named Value, which is why
            // Codigo is aliased.
            builder.AppendLine("SELECT TOP 1 Codigo as Value FROM V_EstocAlmacen");
            builder.AppendLine("WHERE ubicacion_variable = 1");
            builder.AppendLine($"AND formato_almacen = {formatoAlmacen}");
            builder.AppendLine("AND Cantidad = 0");
            // A lock older than two hours counts as expired here, so a warehouse left locked by
            // BloquearAlmacenesTemporales becomes selectable again after that time even if it is
            // never released.
            builder.AppendLine("AND (ISNULL(Bloqueo_temporal,0) = 0 OR Fecha_bloqueo_temporal < DATEADD(hour, -2, GETDATE()))");

            if (!string.IsNullOrWhiteSpace(listaAlmacenesDescartar))
            {
                // The list arrives as comma-separated, optionally SQL-quoted codes. For example
                // "'A1', 'B''2'" becomes A1 and B'2, because outer quotes are trimmed and doubled
                // inner quotes collapsed; empty entries are dropped.
                var descartar = listaAlmacenesDescartar
                    .Split(',')
                    .Select(c => c.Trim().Trim('\'').Replace("''", "'"))
                    .Where(c => c.Length > 0)
                    .ToList();

                if (descartar.Count > 0)
                {
                    // Each code gets its own parameter @d0, @d1 and so on, in list order, so the
                    // names built here line up with the values added below.
                    var nombresDescartar = descartar.Select((_, i) => $"@d{i}").ToList();
                    builder.AppendLine($"AND Codigo NOT IN ({string.Join(",", nombresDescartar)})");
                    parametros.AddRange(descartar.Select((c, i) => (object)new Microsoft.Data.SqlClient.SqlParameter($"@d{i}", c)));
                }
            }

            // Excludes warehouses referenced by an entry line of a header in state 0 or 1, limited
            // to variable-location warehouses of the same format; the subquery has no date
            // condition, so any such header blocks the warehouse.
            builder.AppendLine("AND Codigo NOT IN (SELECT Fk_almacen FROM Copages_lineas AS L");
            builder.AppendLine("    INNER JOIN Copages AS C ON L.Fk_cabecera = C.Id");
            builder.AppendLine("    INNER JOIN Almacenes AS AL ON AL.Codigo = L.Fk_almacen");
            builder.AppendLine("    WHERE ISNULL(AL.ubicacion_variable,0) = 1");
            builder.AppendLine($"    AND AL.formato_almacen = {formatoAlmacen}");
            builder.AppendLine("    AND (C.Estado = 0 OR C.Estado = 1)");
            //En la entrada lo añadimos aunque en esta pueda estar sin numero de albarán
            builder.AppendLine("    AND L.E_S = 'E')");

            builder.AppendLine("ORDER BY Fecha_ultimo_uso, Codigo");

            // AsEnumerable runs the query and FirstOrDefault takes the single TOP 1 row, yielding
            // null when no warehouse qualifies.
            var resp = Database.SqlQueryRaw<string>(builder.ToString(), parametros.ToArray()).AsEnumerable().FirstOrDefault();

            return resp;
        }

        /// <summary>
        /// Sets the temporary lock on the given warehouse codes for usuario and returns only the
        /// codes this call actually updated. Codes whose Bloqueo_temporal is already set are
        /// neither changed nor returned, so comparing the result with the input shows which ones
        /// were not obtained. Null input, empty input or input holding only blank codes returns an
        /// empty list without touching the database.
        /// </summary>
        public List<string> BloquearAlmacenesTemporales(List<string> codigos, string usuario)
        {
            if (codigos == null || codigos.Count == 0)
            {
                return new List<string>();
            }

            // Blank codes are dropped and duplicates removed, so each code maps to exactly one @p
            // parameter.
            var codigosLimpios = codigos
                .Where(c => !string.IsNullOrWhiteSpace(c))
                .Distinct()
                .ToList();

            if (codigosLimpios.Count == 0)
            {
                return new List<string>();
            }

            var parametrosInList = codigosLimpios
                .Select((_, i) => $"@p{i}")
                .ToList();

            var inList = string.Join(",", parametrosInList);

            // OUTPUT inserted.Codigo yields one row per updated warehouse, aliased Value for
            // SqlQueryRaw<string>; rows filtered out by the ISNULL condition produce no output.
            var sql = $@"
                UPDATE dbo.Almacenes
                SET Bloqueo_temporal = 1,
                    Fecha_bloqueo_temporal = GETDATE(),
                    Usuario_bloqueo_temporal = @usuario
                OUTPUT inserted.Codigo AS Value
                WHERE Codigo IN ({inList})
                  AND ISNULL(Bloqueo_temporal, 0) = 0";

            var parametros = new List<object>
            {
                new Microsoft.Data.SqlClient.SqlParameter("@usuario", (object?)usuario ?? DBNull.Value)
            };

            parametros.AddRange(codigosLimpios.Select((c, i) => (object)new Microsoft.Data.SqlClient.SqlParameter($"@p{i}", c)));

            // ToList forces execution, so the lock is applied here and every returned code is
            // collected.
            var resp = Database.SqlQueryRaw<string>(sql, parametros.ToArray()).AsEnumerable().ToList();

            return resp;
        }

        /// <summary>
        /// Clears the lock flag, its date and its user on the given codes, whoever set them and
        /// whether or not they were set. Blank and duplicate codes are ignored, and null or empty
        /// input does nothing.
        /// </summary>
        public void LiberarAlmacenesTemporales(List<string> codigos)
        {
            if (codigos == null || codigos.Count == 0)
            {
                return;
            }

            var codigosLimpios = codigos
                .Where(c => !string.IsNullOrWhiteSpace(c))
                .Distinct()
                .ToList();

            if (codigosLimpios.Count == 0)
            {
                return;
            }

            var parametrosInList = codigosLimpios
                .Select((_, i) => $"@p{i}")
                .ToList();

            var inList = string.Join(",", parametrosInList);

            var sql = $@"
                UPDATE dbo.Almacenes
                SET Bloqueo_temporal = 0,
                    Fecha_bloqueo_temporal = NULL,
                    Usuario_bloqueo_temporal = NULL
                WHERE Codigo IN ({inList})";

            var parametros = codigosLimpios
                .Select((c, i) => (object)new Microsoft.Data.SqlClient.SqlParameter($"@p{i}", c))
                .ToArray();

            // ExecuteSqlRaw runs immediately and outside the change tracker, so Almacenes entities
            // already tracked in this context keep their old lock values.
            Database.ExecuteSqlRaw(sql, parametros);
        }

        /// <summary>
        /// Sums Capacidad × Cantidad over the list, fetching all capacities in one query. Example:
        /// items (A, 3) and (B, 2), where A has capacity 5 and B is not in Articulos, give 15. An
        /// article with null capacity adds 0, and an article repeated in the list is counted once
        /// per item. A null or empty list returns 0.
        /// </summary>
        public decimal GetLitrosDeListaArticulosCantidad(List<ArticuloCantidadDTO> lista)
        {
            if (lista == null || !lista.Any())
            {
                return 0;
            }

            // Obtenemos todos los códigos de una vez
            var codigos = lista
                .Where(x => x.Articulo != null)
                .Select(x => x.Articulo!)
                .Distinct()
                .ToList();

            // Traemos solo los Articulos necesarios (y Capacidad)
            var articulos = Articulos
                .Where(a => codigos.Contains(a.Codigo))
                .Select(a => new { a.Codigo, a.Capacidad })
                .ToDictionary(a => a.Codigo, a => a.Capacidad);

            decimal resp = 0;

            // Calculamos Capacidad * Cantidad de los articulos que existen
            foreach (var item in lista)
            {
                if (item.Articulo != null && articulos.TryGetValue(item.Articulo, out var capacidad))
                {
                    resp += item.Cantidad * (capacidad ?? 0);
                }
            }

            return resp;
        }

        /// <summary>
        /// Función que busca los lotes libres en documentos de otras series
        /// </summary>
        /// <param name="serieTipoDocAValidar">Serie del tipo documento al que vamos a asociar estos lotes</param>
        /// <param name="serieAValidar">Serie del documento</param>
        /// <param name="numeroAValidar">Numero del documento</param>
        /// <param name="docsAsociados">Pares de serie tipo documento y numero documento de los documentos asociados</param>
        /// <param name="fechaHasta">Fecha maxima de busqueda de estoc</param>
        /// <param name="usuario">Nombre del usuario en WEB ACTUAL logueado</param>
        /// <param name="tipo">
        /// 1 Producción
        /// 2 Tpv
        /// 3 Hojas de carga
        /// 0 Documentos
        /// </param>
        /// <param name="linea">Linea de TpoDocumentos_lineas</param>
        /// <param name="tenerEnCuentaCantidadReservada">Si queremos que al realizar la busqueda tenga en cuenta la cantidad reservada</param>
        /// <returns>Lista lotes libres para crear pares</returns>
        public List<LineaLoteGenerica> BuscarLotes(string? serieTipoDocAValidar, string? serieAValidar, long numeroAValidar,
            List<SerieNumero>? docsAsociados, DateTime fechaHasta, string usuario, BuscarLotesEnum tipo, 
            LineaLoteGenerica linea, bool tenerEnCuentaCantidadReservada, List<ArticuloLoteCantidadDTO>? lotesEnMemoria = null,
            bool proponerLotePorDefecto = false)
        {
            // Returns an empty list when the line has no article or the article does not exist. It
            // also returns an empty list when the article's selection mode for this tipo is not
            // automatic, except in the default-lot case.
            List<LineaLoteGenerica> resp = new List<LineaLoteGenerica>();

            if (linea == null || string.IsNullOrWhiteSpace(linea.Articulo))
            {
                return resp;
            }

            var articulo = Articulos.AsNoTracking()
                .Include(a => a.Articulos_centros)
                .FirstOrDefault(a => a.Codigo == linea.Articulo);

            if (articulo == null)
            {
                return resp;
            }

            byte? selLotes;
            byte? fifoOp;

            // Tpv and Produccion read their own selection and FIFO settings; every other tipo,
            // including HojasCarga, uses the general ones.
            switch (tipo)
            {
                case BuscarLotesEnum.Tpv:
                    selLotes = articulo.Seleccion_lotes_tpv;
                    fifoOp = articulo.Opciones_fifo_tpv;
                    break;
                case BuscarLotesEnum.Produccion:
                    selLotes = articulo.Seleccion_lotes_prod;
                    fifoOp = articulo.Opciones_fifo_prod;
                    break;
                default:
                    selLotes = articulo.Seleccion_lotes;
                    fifoOp = articulo.Opciones_fifo;
                    break;
            }

            var centro = Centros.AsNoTracking().FirstOrDefault(c => c.Codigo == linea.Centro);

            // The default-lot path runs only when the caller asks for it and the mode is Defecto;
            // it skips the stock lookup entirely.
            if (proponerLotePorDefecto && (int?)selLotes == (int)SeleccionLotes.Defecto)
            {
                return LotePorDefecto(articulo, centro, linea);
            }

            if ((int?)selLotes != (int)SeleccionLotes.Automatica)
            {
                //Si el articulo no tiene selección automatica no hacemos nada
                return resp;
            }

            // FIFO applies only when the option equals Activado; a null option means no FIFO.
            bool usarFifo = fifoOp == (byte)OpcionesFifo.Activado;

            // With no matching centre this is false, so the entry-warehouse restriction in the
            // loop is not applied.
            bool almacenHabitualFifo = centro?.Fifo_almacen_habitual ?? false;

            HashSet<string> almacenesIgnorar;

            // Production searches skip warehouses flagged No_fifo_ops and load-sheet searches skip
            // those flagged No_fifo_hojas_carga; other types skip none.
            if (tipo == BuscarLotesEnum.Produccion)
            {
                almacenesIgnorar = Almacenes.AsNoTracking()
                .Where(a => a.No_fifo_ops == true)
                .Select(a => a.Codigo)
                .ToHashSet();
            }
            else if (tipo == BuscarLotesEnum.HojasCarga)
            {
                almacenesIgnorar = Almacenes.AsNoTracking()
                .Where(a => a.No_fifo_hojas_carga == true)
                .Select(a => a.Codigo)
                .ToHashSet();
            }
            else
            {
                almacenesIgnorar = new HashSet<string>();
            }

            // Undated rows are ordered as DateTime.MaxValue, so they come last and dated stock is
            // used oldest first.
            var resultados = EstocDisponible(new EstocDisponibleParams
            {
                Articulos = new List<string>() { linea.Articulo },
                Centro = linea.Centro,
                FechaHasta = fechaHasta,
                DocAValidar = string.IsNullOrEmpty(serieTipoDocAValidar) ? null : new SerieNumero
                {
                    SerieTipoDoc = serieTipoDocAValidar,
                    Serie = serieAValidar,
                    Numero = numeroAValidar
                },
                DocsAsociados = docsAsociados ?? new List<SerieNumero>(),
                LotesEnMemoria = lotesEnMemoria ?? new List<ArticuloLoteCantidadDTO>(),
                IncluirNegativos = false
            })
                .OrderBy(x => x.Fecha_hora ?? DateTime.MaxValue)
                .ToList();

            // Undated lots get SQL Server's minimum datetime as FechaLote, even though they were
            // sorted last.
            DateTime fechaLoteMinima = SqlDateTime.MinValue.Value;

            // Quantity still to be covered, reduced as lots are taken in the non-FIFO split.
            decimal cantidadASeleccionar = linea.Cantidad;

            foreach (var item in resultados)
            {
                if (almacenesIgnorar.Contains(item.Almacen))
                {
                    continue;
                }

                // When the centre requires the usual location and the article has an entry
                // location, only lots in that location are considered.
                if (almacenHabitualFifo && !string.IsNullOrWhiteSpace(articulo.Fk_almacen_entradas) && articulo.Fk_almacen_entradas != item.Almacen)
                {
                    //Si nos pide la opción de fifo con almacén habitual y la busqueda es para
                    //una línea de material de un artículo con algún almacen de entradas asignado
                    //y el lote no pertenece al almacén de entradas, no podemos usar ese almacén
                    continue;
                }

                // Cantidad_disponible replaces Cantidad only when tenerEnCuentaCantidadReservada
                // is set; lots at zero or below are skipped either way.
                var cantidadDisponible = tenerEnCuentaCantidadReservada ? item.Cantidad_disponible : item.Cantidad;

                if (cantidadDisponible <= 0)
                {
                    continue;
                }

                var pareja = new LineaLoteGenerica
                {
                    Articulo = linea.Articulo,
                    Almacen = item.Almacen,
                    Lote = item.Lote,
                    Lote_etiqueta = item.Lote_etiqueta,
                    FechaLote = item.Fecha_hora ?? fechaLoteMinima
                };

                // In FIFO mode the quantity is never split. The first lot in date order that alone
                // covers linea.Cantidad is returned, and if no lot does, the result is empty.
                if (usarFifo)
                {
                    //Si usamos fifo debemos asegurarnos que solo cojamos el primero
                    //con stock suficiente para cubrir toda la cantidad, así que comprobamos eso
                    //y si no volvemos a repetir el bucle
                    if (cantidadDisponible < linea.Cantidad)
                    {
                        continue;
                    }

                    pareja.Cantidad = linea.Cantidad;
                    resp.Add(pareja);
                    break;
                }

                // Without FIFO, lots are consumed in date order until the quantity is covered. For
                // example, needing 10 from lots of 4, 3 and 8 gives 4, 3 and 3. If all lots
                // together hold less, the partial list is returned with a total below
                // linea.Cantidad. A line quantity of 0 returns the first usable lot with quantity
                // 0.
                if (cantidadDisponible >= cantidadASeleccionar)
                {
                    pareja.Cantidad = cantidadASeleccionar;
                    cantidadASeleccionar = 0;
                    resp.Add(pareja);
                    break;
                }
                else
                {
                    pareja.Cantidad = cantidadDisponible;
                    cantidadASeleccionar -= cantidadDisponible;
                    resp.Add(pareja);
                }
            }

            return resp;
        }

        /// <summary>
        /// Proposes the article's Lote_por_defecto_compras for the whole line quantity without
        /// checking stock. The warehouse is the first non-blank of the article's habitual warehouse
        /// for the line's centre, the article's entry warehouse and the centre's habitual
        /// warehouse. If the lot is blank, or all three warehouses are, the list is empty.
        /// </summary>
        private List<LineaLoteGenerica> LotePorDefecto(Articulos art, Centros? cen, LineaLoteGenerica linea)
        {
            var resp = new List<LineaLoteGenerica>();

            var loteDefecto = art.Lote_por_defecto_compras?.Trim();

            if (string.IsNullOrEmpty(loteDefecto))
            {
                return resp;
            }

            // Articulos_centros is read from the article that BuscarLotes loads with Include.
            var almacenDefecto = art.Articulos_centros?
                .FirstOrDefault(ac => ac.Fk_centro == linea.Centro)?
                .Fk_almacen_habitual;

            if (string.IsNullOrWhiteSpace(almacenDefecto))
            {
                almacenDefecto = art.Fk_almacen_entradas;
            }

            if (string.IsNullOrWhiteSpace(almacenDefecto))
            {
                almacenDefecto = cen?.Fk_almacen_habitual;
            }

            if (string.IsNullOrWhiteSpace(almacenDefecto))
            {
                return resp;
            }

            // Lote_etiqueta stays null when the lot is not found in Lotes, and the line is still
            // returned.
            var etiquetaLote = Lotes.AsNoTracking()
                .Where(l => l.Fk_articulo == linea.Articulo && l.Lote == loteDefecto)
                .Select(l => l.Lote_etiqueta)
                .FirstOrDefault();

            resp.Add(new LineaLoteGenerica
            {
                Articulo = linea.Articulo,
                Almacen = almacenDefecto,
                Lote = loteDefecto,
                Lote_etiqueta = etiquetaLote,
                Cantidad = linea.Cantidad,
                FechaLote = SqlDateTime.MinValue.Value
            });

            return resp;
        }

        /// <summary>
        /// Checks whether estoc, raised by cantidadParaCompensar, covers cantidadAValidar. When the
        /// Validar_reservas parameter is on, it also checks that it still covers it after
        /// subtracting cantidadReservada. One error is added when a check fails or the parameters
        /// are missing. Example: estoc 8, compensation 2, reserved 4 and quantity 7 pass the first
        /// check (10 ≥ 7) but fail the reservation check (10 − 4 = 6 &lt; 7).
        /// </summary>
        public ApiResp ValidaEstocMensajes(decimal estoc, decimal cantidadReservada, decimal cantidadParaCompensar,
            decimal cantidadAValidar, string informacionAñadidaAError = "")
        {
            var resp = new ApiResp();

            // Compensation is added before any check, so the error messages report the increased
            // figure.
            estoc += cantidadParaCompensar.ToDecimal();

            var parametros = GetParametrosAsNoTracking();

            // Missing parameters give an error even when the stock would suffice.
            if (parametros == null)
            {
                resp.AddError("No se han encontrado los parámetros de la aplicación.");
            }
            else if (estoc >= cantidadAValidar)
            {
                var validarReservas = parametros.Validar_reservas.ToBool();

                if (validarReservas && (estoc.ToDecimal() - cantidadReservada.ToDecimal()) < cantidadAValidar.ToDecimal())
                {
                    resp.AddError($"Estoc insuficiente.La cantidad disponible de " +
                    $"este lote es {estoc}, pero tiene {cantidadReservada} de cantidad reservada. " +
                                  informacionAñadidaAError);
                }
            }
            else
            {
                resp.AddError($"No hay estoc suficiente." +
                    $"La cantidad disponible es {estoc}. " +
                              informacionAñadidaAError);
            }

            return resp;
        }
    }
}
