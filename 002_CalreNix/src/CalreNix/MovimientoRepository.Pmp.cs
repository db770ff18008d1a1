/*
 * Answers stock-movement queries and keeps the weighted average price (PMP) data up to date, using
 * the db context and the dataManager held by the repository. Two listing methods return movements
 * not yet closed or consolidated for inventory, wrapped in an ObjGlobal whose Estado reports
 * success and whose message and exception carry any failure. GetPMPAFecha and GetPMPLoteAFecha
 * read a stored PMP from the last qualifying entry. GetPMPSalidasPorDocumento derives a unit price
 * for a document from its exits' value and its entries' quantity.
 * RecalculaPmpyPmpLotePorArticuloLoteFecha hands recalculation to stored procedures.
 */
namespace CalreNix
{
    using BelteFen;
    using Globales;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using System.Linq;
    using System.Transactions;

    /// <summary>
    /// Represents the <see cref="Movimiento"/> repository.
    /// </summary>
    public partial class MovimientoRepository : Repository<Movimiento>
    {
        /// <summary>
        /// Moviemientos de entrada de un determinado artículo con todos los lotes
        /// </summary>
        /// <param name="dto">Artículo</param>
        /// <returns>Lista de movimientos</returns>
        public ObjGlobal V_Movimientos_GetEntradasByArticuloLote(ArticuloLoteCantidadDTO dto)
        {
            var lote = dto.Lote;
            var articulo = dto.Articulo;

            // Only entry rows ("E") that match both the lot and the article exactly are returned.
            // There is no try/catch here, so a query failure reaches the caller instead of setting
            // Estado to false.
            var lst = db.V_Movimientos.Where(x => x.E_S_N == "E" && x.Lote == lote && x.Articulo == articulo).ToList();

            var og = new ObjGlobal(lst) { Estado = true };

            return og;
        }

        public ObjGlobal GetMovimientosNoCerrados()
        {
            var r = new ObjGlobal();

            try
            {
                // Both listing methods refresh the parameters before they query, and do it inside
                // the try so that a failure there is reported through the result.
                dataManager.Parametros_RefrescaParametros();
                // Sorting descending on E_S_N puts "S" before "E" within the same line key,
                // because "S" sorts after "E". For example, an exit and an entry of the same
                // movement come out exit first. Only the Ids are serialized, not the rows.
                var ids = db.Movimientos.Where(x => x.Fecha_cierre_inv == null && x.Fecha_consolidacion_inventario == null).OrderBy(x => x.Fecha_hora).ThenBy(x => x.Tipo_movimiento).ThenBy(x => x.Movimiento1).ThenByDescending(x => x.E_S_N).ThenBy(x => x.Linea).Select(x => x.Id).ToList();
                r.Serializa(ids);
                r.Estado = true;
            }
            catch (Exception e)
            {
                r.Estado = false;
                r.Mensaje = e.Message;
                r.Mensaje += e.InnerException != null ? e.Message + "\r" + e.InnerException.Message : e.Message;
                r.AddException(e);
            }
            return r;
        }
        public ObjGlobal GetV_MovimientosNoCerrados(FiltroBusqueda filtro, bool SoloEntradasSinAlbaranes = false)
        {
            // The filter object passed in is changed in place. A missing end becomes the current
            // moment, and the end is then stretched to the last time of that day.
            if (filtro.FechaFin == null) { filtro.FechaFin = DateTime.Now; }
            filtro.FechaFin = filtro.FechaFin.FechaConHoraMaxima();
            // A missing start becomes the earliest value SQL Server datetime accepts, so the query
            // compares only against values the database can hold. The start is then moved to the
            // first time of its day.
            if (filtro.FechaInicio == null) { filtro.FechaInicio = SqlDateTime.MinValue.ToDateTime(); }

            filtro.FechaInicio = filtro.FechaInicio.FechaConHoraMinima();

            var r = new ObjGlobal();

            try
            {
                dataManager.Parametros_RefrescaParametros();
                var lst = db.V_Movimientos.Where(x => x.Fecha_cierre_inv == null && x.Fecha_consolidacion_inventario == null && x.Fecha_hora >= filtro.FechaInicio && x.Fecha_hora <= filtro.FechaFin && (SoloEntradasSinAlbaranes == false || (SoloEntradasSinAlbaranes == true && (x.E_S_N == "E" && x.SerieTipoDoc != "AC" || true ))))
                    .OrderBy(x => x.Fecha_hora)
                    .ThenBy(x => x.Serie_tipo_mov).ThenBy(x => x.Num_movimiento)
                    .ThenByDescending(x => x.E_S_N).ThenBy(x => x.Linea)
                    .ToList();


                r.Serializa(lst);
                r.Estado = true;
            }
            catch (Exception e)
            {
                r.Estado = false;
                r.Mensaje = e.Message;
                r.Mensaje += e.InnerException != null ? e.Message + "\r" + e.InnerException.Message : e.Message;
                r.AddException(e);
            }
            return r;

        }


        public ObjGlobal RecalculoPrecioMovimiento(Guid id)
        {
            var r = new ObjGlobal();
            return r;
        }

        public decimal? GetPMPAFecha(string articulo, DateTime fecha)
        {
            // Takes the latest entry strictly before fecha that has a positive price and a
            // positive quantity, and returns its stored Pmp. If no row matches, the result is 0
            // rather than null.
            var ultimo = db.V_Movimientos_estoc.Where(x => x.Articulo == articulo && x.Fecha_hora < fecha && x.Precio > 0 && x.E_S_N == "E" && x.Cantidad > 0).OrderByDescending(x=>x.Fecha_hora).FirstOrDefault();
            if (ultimo != null) { return ultimo.Pmp.ToDecimal(); }
            else return 0;
        }

        public decimal? GetPMPLoteAFecha(string articulo, string lote, DateTime fecha)
        {
            // This is the lot-level version of GetPMPAFecha. It adds an exact lot match and
            // returns Pmp_lote.
            var ultimo = db.V_Movimientos_estoc.Where(x => x.Articulo == articulo && x.Lote==lote && x.Fecha_hora < fecha && x.Precio > 0 && x.E_S_N == "E" && x.Cantidad > 0).OrderByDescending(x => x.Fecha_hora).FirstOrDefault();
            if (ultimo != null) { return ultimo.Pmp_lote.ToDecimal(); }
            else return 0;
        }

        public ObjGlobal GetPMPSalidasPorDocumento(V_Movimientos mov, decimal? decimalesPrecio = default)
        {
            // When no precision is given, the result is truncated to 4 decimal places.
            var decimaleslistado = 4;
            var r = new ObjGlobal();

            if (decimalesPrecio == null) { decimalesPrecio = decimaleslistado; }
            //Se buscan las entradas del documento para calcular el PMP a aplicar en las salidas
            decimal? totalprecio = 0;
            var q = new List<V_Movimientos_estoc>();
            
            // For TC and AI documents, only exits of the same article and lot are valued. For any
            // other document type, every exit of the document counts.
            if (mov.SerieTipoDoc== "TC" || mov.SerieTipoDoc== "AI" )
            {
                q = db.V_Movimientos_estoc.Where(x => x.SerieTipoDoc == mov.SerieTipoDoc && x.Serie_tipo_mov == mov.Serie_tipo_mov && x.Num_movimiento == mov.Num_movimiento && x.E_S_N == "S" && x.Articulo == mov.Articulo && x.Lote == mov.Lote).ToList();
            }
            else
            {
                q = db.V_Movimientos_estoc.Where(x => x.SerieTipoDoc == mov.SerieTipoDoc && x.Serie_tipo_mov == mov.Serie_tipo_mov && x.Num_movimiento == mov.Num_movimiento && x.E_S_N == "S").ToList();
            }

            if (q.Any())
            {
                foreach (var item in q)
                {
                    if (item.Precio != 0)
                    {
                        // Each exit with a nonzero price adds -Cantidad × Precio. For example,
                        // Cantidad -3 and Precio 2.5 add 7.5.
                        totalprecio = totalprecio + (-item.Cantidad * item.Precio);
                    }
                }

                decimal? v = 0;

                // Only TC narrows the entry quantity to the same article and lot. AI, unlike the
                // exit query, sums the entries of the whole document.
                if (mov.SerieTipoDoc == "TC")
                {
                    v = db.V_Movimientos_estoc.Where(x => x.SerieTipoDoc == mov.SerieTipoDoc && x.Serie_tipo_mov == mov.Serie_tipo_mov && x.Num_movimiento == mov.Num_movimiento && x.E_S_N == "E"  && x.Articulo == mov.Articulo && x.Lote == mov.Lote).Sum(x => x.Cantidad); 
                }
                else
                {
                    v = db.V_Movimientos_estoc.Where(x => x.SerieTipoDoc == mov.SerieTipoDoc && x.Serie_tipo_mov == mov.Serie_tipo_mov && x.Num_movimiento == mov.Num_movimiento && x.E_S_N == "E").Sum(x => x.Cantidad); 
                }


                if (v!= 0 )
                {
                    // The quotient is truncated, not rounded. For example, a total of 10 over a
                    // quantity of 3 with 4 decimals gives 3.3333.
                    r.Serializa((totalprecio / v).TruncateDecimal(decimalesPrecio.ToByte()).ToDecimal());
                }
                else
                {
                    r.Serializa<decimal?>(0);
                }
                r.Estado = true;
            }
            else
            {
                // When the document has no exits, Estado is false and no value is serialized.
                r.Estado = false;
            }

            return r;
        }

        public ObjGlobal RecalculaPmpyPmpLotePorArticuloLoteFecha(List<ArticuloLoteCantidadDTO> listaAActualizar)
        {
            var r = new ObjGlobal();

            // Duplicates are removed so each article and date pair runs the article-level
            // procedure once. Each article, date and lot triple runs the lot-level procedure once.
            var pmps = listaAActualizar.Select(x => new { x.Articulo, x.Fecha_hora }).Distinct().ToList();
            var pmplotes = listaAActualizar.Select(x => new { x.Articulo, x.Fecha_hora, x.Lote }).Distinct().ToList();

            foreach (var item in pmps)
            {
                var comando = "EXEC	[dbo].[sp_ResaldaPMPDesde] @Articulo = {0}, @Fecha = {1}";
                // ExecuteStoreCommand turns the {n} placeholders into command parameters, and a
                // null value is sent as DBNull. All article-level recalculations run before any
                // lot-level one.
                db.ExecuteStoreCommand(comando, (object)item.Articulo ?? DBNull.Value, (object)item.Fecha_hora ?? DBNull.Value);
            }
            foreach (var item in pmplotes)
            {
                var comando = "EXEC	[dbo].[sp_ResaldaPMPLoteDesde] @Articulo = {0},@Lote = {1}, @Fecha = {2}";
                db.ExecuteStoreCommand(comando, (object)item.Articulo ?? DBNull.Value, (object)item.Lote ?? DBNull.Value, (object)item.Fecha_hora ?? DBNull.Value);
            }

            return r;
        }
    }
}
