/*
 * Each method runs one query or command against the shared `db` context and reports the outcome in
 * a Globales.ObjGlobal. That result carries Estado, an optional serialized payload
 * (Serializa/DeSerializa) and, in some catch blocks, Mensaje plus the caught exception. The
 * methods cover several tasks: deleting farms whose proposed removal has no later counterpart,
 * finding a person's Codigo by contact data or identification, checking sales orders by the
 * customer's reference, posting liquidation entries and closing their maturities, and checking
 * whether a cash movement is posted. Others build the harvest summary and liquidation aggregates,
 * and create transport documents and load them for printing. DOC_TRANSPORTE_GENERAR returns the
 * new Doc_transporte numbers, which DOC_TRANSPORTE_GET_DATASET_IMPRIMIR takes as input. Only the
 * two methods that write several tables wrap their work in a TransactionScope.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Data.SqlClient;
using BelteFen;
using Globales;
using System.Transactions;
using CalreNix;
namespace CalreNix
{
    public partial class DataManager
    {
        /// <summary>
        /// Removes old farms whose approved proposal (Tipo_modif=2 with a resolution date) has no
        /// Tipo_modif=1 proposal for the same Sigpac and entity dated on or after it. There is no
        /// transaction, so deletions made before an exception stay in place. Estado is true only if
        /// every row is processed.
        /// </summary>
        public Globales.ObjGlobal FINCAS_PROPUESTAS_VERIFICAR_BAJAS()
        {
            Globales.ObjGlobal resultado = new ObjGlobal();
            try
            {
                //tipo 2, fecha_resolucion not NULL, 

                string sql = "SELECT * FROM V_FincasPropuestasModificacion WHERE Tipo_modif=2 AND Fecha_resolucion IS NOT NULL";
                // Loads every resolved type-2 proposal at once; each one then costs one lookup
                // query and possibly one DELETE.
                List<V_FincasPropuestasModificacion> lista = db.ExecuteStoreQuery<V_FincasPropuestasModificacion>(sql).ToList();
                foreach (V_FincasPropuestasModificacion fin in lista)
                {
                    // Sigpac_old and Fk_entidad go in as store parameters {0} and {1}, while the
                    // proposal date is pasted into the text as a literal formatted by
                    // Funciones.DTSqlServerHoraMin.
                    string sqlid = "select Id from V_FincasPropuestasModificacion where Sigpac={0} AND Fk_entidad={1} and Tipo_modif=1 and Fecha>=" + Funciones.DTSqlServerHoraMin(fin.Fecha.ToDateTime());
                    // An empty result means no newer type-1 proposal exists for the old Sigpac, so
                    // every fincas row with that Sigpac and entity is deleted.
                    if (!db.ExecuteStoreQuery<Guid>(sqlid, fin.Sigpac_old, fin.Fk_entidad).ToList().Any())
                    {
                        //eliminem la finca (vella)
                        db.ExecuteStoreCommand("DELETE from fincas where Sigpac={0} AND Fk_entidad={1}", fin.Sigpac_old, fin.Fk_entidad);
                    }
                }
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                // The inner exception's message, when present, is added after a carriage return so
                // callers see both causes.
                resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message!=null ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
            }
            return resultado;
        
        }
        

        /// <summary>
        /// Finds the Codigo of a person whose phone or email matches per and writes it back into
        /// per. Estado true means found; false means not found or an error, and only an error sets
        /// Mensaje.
        /// </summary>
        public Globales.ObjGlobal PERSONA_GET_BY_TELEFONO_O_MAIL(Persona per)
        {
            Globales.ObjGlobal resultado = new ObjGlobal();
            try
            {
                //selet Codigo from where Telefono ecc
                string sql = "Select TOP 1 Codigo FROM Personas WHERE 1=0";
                List<SqlParameter> parametros = new List<SqlParameter>();
                if (per.Movil.HasValue())
                {
                    // One @movil parameter is compared against all three phone columns, so a work
                    // number stored as Telefono_trabajo also matches.
                    sql += " OR Telefono_particular=@movil or Telefono_trabajo=@movil or Movil=@movil";
                    parametros.Add(new SqlParameter("@movil", per.Movil));
                }
                if (per.Email1.HasValue())
                {
                    // Only Email1 from the input is used, but it is checked against both Email1
                    // and Email2 in the table.
                    sql += " OR Email1=@email Or Email2=@email";
                    parametros.Add(new SqlParameter("@email", per.Email1));
                }
                // When several people match, the query has no ORDER BY, so the first row the
                // server returns is taken.
                string codigo = db.ExecuteStoreQuery<string>(sql, parametros.ToArray()).ToList().FirstOrDefault();
                // A blank or whitespace-only Codigo counts as not found, the same as no row.
                if (!codigo.IsNullOrEmptyOrWhiteSpace())
                {
                    resultado.Estado = true;
                    per.Codigo = codigo;
                }
                else
                {
                    resultado.Estado = false;
                    // Codigo is cleared rather than left as passed in, so a stale value never
                    // looks like a match.
                    per.Codigo = "";
                }
                    
                // per is serialized in both branches, so the caller always gets the person back
                // with Codigo filled or emptied.
                resultado.Serializa<Persona>(per);
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
            }
            return resultado;
        }

        /// <summary>
        /// Same WHERE 1=0 pattern as the phone/email lookup, with Identificacion as the only
        /// criterion. With no Identificacion the result is always not found.
        /// </summary>
        public Globales.ObjGlobal PERSONA_GET_BY_IDENTIFICACION(Persona per)
        {
            Globales.ObjGlobal resultado = new ObjGlobal();
            try
            {
                string sql = "Select TOP 1 Codigo FROM Personas WHERE 1=0";
                List<SqlParameter> parametros = new List<SqlParameter>();
                if (per.Identificacion.HasValue())
                {
                    sql += " OR Identificacion=@identificacion";
                    parametros.Add(new SqlParameter("@identificacion", per.Identificacion));
                }
                string codigo = db.ExecuteStoreQuery<string>(sql, parametros.ToArray()).ToList().FirstOrDefault();
                if (!codigo.IsNullOrEmptyOrWhiteSpace())
                {
                    resultado.Estado = true;
                    per.Codigo = codigo;
                }
                else
                {
                    resultado.Estado = false;
                    per.Codigo = "";
                }
                resultado.Serializa<Persona>(per);
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
            }
            return resultado;
        }

        /// <summary>
        /// Reports whether a sales order has su_referencia equal to su_ref and returns its Serie
        /// and Numero. When none exists, the payload is an empty SerieNumero with Estado false.
        /// </summary>
        public Globales.ObjGlobal PED_VENTA_EXISTE_BY_SU_REF(string su_ref)
        {
            BelteFen.SerieNumero fac = new BelteFen.SerieNumero();
            Globales.ObjGlobal resultado = new ObjGlobal();
            try
            {
                string sql = "select TOP 1 Serie,Numero from Ped_venta WHERE su_referencia={0}";
                
                // A null reference is searched as an empty string, so orders whose su_referencia
                // is '' match it.
                BelteFen.SerieNumero encontrado = db.ExecuteStoreQuery<BelteFen.SerieNumero >(sql, su_ref ?? string.Empty).ToList().FirstOrDefault();
                if (encontrado!=null)
                {
                    fac.Serie = encontrado.Serie;
                    fac.Numero = encontrado.Numero;
                    resultado.Estado = true;
                }
                else
                {
                    resultado.Estado = false;
                }

                resultado.Serializa<BelteFen.SerieNumero >(fac);
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                // The empty SerieNumero is still serialized on error, so callers can always
                // deserialize a payload.
                resultado.Serializa<BelteFen.SerieNumero >(fac);
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
            }
            return resultado;
        }

        
        /// <summary>
        /// Inserts accounting entry headers and stamps entry numbers on liquidations, all in one
        /// TransactionScope. The main payload holds the Asientos_cabecera to insert; the Aux list
        /// feeds num_asiento and the Aux2 list feeds num_asiento2 plus the closing of the related
        /// maturities. If anything throws, Complete is skipped and disposing the scope rolls back
        /// every command and insert together.
        /// </summary>
        public Globales.ObjGlobal LIQUIDACIONES_UPDATEAR_ASIENTOS_Y_NUMERACION_EN_LIQS(Globales.ObjGlobal obj)
        {
            using (TransactionScope scope = new TransactionScope())
            {
                Globales.ObjGlobal result = new Globales.ObjGlobal();
                result.Estado = false;
                
                try
                {
                    var lista = obj.DeSerializa<List<Asientos_cabecera>>();
                    var lista2 = obj.DeSerializaAux<List<SerieNumero>>();
                    var lista3 = obj.DeSerializaAux2<List<SerieNumero>>();
                    foreach (Asientos_cabecera item in lista)
                    {
                        // AddObject only queues the header; it is written at the SaveChanges
                        // below, after the store commands have already run inside the same scope.
                        db.Asientos_cabecera.AddObject(item);
                    }
                    foreach (SerieNumero item in lista2)
                    {
                        var sql1 = "UPDATE Liquidaciones SET num_asiento={0} WHERE Id={1}";
                        db.ExecuteStoreCommand(sql1, Convert.ToString(item.Id) ?? string.Empty, Convert.ToString(item.Numero) ?? string.Empty);
                    }
                    foreach (SerieNumero item in lista3)
                    {
                        var sql1 = "UPDATE Liquidaciones SET num_asiento2={0} WHERE Id={1}";
                        db.ExecuteStoreCommand(sql1, Convert.ToString(item.Id) ?? string.Empty, Convert.ToString(item.Numero) ?? string.Empty);
                        // Closes each cartera_vencimientos row linked to a liquidation through
                        // SerieTipoDoc 'LIQ' and the same Serie and Numero. It sets the payment
                        // date from item.Fecha, makes importe_cobrado equal importe_vencimiento,
                        // sets Cerrado=1 and copies the numero_asiento of the Asientos_cabecera
                        // row whose Id is {0}. Because that join is LEFT OUTER, a missing header
                        // writes NULL into Numero_asiento instead of skipping the row.
                        var sql2 = @"update V
                                                set V.Fecha_cobro_pago=" + Funciones.DTSqlServer(item.Fecha) + @",V.importe_cobrado=V.importe_vencimiento,V.Cerrado=1 ,V.Numero_asiento=A.numero_asiento
                                                FROM cartera_vencimientos V LEFT OUTER JOIN Liquidaciones L ON V.SerieTipoDoc='LIQ' AND V.serie_documento=L.Serie AND V.numero_documento=L.Numero
                                                LEFT OUTER JOIN Asientos_cabecera A ON A.Id={0}
                                                WHERE L.Id={1}";
                        db.ExecuteStoreCommand(sql2, Convert.ToString(item.Id) ?? string.Empty, item.Numero);
                    }
                    // Must come before scope.Complete; otherwise the queued headers would never
                    // reach the database.
                    db.SaveChanges();
                    result.Estado = true;
                    scope.Complete();
                }
                catch (Exception ex)
                {
                    result.Estado = false;
                    string msg = ex.Message;
                    msg += ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty;
                    result.Mensaje= msg;
                    result.AddException(ex);
                }

                // Returning inside the using still disposes the scope, which commits only when
                // Complete was reached.
                return result;
            }
        }


        /// <summary>
        /// Estado is true only when the movement exists, has an associated Cierres_caja, and that
        /// closing has a Fecha_hora_contabilizacion that passes EsFechaValida. A missing movement
        /// and an error both give false; only the error also fills Mensaje.
        /// </summary>
        public Globales.ObjGlobal MOVS_CAJA_ESTA_CONTABILIZADO(long codigo)
        {
            Globales.ObjGlobal result = new Globales.ObjGlobal();
            result.Estado = false;
            try
            {
                // Include loads the closing in the same query, so the null checks below work on
                // data that is already in memory.
                Movimientos_caja obj = db.Movimientos_caja.Include("Cierres_caja")
                                                    .FirstOrDefault(x => x.Codigo == codigo);
                if (obj != null && obj.Cierres_caja!=null && obj.Cierres_caja.Fecha_hora_contabilizacion.EsFechaValida() )
                {
                    result.Estado = true;   
                }
                return result;
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                msg += ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty;
                result.Mensaje = msg;
                result.AddException(ex);
            }
            
            return result;
        }


        /// <summary>
        /// Builds one summary row per V_Declaracio_resum_collita with the monthly entries and exits
        /// summed and the initial and final stocks attached. Estado stays false if the query fails.
        /// </summary>
        public Globales.ObjGlobal DEC_RESUM_GET_V_MO30_SumaCantidadMeses()
        {
            Globales.ObjGlobal result = new Globales.ObjGlobal();
            result.Estado = false;
            try
            {
                // NEWID() gives every row a fresh Id on each call, so Ids are not stable between
                // calls. Rendiment is the oil production over the kilograms that entered, times
                // 100 and rounded to two decimals, or 0 when the kilograms are 0. Difer is initial
                // stock plus both entry sums minus all exits and final stock; for example 100 + 20
                // + 500 - (400 + 200) = 20. The initial stock comes from the declaration's Mes=0
                // row if one exists, otherwise from its Mes=11 row. The final stock comes from its
                // Mes=10 row. Sortida_cisternes_2_grau is the sum of the Sortida_cisternes_aux
                // column.
                string sql = @"SELECT NEWID() as Id, D.Entitat,D.NomEntitat,D.Campaña,D.Desc_campanya, ISNULL(D.Total_kg_entrats_moli,0) AS Total_kg_entrats_moli
                        ,R.Entrada_altres as Oli_altres_entitats_inscrites
                        ,R.Entrada_socis as Oli_produit
                        ,CASE WHEN D.Total_kg_entrats_moli=0 THEN 0 ELSE CAST(ROUND((D.Produccio_total_oli/D.Total_kg_entrats_moli)*100,2) as decimal(10,2)) END as Rendiment
                        ,R.Sortida_cisternes,R.Sortida_cisternes_2_grau,R.Sortida_cisternes_DOP
                        ,R.Sortida_comerc,R.Sortida_altres
                        ,ISNULL(EX_INI.Existencies_inicials,0) as Existencies_inicials,ISNULL(EX_FI.Existencies_finals,0) as Existencies_finals
						,(ISNULL(EX_INI.Existencies_inicials,0)+ R.Entrada_altres+R.Entrada_socis)-(R.Sortida_cisternes_DOP+R.Sortida_cisternes_2_grau+R.Sortida_cisternes+R.Sortida_comerc+R.Sortida_altres+EX_FI.Existencies_finals) as Difer
                        FROM  V_Declaracio_resum_collita AS D LEFT OUTER JOIN (SELECT  Declaracio_resum_collita
                        , SUM(ISNULL(Entrada_socis,0)) AS Entrada_socis
                        , SUM(ISNULL(Entrada_altres,0)) AS Entrada_altres
                        , SUM(ISNULL(Sortida_cisternes,0)) AS Sortida_cisternes
                        , SUM(ISNULL(Sortida_cisternes_aux,0)) AS Sortida_cisternes_2_grau
                        ,SUM(ISNULL(Sortida_cisternes_DOP,0)) AS Sortida_cisternes_DOP
                        ,SUM(ISNULL(Sortida_comerc,0)) AS Sortida_comerc
                        , SUM(ISNULL(Sortida_altres,0)) AS Sortida_altres
                        FROM            dbo.Declaracio_resum_collita_ES
                        GROUP BY Declaracio_resum_collita) R ON D.Id=R.Declaracio_resum_collita
                        LEFT OUTER JOIN
                        (select Declaracio_resum_collita, Existencies_inici_mes as Existencies_inicials from Declaracio_resum_collita_ES c where ( 0<(select count(*) from Declaracio_resum_collita_ES where c.Declaracio_resum_collita = Declaracio_resum_collita and Mes = 0) and c.Mes = 0)or ( 0=(select count(*) from Declaracio_resum_collita_ES where c.Declaracio_resum_collita = Declaracio_resum_collita and Mes = 0) and c.Mes =11)) EX_INI ON D.Id=EX_INI.Declaracio_resum_collita
                        LEFT OUTER JOIN
                        (select Declaracio_resum_collita, Existencies_fi_mes as Existencies_finals from Declaracio_resum_collita_ES c where Mes=10) EX_FI ON D.Id=EX_FI.Declaracio_resum_collita 
						";
                List<DTO_Braririx_MO30_Suma_Meses> obj = db.ExecuteStoreQuery<DTO_Braririx_MO30_Suma_Meses>(sql).ToList();
                result.Estado = true;
                result.Serializa<List<DTO_Braririx_MO30_Suma_Meses>>(obj);
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                msg += ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty;
            }

            return result;
        }

        /// <summary>
        /// Creates one Doc_transporte per group of delivery notes sharing centre, person and
        /// shipping address, and points those Alb_venta rows at it. Numbers continue from the
        /// current maximum (0 when the table is empty); for example, max 41 and three groups give
        /// 42, 43 and 44. The new numbers are returned in creation order, and an empty input gives
        /// Estado true with an empty list.
        /// </summary>
        public Globales.ObjGlobal DOC_TRANSPORTE_GENERAR(List<Globales.Dto_doc_transporte > lista)
        {
            List<long> listaCrear = new List<long>();
            Globales.ObjGlobal result = new Globales.ObjGlobal();
            result.Estado = false;
            try
            {
                using (TransactionScope scope = new TransactionScope())
                {
                    //agrupmoas en listas per persona del mateix centre
                    var listaAgrupada = lista.GroupBy(x => new { x.Fk_centro, x.Fk_persona,x.Direccion_envio}).ToList();
                    // The maximum is read once before the loop; later numbers are assigned by
                    // incrementing the local counter.
                    long numero = db.Doc_transporte.Any() ? db.Doc_transporte.Max(x => x.Numero).ToLong() : 0;
                    var parametro = db.Parametros.FirstOrDefault();
                    foreach (var item in listaAgrupada)
                    {
                        Doc_transporte obj = new Doc_transporte();
                        numero++;
                        obj.Numero = numero;
                        obj.Fecha = DateTime.Now;
                        obj.Fk_persona = item.Key.Fk_persona;
                        var centro = db.Centros.FirstOrDefault(x => x.Codigo == item.Key.Fk_centro);
                        // The company comes from the centre's Fk_empresa_habitual and is null if
                        // no centre matches the code.
                        obj.Fk_empresa = centro?.Fk_empresa_habitual;
                        obj.Usuario_creacion = Variables.UsuarioApp;
                        obj.Fecha_creacion = DateTime.Now;
                        db.Doc_transporte.ApplyChanges(obj);
                        // Each document is saved before its delivery notes are updated to
                        // reference its number.
                        db.SaveChanges();
                        foreach (var item2 in item.ToList())
                        {
                            var sql2 = "UPDATE Alb_venta set Fk_doc_transporte={0} WHERE Serie={1} AND Numero={2}";
                            // Delivery notes are matched by Serie and Numero; a pair that matches
                            // no row is silently left unassigned.
                            db.ExecuteStoreCommand(sql2, obj.Numero, item2.Serie, item2.Numero);
                        }
                        listaCrear.Add(obj.Numero);
                    }
                    db.SaveChanges();
                    // Complete runs only after all groups succeed, so a failure rolls back the new
                    // documents and the Alb_venta updates together.
                    scope.Complete();
                    result.Estado = true;
                    result.Serializa<List<long>>(listaCrear);
                }
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                result.Estado = false;
                msg += ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty;
            }

            return result;
        }

        /// <summary>
        /// Returns the rpt_expepdiente_boletin_analisis value of the Denom_origen reached through
        /// the Calidad's Marca. An unknown id still gives Estado true with an empty string.
        /// </summary>
        public Globales.ObjGlobal EXP_GET_NOMBRE_RPT_BY_CALIDAD_BY_MARCA_BY_DO(Guid id)
        {
            Globales.ObjGlobal result = new Globales.ObjGlobal();
            result.Estado = false;
            try
            {
                string nombre = "";
                // Both Includes load the Marca and its Denom_origen in the same query as the
                // Calidad.
                var calidad = db.Calidad.Include("Marca").Include("Marca.Denom_origen").Where(x => x.Id == id).FirstOrDefault();
                if (calidad != null)
                {
                    nombre = calidad.Marca.Denom_origen.rpt_expepdiente_boletin_analisis;
                }
                result.Estado = true;
                result.Serializa<string>(nombre);
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                msg += ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty;
            }

            return result;
        }

        public Globales.ObjGlobal INMOVILIZADO_GET_MOVS_INCLUDE_REPARTOS(List<Guid> listaIds)
        {
            //EL NO CONTABILIZADO ES EL MOV_CONTABLE (CONCEPTO EN ESTE CASO) Y SERIE TIPO DOC =A (ALTA INMOVILIZADO)
            Globales.ObjGlobal result = new Globales.ObjGlobal();
            result.Estado = false;
            try
            {
                // Keeps only the requested movements that have no Fecha_contabilizacion and
                // SerieTipoDoc "A", with their repartos loaded. Ids that fail these tests are
                // dropped silently, and an empty listaIds gives an empty list with Estado true.
                var list = db.Movs_inmovilizado.Include("Movs_inmovilizado_repartos")
                    .Where(x=>listaIds.Contains(x.Id) && x.Fecha_contabilizacion==null && x.SerieTipoDoc=="A").ToList();
                result.Estado = true;
                result.Serializa<List<Movs_inmovilizado>>(list);
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                msg += ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty;
            }

            return result;
        }

        /// <summary>
        /// Collects the print data for the given transport document numbers in two steps. First it
        /// finds the linked Alb_venta keys, then it runs eight SELECTs in one batch through
        /// TornaDataSetConsulta. The tables are renamed by position, so the order of the statements
        /// in the batch must match the indexes assigned below.
        /// </summary>
        public Globales.ObjGlobal DOC_TRANSPORTE_GET_DATASET_IMPRIMIR(List<long > lista)
        {
            Globales.ObjGlobal result = new Globales.ObjGlobal();
            result.Estado = false;
            try
            {
                string sqlIds = "SELECT Serie,Numero FROM Alb_venta WHERE Fk_doc_transporte IN " + Funciones.GetAggregateListSql(lista,true);
                var listaIds = db.ExecuteStoreQuery<SerieNumero>(sqlIds).ToList();
                List<string> listaReal = new List<string> ();
                foreach (var item in listaIds)
                {
                    // Keys become "Serie/Numero" text, for example Serie A and Numero 15 give
                    // "A/15". This matches the SERIE + '/' + cast(NUMERO as varchar) expression
                    // used against the views.
                    listaReal.Add(item.Serie+"/"+  item.Numero.ToString());
                }
                var  param1 = " WHERE SERIE + '/' + cast(NUMERO as varchar) IN " + Funciones.GetAggregateListSql(listaReal, true,false);
                
                string sql = @"SELECT * FROM AlbaranesVenta " + param1 + "\r\n" +
                   @"   ;SELECT * FROM AlbaranesVentaLineas  " + param1 + "\r\n" +
                   @"   ;SELECT * FROM AlbaranesVentaIvas  " + param1 + "\r\n" +
                   @"   ;SELECT * FROM AlbaranesVentaImpuestos  " + param1 + "\r\n" +
                   @"   ;SELECT * FROM AlbaranesVentaLineasLotes  " + param1 + "\r\n" +
                   @"   ;SELECT * FROM AlbaranesVentaLineasImpuestos  " + param1 + "\r\n" +
                   @"    ;SELECT TOP 1 * FROM Parametros" + "\r\n" +
                    @"    ;SELECT * FROM Doc_transporte WHERE Numero IN " + Funciones.GetAggregateListSql(lista, true) +"\r\n" +
                   "";
                
                 var ds = TornaDataSetConsulta( sql);
                // Only the header table is checked; if it is empty, no dataset is returned and an
                // error literal is added instead.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    result.Estado = false;
                    result.LiteralList.AddError("No existe ninguna documento de transporte con esos números");
                }
                else
                {
                        ds.Tables[0].TableName = "AlbaranesVenta";
                        ds.Tables[1].TableName = "AlbaranesVentaLineas";
                        ds.Tables[2].TableName = "AlbaranesVentaIvas";
                        ds.Tables[3].TableName = "AlbaranesVentaImpuestos";
                        ds.Tables[4].TableName = "AlbaranesVentaLineasLotes";
                        ds.Tables[5].TableName = "AlbaranesVentaLineasImpuestos";
                        ds.Tables[6].TableName = "Parametros";
                        ds.Tables[7].TableName = "Doc_transporte";
                    
                        // The renamed tables are serialized as one DataSet.
                        result.Serializa<System.Data.DataSet>(ds);
                        result.Estado = true;
                    
                }
            
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                result.Estado = false;
                msg += ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty;
            }
            return result;
        }

        /// <summary>
        /// Aggregates liquidation lines per class, type, person, campaign, month, week and article.
        /// The only filter comes from filtro's start and end dates, each applied only when it
        /// passes EsFechaValida, so with neither every liquidation is included. Estado stays false
        /// if the query fails.
        /// </summary>
        public Globales.ObjGlobal GET_DTO_LIQUIDACIONES_CAMPAÑA_SEMANA_PERSONA_VARIEDAD (FiltroBusquedaServicio filtro)
        {
            Globales.ObjGlobal result = new Globales.ObjGlobal();
            result.Estado = false;
            try
            {
                string whereCampañaYfecha = " WHERE 1=1 ";
                if (filtro.FechaInicio.EsFechaValida())
                {
                    // The start bound uses Funciones.DTSqlServerHoraMin and the end bound uses
                    // DTSqlServerHoraMax, both pasted into the SQL as literals.
                    whereCampañaYfecha += " AND C.Fecha >=" + Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime());
                }
                if (filtro.FechaFin.EsFechaValida())
                {
                    whereCampañaYfecha += " AND C.Fecha <=" + Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime());
                }

                // Prices are weighted by quantity: lines at price 2 for 100 units and price 3 for
                // 300 units give (200+900)/400 = 2.75. A zero quantity sum yields a NULL price and
                // a Rendimiento of 0. Because the line join is LEFT OUTER, a liquidation with no
                // lines still appears, with a NULL article and zero quantities. DATENAME and
                // DATEPART(week) follow the server session's language and DATEFIRST settings.
                string sql = @"select Clase_liquidacion,Tipo_liquidacion,TL.Descripcion as Desc_tipo_liquidacion
                            ,C.Fk_persona,P.NombreCompleto,P.Identificacion
                            ,C.Fk_campaña,MONTH(C.Fecha) as Mes,DATENAME(month,C.Fecha) as MesNombre,DATEPART(week, C.Fecha) as Semana
                            ,L.Fk_articulo,A.Descripcion as Desc_articulo
                            ,SUM(ISNULL(L.Cantidad_bruta,0)) as Cantidad_bruta
                            ,SUM(ISNULL(L.Cantidad_neta,0)) as Cantidad_neta
                            ,CASE WHEN sum(ISNULL(L.Cantidad_bruta,0))=0 then null else sum(ISNULL(Precio_base_linea ,0)*ISNULL(Cantidad_bruta,0))/sum(ISNULL(Cantidad_bruta,0)) end as Precio_medio_bruto
                            ,CASE WHEN sum(ISNULL(L.Cantidad_neta,0))=0 then null else sum(ISNULL(Precio_base_linea,0)*ISNULL(Cantidad_neta,0))/sum(ISNULL(Cantidad_neta,0)) end as Precio_medio_neto
                            ,CASE WHEN sum(ISNULL(L.Cantidad_bruta,0))=0 THEN 0 ELSE ROUND(sum(ISNULL(L.Cantidad_neta,0))/sum(ISNULL(L.Cantidad_bruta,0))*100,2) END as Rendimiento
                            from liquidaciones C 
                            LEFT OUTER JOIN Liquidaciones_lineas L ON C.Id=L.Fk_liquidacion 
                            LEFT OUTER JOIN V_PersonasSoloNombre P ON C.Fk_persona=P.Codigo
                            LEFT OUTER JOIN Articulos A ON L.Fk_articulo=A.Codigo
                            LEFT OUTER JOIN Tipos_liquidacion TL ON C.Tipo_liquidacion=TL.Codigo
                            " + whereCampañaYfecha + @"
                            GROUP BY Clase_liquidacion,Tipo_liquidacion,TL.Descripcion
                            ,C.Fk_persona,P.NombreCompleto,P.Identificacion
                            ,C.Fk_Campaña,MONTH(C.Fecha),DATENAME(month,C.Fecha),DATEPART(week, C.Fecha)
                            ,L.Fk_articulo,A.Descripcion";
                List<Globales.DTO_LIQUIDACIONES_CAMPAÑA_SEMANA_PERSONA_VARIEDAD> lista = db.ExecuteStoreQuery<Globales.DTO_LIQUIDACIONES_CAMPAÑA_SEMANA_PERSONA_VARIEDAD>(sql).ToList();
                result.Estado = true;
                result.Serializa<List<Globales.DTO_LIQUIDACIONES_CAMPAÑA_SEMANA_PERSONA_VARIEDAD>>(lista);
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                msg += ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty;
            }

            return result;
        }

        /// <summary>
        /// Same aggregation and date filter as the per-person version, but without the person
        /// columns. Rows for different persons with the same class, type, campaign, month, week and
        /// article are merged into one.
        /// </summary>
        public Globales.ObjGlobal GET_DTO_LIQUIDACIONES_CAMPAÑA_SEMANA_VARIEDAD(FiltroBusquedaServicio filtro)
        {
            Globales.ObjGlobal result = new Globales.ObjGlobal();
            result.Estado = false;
            try
            {
                string whereCampañaYfecha = " WHERE 1=1 ";
                if (filtro.FechaInicio.EsFechaValida())
                {
                    whereCampañaYfecha += " AND C.Fecha >=" + Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime());
                }
                if (filtro.FechaFin.EsFechaValida())
                {
                    whereCampañaYfecha += " AND C.Fecha <=" + Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime());
                }

                string sql = @"select Clase_liquidacion,Tipo_liquidacion,TL.Descripcion as Desc_tipo_liquidacion
                            
                            ,C.Fk_campaña,MONTH(C.Fecha) as Mes,DATENAME(month,C.Fecha) as MesNombre,DATEPART(week, C.Fecha) as Semana
                            ,L.Fk_articulo,A.Descripcion as Desc_articulo
                            ,SUM(ISNULL(L.Cantidad_bruta,0)) as Cantidad_bruta
                            ,SUM(ISNULL(L.Cantidad_neta,0)) as Cantidad_neta
                            ,CASE WHEN sum(ISNULL(L.Cantidad_bruta,0))=0 then null else sum(ISNULL(L.Precio_base_linea ,0)*ISNULL(Cantidad_bruta,0))/sum(ISNULL(Cantidad_bruta,0)) end as Precio_medio_bruto
                            ,CASE WHEN sum(ISNULL(L.Cantidad_neta,0))=0 then null else sum(ISNULL(L.Precio_base_linea,0)*ISNULL(Cantidad_neta,0))/sum(ISNULL(Cantidad_neta,0)) end as Precio_medio_neto
                            ,CASE WHEN sum(ISNULL(L.Cantidad_bruta,0))=0 THEN 0 ELSE ROUND(sum(ISNULL(L.Cantidad_neta,0))/sum(ISNULL(L.Cantidad_bruta,0))*100,2) END as Rendimiento
                            from liquidaciones C 
                            LEFT OUTER JOIN Liquidaciones_lineas L ON C.Id=L.Fk_liquidacion 
                            LEFT OUTER JOIN V_PersonasSoloNombre P ON C.Fk_persona=P.Codigo
                            LEFT OUTER JOIN Articulos A ON L.Fk_articulo=A.Codigo
                            LEFT OUTER JOIN Tipos_liquidacion TL ON C.Tipo_liquidacion=TL.Codigo
                            " + whereCampañaYfecha + @"
                            GROUP BY Clase_liquidacion,Tipo_liquidacion,TL.Descripcion                            
                            ,C.Fk_Campaña,MONTH(C.Fecha),DATENAME(month,C.Fecha),DATEPART(week, C.Fecha)
                            ,L.Fk_articulo,A.Descripcion";
                List<Globales.DTO_LIQUIDACIONES_CAMPAÑA_SEMANA_VARIEDAD> lista = db.ExecuteStoreQuery<Globales.DTO_LIQUIDACIONES_CAMPAÑA_SEMANA_VARIEDAD>(sql).ToList();
                result.Estado = true;
                result.Serializa<List<Globales.DTO_LIQUIDACIONES_CAMPAÑA_SEMANA_VARIEDAD>>(lista);
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                msg += ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty;
            }

            return result;
        }


    }
}
