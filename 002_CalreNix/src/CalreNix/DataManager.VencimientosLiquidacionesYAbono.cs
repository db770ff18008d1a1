/*
 * Rebuilds the LIQ-typed rows in cartera_vencimientos for the settlements in an optional date
 * range, and saves a copy of an Alb_liq record under a new series and free number. Both public
 * methods catch every exception and report through an ObjGlobal: Estado is false, the message adds
 * the inner exception's text after "\r", and the exception is attached, so callers must check
 * Estado rather than catch. The regeneration handles one settlement at a time, each in its own
 * TransactionScope, and shares the context db with the repositories it creates. The nested classes
 * only hold values and have no logic of their own here.
 */
using BelteFen;
using Globales;
using System;
using System.Data.Objects;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json;
using System.Transactions;


namespace CalreNix
{
    public partial class DataManager
    {
        #region "Regenerador de vencimientos"
        /// <summary>
        /// Returns Estado true once every selected settlement has been visited, skipped ones
        /// included. A settlement is skipped when it already has a LIQ due date with
        /// importe_cobrado above zero or marked Cerrado, unless cond.AuxBool is true.
        /// </summary>
        public ObjGlobal RegeneraVencimientosLiquidacionesNUEVO(Condicion cond) {
            ObjGlobal global = new ObjGlobal();
            // Set before the try, so the tag is also on the result returned from the catch.
            global.opEspecial = OperacionEspecial.RegenerarVencimientos;
            try
            {
                string sql = "";
                LiquidacioneRepository liquidacionRep = new LiquidacioneRepository(db, Variables);
                cartera_vencimientosRepository carteraVencimientosRepository = new cartera_vencimientosRepository(db, Variables);
                // "WHERE 1=1" lets each optional date filter be appended as " AND ..." whether or
                // not the other one is present. With neither date valid, every settlement is
                // selected.
                sql = "SELECT Serie,Numero FROM Liquidaciones WHERE 1=1";
                if (cond.FechaInicio.EsFechaValida())
                {
                    sql += " AND Fecha>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime());
                }
                if (cond.FechaFin.EsFechaValida())
                {
                    sql += " AND Fecha<=" + Funciones.DTSqlServerHoraMin(cond.FechaFin.ToDateTime());
                }
                // ExecuteStoreQuery maps the Serie and Numero columns to SerieNumero by name. The
                // results are read fully into an array before the loop, which runs further queries
                // and commands on the same context.
                SerieNumero[] liquidacionId = db.ExecuteStoreQuery<SerieNumero>(sql).ToList().ToArray();
                foreach (SerieNumero liq in liquidacionId)
                {
                    //Buscamos que no exista vencimientos que se han cobrado pagado parcial o totalmente, o que estén cerrados
                    if (db.cartera_vencimientos.Any(
                            x => x.SerieTipoDoc == "LIQ"
                                     && x.serie_documento == liq.Serie
                                         && x.numero_documento == liq.Numero
                                            && ((x.importe_cobrado !=null && x.importe_cobrado > 0 )
                                                    ||   x.Cerrado == true)
                        )
                        )
                    {
                        // A null AuxBool counts as false, so the settlement is skipped.
                        if (cond.AuxBool ?? false)
                        {
                            //con regeneraexpedientes permitimos reestablecer un vencimiento eliminado borrando los vencimientos
                            if (!db.cartera_vencimientos.Any(
                            x => x.SerieTipoDoc == "LIQ"
                                     && x.serie_documento == liq.Serie
                                         && x.numero_documento == liq.Numero
                        )
                        )
                            {
                                continue;
                            }
                        }
                        else
                        {
                            continue;
                        }
                    }
                    // The deletion and the save run inside one scope, which commits only if
                    // Complete is reached.
                    using (TransactionScope ts = new TransactionScope())
                    {
                        // ExecuteStoreCommand passes the {0} and {1} placeholders as parameter
                        // values, not as text spliced into the statement.
                        sql = "DELETE FROM Cartera_vencimientos WHERE SerieTipoDoc='LIQ' AND Serie_documento={0} AND Numero_documento={1}";
                        db.ExecuteStoreCommand(sql, liq.Serie, liq.Numero);
                        Liquidacione liqUnica = liquidacionRep.GetByIdIncludeLineas(liq.Serie, liq.Numero);
                        // If the reloaded settlement still lists a due date with an amount
                        // collected or Cerrado set, nothing is added and Complete is never called,
                        // so the scope ends without committing.
                        if (!liqUnica.Vencimientos.Any(x=>x.importe_cobrado>0 || x.Cerrado ))
                        {
                            // After ActualizaVencimientos(null), every entry in the settlement's
                            // Vencimientos is added to the context as a new cartera_vencimientos
                            // row.
                            liqUnica.ActualizaVencimientos(null);
                            foreach (var v in liqUnica.Vencimientos)
                            {
                                db.cartera_vencimientos.AddObject(v);
                            }
                            // Each settlement is saved on its own. An exception stops the loop with
                            // earlier settlements already rebuilt, and the current one's deletion
                            // is rolled back.
                            db.SaveChanges();
                            ts.Complete();
                        }
                    }
                }
                global.Estado = true;
                return global;
            }
            catch (Exception ex)
            {
                global.Estado = false;
                global.Mensaje = "Error en la generación de vencimientos: " + ex.Message;
                global.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                global.AddException(ex);
                return global;
            }

        }
        #endregion
        #region "Utilidad abono albaran"
        /// <summary>
        /// Copies the Alb_liq named by the first entry of cond.ListaSerieNumero. The copy gets
        /// series cond.AuxStr (or the original's series when that is blank), the next free sales
        /// number for that series, and the date cond.FechaInicio (or the current time), and is then
        /// saved. Example: original A/15, AuxStr "B", free number 42 gives a copy saved as B/42.
        /// </summary>
        public ObjGlobal UTILIDAD_ABONO_ALBARAN_COSECHA(Globales.Condicion cond) {
            DateTime? Fecha = cond.FechaInicio;
            string Serie = cond.AuxStr;
            ObjGlobal glob = new ObjGlobal();
            try
            {
                Alb_liqRepository albliqRep = new Alb_liqRepository(db,Variables);
                SerieNumero sn = cond.ListaSerieNumero.FirstOrDefault();
                // An empty list, a blank series or a number of zero or less stops here with Estado
                // false, and nothing is saved. Later entries in the list are never used.
                if (sn == null || !sn.Serie.HasValue() || sn.Numero <=0 )
                {
                    glob.Estado = false;
                    glob.Mensaje = "Se requiere una serie y un número de albarán de cosecha para realizar el proceso";
                    return glob;
                }
                // The changes below are made to the value returned by Funciones.Clone, not to the
                // record the repository loaded.
                Alb_liq a = Funciones.Clone(albliqRep.Alb_liq_GetByIdIncludesTotal(sn.Serie,sn.Numero));
                if (Serie.IsNullOrEmptyOrWhiteSpace())
                {
                    Serie = a.Serie;
                }
                // The number comes from the series actually used, so a blank AuxStr yields the
                // next free number in the original's own series.
                long numeroLibre = GetNumeroLibreSeries(Serie, TipoSerie.Venta, null);
                a.GenerateCamposDuplicados(true, Serie, numeroLibre);
                if (Fecha != null)
                {
                    // ToDateTime converts the nullable date, which is known to be non-null in this
                    // branch.
                    a.Fecha = Fecha.ToDateTime();
                } else
                {
                    a.Fecha = DateTime.Now;
                }
                a.NoCambiarLoteAlGuardar = true;
                ObjGlobal ogsav = albliqRep.Alb_Liq_GuardaAlbaran(a,false);
                // Only the save's Estado and, on failure, its Mensaje are passed on. The rest of
                // ogsav is dropped.
                if (ogsav.Estado == true)
                {
                    glob.Estado = true;
                } else
                {
                    glob.Estado = false;
                    glob.Mensaje = ogsav.Mensaje;
                }
                return glob;
            } catch (System.Exception e)
            {
                glob.Estado = false;
                glob.Mensaje = e.Message;
                // The inner message is appended only when both the inner exception and its message
                // are non-null.
                glob.Mensaje += e.InnerException !=null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                glob.AddException(e);
                return glob;
            }
        }       
        #endregion
        #region "Validaciones"
        
        /// <summary>
        /// Value holder with three nullable identifier forms (short, long, Guid), a nullable
        /// Tipo_reparto and two nullable amounts. Every property simply reads and writes its
        /// backing field.
        /// </summary>
        public class LineaRepartoValidarIntegracion {
            private short? _IdShort;
            public short? IdShort { get { return _IdShort; } set { _IdShort = value; } }
            
            private long? _IdLong;
            public long? IdLong { get { return _IdLong; } set { _IdLong = value; } }

            private Guid? _IdGuid;
            public Guid? IdGuid { get { return _IdGuid; } set { _IdGuid = value; } }

            private short? _Tipo_reparto;
            public short? Tipo_reparto { get { return _Tipo_reparto; } set { _Tipo_reparto = value; } }

            private decimal? _ImporteLinea;
            public decimal? ImporteLinea { get { return _ImporteLinea; } set { _ImporteLinea = value; } }

            private decimal? _ImporteReparto;
            public decimal? ImporteReparto { get { return _ImporteReparto; } set { _ImporteReparto = value; } }
        }
        
        /// <summary>
        /// Row shape for document lines, keyed by SerieTipoDoc, Serie, Numero and Linea. Every
        /// member except Fecha_doc uses an explicit backing field with a plain get and set, and
        /// Fecha_doc is an auto-property.
        /// </summary>
        public class LineaDocValidarInt {

            private string _SerieTipoDoc;
            public string SerieTipoDoc { get { return _SerieTipoDoc; } set { _SerieTipoDoc = value; } }
            private string _Serie;
            public string Serie { get { return _Serie; } set { _Serie = value; } }
            private long _Numero;
            public long Numero { get { return _Numero; } set { _Numero = value; } }
            private int _Linea;
            public int Linea { get { return _Linea; } set { _Linea = value; } }
            private short? _Ejercicio;
            public short? Ejercicio { get { return _Ejercicio; } set { _Ejercicio = value; } }
            private Guid? _Id;
            public Guid? Id { get { return _Id; } set { _Id = value; } }
            private long? _Id_num;
            public long? Id_num { get { return _Id_num; } set { _Id_num = value; } }
            private string _Fk_articulo;
            public string Fk_articulo { get { return _Fk_articulo; } set { _Fk_articulo = value; } }
            private string _Desc_articulo;
            public string Desc_articulo { get { return _Desc_articulo; } set { _Desc_articulo = value; } }
            private string _Fk_cuenta_contable;
            public string Fk_cuenta_contable { get { return _Fk_cuenta_contable; } set { _Fk_cuenta_contable = value; } }
            private string _CC_comodines;
            public string CC_comodines { get { return _CC_comodines; } set { _CC_comodines = value; } }
            private string _Cuenta_contable_ficha_articulo;
            public string Cuenta_contable_ficha_articulo { get { return _Cuenta_contable_ficha_articulo; } set { _Cuenta_contable_ficha_articulo = value; } }
            private decimal? _Importe_base;
            public decimal? Importe_base { get { return _Importe_base; } set { _Importe_base = value; } }
            private string _Fk_persona;
            public string Fk_persona { get { return _Fk_persona; } set { _Fk_persona = value; } }
            private bool? _No_combinar_comodin_personas;
            public bool? No_combinar_comodin_personas { get { return _No_combinar_comodin_personas; } set { _No_combinar_comodin_personas = value; } }
            private bool _HaberFalseDebeTrue;
            public bool HaberFalseDebeTrue { get { return _HaberFalseDebeTrue; } set { _HaberFalseDebeTrue = value; } }
            private int? _Fk_centro;
            public int? Fk_centro { get { return _Fk_centro; } set { _Fk_centro = value; } }
            public DateTime? Fecha_doc { get; set; }
        }
        
        /// <summary>
        /// Private row type holding two nullable Fk_plantilla_reparto values. Being private and
        /// nested, it can only be used inside DataManager.
        /// </summary>
        private class PlantillasRepartoArticuloCentroRow {
            public short? Fk_plantilla_reparto_1 {get;set;}
            
            public short? Fk_plantilla_reparto_2 {get;set;}
        }
        
        
        /// <summary>
        /// Row shape with a non-nullable Guid Id and Fecha_hora plus four string columns. The
        /// strings stay null unless they are set.
        /// </summary>
        public class IdFechaHoraDTO {
            public Guid Id { get; set; }
            public DateTime Fecha_hora { get; set; }
            public string Articulo { get; set; }
            public string Almacen { get; set; }
            public string Lote { get; set; }
            public string E_S_N { get; set; }
        }
        #endregion
    }
}
