/*
 * Picks stock lots to cover the quantity of one article line, from the rows
 * GetDatasetConsultaValidaEstoc returns for the line's warehouse, article and centre. First it
 * looks up the article's usual warehouse for the line's centre and the centre's
 * Fifo_almacen_habitual flag, which then filter rows in both strategies. Only lot selection 1
 * produces lines; any other selection, or a FIFO option other than 0, 1, 2 or null, returns an
 * empty list. Option 1 returns one lot that covers the whole quantity, and options 0 and 2 split
 * the quantity across lots in row order.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using BelteFen;
using Globales;

namespace CalreNix
{
    public partial class DataManager
    {
        /// <summary>
        /// The lots (warehouse, lot, quantity) a line of the article takes by the article's lot
        /// selection: with selection 1, FIFO option 1 the first lot holding the whole quantity, FIFO
        /// option 0 or 2 (or none) the lots in stock order until the quantity is covered. Warehouses
        /// marked out of FIFO for production or loading sheets are skipped there; a centre that takes
        /// only the article's usual warehouse skips the others. Program 1 (ZaldeVel) does the same in
        /// SolrelorDbContext.
        /// </summary>
        public List<LineaLoteGenerica> BuscaLotesGetLineasLotesGenericas(byte? Seleccion_lotes, byte? Opciones_fifo, TipoSerie tipoSerie, string usuario, LineaLoteGenerica linea, BuscarLotesEnum buscarLotesEnum, bool Km0Primero = false)
        {
            // Stays empty when no branch adds a line, for example when no row under option 1 holds
            // the whole quantity.
            var Lineas_resultado = new List<LineaLoteGenerica>();
            DataSet ds = new DataSet();
            decimal? Cantidad_restante = 0;
            decimal? Cantidad_restante2 = 0;
            var Articulo = db.Articulos.Include("Articulos_centros").FirstOrDefault(x => x.Codigo == linea.Articulo);
            var cen = db.Centros.FirstOrDefault(x => x.Codigo == linea.Centro);
            // Null when the centre is not found; only true limits rows to the usual warehouse.
            var Mostrar_solo_curent_almacen_habitual_ar_curent_centro = cen?.Fifo_almacen_habitual.ToBool();
            // The usual warehouse is the centre's Fk_almacen_habitual when the article has a row
            // for this centre, and otherwise the article's Fk_almacen_entradas.
            var Almacen_curent = Articulo.Articulos_centros.FirstOrDefault(x => x.Fk_centro == cen.Codigo) != null ? Articulo.Articulos_centros.FirstOrDefault(x => x.Fk_centro == cen.Codigo).Fk_almacen_habitual : Articulo.Fk_almacen_entradas;
            if (Seleccion_lotes == 1)
            {
                if (Opciones_fifo == null)
                {
                    Opciones_fifo = 0; //para que entre al case 0
                }
                switch (Opciones_fifo)
                {
                    case 1:
                        ds = GetDatasetConsultaValidaEstoc(tipoSerie, true, usuario, linea.Almacen, linea.Articulo, "", linea.Centro,false,null,Km0Primero);
                        // Here the amount is only compared and never reduced, because option 1
                        // wants a single row that holds all of it.
                        Cantidad_restante = linea.Cantidad;
                        if (ds.Tables[0].Rows != null)
                        {
                            foreach (DataRow fila in ds.Tables[0].Rows)
                            {
                                //Comprobamos restricciones FIFO
                                string almacenString = fila["Almacen"].ToString();
                                var Almacen = db.Almacenes.FirstOrDefault(x => x.Codigo == almacenString);
                                // Production-operation searches skip warehouses flagged
                                // No_fifo_ops, and loading-sheet searches skip those flagged
                                // No_fifo_hojas_carga. A warehouse code with no Almacenes record
                                // is not skipped.
                                if (Almacen != null && buscarLotesEnum == BuscarLotesEnum.enOpImLlIm && Almacen.No_fifo_ops.ToBool()) continue;
                                if (Almacen != null && buscarLotesEnum == BuscarLotesEnum.enHojasCarga && Almacen.No_fifo_hojas_carga.ToBool()) continue;

                                // When the centre takes only its usual warehouse, rows of any
                                // other warehouse are skipped.
                                if (Mostrar_solo_curent_almacen_habitual_ar_curent_centro == true && Mostrar_solo_curent_almacen_habitual_ar_curent_centro == true && Almacen_curent != fila["Almacen"].ToString()) continue;

                                // The first row with enough stock wins and returns at once.
                                // Example: for 10 units with rows of 4, 12 and 20, the result is
                                // one line of 10 from the row of 12.
                                if (fila["Cantidad"].ToDecimal() >= Cantidad_restante)
                                {
                                    var Linea = new LineaLoteGenerica();
                                    Linea.Almacen = fila["Almacen"].ToString();
                                    Linea.Cantidad = (decimal)Cantidad_restante;
                                    Linea.Lote = fila["Lote"].ToString();
                                    Linea.Lote_etiqueta = fila["Lote_etiqueta"].ToString();
                                    // Empty texts from the row are stored as null.
                                    Linea.Fk_persona = fila["Fk_persona"].ToString() == "" ? null : fila["Fk_persona"].ToString();
                                    Linea.NombreCompleto = fila["NombreCompleto"].ToString() == "" ? null : fila["NombreCompleto"].ToString();
                                    Linea.Fk_ficha_tecnica = fila["Fk_ficha_tecnica"].ToString() == "" ? null : fila["Fk_ficha_tecnica"].ToString();
                                    Linea.Desc_ficha_tecnica = fila["Desc_ficha_tecnica"].ToString() == "" ? null : fila["Desc_ficha_tecnica"].ToString();
                                    // A lot date that is not after SQL Server's minimum datetime
                                    // is stored as that minimum, so FechaLote is never below it.
                                    if (fila["Fecha_hora"].ToDateTime() > SqlDateTime.MinValue.Value)
                                    {
                                        Linea.FechaLote = fila["Fecha_hora"].ToDateTime();
                                    }
                                    else
                                    {
                                        Linea.FechaLote = SqlDateTime.MinValue.Value;
                                    }
                                    Lineas_resultado.Add(Linea);
                                    return Lineas_resultado;
                                }
                            }
                        }
                        break;
                    case 0: //NO FIFO
                    case 2: //NO CONTROLA ARTICULO; tiene que funcionar como el case 0
                        ds = GetDatasetConsultaValidaEstoc(tipoSerie, true, usuario, linea.Almacen, linea.Articulo, "", linea.Centro, false, null, Km0Primero);
                        Cantidad_restante = linea.Cantidad;
                        // Cantidad_restante2 is the amount still to cover, and it is reduced by
                        // each row taken.
                        Cantidad_restante2 = Cantidad_restante;
                        if (ds.Tables[0].Rows != null)
                        {
                            foreach (DataRow fila in ds.Tables[0].Rows)
                            {
                                //Comprobamos restricciones FIFO
                                if (buscarLotesEnum == BuscarLotesEnum.enOpImLlIm)
                                {
                                    string almacenString = fila["Almacen"].ToString();
                                    var Almacen = db.Almacenes.FirstOrDefault(x => x.Codigo == almacenString);
                                    if (Almacen.No_fifo_ops.ToBool()) continue;
                                }
                                if (Mostrar_solo_curent_almacen_habitual_ar_curent_centro == true && Mostrar_solo_curent_almacen_habitual_ar_curent_centro == true && Almacen_curent != fila["Almacen"].ToString()) continue;

                                // Rows with zero or negative stock are ignored.
                                if (fila["Cantidad"].ToDecimal() > 0)
                                {
                                    var Linea = new LineaLoteGenerica();
                                    Linea.Articulo = linea.Articulo;
                                    Linea.Almacen = fila["Almacen"].ToString();
                                    Linea.Lote = fila["Lote"].ToString();
                                    Linea.Lote_etiqueta = fila["Lote_etiqueta"].ToString();
                                    Linea.Fk_persona = fila["Fk_persona"].ToString() == "" ? null : fila["Fk_persona"].ToString();
                                    Linea.NombreCompleto = fila["NombreCompleto"].ToString() == "" ? null : fila["NombreCompleto"].ToString();
                                    Linea.Fk_ficha_tecnica = fila["Fk_ficha_tecnica"].ToString() == "" ? null : fila["Fk_ficha_tecnica"].ToString();
                                    Linea.Desc_ficha_tecnica = fila["Desc_ficha_tecnica"].ToString() == "" ? null : fila["Desc_ficha_tecnica"].ToString();
                                    if (fila["Fecha_hora"].ToDateTime() > SqlDateTime.MinValue.Value)
                                    {
                                        Linea.FechaLote = fila["Fecha_hora"].ToDateTime();
                                    }
                                    else
                                    {
                                        Linea.FechaLote = SqlDateTime.MinValue.Value;
                                    }
                                    // Example: for 10 units with rows of 4, 3 and 8, the result is
                                    // lines of 4, 3, and then 3 from the row of 8, and the loop
                                    // stops. If all the stock is less than needed, every positive
                                    // row is taken and the shortfall is left uncovered without
                                    // error.
                                    if (fila["Cantidad"].ToDecimal() >= Cantidad_restante2)
                                    {
                                        Linea.Cantidad = (decimal)Cantidad_restante2;
                                        Cantidad_restante2 = 0;
                                        Lineas_resultado.Add(Linea);
                                        break;
                                    }
                                    else
                                    {
                                        // A row that cannot cover the rest is taken whole, and its
                                        // quantity is subtracted from what remains.
                                        Linea.Cantidad = (decimal)fila["Cantidad"];
                                        Cantidad_restante2 = Cantidad_restante2 - Linea.Cantidad;
                                        Lineas_resultado.Add(Linea);
                                    }

                                }
                            }
                        }
                        break;
                }
            }

            // Reached for other selections, for unmatched options, after the option 0/2 loop, and
            // when no option 1 row was large enough.
            return Lineas_resultado;
        }
    }
}
