/*
 * Recomputes weighted average prices (PMP) for the stock movements of a document, and builds trees
 * of movements linked by article, lot, warehouse and centre. PonderarDocumento loads the
 * document's outgoing lines and runs the PMP rebalancing procedures for each article and each
 * article/lot pair. It then passes each incoming line to
 * GetPMPSalidasPorDocumentonNUEVO_SOLO_ENTRADAS, which chooses a price, writes it to Movimientos
 * and rebalances again from that movement's date. The top-down methods share the ListMovimientos
 * list and the Id_Movimiento_iteracion counter: they fill a flat list first and nest children
 * under their parents afterwards.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using BelteFen;
using Globales;


// ReSharper disable once CheckNamespace
namespace CalreNix
{
    public partial class MovimientoRepository : Repository<Movimiento>
    {
        /// <summary>
        /// A null value is sent as an empty string rather than as a null parameter value, so the
        /// SQL below compares against '' in that case.
        /// </summary>
        private static SqlParameter ParametroSql(string nombre, object valor)
        {
            return new SqlParameter(nombre, valor ?? string.Empty);
        }

        /// <summary>
        /// Outgoing lines are rebalanced first so their PMP values are current before the incoming
        /// lines are priced from them. Only the result of the last incoming line survives in
        /// _global, and a document with no incoming lines returns a fresh ObjGlobal marked
        /// successful.
        /// </summary>
        public ObjGlobal PonderarDocumento(SerieNumero documento)
        {
            var _global = new ObjGlobal();
            try
            {
                // The series values are bound as parameters, while the document number is
                // interpolated into the SQL text.
                var reca = db.ExecuteStoreQuery<V_Movimientos>($"SELECT * from V_Movimientos WITH(NOLOCK)  where SerieTipoDoc=@SerieTipoDoc AND E_S_N='S' AND Serie_tipo_mov=@Serie AND Num_movimiento={documento.Numero}",
                                ParametroSql("@SerieTipoDoc", documento.SerieTipoDoc), ParametroSql("@Serie", documento.Serie))
                            .ToList();

                foreach (var item in reca.GroupBy(x => x.Articulo))
                {
                    // One call per article, starting from that article's earliest movement in the
                    // document; lines at 10:00 and 09:00 for the same article rebalance from
                    // 09:00.
                    db.ExecuteStoreCommand($"EXEC\t[dbo].[sp_ResaldaPMPDesde] @Articulo = @pArticulo, @Fecha = {item.Min(x => x.Fecha_hora).ToDateTime().DTSqlServer()}",
                        ParametroSql("@pArticulo", item.Key));
                }
                foreach (var item in reca.GroupBy(x => new { x.Articulo, x.Lote }))
                {
                    // The same as above, run once for each distinct article and lot pair, again
                    // starting from that pair's earliest line.
                    db.ExecuteStoreCommand($"EXEC\t[dbo].[sp_ResaldaPMPLoteDesde] @Articulo = @pArticulo,@Lote = @pLote, @Fecha = {item.Min(x => x.Fecha_hora).ToDateTime().DTSqlServer()}",
                        ParametroSql("@pArticulo", item.Key.Articulo), ParametroSql("@pLote", item.Key.Lote));
                }

                // The same filter with E_S_N='E' now loads the document's incoming lines.
                reca = db.ExecuteStoreQuery<V_Movimientos>($"SELECT * from V_Movimientos WITH(NOLOCK)  where SerieTipoDoc=@SerieTipoDoc AND E_S_N='E' AND Serie_tipo_mov=@Serie AND Num_movimiento={documento.Numero}",
                                ParametroSql("@SerieTipoDoc", documento.SerieTipoDoc), ParametroSql("@Serie", documento.Serie))
                            .ToList();
                foreach (var item in reca)
                {
                    // Each call updates one line and reruns the procedures, and its result
                    // replaces the previous one.
                    _global = GetPMPSalidasPorDocumentonNUEVO_SOLO_ENTRADAS(item);
                }
            }
            catch (Exception ex)
            {
                // Any exception from a query, command or line pricing ends the loop and is
                // reported through the returned object instead of being rethrown.
                _global.Estado = false;
                _global.AddException(ex);
                return _global;
            }

            // Success is reported only when no exception was raised above.
            _global.Estado = true;
            return _global;
        }

        /// <summary>
        /// Chooses the price in this order: a forced price, a recalculation template price, or a
        /// rule based on the document type using the same document's outgoing lines or the previous
        /// PMP. decimalesPrecio sets the truncation digits for averages and Importe_base and
        /// defaults to 6. Exceptions are not caught here.
        /// </summary>
        public ObjGlobal GetPMPSalidasPorDocumentonNUEVO_SOLO_ENTRADAS(V_Movimientos mov, decimal? decimalesPrecio = null)
        {
            const int defaultDecimalsToSqlServer = 6;
            decimal? precio = 0;
            var r_ = new ObjGlobal { Estado = false };
            if (decimalesPrecio == null)
            {
                decimalesPrecio = defaultDecimalsToSqlServer;
            }
            var importeAcum = 0m;
            var ok = false;
            if (mov.Forzar_precio.ToBool())
            {
                precio = mov.Precio;
            }
            else
            {
                decimal? precioR = null;
                // A template row with this movement's lot label takes priority over a generic row
                // for the article.
                if (mov.Lote_etiqueta != null) 
                {
                    precioR = db.ExecuteStoreQuery<decimal?>($"SELECT precio from Plantilla_precios_recalculo WITH(NOLOCK)  where  Fecha_desde<={mov.Fecha_hora.ToDateTime().DTSqlServerHoraMax()} AND Fecha_hasta>={mov.Fecha_hora.ToDateTime().DTSqlServerHoraMin()} AND Fk_articulo=@Articulo AND Lote_etiqueta=@LoteEtiqueta",
                        ParametroSql("@Articulo", mov.Articulo), ParametroSql("@LoteEtiqueta", mov.Lote_etiqueta)).FirstOrDefault();
                }   
                if (precioR == null)
                {
                    // Fallback to a template row whose label is null or empty, using the same date
                    // bounds.
                    precioR= db.ExecuteStoreQuery<decimal?>($"SELECT precio from Plantilla_precios_recalculo WITH(NOLOCK)  where  Fecha_desde<={mov.Fecha_hora.ToDateTime().DTSqlServerHoraMax()} AND Fecha_hasta>={mov.Fecha_hora.ToDateTime().DTSqlServerHoraMin()} AND Fk_articulo=@Articulo AND ISNULL(Lote_etiqueta,'')=''",
                        ParametroSql("@Articulo", mov.Articulo)).FirstOrDefault();
                }
                if (precioR != null)
                {
                    precio = precioR;
                    // ok records that a template price was found; the final UPDATE condition reads
                    // it.
                    ok = true;
                }
                if (!ok)
                {

                    // Without a template price, the movement's own price is the default, and the
                    // last lot PMP and article PMP recorded before this movement are loaded for
                    // the branches below.
                    precio = mov.Precio;

                    var r = new ArticuloLoteCantidadPreciosDTO
                    {
                        PmpLote = db.ExecuteStoreQuery<decimal?>("SELECT TOP 1 Pmp_lote as PmpLote from V_Movimientos_estoc WITH(NOLOCK) where    articulo=@Articulo AND Lote=@Lote AND Fecha_hora<" + mov.Fecha_hora.ToDateTime().DTSqlServer() + "  order by fecha_hora desc",
                            ParametroSql("@Articulo", mov.Articulo), ParametroSql("@Lote", mov.Lote)).FirstOrDefault(),
                        Pmp = db.ExecuteStoreQuery<decimal?>("SELECT TOP 1 Pmp as Pmp from V_Movimientos_estoc WITH(NOLOCK)  where   articulo=@Articulo AND Fecha_hora<" + mov.Fecha_hora.ToDateTime().DTSqlServer() + "  order by fecha_hora desc",
                            ParametroSql("@Articulo", mov.Articulo)).FirstOrDefault()
                    };

                    var noPondera = false;
                    // For CP series flagged No_pondera_precio, the previous PMP is used: the lot
                    // PMP if present, otherwise the article PMP only when positive, otherwise
                    // mov.Precio stays. noPondera then blocks every later branch.
                    if (mov.SerieTipoDoc == "CP")
                    {
                        var serie = db.Series_copages.FirstOrDefault(x => x.Serie == mov.Serie_tipo_mov);
                        if (serie != null)
                        {
                            if (serie.No_pondera_precio)
                            {
                                noPondera = true;
                                if (r != null && r.PmpLote != null)
                                {

                                    precio = r.PmpLote;

                                }
                                else if (r != null && r.Pmp != null && r.Pmp > 0)
                                {

                                    precio = r.Pmp;

                                }
                            }
                        }
                    }

                    if (!noPondera && mov.SerieTipoDoc == "TC")
                    {
                        // For TC, the value of this document's outputs of the same article and lot
                        // is divided by the quantity of its inputs; output quantities are
                        // negative, so -Cantidad makes the value positive.
                        importeAcum = db.ExecuteStoreQuery<decimal?>($"SELECT SUM(ISNULL(-Cantidad,0) * ISNULL(Pmp_lote,0)) AS ImporteAcum from V_Movimientos_estoc WITH(NOLOCK) where SerieTipoDoc=@SerieTipoDoc AND E_S_N='S' AND Serie_tipo_mov=@Serie AND Num_movimiento={mov.Num_movimiento} AND articulo=@Articulo AND Lote=@Lote",
                                ParametroSql("@SerieTipoDoc", mov.SerieTipoDoc), ParametroSql("@Serie", mov.Serie_tipo_mov), ParametroSql("@Articulo", mov.Articulo), ParametroSql("@Lote", mov.Lote))
                            .FirstOrDefault() ?? 0;



                        var cantidadTotal = db.ExecuteStoreQuery<decimal?>($"SELECT SUM(ISNULL(Cantidad,0)) from V_Movimientos_estoc WITH(NOLOCK)  where SerieTipoDoc=@SerieTipoDoc AND E_S_N='E' AND Serie_tipo_mov=@Serie AND Num_movimiento={mov.Num_movimiento} AND articulo=@Articulo AND Lote=@Lote",
                                ParametroSql("@SerieTipoDoc", mov.SerieTipoDoc), ParametroSql("@Serie", mov.Serie_tipo_mov), ParametroSql("@Articulo", mov.Articulo), ParametroSql("@Lote", mov.Lote))
                            .FirstOrDefault();
                        // Example: an output of -10 at lot PMP 2.5 gives 25; inputs totalling 5
                        // give 5.000000. An input total of zero yields price 0 instead of
                        // dividing.
                        precio = cantidadTotal == 0m ? 0m : (importeAcum / cantidadTotal).TruncateDecimal(decimalesPrecio.ToByte()).ToDecimal();
                    }
                    else if (!noPondera && mov.SerieTipoDoc == "AI")
                    {
                        // For AI, a nonzero price typed on the movement is kept; otherwise the
                        // previous lot or positive article PMP is used.
                        if (mov.Precio.ToDecimal() != 0m)
                        {
                            precio = mov.Precio;
                        }
                        else
                        {
                            if (r != null && r.PmpLote != null)
                            {
                                precio = r.PmpLote;
                            }
                            else if (r != null && r.Pmp != null && r.Pmp > 0)
                            {
                                precio = r.Pmp;
                            }

                        }



                    }
                    else
                        if (!noPondera && db.ExecuteStoreQuery<int>($"SELECT COUNT(Id) FROM V_Movimientos WITH(NOLOCK)  where SerieTipoDoc=@SerieTipoDoc AND E_S_N='S' AND Serie_tipo_mov=@Serie AND Num_movimiento={mov.Num_movimiento}",
                                ParametroSql("@SerieTipoDoc", mov.SerieTipoDoc), ParametroSql("@Serie", mov.Serie_tipo_mov))
                        .FirstOrDefault() > 0)
                    {
                        // Any other type whose document has outputs shares the value of all
                        // outputs across all inputs of the document, skipping articles with
                        // Articulo_deposito set. Where Pmp_lote is null, the row's precio column
                        // is used.
                        importeAcum = db.ExecuteStoreQuery<decimal?>($"SELECT SUM(ISNULL(-Cantidad,0) * ISNULL(Pmp_lote,precio)) AS ImporteAcum from V_Movimientos M WITH(NOLOCK)  LEFT OUTER JOIN Articulos A WITH(NOLOCK) ON M.Articulo=A.Codigo WHERE ISNULL(A.Articulo_deposito, 0) = 0 AND SerieTipoDoc=@SerieTipoDoc AND E_S_N='S' AND Serie_tipo_mov=@Serie AND Num_movimiento={mov.Num_movimiento}",
                                ParametroSql("@SerieTipoDoc", mov.SerieTipoDoc), ParametroSql("@Serie", mov.Serie_tipo_mov))
                            .FirstOrDefault() ?? 0;


                        var cantidadTotal = db.ExecuteStoreQuery<decimal?>($"SELECT SUM(ISNULL(Cantidad,0)) from V_Movimientos  M WITH(NOLOCK)  LEFT OUTER JOIN Articulos A WITH(NOLOCK) ON M.Articulo=A.Codigo WHERE ISNULL(A.Articulo_deposito, 0) = 0  AND SerieTipoDoc=@SerieTipoDoc AND E_S_N='E' AND Serie_tipo_mov=@Serie AND Num_movimiento={mov.Num_movimiento}",
                                ParametroSql("@SerieTipoDoc", mov.SerieTipoDoc), ParametroSql("@Serie", mov.Serie_tipo_mov))
                            .FirstOrDefault();
                        // Example: outputs -4 at 3 and -2 at 6 give 24; inputs totalling 8 give 3.
                        // An input total of zero gives 0.
                        precio = cantidadTotal.ToDecimal() == 0m ? 0m : (importeAcum / cantidadTotal).TruncateDecimal(decimalesPrecio.ToByte()).ToDecimal();
                    }
                    else if (!noPondera)
                    {
                        // A document with no outputs falls back to the previous lot PMP, or to the
                        // article PMP when it is positive.
                        if (r != null && r.PmpLote != null)
                        {

                            precio = r.PmpLote;

                        }
                        else if (r != null && r.Pmp != null && r.Pmp > 0)
                        {

                            precio = r.Pmp;

                        }

                    }
                }
            }



            // && binds tighter than ||. A forced price is always written, and a template price is
            // written except for CPRE and AC. Otherwise every type except CPRE, AC, FC and AL is
            // written; for example, an FC line without a template keeps its stored price.
            if (mov.Forzar_precio.ToBool() || (ok && mov.SerieTipoDoc != "CPRE" && mov.SerieTipoDoc != "AC" || (mov.SerieTipoDoc != "CPRE" && mov.SerieTipoDoc != "AC" && mov.SerieTipoDoc != "FC" && mov.SerieTipoDoc != "AL")))
            {
                // Importe_base is truncated to the same digits as averages; 3 × 1.2345678 =
                // 3.7037034 becomes 3.703703.
                db.ExecuteStoreCommand($"UPDATE Movimientos SET Precio={precio.DecimalSqlServer()},Importe_base={(mov.Cantidad * precio).TruncateDecimal(decimalesPrecio.ToByte()).ToDecimal().DecimalSqlServer()} WHERE Id='{mov.Id}'");
            }
            

            // The rebalancing runs even when no UPDATE was made, starting from this movement's
            // date so later movements are recalculated.
            db.ExecuteStoreCommand($"EXEC\t[dbo].[sp_ResaldaPMPDesde] @Articulo = @pArticulo, @Fecha = {mov.Fecha_hora.ToDateTime().DTSqlServer()}",
                ParametroSql("@pArticulo", mov.Articulo));
            db.ExecuteStoreCommand($"EXEC\t[dbo].[sp_ResaldaPMPLoteDesde] @Articulo = @pArticulo,@Lote = @pLote, @Fecha = {mov.Fecha_hora.ToDateTime().DTSqlServer()}",
                ParametroSql("@pArticulo", mov.Articulo), ParametroSql("@pLote", mov.Lote));
            // Estado is set true only after every command ran; a failure throws before this point.
            r_.Estado = true;
            return r_;
        }

        public List<MovimientoIterativo> V_Movimientos_GetIteracionTopDownOrderedById(Guid id_movimiento, int maxNiveles)
        {
            // Zero or a negative value means the depth is limited only to 9999 levels.
            if (maxNiveles <= 0)
            {
                maxNiveles = 9999;
            }
            var reportResults = V_Movimientos_GetIteracionTopDownById(id_movimiento, maxNiveles);

            var listt = reportResults;
            foreach (var movTree in listt)
            {
                // Children are linked by matching Id_padre to Id_Report over the whole flat list,
                // so each node gets every direct child wherever it appears.
                movTree.ListMovimientosHijos.AddRange(reportResults.Where(x => x.Id_padre == movTree.Id_Report).ToList());
            }
            // Entries with a positive Id_padre are dropped from the top level only after the loop,
            // because changing the list while enumerating it would throw. The root, with parent
            // -1, remains and holds the others through its child lists.
            reportResults.RemoveAll(x => x.Id_padre > 0);

            return reportResults.ToList();
        }

        public List<MovimientoIterativo> V_Movimientos_GetIteracionTopDownById(Guid id_movimiento, int maxNiveles)
        {
            // ListMovimientos is replaced on every call, but Id_Movimiento_iteracion is not reset
            // here and keeps counting across calls.
            ListMovimientos = new List<MovimientoIterativo>();
            var mov = db.V_Movimientos.FirstOrDefault(x => x.Id == id_movimiento);
            if (mov != null)
            {
                Id_Movimiento_iteracion++;
                // The starting movement is level 1 with parent -1, the value that survives the
                // top-level filter.
                var movIte = CreateMovimientoIterativo(mov, -1, 1);
                ListMovimientos.Add(movIte);
                // A positive quantity is treated as an entry whose later outputs are searched;
                // zero, null or negative quantities search for entries instead.
                if (mov.Cantidad.GetValueOrDefault() > 0)
                {
                    BuscaSalidasTopDown(db, movIte, maxNiveles);
                }
                else
                {
                    BuscaEntradasTopDown(db, movIte, maxNiveles);
                }
            }
            return ListMovimientos;
        }

        /// <summary>
        /// Candidates are other movements of the same lot, warehouse, centre and article with
        /// negative quantity dated after the given movement. When there are none, nothing is added.
        /// </summary>
        private void BuscaSalidasTopDown(Entities db, MovimientoIterativo mov, int maxNiveles)
        {
            List<V_Movimientos> mov_regulariza;
            // ReSharper disable once SimplifyLinqExpression
            if (
                !(mov_regulariza =
                    db.V_Movimientos.Where(
                        x =>
                            x.Id != mov.Id && x.Lote == mov.Lote && x.Almacen == mov.Fk_almacen && x.Fk_centro == mov.Fk_centro &&
                            x.Articulo == mov.Fk_articulo && x.Cantidad < 0 && x.Fecha_hora > mov.Fecha)
                        .ToList()).Any()) return;

            // The counter is read before the loop because each child increments it and recursion
            // may advance it further.
            var ParentId = Id_Movimiento_iteracion;
            // Outputs are visited from the smallest absolute quantity to the largest, which fixes
            // the order they appear in the list.
            foreach (var mov1 in mov_regulariza.OrderBy(x => Math.Abs(x.Cantidad.GetValueOrDefault())).ToList())
            {
                Id_Movimiento_iteracion++;
                var movviaje1 = CreateMovimientoIterativo(mov1, ParentId, mov.Nivel + 1);
                ListMovimientos.Add(movviaje1);
                // A child at the depth limit is still added but not expanded. With maxNiveles 2,
                // the root is level 1, its outputs are level 2, and the search stops there.
                if (movviaje1.Nivel >= maxNiveles)
                    continue;
                BuscaEntradasTopDown(db, movviaje1, maxNiveles);
            }
        }
    }
}
