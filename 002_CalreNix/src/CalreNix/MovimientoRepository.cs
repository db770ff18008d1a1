/*
 * Reads and writes stock movement rows through an Entity Framework context, mixing LINQ queries
 * with raw SQL assembled as strings. The filter queries start from "WHERE 1=1" and append optional
 * conditions. Dates are embedded as text and converted with SQL Server style 103 (dd/mm/yyyy),
 * while other values go in as {n} placeholders backed by a parameter list. Results are wrapped in
 * ObjGlobal through Serializa. A transfer is turned into a paired output and input movement per
 * line: rows with the same keys are deleted first, then new tracked entities are built by
 * CreateMovimiento and saved in one call. Some methods take an explicit Entities argument and
 * others use the inherited db, so callers choose which context does the writing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Objects;
using BelteFen;
using Mapster;

using Globales;


namespace CalreNix
{
    public partial class MovimientoRepository : Repository<Movimiento>
    {
        /// <summary>
        /// Template whose {0} and {1} slots take WHERE clauses. Part A sums Cantidad per article as
        /// its stock. Part B finds, per article, the Fecha_hora of the row holding the highest
        /// FechaMaxId. {0} filters the sum and {1} filters the maximum lookup, so both slots need
        /// the same filter for the date to describe the same rows. ISNULL turns a null article into
        /// 0, so those rows group together.
        /// </summary>
        private const String SQL_GET_MOVIMIENTOS_MINIFICADOS = @"select A.Articulo as CodigoArticulo, A.Cantidad as Existencias, B.Fecha_hora as Fecha_ultimo_movimiento From
			(SELECT ISNULL(Articulo, 0) AS Articulo, SUM(ISNULL(Cantidad, 0)) AS Cantidad                                     
			FROM            dbo.V_Movimientos_estoc
			{0}
			GROUP BY Articulo) A
			left join
			(select A.Articulo, T.Fecha_max, A.Fecha_hora from
			V_movimientos_estoc A
			inner join
			(select Articulo, Max(FechaMaxId) as Fecha_max from V_Movimientos_estoc	
			{1}
			group by articulo ) T
			on A.Articulo = T.Articulo and A.FechaMaxId = T.Fecha_max) B
			on A.Articulo = B.Articulo";
        /// <summary>
        /// Template like the one above, keyed by article, centre, warehouse and lot, with slots
        /// {0}, {1} and {2} for filters. ISNULL replaces null keys with 0 or '' so they still group
        /// and can match in the equality joins. Lotes adds the lot and expiry dates. Lote_etiqueta
        /// splits the sum in A but is not part of the B join, so every label of a lot gets the same
        /// last-movement date.
        /// </summary>
        private const String SQL_GET_ESTOC_FABRICACION_LOTE_ARTICULO = @"select A.Articulo as Fk_articulo, A.Centro as Fk_centro, A.Almacen as Fk_almacen, A.Lote,A.Lote_etiqueta, A.Cantidad, B.Fecha_hora as Fecha_ultimo_movimiento,L.Fecha_lote, L.Fecha_caducidad as Fecha_caducidad_lote
            From
			(SELECT ISNULL(M.Articulo, 0) AS Articulo, ISNULL(M.Almacen, '') AS Almacen, ISNULL(M.Lote, '') AS Lote,ISNULL(M.Lote_etiqueta,'') AS Lote_etiqueta, ISNULL(M.Fk_centro, 0) AS Centro, SUM(ISNULL(M.Cantidad, 0)) AS Cantidad
			FROM            dbo.V_Movimientos_estoc M

			{0}
			GROUP BY Articulo, Almacen, M.Lote,M.Lote_etiqueta, M.Fk_centro) A			
            LEFT OUTER JOIN Lotes L  ON A.Articulo=L.Fk_articulo AND A.Lote=L.Lote
			left join
			(select A.Articulo, A.Fk_centro, A.Almacen, A.Lote, T.Fecha_max, A.Fecha_hora from
				(select Articulo, Fk_centro, Almacen, Lote, FechaMaxId, Fecha_hora from
				V_movimientos_estoc {1}) A            			
				inner join
				(select Articulo, Fk_centro, Almacen, Lote, Max(FechaMaxId) as Fecha_max from V_Movimientos_estoc	
				{2}
				group by articulo, Fk_centro, Almacen, Lote ) T
				on A.Fk_centro=T.Fk_centro AND A.Articulo = T.Articulo AND A.Lote=T.Lote AND A.Almacen=T.Almacen and A.FechaMaxId = T.Fecha_max 
			) B on A.Articulo = B.Articulo and A.Centro = B.Fk_centro and A.Almacen = B.Almacen and A.Lote = B.Lote";

   

        /// <summary>
        /// {0} is the Id written as a quoted literal and {1} is a dd/mm/yyyy date string, which
        /// style 103 converts to datetime.
        /// </summary>
        private const string SQL_INSERT_FECHA_CIERRE_CONSOLIDACION = "Insert into Consolidacion_inventario (Id, Fecha_consolidacion_inventario) values ('{0}', convert(datetime, '{1}', 103))";
        private const String SQL_INSERT_FECHA_CIERRE_INVENTARIO = "Insert into Cierres_inventario (Id, Fecha_cierre_inv) values ('{0}', convert(datetime, '{1}', 103))";

        private int Id_Movimiento_iteracion;
        public List<MovimientoIterativo> _IterativosListMovimientos;
        public DataManager _dataManager;
        private Entities _db;
        /// <summary>
        /// The getter never returns null: an empty backing field, including one set to null through
        /// the setter, is replaced by a new empty list that is kept.
        /// </summary>
        public List<MovimientoIterativo> ListMovimientos
        {
            get
            {
				return _IterativosListMovimientos ?? (_IterativosListMovimientos = new List<MovimientoIterativo>());
            }

            set
            {
                _IterativosListMovimientos = value;
            }
        }

        /// <summary>
        /// Counts distinct movement Ids under the same filters that GetPagFiltrado applies, but
        /// without its three-month window. FechaInicio is widened to the start of its day and
        /// FechaFin to the end of its day, so an end date includes that whole day. FirstOrDefault
        /// returns 0 if the query yields no row.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                TimeSpan time1 = new TimeSpan(23, 59, 59);
                List<object> parametros = new List<object>();
                String sql = "SELECT COUNT (DISTINCT Movimientos.Id) as cuenta FROM Movimientos";
                sql += " WHERE 1=1";
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    sql += " AND Movimientos.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sql += " AND Movimientos.Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                }
                if (filtro.Centro != null)
                {
                    // Centro is concatenated into the SQL as its text form rather than passed as a
                    // parameter.
                    sql += " AND Movimientos.Fk_centro=" + filtro.Centro;
                }
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    // The placeholder index is taken from parametros.Count before the Add. Each
                    // {n} therefore matches its own position in the array; here Articulo is always
                    // {0}.
                    sql += " AND Movimientos.Articulo={" + parametros.Count + "}";
                    parametros.Add(filtro.Articulo);
                }

                return db.ExecuteStoreQuery<Int32>(sql, parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Returns one page of movements covering at most three months, newest first, ending either
        /// the day before the previous page's date or at the latest matching movement. For example,
        /// if FechaUltimaPagina is day D, the page spans the whole days from D-1 minus three months
        /// through D-1. The caller's own FechaInicio and FechaFin filters are also applied, so the
        /// result is the intersection of both ranges.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // Both bounds start at SqlDateTime.MinValue, the smallest value SQL Server's
                // datetime accepts, so an unnarrowed bound is still a valid SQL date.
                DateTime fechaInicio = System.Data.SqlTypes.SqlDateTime.MinValue.Value, fechaFin = System.Data.SqlTypes.SqlDateTime.MinValue.Value, fechaAux;
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    DateTime aux = filtro.FechaUltimaPagina.ToDateTime();
                    fechaFin = aux.AddDays(-1);
                }
                else
                {
                    DateTime? fechaAuxMaxima = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    // Without a previous page, the end is the newest Fecha_hora among all
                    // movements, or among those up to the end of FechaFin when FechaFin is a date.
                    fechaFin = Funciones.IsDate(filtro.FechaFin) ? (from x in db.Movimientos select x.Fecha_hora).Where(fecha => fecha <= fechaAuxMaxima).Max(x => x) : (from x in db.Movimientos select x.Fecha_hora).Max(x => x); ;

                }
                
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    fechaAux = fechaFin;
                    // If the computed end lies after the filter's end date, the end is clamped
                    // back to FechaFin.
                    if (fechaAux > filtro.FechaFin)
                    {
                        fechaFin = filtro.FechaFin.ToDateTime();
                    }
                }

                // The start is still SqlDateTime.MinValue here, so for any realistic end date this
                // branch runs and places the start exactly three months before the end.
                if (fechaFin > fechaInicio.AddMonths(3))
                {
                    fechaInicio = fechaFin.AddMonths(-3);
                }
                    
                

                List<object> parametros = new List<object>();
                string sql = "SELECT DISTINCT Id, E_S_N, Fecha_hora, Fecha_hora_real, SerieTipoDoc, Tipo_movimiento, Movimiento AS Movimiento1, Linea, Articulo, Articulo_descripcion, Almacen, Lote, No_inventariable, Precio_coste_articulo, Precio, Precio_coste_lote, Bultos, \r\n                         Cantidad, Importe_base, Pmp, Fk_centro, Fk_op_cierre, Aux_codigo, Fecha_cierre_inv, Num_eti_desde, Num_eti_hasta, Lote_etiqueta, Pmp_lote, Precio_original, Fecha_consolidacion_inventario, Fk_pais_destino_origen, \r\n                         Fk_campaña, Fk_persona,Forzar_precio FROM Movimientos";
                sql += " WHERE 1=1";
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    sql += " AND Movimientos.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sql += " AND Movimientos.Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                }

                if (filtro.Centro != null)
                {
                    sql += " AND Movimientos.Fk_centro=" + filtro.Centro;
                }
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sql += " AND Movimientos.Articulo={" + parametros.Count + "}";
                    parametros.Add(filtro.Articulo);
                }
                // The window uses the maximum hour for its end and the minimum hour for its start,
                // so both boundary days are fully included.
                sql = sql + " AND Movimientos.Fecha_hora <= convert(datetime, '" + Funciones.FechaConHoraMaxima(fechaFin) + "', 103) AND Movimientos.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(fechaInicio) + "', 103)";
                sql = sql + " ORDER BY Movimientos.Fecha_hora DESC";

                var res = db.ExecuteStoreQuery<Movimiento>(sql, parametros.ToArray());
                ObjGlobal result = new ObjGlobal();
                result.Serializa(res.ToList());
                return result;
            }
            catch (Exception ex) {
                throw ex;
            }
            
        }

        /// <summary>
        /// Converts tipoSerie to its document code and marks every movement with that code,
        /// Tipo_movimiento equal to serie and the given number as deleted. All deletions go through
        /// self-tracking change sets and are committed by one SaveChanges on the passed context.
        /// </summary>
        public void BorraMovimientosSerieNumero(Entities db, TipoSerie tipoSerie, string serie, long numero)
        {
            String aux = Funciones.TipoSerieASerieTipoDocumento(tipoSerie);

            var movs = from x in db.Movimientos
                       where x.SerieTipoDoc == aux && x.Tipo_movimiento == serie && x.Movimiento1 == numero
                       select x;

            foreach (var mov in movs)
            {
                mov.MarkAsDeleted();
                db.Movimientos.ApplyChanges(mov);
            }
            db.SaveChanges();
        }
        /// <summary>
        /// Runs the DELETE straight against the database, outside change tracking, so entities
        /// already loaded in db are not updated. Null codes are sent as empty strings, so they
        /// match rows stored with '', which a NULL parameter would never match.
        /// </summary>
        public void BorraMovimientosByTipoMovSerieNumero(Entities db, string serieTipoDoc, string tipoMov, long numero)
        {
            db.ExecuteStoreCommand("DELETE FROM Movimientos WHERE SerieTipoDoc={0} AND Tipo_movimiento={1} AND Movimiento={2}",
                                   serieTipoDoc ?? string.Empty, tipoMov ?? string.Empty, numero);
        }
        
        /// <summary>
        /// Regenerates the movements of a transfer. Old rows are deleted first using the same keys
        /// that CreateMovimiento writes: SerieTipoDoc "TC", Tipo_movimiento equal to Fk_serie, and
        /// the transfer number. Calling it again therefore replaces the rows instead of duplicating
        /// them. Each line yields an output at the origin centre and an input at the destination.
        /// </summary>
        public bool GeneraMovimientosTraspaso(Entities db, Traspaso traspaso)
        {
            // Inputs are timestamped after every output. Outputs use the arrival time T. The first
            // line's input is at T+1.010 s, the second at T+1.020 s, and so on, so time-ordered
            // reads see the stock leave before it arrives, with inputs in line order.
            DateTime fechaLlegada = traspaso.Fecha_llegada.ToDateTime().AddSeconds(1);
            BorraMovimientosByTipoMovSerieNumero(db, "TC", traspaso.Fk_serie, traspaso.Numero);
            foreach (Traspasos_lineas linea in traspaso.Traspasos_lineas)
            {
                Int32 fk_centro = traspaso.Fk_centro_origen;

                // Argument order matters here: Fk_serie goes into the tipo parameter (stored as
                // Tipo_movimiento) and "TC" into the serie parameter (stored as SerieTipoDoc).
                // true produces an output row, "S". The origin price is used as both price and
                // pmp.
                Movimiento movimiento = CreateMovimiento(db, 
                        true, 
                        traspaso.Fk_serie, 
                        "TC", 
                        traspaso.Numero,                         
                        linea.Linea.ToShort(),                        
                        linea.Fk_articulo,
                        "",
                        fk_centro, 
                        linea.Fk_almacen, 
                        linea.Fk_lote, 
                        linea.Cantidad.ToDecimal(), 
                        traspaso.Fecha_llegada.ToDateTime(), 
                        linea.Precio_origen.ToDecimal(), 
                        linea.Precio_origen.ToDecimal());

                db.Movimientos.ApplyChanges(movimiento);
                fk_centro = traspaso.Fk_centro_destino;

                fechaLlegada = fechaLlegada.AddMilliseconds(10);
                // The input lands in the destination warehouse, in the destination lot when one is
                // given and otherwise in the origin lot, valued at the destination price.
                movimiento = CreateMovimiento(db, 
                        false, 
                        traspaso.Fk_serie, 
                        "TC", 
                        traspaso.Numero,                         
                        linea.Linea.ToShort(),                        
                        linea.Fk_articulo,
                        "",
                        fk_centro, 
                        linea.Fk_almacen_destino, 
                        (linea.Lote_destino.HasValue()) ? linea.Lote_destino : linea.Fk_lote, 
                        linea.Cantidad.ToDecimal(), 
                        fechaLlegada, 
                        linea.Precio_destino.ToDecimal(), 
                        linea.Precio_destino.ToDecimal());
                db.Movimientos.ApplyChanges(movimiento);
            }
            // One SaveChanges inserts the movements of all lines together.
            db.SaveChanges();

            // Always returns true; failures surface as exceptions.
            return true;
        }

        /// <summary>
        /// Builds a new movement entity with a fresh Guid. It is marked Added and tracking is
        /// started before the fields are set, so ApplyChanges on the caller's context inserts it
        /// with these values. When no description is passed, it is read from the article with that
        /// code, or left empty if no such article exists. Fecha_hora_real records the local
        /// creation time, while Fecha_hora takes the business date passed in.
        /// </summary>
        private Movimiento CreateMovimiento(Entities db,
                                            Boolean isVenta, 
                                            string tipo, 
                                            String serie, 
                                            Int64 numero, 
                                            Int32 linea,                                             
                                            string fk_articulo, 
                                            string desc_articulo, 
                                            int fk_centro, 
                                            string fk_almacen, 
                                            string lote, 
                                            decimal cantidad, 
                                            DateTime fecha, 
                                            decimal precio, 
                                            decimal pmp, 
                                            DateTime? fechaConsolidacion = null, 
                                            Boolean noInventariable = false)
        {
            Movimiento mov = new Movimiento();
            mov.Id = Guid.NewGuid();
            mov.MarkAsAdded();
            mov.StartTracking();

            mov.E_S_N = (isVenta) ? "S" : "E";
            mov.Fecha_hora = fecha;
            mov.Tipo_movimiento = tipo;
            mov.SerieTipoDoc = serie;
            mov.Movimiento1 = numero;
            mov.Linea = linea;
            mov.Articulo = fk_articulo;
            mov.Articulo_descripcion = (!string.IsNullOrEmpty(desc_articulo)) ? desc_articulo : (db.Articulos.Any(x => x.Codigo == fk_articulo) ? db.Articulos.First(x => x.Codigo == fk_articulo).Descripcion : string.Empty);

            mov.Fk_centro = fk_centro;
            mov.Almacen = fk_almacen;
            mov.Lote = lote;
            mov.Cantidad = cantidad;
            mov.Precio =  precio;
            mov.Pmp = pmp;
            mov.Fecha_consolidacion_inventario = fechaConsolidacion;
            mov.No_inventariable = noInventariable;
            mov.Fecha_hora_real = DateTime.Now;

            return mov;
        }

        
        /// <summary>
        /// Collects unpriced input lines up to the end of fechaHasta, for articles whose
        /// Articulo_deposito is 0, that are neither closed nor consolidated. The first query keeps
        /// 'CP' documents that have no output rows and more than one input row, and returns their
        /// zero or null price inputs. The second adds zero or null price inputs from 'AC' and 'AI'
        /// documents. NuevoPrecio starts equal to Precio, so an untouched line keeps its value.
        /// </summary>
        public ObjGlobal GetLineasEntradasPrecioCero(DateTime fechaHasta)
        {
            ObjGlobal result = new ObjGlobal();
            List<LineasMovimientos> movimientos = new List<LineasMovimientos>();

            string sql = @"SELECT M.* FROM V_Movimientos_estoc M INNER JOIN
(
select SerieTipoDoc,Serie_tipo_mov,Num_movimiento,SUM(Cantidad) as Cantidad,SUM(CASE WHEN E_S_N='S' THEN 1 ELSE 0 END) as Cuenta_salidas,
SUM(CASE WHEN E_S_N='E' THEN 1 ELSE 0 END) as Cuenta_entradas 
from V_Movimientos_estoc
WHERE SerieTipoDoc='CP'
AND Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(fechaHasta) + "', 103)" + @"  group by SerieTipoDoc,Serie_tipo_mov,Num_movimiento
HAVING SUM(CASE WHEN E_S_N='S' THEN 1 ELSE 0 END)=0 AND SUM(CASE WHEN E_S_N='E' THEN 1 ELSE 0 END)>1) A

ON M.SerieTipoDoc=A.SerieTipoDoc AND M.Serie_tipo_mov=A.Serie_tipo_mov AND M.Num_movimiento=A.Num_movimiento
INNER JOIN Articulos ON M.Articulo=Articulos.Codigo
WHERE Articulos.Articulo_deposito=0 AND M.E_S_N='E' AND M.Fecha_cierre_inv IS NULL AND M.Fecha_consolidacion_inventario IS NULL AND ISNULL(Precio,0)=0";
            try
            {
                List<V_Movimientos_estoc> lista = db.ExecuteStoreQuery<V_Movimientos_estoc>(sql).ToList();
                movimientos.AddRange(
                lista.Select(x => new LineasMovimientos()
                {
                    Id = x.Id,
                    SerieTipoDoc = x.SerieTipoDoc,
                    Serie = x.Serie_tipo_mov,
                    Fecha = x.Fecha_hora,
                    Numero = x.Num_movimiento,
                    Linea = x.Linea,
                    Almacen = x.Almacen,
                    Centro = x.Fk_centro,
                    Articulo = x.Articulo,
                    ArticuloDescripcion = x.Articulo_descripcion,
                    Lote = x.Lote,
                    Precio = x.Precio,
                    NuevoPrecio = x.Precio,
                    Lote_etiqueta = x.Lote_etiqueta
                }));

                sql = @"SELECT M.* FROM V_Movimientos_estoc M
					INNER JOIN Articulos ON M.Articulo=Articulos.Codigo
					WHERE Articulos.Articulo_deposito=0 AND M.E_S_N='E' AND (M.Precio IS NULL OR M.Precio=0) 
					AND Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(fechaHasta) + "', 103)";
                sql += " AND M.Fecha_cierre_inv IS NULL AND M.Fecha_consolidacion_inventario IS NULL AND (SerieTipoDoc='AC' OR SerieTipoDoc='AI')";
                sql += " ORDER BY Fecha_hora,Serie_tipo_mov,num_movimiento,linea";
                List<V_Movimientos_estoc> listaLineas = db.ExecuteStoreQuery<V_Movimientos_estoc>(sql).ToList();
                // Unlike the first block, this mapping copies Cantidad but not Lote_etiqueta.
                movimientos.AddRange(
                listaLineas.Select(x => new LineasMovimientos()
                {
                    Id = x.Id,
                    SerieTipoDoc = x.SerieTipoDoc,
                    Serie = x.Serie_tipo_mov,
                    Numero = x.Num_movimiento,
                    Fecha = x.Fecha_hora,
                    Linea = x.Linea,
                    Almacen = x.Almacen,
                    Centro = x.Fk_centro,
                    Articulo = x.Articulo,
                    ArticuloDescripcion = x.Articulo_descripcion,
                    Lote = x.Lote,
                    Precio = x.Precio,
                    NuevoPrecio = x.Precio,
                    Cantidad = x.Cantidad
                }));



                result.Serializa(movimientos);
                result.Estado = true;
                return result;
            }
            catch (Exception ex)
            {
                // Errors are returned in the result with Estado false, the exception text in
                // Mensaje and the exception attached, rather than being thrown as in the other
                // methods.
                result.Estado = false;
                result.Mensaje = ex.Message;
                result.Mensaje += (ex.InnerException != null) ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                result.AddException(ex);
                return result;
            }

        }
        /// <summary>
        /// Returns one article's movements from the start of the consolidation period containing
        /// fecha through fecha. Series, number and line break ties between rows that share a
        /// timestamp, so the order is repeatable.
        /// </summary>
        public List<V_Movimientos_estoc> GetMovimientosAnteriores(Entities db, DateTime fecha, string articulo)
        {
            DateTime fechaInicioInventario = dataManager.getFechaInicioConsolidacionInventario(fecha);
            var query = from x in db.V_Movimientos_estoc
                        where x.Fecha_hora >= fechaInicioInventario
                            && x.Fecha_hora <= fecha
                            && x.Articulo == articulo
                        orderby x.Fecha_hora, x.Serie_tipo_mov, x.Num_movimiento, x.Linea
                        select x;

            return query.ToList();
        }

        /// <summary>
        /// Same range and order as GetMovimientosAnteriores, restricted to one lot of the article.
        /// </summary>
        public List<V_Movimientos_estoc> GetMovimientosAnterioresArticuloLote(Entities db, DateTime fecha, string articulo, String lote)
        {
            DateTime fechaInicioInventario = dataManager.getFechaInicioConsolidacionInventario(fecha);
            var query = from x in db.V_Movimientos_estoc
                        where x.Fecha_hora >= fechaInicioInventario
                            && x.Fecha_hora <= fecha
                            && x.Articulo == articulo && x.Lote == lote
                        orderby x.Fecha_hora, x.Serie_tipo_mov, x.Num_movimiento, x.Linea
                        select x;

            return query.ToList();
        }
        /// <summary>
        /// Writes pmp directly into the source table that SerieTipoDoc maps to. Replacing the comma
        /// makes the decimal a valid SQL literal under cultures that use a comma separator, e.g.
        /// "12,5" becomes 12.5.
        /// </summary>
        private void UpdatePMPMovimiento(Entities db, V_Movimientos_estoc mov, decimal pmp)
        {
            String sql = String.Format("update {0} set pmp = {1} where id='{2}'",
                                Funciones.getNombreTabla(mov.SerieTipoDoc),
                                pmp.ToString().Replace(",", "."),
                                mov.Id);
            db.ExecuteStoreCommand(sql);
        }
        /// <summary>
        /// Same as UpdatePMPMovimiento but for pmp_lote; the overload below takes a Movimiento
        /// entity instead of a view row.
        /// </summary>
        private void UpdatePMPLoteMovimiento(Entities db, V_Movimientos_estoc mov, decimal pmpLote)
        {
            String sql = String.Format("update {0} set pmp_lote = {1} where id='{2}'",
                                Funciones.getNombreTabla(mov.SerieTipoDoc),
                                pmpLote.ToString().Replace(",", "."),
                                mov.Id);
            db.ExecuteStoreCommand(sql);
        }
        private void UpdatePMPLoteMovimiento(Entities db, Movimiento mov, decimal pmpLote)
        {
            String sql = String.Format("update {0} set pmp_lote = {1} where id='{2}'",
                                Funciones.getNombreTabla(mov.SerieTipoDoc),
                                pmpLote.ToString().Replace(",", "."),
                                mov.Id);
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Matches on type and number only, so rows with different SerieTipoDoc values but the same
        /// type and number are all returned.
        /// </summary>
        public List<Movimiento> GetMovimientosByTipoMovNumero(string tipoMov, Int64 numero)
        {
            var query = from x in this.db.Movimientos
                        where x.Tipo_movimiento == tipoMov && x.Movimiento1 == numero
                        select x;
            return query.ToList();
        }

        /// <summary>
        /// Placeholders are numbered in the order their filters are appended. For example, with
        /// only TipoMovimiento and Persona set, they become {0} and {1}. Estado is always true on
        /// return, and query errors propagate.
        /// </summary>
        public ObjGlobal GetMovimientosByFiltroServicio(FiltroBusquedaServicio filtro)
        {
            StringBuilder sql = new StringBuilder("SELECT DISTINCT Movimientos.*  FROM  Movimientos ");
            List<object> parametros = new List<object>();

            sql.Append(" WHERE 1=1");
            if (Funciones.IsDate(filtro.FechaInicio))
            {
                sql.Append(" AND Movimientos.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)");
            }
            if (Funciones.IsDate(filtro.FechaFin))
            {
                sql.Append(" AND Movimientos.Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)");
            }
            if (!string.IsNullOrEmpty(filtro.SerieTipoDoc))
            {
                sql.Append(" AND Movimientos.SerieTipoDoc={" + parametros.Count + "}");
                parametros.Add(filtro.SerieTipoDoc);
            }

            if (!string.IsNullOrEmpty(filtro.TipoMovimiento))
            {
                sql.Append(" AND Movimientos.Tipo_movimiento={" + parametros.Count + "}");
                parametros.Add(filtro.TipoMovimiento);
            }
            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                sql.Append(" AND Movimientos.Fk_persona={" + parametros.Count + "}");
                parametros.Add(filtro.Persona);
            }
            if (filtro.Campaña != null)
            {
                sql.Append(" AND Movimientos.Fk_campaña={" + parametros.Count + "}");
                parametros.Add(filtro.Campaña);
            }
            if (filtro.Pais != null)
            {
                sql.Append(" AND Movimientos.Fk_pais_destino_origen={" + parametros.Count + "}");
                parametros.Add(filtro.Pais);
            }

            sql.Append(" ORDER BY Movimientos.Fecha_hora DESC");
            var res = db.ExecuteStoreQuery<Movimiento>(sql.ToString(), parametros.ToArray());
            ObjGlobal result = new ObjGlobal();
            var lista = res.ToList();
            
            result.Serializa(lista);
            result.Estado = true;
            return result;
        }
        public bool Movimientos_ExisteBySerieNumero(string tipoMov, Int64 numero)
        {
            return db.Movimientos.Any(x => x.Tipo_movimiento == tipoMov && x.Movimiento1 == numero);
        }

        public Movimiento GetByAuxCodigo(String auxCodigo)
        {
            // The null check inside the predicate makes a null auxCodigo return null instead of a
            // row.
            return db.Movimientos.FirstOrDefault(x => auxCodigo != null && x.Aux_codigo == auxCodigo);
        }

        /// <summary>
        /// Returns one more than the highest Linea among all movements of that type, across every
        /// number. For example, a highest line of 7 gives 8. Returns null when the type has no
        /// movements or tipoMov is null.
        /// </summary>
        public Int32? GetNumeroLineaLibre(String tipoMov)
        {
            Movimiento mov = db.Movimientos.OrderByDescending(x => x.Linea).FirstOrDefault(x => tipoMov != null && x.Tipo_movimiento == tipoMov);
            if (mov != null)
            {
                return mov.Linea.ToInt() + 1;
            }
            return null;
        }

        /// <summary>
        /// Reads from the V_Movimientos view, not the Movimientos table.
        /// </summary>
        public List<V_Movimientos> V_Movimientos_GetByLote(string lote)
        {
            return db.V_Movimientos.Where(x => x.Lote == lote).ToList();
        }
    }
}
