/*
 * Traces inventory movements through the V_Movimientos view and runs stock and accounting
 * maintenance jobs over the shared db context. The three trace queries find exits or entries that
 * belong to the same document as a reference movement, or later exits of the same lot. They return
 * the matching list serialized into an ObjGlobal, and any error is returned in that object instead
 * of being thrown. The maintenance methods tag their ObjGlobal with an opEspecial value and do one
 * of these jobs: rebuild the type 1 purchase tariffs, call the PMP stored procedures, rewrite
 * dates of open movements, or create analytic distribution rows for invoice lines that have none.
 */
using System;
using System.Collections.Generic;
using System.Data.EntityClient;
using System.Linq.Expressions;
using System.Transactions;
using BelteFen;
using Globales;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Entity;

namespace CalreNix
{
    public partial class DataManager
    {
        /// <summary>
        /// Dado un movimiento de inventario y un Entities de Entity Framework (un Entities por cada metodo), esta función se encarga de encontrar todas las salidas 
        /// generadas por los valores de dicho movimiento, identificado por su Serie, tipo de documento y número de movimiento, y en el caso de las facturas de compra, que se han hecho 
        /// cargo de su albarán de regularización, mediante el campo Fk_op_cierre
        /// </summary>
        /// <param name="mov">objeto con la serie del documento de origen del movimiento a buscar en los movimientos ligados</param>
        /// <returns></returns>
        public ObjGlobal GetSalidasBottomUp(Globales.ItemTrazabilidad mov)
        {
            ObjGlobal obj = new ObjGlobal();
            try
            {
                // The list starts empty, so an "AV" movement, which skips every query, still
                // returns Estado true with an empty serialized list.
                List<V_Movimientos> lsMovimientos = new List<V_Movimientos>();

                if (mov.SerieTipoDoc != "AV")
                {
                    // For "CPRE", "AI" and "TC" the exits must also match the traced article and
                    // lot, not just the document (type series, movement series and number).
                    if (mov.SerieTipoDoc == "CPRE" || mov.SerieTipoDoc == "AI" || mov.SerieTipoDoc == "TC")
                    {
                        // x.Id != mov.Id drops the reference movement itself, and E_S_N == "S"
                        // keeps exits only.
                        lsMovimientos = db.V_Movimientos.Where(x => x.Id != mov.Id
                        && x.SerieTipoDoc == mov.SerieTipoDoc
                        && x.Serie_tipo_mov == mov.serie_tipo_mov
                        && x.Num_movimiento == mov.Num_movimiento
                        && x.Articulo == mov.Fk_articulo
                        && x.Lote == mov.Lote
                        && x.E_S_N == "S")
                        .ToList();
                    }
                    else if (mov.Fk_op_cierre != null)
                    {
                        // When the movement carries a closing operation, exits of the same
                        // document must share that Fk_op_cierre, and article and lot are not
                        // compared.
                        lsMovimientos = db.V_Movimientos.Where(x => x.Id != mov.Id
                            && x.SerieTipoDoc == mov.SerieTipoDoc
                            && x.Serie_tipo_mov == mov.serie_tipo_mov
                            && x.Num_movimiento == mov.Num_movimiento
                            && x.Fk_op_cierre == mov.Fk_op_cierre
                            && x.E_S_N == "S")
                            .ToList();
                    }
                    else {
                        // Fallback: every exit of the same document, whatever its article or lot.
                        lsMovimientos = db.V_Movimientos.Where(x => x.Id != mov.Id
                        && x.SerieTipoDoc == mov.SerieTipoDoc
                        && x.Serie_tipo_mov == mov.serie_tipo_mov
                        && x.Num_movimiento == mov.Num_movimiento
                        && x.E_S_N == "S")
                        .ToList();
                    }

                }
                obj.Estado = true;
                // Serializa stores the list inside obj, so callers read the movements from the
                // envelope, not from a return list.
                obj.Serializa(lsMovimientos);
                return obj;
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = "Error en GetSalidasBottomUp: " + ex.Message;
                // The inner exception message is appended after a carriage return, so both levels
                // of the error reach Mensaje.
                obj.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                obj.AddException(ex);
                return obj;
            }
        }

        /// <summary>
        ///     Localiza albaranes de venta respecto del movimiento generado por la factura que tiene por serie y numero factura los valores del que entran en la función
        /// </summary>
        /// <param name="mov">objeto con los datos de referencia al albarán de entrada para encontrar los albaranes de venta dependientes.</param>
        /// <returns></returns>
        public ObjGlobal GetSalidasTopDown(Globales.ItemTrazabilidad mov)
        {
            ObjGlobal obj = new ObjGlobal();
            try
            {
                // Unlike the bottom-up search, this one is not tied to the reference document: it
                // follows the same lot, article, warehouse (Almacen) and centre forward in time.
                List<V_Movimientos> lsMovimientos = new List<V_Movimientos>();
                // The "TC" branch and the other branch select the same conditions, only written in
                // a different order.
                if (mov.SerieTipoDoc == "TC") {
                    lsMovimientos = db.V_Movimientos.
                    Where(x => x.Id != mov.Id
                   && x.Lote == mov.Lote
                   && x.Almacen == mov.Fk_almacen
                   && x.Fk_centro == mov.Fk_centro
                   && x.Articulo == mov.Fk_articulo
                   && x.E_S_N == "S"
                   && x.Fecha_hora > mov.Fecha
                   && x.Articulo == mov.Fk_articulo && x.Lote == mov.Lote
                   && x.SerieTipoDoc != "CPRE")
                   .ToList();
                }
                else {
                    // Example: a lot entered at Fecha 10:00 matches every later exit of that lot
                    // in the same warehouse and centre, from any document type except "CPRE"; an
                    // exit stamped exactly 10:00 is left out because the comparison is strictly
                    // greater.
                    lsMovimientos = db.V_Movimientos.
                Where(x => x.Id != mov.Id
                    && x.Lote == mov.Lote
                    && x.Almacen == mov.Fk_almacen
                    && x.Fk_centro == mov.Fk_centro
                    && x.Articulo == mov.Fk_articulo
                    && x.Fecha_hora > mov.Fecha
                    && x.E_S_N == "S"
                    && x.SerieTipoDoc != "CPRE")
                .ToList();

                }



                obj.Estado = true;
                obj.Serializa(lsMovimientos);
                return obj;
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = "Error en GetSalidasTopDown: " + ex.Message;
                obj.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                obj.AddException(ex);
                return obj;
            }
        }

        /// <summary>
        /// Busca desde abajo hasta arriba, los antecesores que han originado un albarán. Dicho albarán tiene que tener igual la serie del tipo de documento, serie documento y numero
        /// el que entra por parámetros.
        /// E igualmente con el lote.
        /// </summary>
        /// <param name="mov">objeto que contiene los datos de referencia para realizar la busqueda</param>
        /// <returns></returns>
        public ObjGlobal GetEntradasTopDown(Globales.ItemTrazabilidad mov)
        {
            ObjGlobal obj = new ObjGlobal();
            try
            {
                // The same document matching as GetSalidasBottomUp but for entries ("E"), with
                // "CPRE" always excluded and no early return for "AV".
                List<V_Movimientos> lsMovimientos = new List<V_Movimientos>();
                if (mov.SerieTipoDoc == "TC")
                {
                    // For "TC" the entries must also match article and lot, so only the entry side
                    // of that lot in the transfer document is returned.
                    lsMovimientos = db.V_Movimientos.
                    Where(x => x.Id != mov.Id
                   && x.SerieTipoDoc == mov.SerieTipoDoc
                   && x.Serie_tipo_mov == mov.serie_tipo_mov
                   && x.Num_movimiento == mov.Num_movimiento
                   && x.E_S_N == "E"
                   && x.Articulo == mov.Fk_articulo
                   && x.Lote == mov.Lote
                   && x.SerieTipoDoc != "CPRE")
                   .ToList();
                }
                else if (mov.Fk_op_cierre != null)
                {
                    // With a closing operation set, only entries sharing that Fk_op_cierre are
                    // taken from the document.
                    lsMovimientos = db.V_Movimientos.
                    Where(x => x.Id != mov.Id
                     && x.SerieTipoDoc == mov.SerieTipoDoc
                     && x.Serie_tipo_mov == mov.serie_tipo_mov
                     && x.Num_movimiento == mov.Num_movimiento
                     && x.E_S_N == "E"
                     && x.SerieTipoDoc != "CPRE"
                     && x.Fk_op_cierre == mov.Fk_op_cierre)
                     .ToList();
                }
                else
                {
                    // Without a closing operation, every entry of the same document is returned
                    // regardless of article or lot.
                    lsMovimientos = db.V_Movimientos.
                    Where(x => x.Id != mov.Id
                     && x.SerieTipoDoc == mov.SerieTipoDoc
                     && x.Serie_tipo_mov == mov.serie_tipo_mov
                     && x.Num_movimiento == mov.Num_movimiento
                     && x.E_S_N == "E"
                     && x.SerieTipoDoc != "CPRE")
                     .ToList();

                }

                obj.Estado = true;
                obj.Serializa(lsMovimientos);
                return obj;
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = "Error en GetEntradasTopDown: " + ex.Message;
                obj.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                obj.AddException(ex);
                return obj;
            }
        }

        /// <summary>
        /// Actualizados precios de tarifa para los precios de compra anteriores a 31-12-2.020 .
        /// </summary>
        public ObjGlobal ActualizaTarifasCompra()
        {
            // The delete and the insert run inside one TransactionScope, and Complete is reached
            // only after both succeed; leaving the scope without it rolls back the work enlisted
            // in it, so the old tariffs are not left deleted when the insert fails.
            using (TransactionScope transaccion = new TransactionScope())
            {
                ObjGlobal obj = new ObjGlobal();
                obj.opEspecial = OperacionEspecial.ActualizarTarifasCompra;
                try
                {
                    //  Elimina todas las tarifas de tipo 1 compra
                    db.ExecuteStoreCommand("DELETE FROM Tarifas_articulo_persona WHERE tipo_tarifa=1");

                    //  Inserta tarifas segun compras
                    string consulta = @"INSERT INTO Tarifas_articulo_persona 
SELECT NEWID() as Id, Alb_compra_lineas.Fk_articulo,
Alb_compra.Codigo_persona as Fk_persona,
NULL AS Fk_representante,
CAST('01-01-2014' as date) as Fecha_desde,
CAST('31-12-2020' as date) as Fecha_hasta,
Alb_compra_lineas.Precio_bruto as Precio ,
CAST(1 as tinyint) as Tipo_tarifa
from Alb_compra INNER JOIN Alb_compra_lineas ON Alb_compra_lineas.Serie=Alb_compra.Serie
AND Alb_compra_lineas.Numero=Alb_compra.Numero
INNER JOIN(
select Alb_compra.Codigo_persona,Alb_compra_lineas.Fk_articulo,MAX(Fecha_hora) as Fecha from Alb_compra INNER JOIN Alb_compra_lineas ON Alb_compra_lineas.Serie=Alb_compra.Serie
AND Alb_compra_lineas.Numero=Alb_compra.Numero
WHERE Precio_bruto<>0
group by Alb_compra.Codigo_persona,Alb_compra_lineas.Fk_articulo
) A 
ON Alb_compra.Codigo_persona=A.Codigo_persona 
AND Alb_compra.Fecha_hora=A.Fecha
AND Alb_compra_lineas.Fk_articulo=A.Fk_articulo";

                    db.ExecuteStoreCommand(consulta);
                    transaccion.Complete();
                    obj.Estado = true;
                    return obj;
                }
                catch (Exception ex)
                {
                    transaccion.Dispose();
                    obj.Estado = false;
                    obj.Mensaje = "Error en la actualizacion de tarifas: " + ex.Message;
                    obj.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                    obj.AddException(ex);
                    return obj;
                }
            }
        }

        /// <summary>
        /// Procedimiento de recalculo de PMP para todos los artículos de la instalación
        /// </summary>
        public ObjGlobal RecalculoPMPDesdeUltimoCierreInventario()
        {
            ObjGlobal obj = new ObjGlobal();
            obj.opEspecial = OperacionEspecial.RecalculoPMP;
            // The current timeout is kept so it can be restored after the procedure, which gets
            // 1200 seconds (20 minutes) to run.
            int? timeOut = db.CommandTimeout;
            db.CommandTimeout = 1200;
            // ExecuteStoreCommand returns the affected-row count, or -1 when none is reported.
            // Only -1 counts as success; any other value sets Estado false. There is no try block
            // here, so an exception from the procedure reaches the caller directly.
            if (db.ExecuteStoreCommand("EXEC sp_ResaldaPMP_TodosArticulos") == -1)
            {
                obj.Estado = true;
            }
            else
            {
                obj.Estado = false;
                obj.Mensaje = "Error en el recalculo de PMP";
            }

            // Restores the context timeout so later commands on the shared db do not keep the 20
            // minute limit.
            db.CommandTimeout = timeOut;
            return obj;
        }

        /// <summary>
        /// Procedimiento de recalculo de PMP por lote para todos los artículos de la instalación
        /// </summary>
        public ObjGlobal RecalculoPMPLOTEDesdeUltimoCierreInventario()
        {
            ObjGlobal obj = new ObjGlobal();
            obj.opEspecial = OperacionEspecial.RecalculoPMPLote;
            // Same pattern as the PMP recalculation but for the per-lot procedure: save the
            // timeout, allow 1200 seconds, treat only -1 as success, then restore.
            int? timeOut = db.CommandTimeout;
            db.CommandTimeout = 1200;
            if (db.ExecuteStoreCommand("EXEC sp_ResaldaPMPLote_TodosArticulos") == -1)
            {
                obj.Estado = true;
            }
            else
            {
                obj.Estado = false;
                obj.Mensaje = "Error en el recalculo de PMP Lote";
            }

            db.CommandTimeout = timeOut;
            return obj;
        }

        /// <summary>
        /// Reads every movement that has neither an inventory closing date nor a consolidation date
        /// and writes its Fecha_hora back one row at a time.
        /// </summary>
        public ObjGlobal ReorganizarFechaHoraDiaLoteMovsNoCerrados()
        {
            ObjGlobal obj = new ObjGlobal();
            obj.opEspecial = OperacionEspecial.ReorganizarFechaMovts;
            try
            {


                // The reader reads Solrelor69.dbo.Movimientos by its full name, while the updates
                // below use the unqualified Movimientos table of the db connection. Ordering by
                // the date part leaves rows of the same day in no set order.
                SqlDataReader dt = TornaDataReaderConsulta("SELECT Id,Fecha_hora  FROM Solrelor69.dbo.Movimientos WHERE Fecha_cierre_inv IS NULL AND Fecha_consolidacion_inventario IS NULL order by  CAST(Fecha_hora as date)");

                while (dt.Read())
                {
                    // The date text produced by Funciones.DTSqlServer is placed directly in the
                    // SQL string, while the Id goes as a parameter; one UPDATE is sent per row
                    // read, and no transaction wraps them.
                    db.ExecuteStoreCommand("UPDATE Movimientos SET Fecha_hora=" + Funciones.DTSqlServer(dt["Fecha_hora"].ToDateTime()) + " WHERE Id=@id", new SqlParameter("@id", dt["Id"].ToString()));
                }
                obj.Estado = true;
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                obj.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                obj.AddException(ex);
            }
            return obj;
        }

        /// <summary>
        /// Operacion especial para corregir los repartos analiticos de la factura de compra y venta
        /// </summary>
        /// <returns></returns>
        public ObjGlobal GenerarRepartosAnaliticosFacVentaFacCompra()
        {
            ObjGlobal obj = new ObjGlobal();
            obj.opEspecial = OperacionEspecial.GenerarRepartosAnaliticosFacVentaFacCompra;
            // Selects sales invoices not yet integrated (Fecha_integracion IS NULL) where none of
            // the lines has a distribution row: the LEFT JOIN with HAVING COUNT(R.id)=0 counts
            // distributions over the whole invoice, so an invoice with even one distributed line
            // is skipped entirely.
            string sqlGet = @"select DISTINCT L.Serie,L.Numero from Facturas_venta F INNER JOIN Facturas_venta_lineas L ON F.Serie=L.Serie AND F.Numero=L.Numero
					LEFT OUTER JOIN Facturas_venta_repartos R ON L.Id=R.fk_linea 
					WHERE F.Fecha_integracion IS NULL
					GROUP BY L.Serie,L.Numero
					HAVING COUNT(R.id)=0";
            List<SerieNumero> ls = db.ExecuteStoreQuery<SerieNumero>(sqlGet).ToList();
            if (ls.Any())
            {
                foreach (var item in ls)
                {
                    // Eager loading brings the distributions, the accounting account and the
                    // invoice header with each line, so the template fields and the invoice's
                    // Fk_centro can be read without further queries.
                    foreach (var lin in db.Facturas_venta_lineas.Include("Facturas_venta_repartos").Include("Asientos_cuentas_contables").Include("Facturas_venta").Where(x => x.Serie == item.Serie && x.Numero == item.Numero).ToList())
                    {
                        short? plantilla1 = null;
                        short? plantilla2 = null;
                        // Lines without an accounting account get no distribution rows.
                        if (lin.Asientos_cuentas_contables != null)
                        {
                            plantilla1 = lin.Asientos_cuentas_contables.fk_plantilla1;
                            plantilla2 = lin.Asientos_cuentas_contables.fk_plantilla2;
                            // When the account has neither template and Asignar_plantilla_centro
                            // is true, the templates come from the centre of the invoice header
                            // instead.
                            if ((!plantilla1.HasValue && !plantilla2.HasValue) && lin.Asientos_cuentas_contables.Asignar_plantilla_centro.ToBool())
                            {
                                var ff = db.Centros.FirstOrDefault(x => x.Codigo == lin.Facturas_venta.Fk_centro);
                                plantilla1 = ff.Fk_plantilla1;
                                plantilla2 = ff.Fk_plantilla2;
                            }

                            if (plantilla1.HasValue || plantilla2.HasValue)
                            {
                                // Up to two template ids are resolved; every returned template
                                // adds its own set of rows, so a line with both templates set gets
                                // the rows of both.
                                var plantillas = Plantillas_reparto_GetBy2PlantillasIncludes(plantilla1, plantilla2);
                                if (plantillas != null)
                                {
                                    foreach (var plantilla in plantillas)
                                    {
                                        // The breakdown is sorted by percentage, and the same
                                        // sorted percentages are passed to CalcularImportes, so
                                        // importes[i] belongs to plL[i]. Example: base 100 with
                                        // percentages 70 and 30 gives plL [30, 70], and the first
                                        // returned amount goes to the 30 row.
                                        var plL = plantilla.Plantilla_repartos_desglose.OrderBy(x => x.Porcentaje).ToList();
                                        var importes = RepartosCalculo.CalcularImportes(lin.Importe_base.ToDecimal(), plL.Select(x => (decimal)x.Porcentaje).ToList());
                                        for (int i = 0; i < plL.Count; i++)
                                        {
                                            var r = new Facturas_venta_repartos();
                                            r.id = Guid.NewGuid();
                                            r.fk_codigo_reparto = plL[i].Fk_reparto;
                                            r.fk_linea = lin.Id;
                                            r.importe = importes[i];
                                            r.Porcentaje = plL[i].Porcentaje;
                                            // MarkAsAdded, together with ApplyChanges on the line,
                                            // makes each new row an insert when SaveChanges runs.
                                            r.MarkAsAdded();
                                            lin.Facturas_venta_repartos.Add(r);
                                        }
                                        db.Facturas_venta_lineas.ApplyChanges(lin);
                                    }
                                }
                            }
                        }
                    }
                }
                // One SaveChanges stores the distributions of all sales invoices before the
                // purchase pass starts; the two passes are saved separately, and no try block
                // wraps them.
                db.SaveChanges();
            }
            // Same selection for purchase invoices: those not yet integrated whose lines have no
            // distribution at all.
            sqlGet = @"select DISTINCT L.Serie,L.Numero from Fac_compra F INNER JOIN Fac_compra_lineas L ON F.Serie=L.Serie AND F.Numero=L.Numero
					LEFT OUTER JOIN Fac_compra_repartos R ON L.Id=R.fk_linea 
					WHERE F.Fecha_integracion IS NULL
					GROUP BY L.Serie,L.Numero
					HAVING COUNT(R.id)=0";
            ls = db.ExecuteStoreQuery<SerieNumero>(sqlGet).ToList();
            if (ls.Any())
            {
                foreach (var item in ls)
                {
                    // The purchase pass repeats the sales logic on Fac_compra_lineas, reading the
                    // centre from the Fac_compra header.
                    foreach (var lin in db.Fac_compra_lineas.Include("Fac_compra_repartos").Include("Asientos_cuentas_contables").Include("Fac_compra").Where(x => x.Serie == item.Serie && x.Numero == item.Numero).ToList())
                    {
                        short? plantilla1 = null;
                        short? plantilla2 = null;
                        if (lin.Asientos_cuentas_contables != null)
                        {
                            plantilla1 = lin.Asientos_cuentas_contables.fk_plantilla1;
                            plantilla2 = lin.Asientos_cuentas_contables.fk_plantilla2;
                            if ((!plantilla1.HasValue && !plantilla2.HasValue) && lin.Asientos_cuentas_contables.Asignar_plantilla_centro.ToBool())
                            {
                                var ff = db.Centros.FirstOrDefault(x => x.Codigo == lin.Fac_compra.Fk_centro);
                                plantilla1 = ff.Fk_plantilla1;
                                plantilla2 = ff.Fk_plantilla2;
                            }

                            if (plantilla1.HasValue || plantilla2.HasValue)
                            {
                                var plantillas = Plantillas_reparto_GetBy2PlantillasIncludes(plantilla1, plantilla2);
                                if (plantillas != null)
                                {
                                    foreach (var plantilla in plantillas)
                                    {
                                        var plL = plantilla.Plantilla_repartos_desglose.OrderBy(x => x.Porcentaje).ToList();
                                        var importes = RepartosCalculo.CalcularImportes(lin.Importe_base.ToDecimal(), plL.Select(x => (decimal)x.Porcentaje).ToList());
                                        for (int i = 0; i < plL.Count; i++)
                                        {
                                            var r = new Fac_compra_repartos();
                                            r.id = Guid.NewGuid();
                                            r.fk_codigo_reparto = plL[i].Fk_reparto;
                                            r.fk_linea = lin.Id;
                                            r.importe = importes[i];
                                            r.Porcentaje = plL[i].Porcentaje;
                                            r.MarkAsAdded();
                                            lin.Fac_compra_repartos.Add(r);
                                        }
                                        db.Fac_compra_lineas.ApplyChanges(lin);
                                    }
                                }
                            }
                        }
                    }
                }
                db.SaveChanges();
            }
            // Estado is set true whenever both passes finish, including when no invoice needed
            // distributions; errors surface as exceptions to the caller.
            obj.Estado = true;

            return obj;

        }

        /// <summary>
        /// Returns the state row of one document line, identified by document type series, series,
        /// number and line number, or null when no row matches.
        /// </summary>
        public V_DocLinEstados GetEstadoLineaDocumento(string serieTipoDoc, string serieDoc, long numeroDoc, short numeroLinDoc)
        {
            return db.V_DocLinEstados.Where(x => x.Tipo_doc == serieTipoDoc && x.Serie == serieDoc && x.Numero == numeroDoc && x.Linea == numeroLinDoc).Select(x => x).FirstOrDefault();
        }
    }
}
