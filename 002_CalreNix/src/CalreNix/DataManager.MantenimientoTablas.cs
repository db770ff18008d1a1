/*
 * Maintenance operations on the shared `db` context, each returning an `ObjGlobal` whose `Estado`
 * reports success and whose `Mensaje` carries the error text, or a warning when lots are released.
 * The methods release a reserved lot from pending documents, recompute IBAN and BIC on personal
 * bank accounts, and push default purchase lots and minimum and maximum costs through bulk SQL.
 * Others delete duplicate farm rows, rebuild purchase-invoice maturities and copy customer
 * representatives onto sales invoices. Where a `TransactionScope` wraps the work, raw
 * `ExecuteStoreCommand` statements and the final `SaveChanges` commit together or not at all.
 * `CalculaIbanPersonas` and `ActualizaRepresentantesFacVenta` run without one.
 */
using System;
using System.Data;
using System.Linq;
using System.Transactions;
using BelteFen;
using Globales;
using System.Data.Objects;
using System.Linq.Expressions;
using System.Data.SqlClient;
using System.Data.EntityClient;

namespace CalreNix
{
    public partial class DataManager
    {
        #region Mantenimiento tablas

        /// <summary>
        /// A null `SerieNumeroDoc` releases the lot from every document type below. Otherwise only
        /// the block whose `SerieTipoDoc` matches runs, and only for the document with that exact
        /// `Serie` and `Numero`. Sales-order lot rows and transfer lines are deleted. Load-sheet
        /// lines and production-order components keep their row but lose `Lote` and `Fk_almacen`.
        /// </summary>
        public ObjGlobal LiberarLoteReservado(LoteDTO loteDto)
        {
            ObjGlobal js = new ObjGlobal() { Estado = false };
            // The scope is ambient, so the context connection used by the store command and by
            // `SaveChanges` enlists in it; nothing is committed until `Complete`.
            using (TransactionScope ts = new TransactionScope())
            {
                try
                {
                    //2º VENTAS
                    if (loteDto.SerieNumeroDoc == null || loteDto.SerieNumeroDoc.SerieTipoDoc == "PV")
                        foreach (var apv in this.db.Ped_venta_lineas_lotes.Include("Ped_venta_lineas").Where(x => x.Ped_venta_lineas.Fk_articulo == loteDto.Fk_articulo && x.Lote == loteDto.Lote))
                        {
                            // `&&` binds tighter than `||`, so this reads as "no document given,
                            // or both serie and number match"; the same shape repeats in the other
                            // blocks.
                            if (loteDto.SerieNumeroDoc == null || apv.Ped_venta_lineas.Serie == loteDto.SerieNumeroDoc.Serie && apv.Ped_venta_lineas.Numero == loteDto.SerieNumeroDoc.Numero)
                            {
                                apv.MarkAsDeleted();
                                this.db.Ped_venta_lineas_lotes.ApplyChanges(apv);
                            }
                        }

                    //3º HOJAS DE CARGA
                    if (!loteDto.NoHC)
                    {
                        // Setting `NoHC` skips load sheets entirely, even when no document is
                        // given. Only lines whose header is still `PENDIENTE` are touched.
                        if (loteDto.SerieNumeroDoc == null || loteDto.SerieNumeroDoc.SerieTipoDoc == "HC")
                        {
                            foreach (var hcl in this.db.Hoja_carga_linea.Include("Hoja_carga_cabecera").Where(x =>
                                x.Hoja_carga_cabecera.Estado == (int)Globales.Constantes.ESTADOS.PENDIENTE
                                && x.Fk_articulo == loteDto.Fk_articulo && x.Lote == loteDto.Lote))
                            {
                                if (loteDto.SerieNumeroDoc == null || (hcl.Hoja_carga_cabecera.Serie == loteDto.SerieNumeroDoc.Serie && hcl.Hoja_carga_cabecera.Numero == loteDto.SerieNumeroDoc.Numero))
                                {
                                    hcl.Lote = null;
                                    hcl.Fk_almacen = null;
                                    this.db.Hoja_carga_linea.ApplyChanges(hcl);
                                }
                            }
                        }
                    }
                    //5º OPS
                    if (loteDto.SerieNumeroDoc == null || loteDto.SerieNumeroDoc.SerieTipoDoc == "OP")
                    {
                        // Partially closed orders are only detected, never released. If any hold
                        // this lot, the warning set below is returned alongside `Estado` true on
                        // success.
                        bool bParcialesExiste = this.db.Op_componentes_lotes.Include("Op").Where(x =>
                            x.Op.Estado == (int)Globales.Constantes.ESTADOSOP.CERRADA_PARCIAL
                                                && x.Fk_articulo_componente == loteDto.Fk_articulo && x.Lote == loteDto.Lote).Any();
                        if (bParcialesExiste) js.Mensaje = "Hay Lotes en Ops cerradas parciales. La parte pendiente de esas Ops no se han liberado";
                        // Only components of orders that are `ABIERTA` or `EN_CURSO` are released;
                        // closed orders keep their lot assignment.
                        foreach (var opc in this.db.Op_componentes_lotes.Include("Op").Where(x => (x.Op.Estado == (int)Globales.Constantes.ESTADOSOP.ABIERTA
                            || x.Op.Estado == (int)Globales.Constantes.ESTADOSOP.EN_CURSO)
                                                && x.Fk_articulo_componente == loteDto.Fk_articulo && x.Lote == loteDto.Lote))
                        {
                            if (loteDto.SerieNumeroDoc == null || opc.Op.Fk_serie == loteDto.SerieNumeroDoc.Serie && opc.Op.Numero == loteDto.SerieNumeroDoc.Numero)
                            {
                                opc.Lote = null;
                                opc.Fk_almacen = null;
                                this.db.Op_componentes_lotes.ApplyChanges(opc);
                            }
                        }
                    }
                    //6. TRASPASOS                    
                    if (loteDto.SerieNumeroDoc == null || loteDto.SerieNumeroDoc.SerieTipoDoc == "TC")
                    {
                        // Transfer lines match on `Fk_lote`, not `Lote`, and only while the
                        // transfer header is `ABIERTO` or `PENDIENTE`.
                        foreach (var tc in this.db.Traspasos_lineas.Include("Traspaso").Where(x => (x.Traspaso.Estado == (int)Globales.Constantes.ESTADOS.ABIERTO || x.Traspaso.Estado == (int)Globales.Constantes.ESTADOS.PENDIENTE) && x.Fk_articulo == loteDto.Fk_articulo && x.Fk_lote == loteDto.Lote))
                        {
                            if (loteDto.SerieNumeroDoc == null || tc.Traspaso.Fk_serie == loteDto.SerieNumeroDoc.Serie && tc.Traspaso.Numero == loteDto.SerieNumeroDoc.Numero)
                            {
                                tc.MarkAsDeleted();
                                this.db.Traspasos_lineas.ApplyChanges(tc);
                            }
                        }
                    }

                    // This runs for every call, whatever `SerieNumeroDoc` says, and executes
                    // immediately inside the scope. A null lot or article becomes an empty string,
                    // so the statement still runs but matches only rows holding empty values.
                    db.ExecuteStoreCommand("DELETE FROM Movimientos_temporales WHERE Lote={0} AND Articulo={1}",
                        loteDto.Lote ?? string.Empty, loteDto.Fk_articulo ?? string.Empty);

                    db.SaveChanges();
                    ts.Complete();
                    js.Estado = true;
                    return js;
                }
                catch (Exception excepcion)
                {
                    // Disposing the scope before `Complete` rolls back the temporary-movement
                    // delete along with anything already flushed.
                    ts.Dispose();
                    js.Estado = false;
                    js.Mensaje = "Error en la liberacion de lotes: " + excepcion.Message;
                    js.Mensaje += excepcion.InnerException != null ? "\r" + excepcion.InnerException.Message : string.Empty;
                    js.AddException(excepcion);
                    return js;
                }
            }
        }

        /// <summary>
        /// No transaction scope: all tracked account changes are written by the single
        /// `SaveChanges`, so an exception before it writes none of them through this method.
        /// </summary>
        public ObjGlobal CalculaIbanPersonas()
        {
            ObjGlobal js = new ObjGlobal() { opEspecial = OperacionEspecial.CalculoIban };
            try
            {

                // Iterates every personal bank account, loading the linked bank entity so its BIC
                // can be copied.
                foreach (var ibanp in db.Personas_cuentas.Include("Entidades_bancarias"))
                {
                    // The IBAN is recomputed only when all four account parts have a value; an
                    // account missing any part keeps its stored IBAN.
                    if (Extensores.HasValue(ibanp.Entidad) && Extensores.HasValue(ibanp.Oficina) && Extensores.HasValue(ibanp.Dc) && Extensores.HasValue(ibanp.Cuenta))
                    {
                        // The parts are concatenated in the order entity, office, check digits,
                        // account before being passed to `Funciones.CalcularIban`.
                        var calc = Funciones.CalcularIban(ibanp.Entidad + ibanp.Oficina + ibanp.Dc + ibanp.Cuenta);
                        // An empty or whitespace result leaves the existing IBAN untouched rather
                        // than blanking it.
                        if (String.IsNullOrWhiteSpace(calc) == false) ibanp.Iban = calc;
                    }
                    if (!ibanp.Bic.HasValue() && ibanp.Entidades_bancarias != null && ibanp.Entidades_bancarias.Bic.HasValue()) ibanp.Bic = ibanp.Entidades_bancarias.Bic;//Rellenar bic que falta con la del banco
                    // Every account is applied to the context, whether or not either field
                    // changed.
                    this.db.Personas_cuentas.ApplyChanges(ibanp);
                }
                db.SaveChanges();

                js.Estado = true;
                return js;
            }
            catch (Exception exception)
            {
                js.Estado = false;
                js.Mensaje = "Error en la actualizacion del IBAN: " + exception.Message;
                js.Mensaje += exception.InnerException != null ? "\r" + exception.InnerException.Message : string.Empty;
                js.AddException(exception);
                return js;
            }
        }
        /// <summary>
        /// Applies a batch of UPDATE statements, each rewriting the lot with the article's
        /// `Lote_por_defecto_compras`. The targets are sales-delivery lot lines, purchase-delivery
        /// lot lines, `Movimientos`, simplified-invoice lines and `Alb_liq_lin`. Only articles with
        /// `Seleccion_lotes_compras=2` and a non-null, non-empty default lot are affected.
        /// </summary>
        public ObjGlobal ACTUALIZAR_LOTE_POR_DEFECTO_DESDE_ORIGENES_BY_FICHA_ARTICULO_COMPRAS_DEFECTO()
        {
            using (TransactionScope ts = new TransactionScope())
            {
                ObjGlobal js = new ObjGlobal()
                {
                    opEspecial = OperacionEspecial.Manteniementos,
                };
                try
                {
                    // The batch goes straight to the database and is not tracked by the context.
                    // Its rows are overwritten whatever lot they held before.
                    db.ExecuteStoreCommand(@"update L
                            SET L.Lote=A.Lote_por_defecto_compras
                            FROM V_AlbVentaLineasLotes L INNER JOIN (select codigo,Seleccion_lotes_compras,Lote_por_defecto_compras from Articulos where Seleccion_lotes_compras=2 and ISNULL(Lote_por_defecto_compras,'')<>'') A ON L.Fk_articulo=A.Codigo
                            ;
                            update L
                            SET L.Lote=A.Lote_por_defecto_compras
                            FROM V_AlbCompraLineasLotes L INNER JOIN (select codigo,Seleccion_lotes_compras,Lote_por_defecto_compras from Articulos where Seleccion_lotes_compras=2 and ISNULL(Lote_por_defecto_compras,'')<>'') A ON L.Fk_articulo=A.Codigo
                            ;
                            update L
                            SET L.Lote=A.Lote_por_defecto_compras
                            FROM Movimientos L INNER JOIN (select codigo,Seleccion_lotes_compras,Lote_por_defecto_compras from Articulos where Seleccion_lotes_compras=2 and ISNULL(Lote_por_defecto_compras,'')<>'') A ON L.Articulo=A.Codigo
                            ;
                            update L
                            SET L.Lote=A.Lote_por_defecto_compras
                            FROM Movimientos L INNER JOIN (select codigo,Seleccion_lotes_compras,Lote_por_defecto_compras from Articulos where Seleccion_lotes_compras=2 and ISNULL(Lote_por_defecto_compras,'')<>'') A ON L.Articulo=A.Codigo
                            ;
                            update L
                            SET L.Lote=A.Lote_por_defecto_compras
                            FROM Facturas_simpl_lineas L INNER JOIN (select codigo,Seleccion_lotes_compras,Lote_por_defecto_compras from Articulos where Seleccion_lotes_compras=2 and ISNULL(Lote_por_defecto_compras,'')<>'') A ON L.Fk_articulo=A.Codigo
                            ;
                            update L
                            SET L.Lote=A.Lote_por_defecto_compras
                            FROM Alb_liq_lin L INNER JOIN (select codigo,Seleccion_lotes_compras,Lote_por_defecto_compras from Articulos where Seleccion_lotes_compras=2 and ISNULL(Lote_por_defecto_compras,'')<>'') A ON L.Articulo=A.Codigo
");
                    // `SaveChanges` only writes what the context already tracks; the SQL above is
                    // committed by `ts.Complete`.
                    db.SaveChanges();
                    ts.Complete();
                    js.Estado = true;
                    return js;
                }
                catch (Exception exception)
                {
                    ts.Dispose();
                    js.Estado = false;
                    js.Mensaje = "Error en la actualizacion del lote por defecto: " + exception.Message;
                    js.Mensaje += exception.InnerException != null ? "\r" + exception.InnerException.Message : string.Empty;
                    js.AddException(exception);
                    return js;
                }
            }
        }
        /// <summary>
        /// Rewrites the minimum and maximum cost of every OP closure from the OP's article.
        /// </summary>
        public ObjGlobal ACTUALIZAR_COSTES_MINIMOS_MAXIMOS_A_OP()
        {
            using (TransactionScope ts = new TransactionScope())
            {
                ObjGlobal js = new ObjGlobal()
                {
                    opEspecial = OperacionEspecial.Costes_minimos_maximos_op,
                };
                try
                {
                    // Each cost takes the `Articulos_centros` value if nonzero, else the
                    // `Articulos` value if nonzero, else NULL; zero counts as missing. Example:
                    // centre minimum 0 and article minimum 12.5 give 12.5; both 0 or null give
                    // NULL. The outer joins keep closures whose article has no row, and those get
                    // NULL.
                    db.ExecuteStoreCommand(@"update C
                                            set c.Coste_minimo=CASE WHEN ISNULL(AC.Coste_minimo,0)<>0 THEN AC.Coste_minimo WHEN ISNULL(A.Coste_minimo,0)<>0 THEN A.Coste_minimo ELSE NULL END 
                                            ,c.Coste_maximo=CASE WHEN ISNULL(AC.Coste_maximo,0)<>0 THEN AC.Coste_maximo WHEN ISNULL(A.Coste_maximo,0)<>0 THEN A.Coste_maximo ELSE NULL END 
                                            FROM Op_cierres c INNER JOIN Op ON C.Fk_op=Op.Id LEFT OUTER JOIN Articulos A ON Op.Fk_articulo=A.Codigo LEFT OUTER JOIN Articulos_centros AC ON A.Codigo=AC.Fk_articulo");
                    db.SaveChanges();
                    ts.Complete();
                    js.Estado = true;
                    return js;
                }
                catch (Exception exception)
                {
                    ts.Dispose();
                    js.Estado = false;
                    js.Mensaje = "Error en la actualizacion del coste mínimo y maximo a OP: " + exception.Message;
                    js.Mensaje += exception.InnerException != null ? "\r" + exception.InnerException.Message : string.Empty;
                    js.AddException(exception);
                    return js;
                }
            }
        }

        /// <summary>
        /// Groups farms by `Sigpac`, `Id_finca` and `Sup_catastro`. For each group with more than
        /// one row, it deletes the row with the smallest `Codigo`. Example: a group with codes 5
        /// and 8 loses 5 and keeps 8. Each call removes one row per duplicated group.
        /// </summary>
        public ObjGlobal Utilidades_Eliminar_duplicidades_fincas()
        {
            using (TransactionScope ts = new TransactionScope())
            {
                ObjGlobal js = new ObjGlobal()
                {
                    opEspecial = OperacionEspecial.Fncia_eliminar_duplicidad_fincas,
                };
                try
                {
                    DataSet dsb = TornaDataSetConsulta(@"select sigpac,Id_finca,Sup_catastro,min(codigo) as codigo,count(id_finca) as cuenta from fincas  
                                                        group by Sigpac,Id_finca,Sup_catastro having count(id_finca)>1");
                    foreach (DataRow dr in dsb.Tables[0].Rows)
                    {
                        // `Codigo` comes from the query itself as an integer via `ToInt`, and the
                        // deletes run immediately inside the scope.
                        db.ExecuteStoreCommand(String.Format("DELETE FROM Fincas WHERE Codigo={0}", dr["Codigo"].ToInt()));
                    }

                    db.SaveChanges();
                    ts.Complete();
                    js.Estado = true;
                    return js;
                }
                catch (Exception exception)
                {
                    ts.Dispose();
                    js.Estado = false;
                    js.Mensaje = "Error en la actualizacion del IBAN: " + exception.Message;
                    js.Mensaje += exception.InnerException != null ? "\r" + exception.InnerException.Message : string.Empty;
                    js.AddException(exception);
                    return js;
                }
            }
        }
        /// <summary>
        /// Deletes stored purchase-invoice maturities in the date range, then recomputes them
        /// invoice by invoice and inserts the new set in one `SaveChanges`.
        /// </summary>
        public ObjGlobal RegeneraVencimientosFacCompra(Condicion cond)
        {
            ObjGlobal js = new ObjGlobal()
            {
                opEspecial = OperacionEspecial.CF_Regenera_vencimientos_Fac_compra,
            };
            // This `using` has no braces, so its body is the whole try/catch. Returning from the
            // catch disposes the scope without `Complete`, which rolls back.
            using (TransactionScope ts = new TransactionScope())
            try
            {
                string sql_delete = "DELETE FROM Cartera_vencimientos WHERE SerieTipoDoc='FC' ";
                // The start bound is inclusive at its own time. The end bound is exclusive at
                // midnight of the following day, so an end date of day D keeps everything up to
                // the end of D. With neither date valid, every FC maturity is deleted.
                if (cond.FechaInicio.EsFechaValida()) sql_delete += " AND  fecha_documento>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                if (cond.FechaFin.EsFechaValida()) sql_delete += " AND  fecha_documento<" + cond.FechaFin.ToDateTime().Date.AddDays(1).DTSqlServerHoraMin();
                // This delete runs at once against the database, inside the same transaction as
                // the SaveChanges at the end. Any maturities it removes are restored if building
                // the new ones fails.
                db.ExecuteStoreCommand(sql_delete);
                Fac_compraRepository fac_compraRepository = new Fac_compraRepository(db, Variables);
                var Vencimientos = new cartera_vencimientosRepository(db, Variables);
                string sql = "SELECT  Serie,Numero FROM Fac_compra WHERE 1=1";
                // Invoices are picked on `Fecha_hora` with the same bounds used for the delete's
                // `fecha_documento`.
                if (cond.FechaInicio.EsFechaValida()) sql += " AND  Fecha_hora>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                if (cond.FechaFin.EsFechaValida()) sql += " AND  Fecha_hora<" + cond.FechaFin.ToDateTime().Date.AddDays(1).DTSqlServerHoraMin();
                var listado_documentos = db.ExecuteStoreQuery<SerieNumero>(sql).ToList();
                foreach (var doc in listado_documentos)
                {
                    // Each invoice is loaded with its lines so `ActualizaVencimientos` can rebuild
                    // the `Vencimientos` collection before its items are queued for insert.
                    var dataSetCabecera = fac_compraRepository.GetByIdIncludeLineas(doc.Serie, doc.Numero);
                    dataSetCabecera.ActualizaVencimientos();
                    foreach (var item in dataSetCabecera.Vencimientos) db.cartera_vencimientos.AddObject(item);
                }

                db.SaveChanges();
                ts.Complete();
                js.Estado = true;
                return js;
            }
            catch (Exception exception)
            {
                js.Estado = false;
                js.Mensaje = "Error en la actualizacion de tarifas: " + exception.Message;
                js.Mensaje += exception.InnerException != null ? "\r" + exception.InnerException.Message : string.Empty;
                js.AddException(exception);
                return js;
            }
        }
        #endregion

        /// <summary>
        /// Copies the customer's representatives from `Personas` onto sales invoices in the date
        /// range. There is no transaction scope: each UPDATE commits on its own, so a failure part
        /// way leaves earlier invoices already changed.
        /// </summary>
        public ObjGlobal ActualizaRepresentantesFacVenta(Condicion cond)
        {

            ObjGlobal js = new ObjGlobal()
            {
                opEspecial = OperacionEspecial.Mt_Actualiza_representantes_fac_venta,
            };
            try
            {
                string sql_seleccion = @"select Id,Serie,Numero,Codigo_cliente as CodigoPersona,F.Representante1,F.Representante2,P.Fk_representante1,P.Fk_representante2 from Facturas_venta F LEFT OUTER JOIN Personas P ON F.Codigo_cliente=P.Codigo WHERE 1=1";
                if (cond.FechaInicio.EsFechaValida()) sql_seleccion += " AND  F.Fecha_hora>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                // Unlike the purchase-maturity method, the end bound here is inclusive through the
                // maximum time of `FechaFin`.
                if (cond.FechaFin.EsFechaValida()) sql_seleccion += " AND  F.Fecha_hora<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax();
                DataSet dsb = TornaDataSetConsulta(sql_seleccion);
                // An empty selection is reported as a failure with a message, not as success with
                // nothing done.
                if (dsb.Tables[0].Rows.Count == 0)
                {
                    js.Estado = false;
                    js.Mensaje = "No hay ningún registro para actualizar";
                    return js;
                }
                //Recorremos el ds de los registros a actualizar
                foreach (DataRow dr in dsb.Tables[0].Rows)
                {
                    // With `AuxBool` true, every invoice is overwritten with the customer's value,
                    // even a blank one. Otherwise only invoices with an empty representative whose
                    // customer has one are filled. Example: an empty invoice value with customer
                    // value R7 becomes R7, while an invoice already holding R3 stays R3.
                    if (cond.AuxBool.ToBool() || (!dr["Representante1"].ToString().HasValue() && dr["Fk_representante1"].ToString().HasValue()))
                    {
                        var sql_rep1 = "UPDATE Facturas_venta SET Representante1={0} WHERE Serie={1} AND Numero={2}";
                        // Values go through `ExecuteStoreCommand` placeholders. A blank customer
                        // representative is sent as `DBNull`, so the column becomes NULL rather
                        // than an empty string.
                        db.ExecuteStoreCommand(sql_rep1,
                         dr["Fk_representante1"].ToString().IsNullOrEmptyOrWhiteSpace() ? (object)DBNull.Value : dr["Fk_representante1"].ToString(),
                         dr["Serie"].ToString(),
                         dr["Numero"].ToLong());
                    }
                    // Same rule as the first representative, applied independently, so one of the
                    // two can change while the other stays.
                    if (cond.AuxBool.ToBool() || (!dr["Representante2"].ToString().HasValue() && dr["Fk_representante2"].ToString().HasValue()))
                    {
                        var sql_rep2 = "UPDATE Facturas_venta SET Representante2={0} WHERE Serie={1} AND Numero={2}";
                        db.ExecuteStoreCommand(sql_rep2,
                        dr["Fk_representante2"].ToString().IsNullOrEmptyOrWhiteSpace() ? (object)DBNull.Value : dr["Fk_representante2"].ToString(),
                        dr["Serie"].ToString(),
                        dr["Numero"].ToLong());
                    }
                }
                dsb = null;
                js.Estado = true;
                return js;
            }
            catch (Exception exception)
            {
                js.Estado = false;
                js.Mensaje = "Error en la actualización de reprsentantes de facturas de venta: " + exception.Message;
                js.Mensaje += exception.InnerException != null ? "\r" + exception.InnerException.Message : string.Empty;
                js.AddException(exception);
                return js;
            }
        }
    }
}
