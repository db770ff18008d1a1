/*
 * Checks stock for a document's lines before it is built, and works out reserved quantities for a
 * sales invoice. ValidaEstocCualquierDocumento first looks for blocked lots and blocked
 * warehouses. It then compares grouped line quantities against stock returned by a stored
 * procedure, and can also check article totals across all warehouses and lots. Every failure is
 * added to one ObjGlobal, whose Estado turns true only when no error was recorded.
 * GetCantidadReservadaParaCompensarPorFacturaVentaSerieNumeroLote and ValidaEstocMensajes form a
 * separate path for a single lot. The first builds a compensation amount, which the second adds to
 * the stock before comparing it with the requested quantity.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace CalreNix
{
    public partial class DataManager
    {
        /// <summary>
        /// Errors from all checks build up in one ObjGlobal, so the caller sees every problem at
        /// once rather than only the first one.
        /// </summary>
        public ObjGlobal ValidaEstocCualquierDocumento(string stringDocAValidar, List<SerieNumero> listDocsAsociados, DateTime fechaHoraDocumento, List<ArticuloLoteCantidadDTO> listaArticulosLotesAValidar)
        {
            // Realiza validaciones de estoc

            using (Entities dbAux = new Entities(this.Variables.CadenaConexio)) //Evitem el tema de la deadlock victim en construir documents
            {
                // Estado starts false and is set true only at the end, after every check has run
                // without adding an error.
                ObjGlobal miObjGlobal = new ObjGlobal();
                miObjGlobal.Estado = false;

                string sqlDocsAsociats = "";
                // The first Parametros row supplies the switches that turn on the reservation,
                // future-stock and global-article checks further down.
                Parametro parametro = dbAux.Parametros.FirstOrDefault();

                // Each associated document becomes a "SerieTipoDoc-Serie/Numero" key with
                // duplicates removed, e.g. PV, B, 7 gives "PV-B/7". A null list leaves an empty
                // string, which is passed to the stored procedure unchanged.
                if (listDocsAsociados != null)
                    sqlDocsAsociats = Funciones.GetAggregateListSql(listDocsAsociados.Select(x => $"{x.SerieTipoDoc}-{x.Serie}/{x.Numero}").Distinct().ToList(), false, true);

                // The date computed here is passed to the stored procedure together with the
                // document's own date and time.
                DateTime fechaInicioConsolidacio = getFechaInicioConsolidacionInventario(fechaHoraDocumento);

                string sqlCondicioLotesBloqueados = "";

                // Verifica si tenim lotes a bloquejar
                if (listaArticulosLotesAValidar.Any(x => x.Lote != null))
                {
                    // Lots are matched by the joined key "article-lot", e.g. article A1 with lot
                    // L5 gives "A1-L5". Only lines with a non-null Lote are included, and a null
                    // Bloqueado counts as not blocked.
                    sqlCondicioLotesBloqueados = @"select Fk_articulo as Articulo,A.Descripcion as Articulo_descripcion,Lote from Lotes INNER JOIN Articulos A ON Lotes.Fk_articulo=A.codigo where Fk_articulo + '-' + Lote IN(" +
                    Funciones.GetAggregateListSql(listaArticulosLotesAValidar.Where(x => x.Lote != null).Select(x => x.Articulo + "-" + x.Lote).ToList(), false, false) + @") AND ISNULL(Bloqueado,0)=1";
                    List<ArticuloLoteCantidadDTO> miListaLotesBloqueados = dbAux.ExecuteStoreQuery<ArticuloLoteCantidadDTO>(sqlCondicioLotesBloqueados).ToList();

                    if (miListaLotesBloqueados.Any())
                    {
                        foreach (ArticuloLoteCantidadDTO lote in miListaLotesBloqueados)
                        {
                            miObjGlobal.LiteralList.AddError("El lote " + lote.Lote + " del artículo " + lote.Articulo + " - " + lote.Articulo_descripcion + " está BLOQUEADO.");
                        }
                    }
                }

                // Only distinct, non-null warehouse codes are checked, so lines without a
                // warehouse skip the blocked-warehouse test.
                List<string> almacenesAValidar = listaArticulosLotesAValidar.Where(x => x.Almacen != null).Select(x => x.Almacen).Distinct().ToList();

                if (almacenesAValidar.Any())
                {
                    // The query runs only when ToList is called in the loop, and it fetches just
                    // the code and description of each blocked warehouse.
                    IQueryable<Almacene> listaAlmacenesBloqueados = dbAux.Almacenes.Where(x => almacenesAValidar.Contains(x.Codigo) && x.Bloqueado == true);

                    foreach (var almacene in listaAlmacenesBloqueados.Select(x => new { x.Codigo, x.Descripcion }).ToList())
                    {
                        miObjGlobal.LiteralList.AddError("El almacén " + almacene.Codigo + " - " + almacene.Descripcion + " está BLOQUEADO.");
                    }
                }


                // With no lines, all the checks are skipped and the method returns Estado true.
                if (listaArticulosLotesAValidar.Any())
                {
                    // Lines are summed per article, warehouse and lot, so repeated lines are
                    // checked as one total; e.g. lines of 3 and 4 for the same lot are checked as
                    // 7. Groups whose total is zero or negative are dropped.
                    var listaLineasAValidarAgrupadas = listaArticulosLotesAValidar.GroupBy(x => new { x.Articulo, x.Almacen, x.Lote }).Select(x => new { x.Key.Articulo, x.Key.Almacen, x.Key.Lote, Cantidad = x.Sum(y => y.Cantidad) }).Where(x => x.Cantidad > 0).ToList();

                    // Article attributes are loaded in one query for every article in the input,
                    // including those whose groups were dropped above.
                    List<DTO_ArticuloValidaciones> listaArticulosValidaciones = dbAux.ExecuteStoreQuery<DTO_ArticuloValidaciones>(@"SELECT A.Codigo,A.Descripcion,A.Estado,A.Seleccion_lotes,C.Carnet_aplicador,A.Estado_inventario FROM Articulos A LEFT OUTER JOIN Cat_fitosanitarios C ON A.Fito_categoria = C.Codigo WHERE A.Codigo IN " + Funciones.GetAggregateListSql(listaArticulosLotesAValidar.Select(x => x.Articulo).Distinct().ToList(), true, false)).ToList();

                    // The 600-second timeout applies only to the stored procedure call. The
                    // original value is restored afterwards, so later queries on this context run
                    // with it again.
                    int? timeOutOriginal = dbAux.CommandTimeout;
                    dbAux.CommandTimeout = 600;

                    // Obtenim l'estoc dels lotes a validar amb la data d'ara
                    var listaEstocLotes = dbAux.sp_Get_EstocParaValidar(stringDocAValidar, sqlDocsAsociats, fechaInicioConsolidacio, fechaHoraDocumento, Funciones.GetAggregateListSql(listaArticulosLotesAValidar.OrderBy(x => x.Articulo).Select(x => x.Articulo).Distinct().ToList(), false, false)).ToList();

                    dbAux.CommandTimeout = timeOutOriginal;

                    // Validaciones linea a linea
                    foreach (var linea in listaLineasAValidarAgrupadas)
                    {
                        // If an article is not found by the query above, no stock check is made
                        // for its group.
                        var articulo = listaArticulosValidaciones.FirstOrDefault(x => x.Codigo == linea.Articulo);

                        string lineaDescripcio = String.Format($" Artículo {linea.Articulo} - {articulo?.Descripcion}" +
                            $"  Almacén {linea.Almacen}" +
                            $"  Lote {linea.Lote}");

                        // Stock is checked only when Estado_inventario is 0 and Seleccion_lotes is
                        // not 2; any other article passes this loop without errors.
                        if (articulo != null)
                        {
                            // Validacions de estoc
                            if (articulo.Estado_inventario == 0 && articulo.Seleccion_lotes != 2)
                            {

                                // When the stored procedure returns no row for this article,
                                // warehouse and lot, the stock is treated as zero.
                                var estoc = listaEstocLotes.FirstOrDefault(x => x.Articulo == linea.Articulo && x.Lote == linea.Lote && x.Almacen == linea.Almacen);
                                if (estoc == null)
                                {
                                    miObjGlobal.LiteralList.AddError(lineaDescripcio + ".Estoc insuficiente." + "La cantidad disponible de este lote es 0");
                                }
                                else
                                {
                                    // This error is raised only when physical stock covers the
                                    // line but the available quantity after reservations does not.
                                    // E.g. Cantidad 10, reserved 4, available 6 and a line of 8
                                    // gives this error. The continue then skips the later checks
                                    // for this group.
                                    if (parametro.Validar_reservas && estoc.Cantidad >= linea.Cantidad && estoc.Cantidad_disponible < linea.Cantidad)
                                    {
                                        miObjGlobal.LiteralList.AddError(lineaDescripcio + "." + String.Format($"Estoc insuficiente." +
                                            $"El estoc de este lote es {estoc.Cantidad}, pero tiene {estoc.Cantidad_reservada} de cantidad reservada\n." +
                                            $"La cantidad disponible es {estoc.Cantidad_disponible}."));
                                        continue;
                                    }

                                    // The future check runs only when current stock is enough, and
                                    // it compares against Estoc_sin_fecha_fin.
                                    if (estoc.Cantidad < linea.Cantidad)
                                    {
                                        miObjGlobal.LiteralList.AddError(lineaDescripcio + "." + String.Format($"Estoc insuficiente." + $"La cantidad disponible de este lote es {estoc.Cantidad}"));
                                    }
                                    else if (parametro.Validar_estoc_futuro && estoc.Estoc_sin_fecha_fin < linea.Cantidad)
                                    {
                                        miObjGlobal.LiteralList.AddError(lineaDescripcio + "." + String.Format("Estoc insuficiente a FUTURO." + $"La cantidad disponible a FUTURO de este lote es {estoc.Cantidad}. Si se utiliza ahora quedaría en negativo a futuro."));
                                    }
                                }
                            }
                        }

                    }

                    // Validacions articles de manera global
                    if (parametro.Validar_estoc_futuro_articulo_global == true)
                    {
                        // Lines are regrouped by article alone, adding up all warehouses and lots,
                        // and totals of zero or below are dropped again.
                        List<ArticuloLoteCantidadDTO> listaLineasAValidarAgrupadaPorArticulo = listaArticulosLotesAValidar.GroupBy(x => new { x.Articulo }).Select(x => new ArticuloLoteCantidadDTO() { Articulo = x.Key.Articulo, Cantidad = x.Sum(y => y.Cantidad) }).Where(x => x.Cantidad > 0).ToList();

                        // The query adds up movement quantities for the listed articles, leaving
                        // out movements whose Id_Mov equals the document being validated. A null
                        // document id is sent as an empty string.
                        string sqlConsultaSaldosArticulosGlobal = @"SELECT ISNULL(Articulo, 0) AS Articulo, SUM(ISNULL(Cantidad, 0)) AS Cantidad
                                    FROM V_MiniMovsEstoc 
                                    WHERE Id_Mov <> @idMov
                                    AND Articulo IN " + Funciones.GetAggregateListSql(listaLineasAValidarAgrupadaPorArticulo.Select(x => x.Articulo).Distinct().ToList(), true, false) + @"
                                    GROUP BY Articulo";

                        List<ArticuloCantidadDTO> listaArticulosCantidadConsolidados = dbAux.ExecuteStoreQuery<ArticuloCantidadDTO>(sqlConsultaSaldosArticulosGlobal, new SqlParameter("@idMov", stringDocAValidar ?? "")).ToList();

                        foreach (var linea in listaLineasAValidarAgrupadaPorArticulo)
                        {
                            var articulo = dbAux.Articulos.FirstOrDefault(x => x.Codigo == linea.Articulo);
                            if (articulo.Estado_inventario == 0)
                            {
                                var cantidadArticulo = listaArticulosCantidadConsolidados.FirstOrDefault(x => x.Articulo == linea.Articulo);

                                // An article with no balance row, or with a balance below its line
                                // total, gets an error; e.g. a balance of 5 against lines
                                // totalling 8.
                                if (cantidadArticulo != null && cantidadArticulo.Cantidad >= linea.Cantidad)
                                {
                                    continue;
                                }
                                miObjGlobal.LiteralList.AddError($"Artículo {linea.Articulo} - {articulo.Descripcion}. El Artículo quedaría en negativo a Futuro de manera GLOBAL."+
                                    "Acción no permitida");
                            }

                           
                        }
                    }
                }

                if (!miObjGlobal.LiteralList.HasErrors())
                {
                    miObjGlobal.Estado = true;
                }
                return miObjGlobal;
            }
        }

        /// <summary>
        /// The result adds this invoice's own lot quantities (only when the invoice already exists)
        /// to the pending quantities of the sales orders linked to it. A negative total becomes 0.
        /// On any exception, the amount built up so far is returned.
        /// </summary>
        public decimal? GetCantidadReservadaParaCompensarPorFacturaVentaSerieNumeroLote(bool nuevoDocumento, string serie, long numero, string articulo, string almacen, string lote)
        {
            decimal? miCantidadParaCompensar = 0;

            try
            {
                string strItemNumero;

                if (!nuevoDocumento) //Comprova quantitats pendents facturar a la factura
                {
                    // This sums the invoice's lot quantities for the given article, warehouse and
                    // lot, leaving out lines whose Tipo_doc_asociado is 'AV'. Numero is a long, so
                    // it is written into the SQL directly.
                    strItemNumero = "select ISNULL(SUM(ISNULL(Cantidad,0)),0) as Cantidad from FacturasVentaLineas A INNER JOIN FacturasVentaLineasLotes L ON A.Id=L.fk_Id_linea  WHERE A.Serie=@serie AND A.Numero=" + numero.ToString() + "  AND A.Tipo_doc_asociado<>'AV' AND A.Articulo=@articulo AND L.Almacen=@almacen AND L.Lote=@lote";
                    miCantidadParaCompensar += db.ExecuteStoreQuery<decimal>(strItemNumero, new SqlParameter("@serie", serie ?? ""), new SqlParameter("@articulo", articulo ?? ""), new SqlParameter("@almacen", almacen ?? ""), new SqlParameter("@lote", lote ?? "")).FirstOrDefault();
                }
                //Comprova quantitats pendents facturar al Pedido
                strItemNumero = "select DISTINCT A.Serie_doc_asociado,A.Numero_doc_asociado from FacturasVentaLineas A INNER JOIN FacturasVentaLineasLotes L ON A.Id=L.fk_Id_linea  WHERE A.Serie=@serie AND A.Numero=" + numero.ToString() + " AND A.Tipo_doc_asociado='PV' AND A.Articulo=@articulo AND L.Almacen=@almacen AND L.Lote=@lote";
                // This collects the distinct orders of type 'PV' referenced by this invoice's
                // lines for the same lot.
                var miListaPedidos = db.ExecuteStoreQuery<SerieNumero>(strItemNumero, new SqlParameter("@serie", serie ?? ""), new SqlParameter("@articulo", articulo ?? ""), new SqlParameter("@almacen", almacen ?? ""), new SqlParameter("@lote", lote ?? "")).ToList();

                // The pending quantity per row is Cantidad minus Cantidad_cargada minus
                // Cantidad_asociada. The "1=1" lets every following condition begin with AND.
                strItemNumero = "SELECT SUM(Cantidad-Cantidad_cargada-Cantidad_asociada) FROM V_DocLinLotesEstadosPedVenta WHERE 1=1";

                // boolDos marks the first order. That order opens the parenthesised group, and
                // each later one is joined with OR. With no orders found, a condition is
                // added that matches no row, so no order quantity is summed.
                bool boolDos = true;

                foreach (var pedido in miListaPedidos)
                {

                    if (boolDos == true)
                    {
                        strItemNumero += " AND (";
                        // E.g. orders (A,5) and (B,9) give " AND ( (Serie='A' AND Numero=5) OR
                        // (Serie='B' AND Numero=9))".
                        strItemNumero += " (Serie='" + EscaparLiteralSql(pedido.Serie) + "' AND Numero=" + pedido.Numero.ToString() + ")";
                        boolDos = false;
                    }
                    else
                    {
                        strItemNumero += " OR (Serie='" + EscaparLiteralSql(pedido.Serie) + "' AND Numero=" + pedido.Numero.ToString() + ")";
                    }
                }

                if (boolDos == false)
                {
                    strItemNumero += ")";
                }
                else
                {
                    strItemNumero += " AND 1=0";
                }

                // This query runs through TornaDataTableConsulta without parameters, so the text
                // values are quoted through EscaparLiteralSql.
                strItemNumero += " AND Almacen='" + EscaparLiteralSql(almacen) + "' AND Fk_articulo='" + EscaparLiteralSql(articulo) + "' AND Lote='" + EscaparLiteralSql(lote) + "'";


                // The single summed value is read from the first cell of the first row.
                decimal myCantidad = TornaDataTableConsulta(strItemNumero).Rows[0][0].ToDecimal();


                miCantidadParaCompensar += myCantidad.ToDecimal();

                // A negative total, for example when more has been loaded than ordered, is raised
                // to 0, so compensation can never lower the stock.
                if (miCantidadParaCompensar < 0)
                {
                    miCantidadParaCompensar = 0;
                }

            }
            catch (Exception)
            {
                ;
            }


            return miCantidadParaCompensar;
        }

        private static string EscaparLiteralSql(string valor)
        {
            // A null becomes an empty string, and each single quote is doubled so it stays inside
            // a SQL literal, e.g. d'en becomes d''en.
            return (valor ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Estado is true only when the raised stock covers the quantity and, if reservations are
        /// checked, also covers it after the reserved amount is taken off.
        /// </summary>
        public ObjGlobal ValidaEstocMensajes(decimal estoc, decimal cantidadReservada, decimal cantidadParaCompensar, decimal cantidadAValidar, string informacionAñadidaAError = "")
        {
            ObjGlobal miObjGlobal = new ObjGlobal();
            miObjGlobal.Estado = false;



            // The compensation is added before any comparison, and the error messages report this
            // raised stock figure.
            estoc = estoc + cantidadParaCompensar.ToDecimal();

            // Settings are read through the class's db context, not a separate one.
            Parametro miParametro = db.Parametros.FirstOrDefault();

            if (estoc >= cantidadAValidar)
            {
                if (miParametro.Validar_reservas)
                {
                    // E.g. stock 10 plus compensation 2 gives 12, and 12 covers a request of 8.
                    // With 5 reserved, only 7 is left, so an error is recorded.
                    if (estoc.ToDecimal() - cantidadReservada.ToDecimal() >= cantidadAValidar.ToDecimal())
                    {
                        miObjGlobal.Estado = true;
                    }
                    else
                    {
                        miObjGlobal.LiteralList.AddError("Estoc insuficiente." + "La cantidad disponible de este lote es " + estoc.ToString() + ", pero tiene " + cantidadReservada.ToString() + " de cantidad reservada. " + informacionAñadidaAError);
                    }
                }
                else
                {
                    miObjGlobal.Estado = true;
                }

            }
            else
            {
                miObjGlobal.LiteralList.AddError("No hay estoc suficiente." + "La cantidad disponible es " + estoc.ToString() + "." + informacionAñadidaAError);
            }

            return miObjGlobal;
        }
    }
}
