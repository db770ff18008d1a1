/*
 * Gives a partial DataManager its book-entry query, escandallo line maintenance, gas-oil movement
 * extraction, connection-string setup and ad-hoc SQL helpers. Entity queries and raw store
 * commands go through the shared `db` context. The gas-oil methods build SQL text, run it with
 * TornaDataSetConsulta and map the first result table onto DTO lists. SetDatabase and
 * SetDatabase_BDAux fill connection strings in the shared `Variables` object from its server, user
 * and password fields. EjecutarSql and ObjGlobalConsultaSql read CadenaConexioClasica, so they
 * depend on SetDatabase having filled it first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.EntityClient;
using System.Transactions;
using Globales;
using Mapster;
using System.Data.Entity; 

namespace CalreNix
{
    public partial class DataManager
    {
        ///
        /// SERVICIO DE LIBROS
        /// 
        public ObjGlobal LibrosGetEntradasPendientes(DateTime fecha)
        {
            // The result carries Estado and, on success, the serialized list of pending entry
            // rows.
            ObjGlobal devolver = new ObjGlobal();

            // The upper bound is whatever Funciones.FechaConHoraMaxima returns for fecha, and rows
            // are kept when their Fecha is at or before it.
            DateTime fechaF = Funciones.FechaConHoraMaxima(fecha);

            List<V_LibrosMovimientosEntradasPendientes> lista = db.V_LibrosMovimientosEntradasPendientes.Where(x => x.Fecha <= fechaF).ToList();

            // ToList gives an empty list rather than null when nothing matches, so an empty result
            // still reports Estado true with an empty serialized list.
            if (lista != null)
            {
                devolver.Estado = true;
                devolver.Serializa(lista.ToList());
            }
            else
            {
                devolver.Estado = false;
            }

            return devolver;
        }

        ///
        /// MANTENIMIENTO DE ESCANDALLOS
        /// 
        public List<V_EscandallosCabecerasLineas> GetEscandallosLineasComponente(string componente)
        {
            // An empty string means "no filter" and returns every row of the view; any other value
            // keeps only lines whose ArticuloComponente equals it.
            if (componente != "")
            {
                return db.V_EscandallosCabecerasLineas.Where(x => x.ArticuloComponente == componente).ToList();
            }
            else
            {
                return db.V_EscandallosCabecerasLineas.ToList();
            }
        }

        /// <summary>
        /// Same convention as the component query: an empty articuloCabecera returns every header,
        /// otherwise only headers of that article.
        /// </summary>
        public List<V_EscandallosCabecera> GetEscandallosCabeceras(string articuloCabecera)
        {
            if (articuloCabecera != "")
            {
                return db.V_EscandallosCabecera.Where(x => x.Fk_articulo == articuloCabecera).ToList();
            }
            else
            {
                return db.V_EscandallosCabecera.ToList();
            }
        }


        /// <summary>
        /// Applies one batch operation, chosen by cond.UpdateOption, to every id in cond.ListGuids,
        /// each branch inside its own TransactionScope so the whole batch commits or none of it
        /// does. Rows touched by each raw store command are summed into the message. An option
        /// matching no branch returns a fresh ObjGlobal untouched. Any exception is caught,
        /// Complete is skipped so disposal rolls the batch back, and Estado is false.
        /// </summary>
        public ObjGlobal UpdateEscandallosLineasComponente(Globales.EscandalloComponenteUpdateCondicion cond)
        {
            ObjGlobal devolver = new ObjGlobal();

            if (cond.UpdateOption == Globales.TipoUpdateEscandalloEnum.CAMBIAR_COMPONENTE)
            {
                using (TransactionScope scopeTerminalBD = new TransactionScope())
                {
                    try
                    {
                        int cont = 0;
                        // Here each id is an Escandallo_linea.Id, the line whose component is
                        // being replaced.
                        foreach (Guid guid in cond.ListGuids)
                        {
                            Guid guidAux = guid;
                            // First throws when the id matches no line, which lands in the catch
                            // block and rolls back every line already changed in this batch.
                            Guid guidCab = db.Escandallo_linea.First(x => x.Id == guidAux).Fk_escandallo_cabecera;

                            // If the line's header already holds a line with the new component,
                            // the line is deleted instead of updated, so the header keeps only one
                            // line per component. Example: header H has line A with X and line B
                            // with Y; changing B to X finds A, so B is deleted.
                            if (db.Escandallo_linea.Any(x => x.Fk_escandallo_cabecera == guidCab && x.Fk_articulo_inferior == cond.NewComponente))
                            {
                                //ESCANDALLO SIN CAMBIOS
                                string sqlAux = string.Format("DELETE FROM Escandallo_linea WHERE Id='{0}'", guid);
                                // Deleted rows are added to the same counter, so the final
                                // "changed" count includes lines removed this way.
                                cont += db.ExecuteStoreCommand(sqlAux);
                            }
                            else
                            {
                                // ExecuteStoreCommand turns the {0}..{4} placeholders into command
                                // parameters, so these values are passed as parameters instead of
                                // being spliced into the text.
                                string sql = "UPDATE Escandallo_linea SET Fk_articulo_inferior={0}, Observaciones_linea={1}, fecha_modificacion={2}, usuario_modificacion={3} FROM Escandallo_linea WHERE Id={4}";
                                cont = cont + db.ExecuteStoreCommand(sql, cond.NewComponente, cond.NewObservaciones, cond.FechaModificacion, cond.UsuarioModificacion, guid);
                            }
                        }

                        // The store commands have already run; SaveChanges writes any pending
                        // tracked changes inside the same scope before it is completed.
                        db.SaveChanges();
                        // Complete marks the scope for commit when it is disposed; without it
                        // every DELETE and UPDATE above is rolled back.
                        scopeTerminalBD.Complete();
                        devolver.Estado = true;
                        // Appended with += rather than assigned, so it follows whatever Mensaje
                        // already held.
                        devolver.Mensaje += string.Format("Se han cambiado {0} componentes.", cont);
                    }
                    catch (Exception ex)
                    {
                        devolver.Estado = false;
                        devolver.Mensaje = ex.Message;
                        // When there is an inner exception its message is added after a carriage
                        // return, because it usually holds the database-level cause.
                        devolver.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                        devolver.AddException(ex);
                    }
                }
            }
            else if (cond.UpdateOption == Globales.TipoUpdateEscandalloEnum.MODIFICAR_CANTIDAD)
            {
                using (TransactionScope scopeTerminalBD = new TransactionScope())
                {
                    try
                    {
                        int cont = 0;
                        foreach (Guid guid in cond.ListGuids)
                        {
                            // Only Cantidad and the audit columns change; an id with no matching
                            // line adds 0 to the count without raising an error.
                            string sql = "UPDATE Escandallo_linea SET Cantidad={0}, Observaciones_linea={1}, fecha_modificacion={2}, usuario_modificacion={3} FROM Escandallo_linea WHERE Id={4}";
                            cont = cont + db.ExecuteStoreCommand(sql, cond.NewCantidad, cond.NewObservaciones, cond.FechaModificacion, cond.UsuarioModificacion, guid);
                        }

                        db.SaveChanges();
                        scopeTerminalBD.Complete();
                        devolver.Estado = true;
                        devolver.Mensaje = string.Format("Se han cambiado {0} componentes.", cont);
                    }
                    catch (Exception ex)
                    {
                        devolver.Estado = false;
                        devolver.Mensaje = ex.Message;
                        devolver.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                        devolver.AddException(ex);
                    }
                }
            }
            else if (cond.UpdateOption == Globales.TipoUpdateEscandalloEnum.ELIMINAR_COMPONENTE)
            {
                using (TransactionScope scopeTerminalBD = new TransactionScope())
                {
                    try
                    {
                        int cont = 0;
                        foreach (Guid guid in cond.ListGuids)
                        {
                            // The Guid is written into the text in its standard hyphenated form
                            // inside quotes, matching the Id column literally.
                            string sql = string.Format("DELETE FROM Escandallo_linea WHERE Id='{0}'", guid);
                            cont = cont + db.ExecuteStoreCommand(sql);
                        }

                        db.SaveChanges();
                        scopeTerminalBD.Complete();
                        devolver.Estado = true;
                        devolver.Mensaje = string.Format("Se han borrado {0} componentes.", cont);
                    }
                    catch (Exception ex)
                    {
                        devolver.Estado = false;
                        devolver.Mensaje = ex.Message;
                        devolver.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                        devolver.AddException(ex);
                    }
                }
            }
            else if (cond.UpdateOption == Globales.TipoUpdateEscandalloEnum.AÑADIR_COMPONENTE)
            {
                using (TransactionScope scopeTerminalBD = new TransactionScope())
                {
                    try
                    {
                        int cont = 0;
                        // In this branch each id is a header id, Escandallo_cabecera.Id, not a
                        // line id: it is compared with Fk_escandallo_cabecera and used as the new
                        // line's foreign key.
                        foreach (Guid guid in cond.ListGuids)
                        {
                            Guid guidAux = guid;
                            // Reset for every header so that an order bumped for one header does
                            // not carry over to the next.
                            int? newOrden = cond.NewOrden;
                            // A header that already contains the component is skipped; a note is
                            // added to the message and the counter is not increased.
                            if (db.Escandallo_linea.Where(x => x.Fk_escandallo_cabecera == guidAux && x.Fk_articulo_inferior == cond.NewComponente).Any())
                            {
                                string descripcionAux = db.Escandallo_cabecera.First(x => x.Id == guidAux).Descripcion;
                                devolver.Mensaje += string.Format("Escandallo sin cambios: Artículo {0} ya existente en el escandallo {1}.{2}", cond.NewComponente, descripcionAux, Environment.NewLine);
                            }
                            else
                            {
                                if (!newOrden.HasValue)
                                {
                                    // With no order requested, the new line goes 10 after the
                                    // highest existing Orden; ?? 10 covers a header with no lines
                                    // or a null first value. Example: orders 10, 20, 30 give 40; a
                                    // header without lines gives 20.
                                    newOrden = db.Escandallo_linea.Where(x => x.Fk_escandallo_cabecera == guidAux).OrderByDescending(x => x.Orden).Select(x => x.Orden).FirstOrDefault() ?? 10;
                                    newOrden = newOrden + 10;
                                }
                                else
                                {
                                    // With a requested order, it is moved up by one until no line
                                    // of this header uses it. Example: requested 20 with 20 and 21
                                    // taken gives 22.
                                    while (db.Escandallo_linea.Where(x => x.Fk_escandallo_cabecera == guidAux && x.Orden == newOrden).Any())
                                    {
                                        newOrden = newOrden + 1;
                                    }
                                }

                                // Inserts a new line with a freshly generated Id; Redondeo is
                                // passed as 0 and Precio_optimo is always NULL.
                                string sql = @"INSERT INTO [dbo].[Escandallo_linea]
																([Id]
																,[Fk_escandallo_cabecera]
																,[Fk_articulo_inferior]
																,[Cantidad]
																,[Orden]
																,[Observaciones_linea]
																,[Redondeo]
																,[fecha_modificacion]
																,[usuario_modificacion]
																,[Precio_optimo])
											VALUES
																({0}
																,{1}
																,{2}
																,{3}
																,{4}
																,{5}
																,{6}
																,{7}
																,{8}
																,NULL)";
                                // The header id from the loop becomes Fk_escandallo_cabecera, and
                                // the counter sums inserted rows across headers.
                                cont += db.ExecuteStoreCommand(sql
                                     , Guid.NewGuid()
                                     , guid
                                     , cond.NewComponente
                                     , cond.NewCantidad
                                     , newOrden
                                     , cond.NewObservaciones
                                     , 0
                                     , cond.FechaModificacion
                                     , cond.UsuarioModificacion);
                            }
                        }

                        db.SaveChanges();
                        scopeTerminalBD.Complete();
                        devolver.Estado = true;
                        // Appended, so the per-header "sin cambios" notes stay in front of the
                        // final count.
                        devolver.Mensaje += string.Format("Se han añadido {0} componentes.", cont);
                    }
                    catch (Exception ex)
                    {
                        devolver.Estado = false;
                        // On failure the message is replaced, so the skip notes gathered before
                        // the exception are lost and only the error text remains.
                        devolver.Mensaje = ex.Message;
                        devolver.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                        devolver.AddException(ex);
                    }
                }
            }

            return devolver;
        }

        /// <summary>
        /// Duplica las comillas simples de un valor que se inserta como literal en una consulta SQL
        /// </summary>
        private static string EscaparComillasSql(string valor)
        {
            // Doubling each single quote lets the value sit inside a '...' SQL literal, so a'b
            // becomes a''b; null stays null, and string.Format then writes it as empty text.
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Builds one SQL statement from three SELECTs joined with UNION ALL. They cover purchase
        /// delivery notes (Tipo 'E'), sales delivery notes (Tipo 'S') and simplified invoices (Tipo
        /// 'S'). All three share the same filters on series, date range, warehouse, articles and
        /// parties. The rows are sorted by Fecha_hora and mapped to MovGasOilDTO through the
        /// ToList&lt;MovGasOilDTO&gt; extension on the first result table.
        /// </summary>
        public List<Globales.MovGasOilDTO> GetDatosArchivoGasOil(Globales.DatosGasOilCondicion cond)
        {

            #region COMPRAS

            // The date bounds from DTSqlServerHoraMin/Max are inserted without surrounding quotes,
            // so those helpers must return complete SQL date expressions; only the series and
            // warehouses are quoted here.
            string sqlCompras = string.Format(@"SELECT 'E' As Tipo, Alb_compra.Serie As Serie_documento, Alb_compra.Numero As Numero_documento, Alb_compra.Fecha_hora, Alb_compra_lineas_lotes.Almacen,
						Alb_compra_lineas_lotes.Cantidad As CantidadLote, Alb_compra_lineas.Cantidad AS CantidadLin, Alb_compra_lineas.Importe_total_linea
						FROM Alb_compra
						INNER JOIN Alb_compra_lineas
						ON Alb_compra.Serie = Alb_compra_lineas.Serie
						AND Alb_compra.Numero = Alb_compra_lineas.Numero
						INNER JOIN Alb_compra_lineas_lotes
						ON Alb_compra_lineas.Id = Alb_compra_lineas_lotes.fk_Id_linea
						WHERE Alb_compra.Serie = '{0}'
						AND Alb_compra.Fecha_hora >= {1}
						AND Alb_compra.Fecha_hora <= {2}", EscaparComillasSql(cond.serieAlbCompra), Funciones.DTSqlServerHoraMin(cond.desdeFecha), Funciones.DTSqlServerHoraMax(cond.hastaFecha));

            // An empty almacen2 filters on almacen1 alone; any other value, null included, takes
            // the OR branch with both warehouses, and a null warehouse is written as ''.
            if (cond.almacen2 == "")//si no ha metido un segundo almacen, tenemos que volver a meter el primero en la consulta
                sqlCompras += string.Format(" AND Alb_compra_lineas_lotes.Almacen = '{0}'", EscaparComillasSql(cond.almacen1));
            else
                sqlCompras += string.Format(" AND (Alb_compra_lineas_lotes.Almacen = '{0}' or Alb_compra_lineas_lotes.Almacen = '{1}')", EscaparComillasSql(cond.almacen1), EscaparComillasSql(cond.almacen2));

            // The IN clause is added only for a non-empty list, so the query never contains an
            // empty IN ().
            if (cond.ListArticulos != null && cond.ListArticulos.Any())
                sqlCompras += string.Format(" AND Alb_compra_lineas.Fk_articulo IN ({0})", Funciones.GetAggregateListSql(cond.ListArticulos));

            // Suppliers filter only the purchase part; the client list filters the sales and
            // simplified-invoice parts below.
            if (cond.ListProveedores != null && cond.ListProveedores.Any())
                sqlCompras += string.Format(" AND Alb_compra.Codigo_persona IN ({0})", Funciones.GetAggregateListSql(cond.ListProveedores));

            #endregion

            #region VENTAS

            // The text begins with UNION ALL, so it is valid only when appended right after
            // sqlCompras; all three SELECTs must keep the same eight columns in the same order.
            String sqlVentas = string.Format(@" UNION ALL SELECT 'S' As Tipo, Alb_venta.Serie As Serie_documento, Alb_venta.Numero AS Numero_documento, Alb_venta.Fecha_hora, Alb_venta_lineas_lotes.Almacen,
						Alb_venta_lineas_lotes.Cantidad As CantidadLote, Alb_venta_lineas.Cantidad AS CantidadLin, Alb_venta_lineas.Importe_total_linea
						FROM Alb_venta
						INNER JOIN Alb_venta_lineas
						ON Alb_venta.Serie = Alb_venta_lineas.Serie
						AND Alb_venta.Numero = Alb_venta_lineas.Numero
						INNER JOIN Alb_venta_lineas_lotes
						ON Alb_venta_lineas.Id = Alb_venta_lineas_lotes.fk_Id_linea
						WHERE Alb_venta.Serie = '{0}'
						AND Alb_venta.Fecha_hora >= {1}
						AND Alb_venta.Fecha_hora <= {2}", EscaparComillasSql(cond.serieAlbVenta), Funciones.DTSqlServerHoraMin(cond.desdeFecha), Funciones.DTSqlServerHoraMax(cond.hastaFecha));

            if (cond.almacen2 == "")//si no ha metido un segundo almacen, tenemos que volver a meter el primero en la consulta
                sqlVentas += string.Format(" AND Alb_venta_lineas_lotes.Almacen = '{0}'", EscaparComillasSql(cond.almacen1));
            else
                sqlVentas += string.Format(" AND (Alb_venta_lineas_lotes.Almacen = '{0}' or Alb_venta_lineas_lotes.Almacen = '{1}')", EscaparComillasSql(cond.almacen1), EscaparComillasSql(cond.almacen2));

            if (cond.ListArticulos != null && cond.ListArticulos.Any())
                sqlVentas += string.Format(" AND Alb_venta_lineas.Fk_articulo IN ({0})", Funciones.GetAggregateListSql(cond.ListArticulos));

            if (cond.ListClientes != null && cond.ListClientes.Any())
                sqlVentas += string.Format(" AND Alb_venta.Codigo_cliente IN ({0})", Funciones.GetAggregateListSql(cond.ListClientes));

            #endregion

            #region FACTURAS SIMPLIFICADAS (No tienen lotes y por tanto esto se queda aquí cutre)

            // Simplified invoices have no lot table, so the line Cantidad fills both CantidadLote
            // and CantidadLin. The warehouse comes from Fk_almacen, and that column ends up named
            // Almacen because a UNION takes its column names from the first SELECT.
            string sqlFacturasSimpl = @"UNION ALL

						SELECT 'S' As Tipo, Facturas_simpl_cabecera.Serie As Serie_documento, Facturas_simpl_cabecera.Numero AS Numero_documento, Facturas_simpl_cabecera.Fecha_hora, Facturas_simpl_lineas.Fk_almacen,
						Facturas_simpl_lineas.Cantidad As CantidadLote, Facturas_simpl_lineas.Cantidad AS CantidadLin, Facturas_simpl_lineas.Importe_total_linea
						FROM Facturas_simpl_cabecera
						INNER JOIN Facturas_simpl_lineas
						ON Facturas_simpl_cabecera.Serie = Facturas_simpl_lineas.Serie
						AND Facturas_simpl_cabecera.Numero = Facturas_simpl_lineas.Numero
						WHERE Facturas_simpl_cabecera.Serie = '" + EscaparComillasSql(cond.serieFacSimplVenta) + @"'
						AND Facturas_simpl_cabecera.Fecha_hora >= " + Funciones.DTSqlServerHoraMin(cond.desdeFecha) + @"
						AND Facturas_simpl_cabecera.Fecha_hora <= " + Funciones.DTSqlServerHoraMax(cond.hastaFecha) + " ";

            if (cond.almacen2 == "")//si no ha metido un segundo almacen, tenemos que volver a meter el primero en la consulta
                sqlFacturasSimpl += string.Format(" AND Facturas_simpl_lineas.Fk_almacen = '{0}'", EscaparComillasSql(cond.almacen1));
            else
                sqlFacturasSimpl += string.Format(" AND (Facturas_simpl_lineas.Fk_almacen = '{0}' or Facturas_simpl_lineas.Fk_almacen = '{1}')", EscaparComillasSql(cond.almacen1), EscaparComillasSql(cond.almacen2));

            if (cond.ListArticulos != null && cond.ListArticulos.Any())
                sqlFacturasSimpl += string.Format(" AND Facturas_simpl_lineas.Fk_articulo IN ({0})", Funciones.GetAggregateListSql(cond.ListArticulos));

            if (cond.ListClientes != null && cond.ListClientes.Any())
                sqlFacturasSimpl += string.Format(" AND Facturas_simpl_cabecera.Codigo_cliente IN ({0})", Funciones.GetAggregateListSql(cond.ListClientes));

            #endregion

            // ORDER BY is allowed only on the outer query of a UNION, which is why the three parts
            // are wrapped in the derived table Movs.
            string sql = "SELECT Movs.* FROM (" + sqlCompras + sqlVentas + sqlFacturasSimpl + ") As Movs ORDER BY Movs.Fecha_hora";

            // Only the first table of the returned DataSet is read; its column names must match
            // the DTO properties for the mapping.
            DataTable datatable = this.TornaDataSetConsulta(sql).Tables[0];

            return datatable.ToList<MovGasOilDTO>().ToList();
        }


        /// <summary>
        /// Obtiene únicamente las devoluciones de las líneas de facturas de venta que tengan por artículo
        /// el artículo de gasoil bonificado (fijado en los parámetros)
        /// </summary>
        public List<Globales.MovDevolucionGasOilDTO> GetDatosFacVentaDevolucionArchivoGasOil(Globales.DatosGasOilCondicion cond)
        {
            // Returns one row per invoice in the series and date range, with the client's
            // Identificacion and Iban_cliente from V_Personas. Cantidad is summed with lines of
            // the bonus article from Parametros counted as 0, or all lines when that parameter has
            // no value. Each line's quantity is the lot quantity when present, otherwise the line
            // quantity.
            String sql = @"SELECT P.Identificacion as Nif,P.Iban_cliente as Iban,Facturas_venta.Codigo_cliente, Facturas_venta.Serie As Serie_documento, Facturas_venta.Numero As Numero_documento
                    , Facturas_venta.Fecha_hora";

            //La suma de cantidad será 0 para las líneas que tengan por artículo el artículo bonificado
            if (Extensores.HasValue(db.Parametros.First().Fk_arti_bonif_gobierno_gasoil))
                sql += ",SUM(CASE WHEN Facturas_venta_lineas.Articulo='" + EscaparComillasSql(db.Parametros.First().Fk_arti_bonif_gobierno_gasoil) + "' THEN 0 ELSE  ISNULL(Facturas_venta_lineas_lotes.Cantidad,Facturas_venta_lineas.Cantidad)END) As Cantidad";
            else
                sql += ",SUM(ISNULL(Facturas_venta_lineas_lotes.Cantidad,Facturas_venta_lineas.Cantidad)) As Cantidad";

            // Null line amounts count as 0. Because the lot join is INNER, only lines with at
            // least one lot row take part, and each lot row is a separate joined row before
            // grouping.
            sql += @",SUM(ISNULL(Facturas_venta_lineas.Importe_total_linea,0)) as Importe_total_linea
                FROM Facturas_venta
                INNER JOIN Facturas_venta_lineas
                ON Facturas_venta.Serie = Facturas_venta_lineas.Serie
                AND Facturas_venta.Numero = Facturas_venta_lineas.Numero
                LEFT OUTER JOIN Articulos A ON Facturas_venta_lineas.Articulo=A.Codigo
                INNER JOIN Facturas_venta_lineas_lotes
                ON Facturas_venta_lineas.Id = Facturas_venta_lineas_lotes.fk_Id_linea
                LEFT OUTER JOIN V_Personas P ON Facturas_venta.Codigo_cliente=P.Codigo
                WHERE Facturas_venta.Serie = '" + EscaparComillasSql(cond.serieFacVenta) + @"'
                AND Facturas_venta.Fecha_hora >= " + Funciones.DTSqlServerHoraMin(cond.desdeFecha) + @"
                AND Facturas_venta.Fecha_hora <= " + Funciones.DTSqlServerHoraMax(cond.hastaFecha) + @"
                ";

            //si no ha metido un segundo almacen, tenemos que volver a meter el primero en la consulta
            if (cond.almacen2 == "" && Extensores.HasValue(cond.almacen1))
                sql += string.Format(" AND Facturas_venta_lineas_lotes.Almacen = '{0}'", EscaparComillasSql(cond.almacen1));

            // Unlike GetDatosArchivoGasOil, the warehouse filter here applies only when almacen1
            // has a value. An empty almacen2 then filters on almacen1 alone, and a valued almacen2
            // filters on either warehouse.
            if (Extensores.HasValue(cond.almacen2) && Extensores.HasValue(cond.almacen1))
                sql += string.Format(" AND (Facturas_venta_lineas_lotes.Almacen = '{0}' or Facturas_venta_lineas_lotes.Almacen = '{1}')", EscaparComillasSql(cond.almacen1), EscaparComillasSql(cond.almacen2));

            if (cond.ListArticulos != null && cond.ListArticulos.Any())
                sql += string.Format(" AND Facturas_venta_lineas.Articulo IN ({0})", Funciones.GetAggregateListSql(cond.ListArticulos));

            if (cond.ListClientes != null && cond.ListClientes.Any())
                sql += string.Format(" AND Facturas_venta.Codigo_cliente IN ({0})", Funciones.GetAggregateListSql(cond.ListClientes));

            // The grouping includes the person columns, which depend on the client code, so each
            // invoice still collapses to a single row.
            sql += @" GROUP BY P.Identificacion,P.Iban_cliente,Facturas_venta.Codigo_cliente, Facturas_venta.Serie, Facturas_venta.Numero, Facturas_venta.Fecha_hora";

            DataTable datatable = this.TornaDataSetConsulta(sql).Tables[0];
            return datatable.ToList<MovDevolucionGasOilDTO>().ToList();
        }

        /// <summary>
        /// Builds two connection strings for the chosen database from the server, user and password
        /// in Variables. CadenaConexioClasica is the plain ADO.NET form used by EjecutarSql and
        /// ObjGlobalConsultaSql. CadenaConexio is the Entity Framework form that wraps the provider
        /// string with model metadata.
        /// </summary>
        public void SetDatabase(string BaseDades)
        {
            this.Variables.Database = BaseDades;
            // Built by plain concatenation, so a value containing ';' or '=' would change the
            // string's keys; the builder below quotes such values.
            this.Variables.CadenaConexioClasica = "Data Source=" + this.Variables.Server + ";Initial Catalog=" + this.Variables.Database + ";Persist Security Info=True;User ID=" + this.Variables.UserDB + ";Password=" + this.Variables.Pass;
            var connectionStringBuilder = new System.Data.SqlClient.SqlConnectionStringBuilder() { DataSource = this.Variables.Server, InitialCatalog = this.Variables.Database, IntegratedSecurity = false, UserID = this.Variables.UserDB, Password = this.Variables.Pass };
            string connectionString = connectionStringBuilder.ToString();
            var entityConnectionStringBuilder = new EntityConnectionStringBuilder();
            entityConnectionStringBuilder.Provider = "System.Data.SqlClient";
            entityConnectionStringBuilder.ProviderConnectionString = connectionString;
            entityConnectionStringBuilder.Metadata = @"res://*/SolrelorModel.csdl|res://*/SolrelorModel.ssdl|res://*/SolrelorModel.msl";
            // The provider string and the metadata are combined into the single string that an
            // entity context accepts.
            this.Variables.CadenaConexio = entityConnectionStringBuilder.ToString();
        }

        /// <summary>
        /// Establece la BD auxiliar (BD para transporte de datos en migraciones y otros procesos)
        /// </summary>
        /// <param name="BaseDades"></param>
        public void SetDatabase_BDAux(string BaseDades)
        {
            // Mirrors SetDatabase for the auxiliary database but writes both forms to the same
            // field.
            this.Variables.Database_BDAux = BaseDades;
            // This value is replaced at the end of the method, so after the call
            // CadenaConexio_BDAux holds the entity form.
            this.Variables.CadenaConexio_BDAux = "Data Source=" + this.Variables.Server + ";Initial Catalog=" + this.Variables.Database_BDAux + ";Persist Security Info=True;User ID=" + this.Variables.UserDB + ";Password=" + this.Variables.Pass;
            var connectionStringBuilder = new System.Data.SqlClient.SqlConnectionStringBuilder() { DataSource = this.Variables.Server, InitialCatalog = this.Variables.Database_BDAux, IntegratedSecurity = false, UserID = this.Variables.UserDB, Password = this.Variables.Pass };
            string connectionString = connectionStringBuilder.ToString();
            var entityConnectionStringBuilder = new EntityConnectionStringBuilder();
            entityConnectionStringBuilder.Provider = "System.Data.SqlClient";
            entityConnectionStringBuilder.ProviderConnectionString = connectionString;
            entityConnectionStringBuilder.Metadata = @"res://*/SolrelorModel.csdl|res://*/SolrelorModel.ssdl|res://*/SolrelorModel.msl";
            this.Variables.CadenaConexio_BDAux = entityConnectionStringBuilder.ToString();
        }

        /// <summary>
        /// Ejecuta una consulta SQL con el método clásico (No con Entity)
        /// </summary>
        /// <returns></returns>
        public int EjecutarSql(string sql)
        {
            // Runs the statement on the classic connection string and returns the count from
            // ExecuteNonQuery, which is -1 for statements that report no affected rows.
            SqlConnection cnn = new SqlConnection(this.Variables.CadenaConexioClasica);
            SqlCommand cmd = cnn.CreateCommand();
            cmd.CommandText = sql;

            cnn.Open();
            int numeroFilas = cmd.ExecuteNonQuery();
            cnn.Close();
            return numeroFilas;
        }

        /// <summary>
        /// Devuelve un objeto global con la serialización del dataset con el resultado de la query
        /// </summary>
        public ObjGlobal ObjGlobalConsultaSql(string Sql, bool Simulacion)
        {
            // Runs a query through SqlDataAdapter and returns the serialized DataSet; the
            // simulation flag is not read. Fill opens and closes the connection itself when it is
            // closed.
            ObjGlobal OG = new ObjGlobal();
            DataSet DS = new DataSet();

            try
            {
                SqlConnection CN = new SqlConnection();

                CN.ConnectionString = this.Variables.CadenaConexioClasica;
                // n is the count Fill returns, the number of rows loaded into the DataSet, which
                // is what the message reports.
                int n = new SqlDataAdapter(Sql, CN).Fill(DS);
                CN.Close();
                CN = null;
                OG.Serializa<System.Data.DataSet>(DS);
                OG.Estado = true;
                OG.Mensaje = n.ToString() + " filas afectadas.";
            }

            catch (SqlException ex)
            {
                OG.Estado = false;
                // The error goes into LiteralList, not Mensaje: the inner message after a carriage
                // return if there is one, otherwise the exception's own message. The general catch
                // below does the same for other exceptions.
                OG.LiteralList.AddError(ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : ex.Message);
            }
            catch (Exception ex)
            {
                OG.Estado = false;
                OG.LiteralList.AddError(ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : ex.Message);
            }

            return OG;
        }

        /// <summary>
        /// Obtiene un dataset de una tabla de una bd concreta con una contraseña y un usuario concreto
        /// NOTA: Este método quizás esté obsoleto, pues para hacer esa consulta en especial hay otro método de dataManager
        ///     para el que se puede recurrir. Conviene estudiar esta posible obsolencia.
        /// </summary>
        public ObjGlobal TornaDataSetConsultaDatosConexion(string sql, string baseDatos)
        {
            // Runs a query against the named database on the server and with the credentials
            // stored in Variables, and returns the serialized DataSet.
            DataSet dsAux = new DataSet();
            ObjGlobal res = new ObjGlobal();
            try
            {
                SqlConnection SQLC = new SqlConnection();
                SQLC.ConnectionString = "Data Source=" + Variables.Server + ";Initial Catalog=" + baseDatos + ";Persist Security Info=True;User ID=" + Variables.UserDB + ";Password=" + Variables.Pass;
                SqlCommand SQLCMD = new SqlCommand(sql);
                // CommandTimeout is in seconds, so a query may run up to an hour before SqlClient
                // gives up.
                SQLCMD.CommandTimeout = 3600;
                SQLCMD.CommandType = CommandType.Text;
                SQLCMD.Connection = SQLC;
                new SqlDataAdapter(SQLCMD).Fill(dsAux);
                SQLC.Close();
                SQLC = null;
                res.Estado = true;
                res.Serializa(dsAux);
            }
            catch (Exception ex)
            {
                res.Estado = false;
                // The method name is put in front of the message so the caller can tell where the
                // failure came from; the inner message follows after a carriage return.
                res.Mensaje = "Error en TornaDataSetConsultaDatosConexion: " + ex.Message;
                res.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                res.AddException(ex);
                return res;
            }

            return res;
        }

        /// <summary>
        /// Obtiene un dataset de una tabla de una bd concreta con una contraseña y un usuario concreto
        /// </summary>
        public ObjGlobal TornaDataSetConsultaDatosConexion(string sql, string baseDatos, string servidor, string usuario, string contraseña)
        {
            // Same as the overload above, but the server, user and password come from the caller
            // instead of Variables, so any reachable SQL Server database can be queried.
            DataSet dsAux = new DataSet();
            ObjGlobal res = new ObjGlobal();
            try
            {
                SqlConnection SQLC = new SqlConnection();
                // The connection string is built by concatenation, so values holding ';' would add
                // or change keys.
                SQLC.ConnectionString = "Data Source=" + servidor + ";Initial Catalog=" + baseDatos + ";Persist Security Info=True;User ID=" + usuario + ";Password=" + contraseña;
                SqlCommand SQLCMD = new SqlCommand(sql);
                SQLCMD.CommandTimeout = 3600;
                SQLCMD.CommandType = CommandType.Text;
                SQLCMD.Connection = SQLC;
                new SqlDataAdapter(SQLCMD).Fill(dsAux);
                SQLC.Close();
                SQLC = null;
                res.Estado = true;
                res.Serializa(dsAux);
            }
            catch (Exception ex)
            {
                res.Estado = false;
                res.Mensaje = "Error en TornaDataSetConsultaDatosConexion: " + ex.Message;
                res.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                res.AddException(ex);
                return res;
            }

            return res;
        }




    }
}
