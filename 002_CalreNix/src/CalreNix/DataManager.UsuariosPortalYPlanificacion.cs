/*
 * Provisions portal user accounts, rebuilds lot composition lines and runs a set of planning,
 * inventory-closing, clock-in and calendar queries for the partial DataManager. Account work uses
 * raw SQL through a BDConexion against the UsersSolrelor database. All other work goes through the
 * entity context db, using either LINQ or ExecuteStoreQuery with {n} placeholders. Every
 * ObjGlobal-returning method reports the same way: Estado flags success, Serializa carries the
 * payload, and Mensaje receives the exception text with any inner message appended. The two lot
 * methods share one rebuild rule but differ in saving: one saves per item, the other leaves saving
 * to its caller.
 */
using BelteFen;
using CalreNix;
using Globales;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Validation;
using System.Data.SqlClient;
using System.Linq;

namespace CalreNix
{
    public partial class DataManager
    {
        /// <summary>
        /// For each distinct NIF this runs three steps in order: it ensures a UserProfile row, then
        /// a webpages_Membership row, then each requested role link. Each step depends on the
        /// UserId found or created in the first step. Three counters feed the summary message. An
        /// exception stops the loop and returns the error, but rows already written for earlier
        /// NIFs stay, because no transaction wraps the loop.
        /// </summary>
        public ObjGlobal Generar_usuarios_portal(List<string> listaNifs, List<int> LlistaRoles)
        {
            ObjGlobal o = new ObjGlobal();
            try
            {
                DataSet ds = new DataSet();
                int il;
                int UsuSolrelorJa = 0;
                int UsuSolrelorNous = 0;
                int AssigRols = 0;
                int UserId;
                // Input is normalised before the loop: blank entries are dropped, and names are
                // trimmed before Distinct. For example, {" 123X", "123X", ""} becomes {"123X"}.
                // Distinct uses the default comparer, so it is case-sensitive.
                listaNifs = listaNifs.Where(x => !x.IsNullOrEmptyOrWhiteSpace()).Select(x => x.Trim()).Distinct().ToList();
                foreach (string user in listaNifs)
                {
                    // The name is concatenated into SQL string literals below, so each single
                    // quote is doubled to keep the literal intact; for example, O'Neil becomes
                    // O''Neil.
                    string userSql = user.Replace("'", "''");
                    // A new connection object is built for every NIF and pointed at the
                    // UsersSolrelor database on Variables.Server; all statements for that NIF
                    // reuse it.
                    BDConexion obj = new BDConexion();
                    obj.BaseDatos = "UsersSolrelor";
                    obj.Usuario = "<db-user>";
                    obj.Contraseña = "<db-password>";
                    obj.Servidor = Variables.Server;
                    obj.SetCadenaConexion(obj.Servidor, obj.Usuario, obj.Contraseña, obj.BaseDatos);
                    SqlDataReader DRcomprobaUserSolrelor;
                    UserId = 0;
                    // UserId stays 0 unless a profile with this exact UserName is found.
                    DRcomprobaUserSolrelor = obj.TornaDataReaderConsulta("SELECT * FROM UserProfile WHERE UserName='" + userSql + @"'");
                    bool fExisteix = DRcomprobaUserSolrelor.Read();
                    if (fExisteix)
                        UserId = DRcomprobaUserSolrelor["UserId"].ToInt();
                    // The reader and the connection are closed before the next statement is issued
                    // on the same obj.
                    DRcomprobaUserSolrelor.Close();
                    DRcomprobaUserSolrelor = null;
                    obj.CerrarConexion();
                    if (!fExisteix)
                    {
                        // Only UserName is inserted, so the profile is read back to obtain the
                        // UserId the database assigned. If that read finds nothing, UserId stays
                        // 0, and membership and roles are skipped for this NIF.
                        obj.EjecutarSql(@"INSERT INTO UserProfile(UserName) VALUES('" + userSql + @"')");
                        DRcomprobaUserSolrelor = obj.TornaDataReaderConsulta("SELECT * FROM UserProfile WHERE UserName='" + userSql + @"'");
                        if (DRcomprobaUserSolrelor.Read())
                        {
                            UserId = DRcomprobaUserSolrelor["UserId"].ToInt();
                        }

                        DRcomprobaUserSolrelor.Close();
                        DRcomprobaUserSolrelor = null;
                        obj.CerrarConexion();
                    }
                    // An existing membership row counts as an already-existing user and is left
                    // untouched, so its password is not reset.
                    if (UserId > 0)
                    {
                        DRcomprobaUserSolrelor = obj.TornaDataReaderConsulta(string.Format("SELECT UserId FROM webpages_Membership WHERE UserId={0}", UserId));
                        bool yaExiste = DRcomprobaUserSolrelor.Read();
                        DRcomprobaUserSolrelor.Close();
                        DRcomprobaUserSolrelor = null;
                        obj.CerrarConexion();
                        if (yaExiste)
                        {
                            UsuSolrelorJa++;
                        }
                        else
                        {
                            // The new membership is created already confirmed with zero password
                            // failures. It gets the fixed hash and an empty salt. Both CreateDate
                            // and PasswordChangedDate are set to the current time, formatted as
                            // SQL text by Funciones.DTSqlServer.
                            string sqlInsert = string.Format(@"INSERT INTO [dbo].[webpages_Membership]
                                           ([UserId]
                                           ,[CreateDate]
                                           ,[ConfirmationToken]
                                           ,[IsConfirmed]
                                           ,[LastPasswordFailureDate]
                                           ,[PasswordFailuresSinceLastSuccess]
                                           ,[Password]
                                           ,[PasswordChangedDate]
                                           ,[PasswordSalt]
                                           ,[PasswordVerificationToken]
                                           ,[PasswordVerificationTokenExpirationDate])
                                     VALUES
                                           ('{0}'
                                           ,{1}
                                           ,null
                                           ,1
                                           ,null
                                           ,0
                                           ,'<password-hash>'
                                           ,{2}
                                           ,''
                                           ,null
                                           ,null)", UserId, Funciones.DTSqlServer(DateTime.Now), Funciones.DTSqlServer(DateTime.Now));
                            obj.EjecutarSql(sqlInsert);
                            obj.CerrarConexion();
                            UsuSolrelorNous++;
                        }
                    }

                    // Each RoleId is inserted only when the (UserId, RoleId) pair is absent, so
                    // re-running with the same input adds nothing. AssigRols counts insertions
                    // only.
                    if (UserId > 0)
                    {
                        foreach (int il_loopVariable in LlistaRoles)
                        {
                            il = il_loopVariable;
                            DRcomprobaUserSolrelor = obj.TornaDataReaderConsulta(string.Format(@"SELECT * FROM webpages_UsersInRoles WHERE UserId={0} AND RoleId={1}", UserId, il));
                            bool existeix = DRcomprobaUserSolrelor.Read();
                            DRcomprobaUserSolrelor.Close();
                            DRcomprobaUserSolrelor = null;
                            if (!existeix)
                            {
                                obj.EjecutarSql(string.Format(@"INSERT INTO webpages_UsersInRoles(UserId,RoleId) VALUES({0},{1})", UserId, il));
                                AssigRols++;
                            }
                        }
                        // The connection is closed once, after all roles for this user are
                        // handled, rather than after each role.
                        obj.CerrarConexion();
                    }

                    obj = null;
                }
                // Worked example of the summary: 2 new users, 1 existing user and 5 inserted roles
                // give three lines. The password note is appended only because the new-user count
                // is greater than 0.
                o.Estado = true;
                o.Mensaje = "Proceso realizado correctamente."
                    + string.Format("\n- Usuarios nuevos creados: {0}", UsuSolrelorNous)
                    + (UsuSolrelorNous > 0 ? " (contraseña inicial: solrelor; por seguridad deben cambiarla al iniciar sesión)." : ".")
                    + string.Format("\n- Usuarios que ya existían: {0} (solo se han añadido los roles marcados; la contraseña no se ha modificado).", UsuSolrelorJa)
                    + string.Format("\n- Roles añadidos en total: {0}.", AssigRols);
            }
            catch (Exception ex1)
            {
                // The exception is logged and attached to the result. Mensaje combines the outer
                // message with the inner one when present.
                new Logger().LogException(ex1);
                o.AddException(ex1);
                string msg = (ex1.InnerException != null) ? ex1.Message + " - " + ex1.InnerException.Message : ex1.Message;
                o.Mensaje = string.Format("Error al ejecutar Generar_usuarios_portal: " + msg);
                o.Estado = false;
            }

            return o;
        }
        /// <summary>
        /// For each DTO, this rebuilds the composition lines of an already existing lot. It acts
        /// only when the article is flagged as having composition and the lot's current proportions
        /// total less than 100. Lots that are missing, or already complete, are skipped without
        /// stopping the loop.
        /// </summary>
        public void CreaLotesVariedadesSiNoExisten(List<LoteDTO> lista)
        {
            // Target total for a lot's proportions, treated as a percentage.
            int sumaCorrecta = 100;
            foreach (LoteDTO dto in lista)
            {
                // Kit lines are loaded eagerly because they drive the lines created below.
                Articulo valorsComposicioArticle = db.Articulos.Include("Articulos_kits").FirstOrDefault(x => x.Codigo == dto.Fk_articulo);
                if (valorsComposicioArticle == null || !valorsComposicioArticle.Articulo_tiene_composicion.ToBool())
                    continue; //no considerem la validació, perquè l'informe d'etiqueta el crea la pròpia ref

                // The lot is matched on both article code and lot code.
                Lote IoLoteOrigen = db.Lotes.Include("Lotes_variedades").FirstOrDefault(x => x.Fk_articulo == dto.Fk_articulo && x.Lote1 == dto.Lote);
                if (IoLoteOrigen != null)  //hi han composicions al famós lote i per tant, si ha de tenir variedades (no s'ha fet la càrrega) ha de tenir el total fins a sumaCorrecta%
                {
                    // Sum over nullable proportions ignores null entries and returns 0 for a lot
                    // with no lines. For example, lines of 60 and 30 total 90, which is below 100,
                    // so the lot is rebuilt. Lines of 60 and 40 total 100, so the DTO is skipped.
                    decimal? sumaVariedades = IoLoteOrigen.Lotes_variedades.Sum(x => x.Proporcion);
                    if (sumaVariedades < sumaCorrecta)
                    {
                        // An incomplete set is never topped up. Every existing line is marked for
                        // deletion, and the whole set is recreated from the article definition.
                        var toDelete = IoLoteOrigen.Lotes_variedades;      //delete set
                        foreach (var variedad in toDelete)
                        {
                            variedad.MarkAsDeleted();
                        }
                        // The deletions are saved at this point, before the new lines are added.
                        // The final SaveChanges for the DTO then persists only the additions.
                        db.SaveChanges();
                    }
                    else
                    {
                        // This skips only the current DTO; the remaining DTOs in the list are
                        // still processed.
                        continue;
                    }
                }
                else
                    continue; // A lot not created yet has nothing to hang its composition lines on.

                // An article with the composition flag but no kit lines gets a single line for its
                // own code at the full 100.
                if (!valorsComposicioArticle.Articulos_kits.Any())
                {
                    var nouLotsVariedad = new Lotes_variedades()
                    {
                        Id = Guid.NewGuid(),
                        Fk_id_lote = IoLoteOrigen.Id,
                        Proporcion = sumaCorrecta,
                        Fk_articulo = dto.Fk_articulo
                    }; //aquest es el propi article del proveidor, com que no te composició, li assignem 100% de la quantitat del lote
                    IoLoteOrigen.Lotes_variedades.Add(nouLotsVariedad);
                }

                //ara ens creem relacions al lote actual amb les composicions dels articles
                foreach (Articulos_kits kit in valorsComposicioArticle.Articulos_kits)
                {
                    // One line is created per kit entry, carrying the child article and its
                    // Porcentaje. The new total equals the sum of the kit percentages.
                    var nouLotsVariedad = new Lotes_variedades()
                    {
                        Id = Guid.NewGuid(),
                        Fk_id_lote = IoLoteOrigen.Id,
                        Proporcion = kit.Porcentaje,
                        Fk_articulo = kit.Articulo_hijo
                    };
                    IoLoteOrigen.Lotes_variedades.Add(nouLotsVariedad);
                }
                // Saving happens once per DTO. If a later DTO fails, the lots of earlier DTOs are
                // already stored.
                db.SaveChanges();
            }
        }
        /// <summary>
        /// Applies the same rebuild rule as CreaLotesVariedadesSiNoExisten to a single lot the
        /// caller already holds. It only marks and adds lines, leaving SaveChanges to the caller.
        /// </summary>
        public void AñadeLotesVariedadesSiNoExisten(Lote lote)
        {
            int sumaCorrecta = 100;
            // The article is looked up by the lot's Fk_articulo with its kit lines loaded. If the
            // article is missing or not flagged as having composition, the method returns with the
            // lot unchanged.
            Articulo valorsComposicioArticle = db.Articulos.Include("Articulos_kits").FirstOrDefault(x => x.Codigo == lote.Fk_articulo);
            if (valorsComposicioArticle == null || !valorsComposicioArticle.Articulo_tiene_composicion.ToBool())
                return; //no considerem la validació, perquè l'informe d'etiqueta el crea la pròpia ref

            if (lote != null)  //hi han composicions al famós lote i per tant, si ha de tenir variedades (no s'ha fet la càrrega) ha de tenir el total fins a sumaCorrecta%
            {
                // This uses the same threshold as the batch method. For example, a lot whose lines
                // total 75 is rebuilt, while one that totals 100 or more returns unchanged.
                decimal? sumaVariedades = lote.Lotes_variedades.Sum(x => x.Proporcion);
                if (sumaVariedades < sumaCorrecta)
                {
                    // Lines are only marked here. Their removal and the additions below reach the
                    // database together in the caller's SaveChanges.
                    var toDelete = lote.Lotes_variedades;      //delete set
                    foreach (var variedad in toDelete)
                    {
                        variedad.MarkAsDeleted();
                    }
                }
                else
                {
                    return;
                }
            }

            // With no kit lines, the lot's own article becomes its single full-proportion line.
            if (!valorsComposicioArticle.Articulos_kits.Any())
            {
                var nouLotsVariedad = new Lotes_variedades()
                {
                    Id = Guid.NewGuid(),
                    Fk_id_lote = lote.Id,
                    Proporcion = sumaCorrecta,
                    Fk_articulo = lote.Fk_articulo
                }; //aquest es el propi article del proveidor, com que no te composició, li assignem 100% de la quantitat del lote
                lote.Lotes_variedades.Add(nouLotsVariedad);
            }

            //ara ens creem relacions al lote actual amb les composicions dels articles
            foreach (Articulos_kits kit in valorsComposicioArticle.Articulos_kits)
            {
                // The lines are added to the lot's collection with Fk_id_lote set to lote.Id.
                // Nothing is persisted until the caller saves.
                var nouLotsVariedad = new Lotes_variedades()
                {
                    Id = Guid.NewGuid(),
                    Fk_id_lote = lote.Id,
                    Proporcion = kit.Porcentaje,
                    Fk_articulo = kit.Articulo_hijo
                };
                lote.Lotes_variedades.Add(nouLotsVariedad);
            }
            //no es fará saveChanges, el fara qui invoca aquest métode per evitar posibles inconsistencies
        }


        /// <summary>
        /// Returns the Serie and Numero of every sales delivery note attached to the given load
        /// sheet. The {0} and {1} placeholders are filled by ExecuteStoreQuery as parameters, in
        /// argument order.
        /// </summary>
        public ObjGlobal ALB_VENTA_GET_LISTA_SERIE_NUMERO_BY_HOJA_CARGA(SerieNumero sernum)
        {
            List<SerieNumero> elements = new List<SerieNumero>();
            ObjGlobal o = new ObjGlobal();
            try
            {

                string sql = @"SELECT Serie,Numero FROM AlbaranesVenta where Serie_hoja_carga={0} AND Numero_hoja_carga={1}";
                elements = db.ExecuteStoreQuery<SerieNumero>(sql, sernum.Serie, sernum.Numero).ToList();
                o.Serializa(elements);
                o.Estado = true;
            }
            catch (Exception ex)
            {
                // The error path still serializes the list, which is empty at this point, so
                // callers can always deserialize a list.
                o.Serializa(elements);
                o.Estado = false;
                o.Mensaje = ex.Message;
                o.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                o.AddException(ex);
            }
            return o;
        }
        /// <summary>
        /// Returns the rows of V_PerfilesTrabajadoReal for one operator (cond.AuxStr) in one year
        /// (cond.Año), passed as parameters {0} and {1}.
        /// </summary>
        public ObjGlobal DTO_V_PERFILES_TRABAJADO_REAL(Condicion cond)
        {
            ObjGlobal o = new ObjGlobal();
            try
            {
                string sql = @"SELECT * FROM V_PerfilesTrabajadoReal where Fk_operario={0} AND Año={1}";
                var lis = db.ExecuteStoreQuery<DTO_V_PerfilesTrabajadoReal>(sql, cond.AuxStr, cond.Año).ToList();  //en SQL creamos el alias de la columna para que coincida con la propiedad del objeto y pueda ejectuarse la instrucción correctamente
                o.Serializa(lis);
                o.Estado = true;
            }
            catch (Exception ex)
            {
                o.Estado = false;
                o.Mensaje = ex.Message;
                o.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                o.AddException(ex);
            }
            return o;
        }
        /// <summary>
        /// Answers a yes/no question through Serializa, with the offending rows in SerializaAux. It
        /// reports true when any inventoriable movement was assigned to a closing up to the last
        /// closing date and was modified after the real time of that closing. On error the payload
        /// is false.
        /// </summary>
        public ObjGlobal HAY_MOVIMIENTOS_DE_ULTIMO_CIERRE_CON_FECHA_POSTERIOR_A_FECHA_REAL_ULTIMO_CIERRE(DateTime fechaUltimoCierre, DateTime fechaRealUltimoCierre)
        {
            ObjGlobal o = new ObjGlobal();
            try
            {
                //No se tienen en cuenta los que no son inventariables --está en la vista de movimientos de warcode
                string sql = @"SELECT * FROM 
                           V_Movimientos
                            WHERE ISNULL(No_inventariable,0)=0 AND Fecha_modificacion IS NOT NULL 
                            AND Fecha_cierre_inv<=" + Funciones.DTSqlServerHoraMax(fechaUltimoCierre) + @"
                            AND Fecha_modificacion>" + Funciones.DTSqlServer(fechaRealUltimoCierre);
                // The dates are formatted into the SQL text rather than passed as parameters, so
                // the query runs with no arguments. The closing date is widened to the end of its
                // day by DTSqlServerHoraMax, so the whole closing day counts.
                List<V_Movimientos> lista = db.ExecuteStoreQuery<V_Movimientos>(sql).ToList();
                if (lista.Any())
                {
                    o.Serializa(true);
                    o.SerializaAux(lista);
                }
                else
                {
                    o.Serializa(false);
                }


                o.Estado = true;
            }
            catch (Exception ex)
            {
                o.Estado = false;
                o.Mensaje = ex.Message;
                o.Serializa(false);
                o.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                o.AddException(ex);
            }
            return o;
        }
        /// <summary>
        /// Reports true when some inventoriable movement dated up to the end of the given day has
        /// no closing date yet. The rows, ordered by Fecha_hora, go to SerializaAux; on error the
        /// payload is false.
        /// </summary>
        public ObjGlobal HAY_MOVIMIENTOS_SIN_CERRAR_A_FECHA(DateTime fecha)
        {
            ObjGlobal o = new ObjGlobal();
            try
            {
                //No se tienen en cuenta los que no son inventariables --está en la vista de movimientos de warcode
                string sql = @"select * FROM V_Movimientos  WHERE ISNULL(No_inventariable,0)=0   AND Fecha_cierre_inv IS NULL AND Fecha_hora<=" + Funciones.DTSqlServerHoraMax(fecha) + " ORDER BY Fecha_hora";
                List<V_Movimientos> lista = db.ExecuteStoreQuery<V_Movimientos>(sql).ToList();
                if (lista.Any())
                {
                    o.Serializa(true);
                    o.SerializaAux(lista);
                }
                else
                {
                    o.Serializa(false);
                }


                o.Estado = true;
            }
            catch (Exception ex)
            {
                o.Estado = false;
                o.Mensaje = ex.Message;
                o.Serializa(false);
                o.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                o.AddException(ex);
            }
            return o;
        }
        /// <summary>
        /// Builds one planning list from three sources combined with UNION ALL: pending sales order
        /// lines (PV), pending purchase order lines (PC), and OPs with Estado up to 2. Each source
        /// derives its own FechaWhere, which is filtered between the start of FechaInicio's day and
        /// the end of FechaFin's day.
        /// </summary>
        public ObjGlobal PLANIFICACION_PEDIDOS_OPS_GET_BY_CONDICION(PlanificacionCondicion cond)
        {
            ObjGlobal o = new ObjGlobal();
            try
            {
                List<object> parametros = new List<object>();
                // FechaWhere falls back in a set order per source. PV uses the expected delivery
                // date, then the production date, then the order date. PC uses the delivery date,
                // then the expected date, then the document date. For OP, the start date's day is
                // joined with Hora_inicio's time through styles 103 and 108; for example, day D
                // and Hora_inicio 14:30 give D at 14:30:00.
                string sql = @"SELECT M.*, P.NombreCompleto, A.Descripcion as Desc_articulo, A.Fk_articulo_agrupacion
                                FROM 
                                (
	                                --comandes venda
	                                SELECT E.Fk_centro AS Centro, E.Id, E.Cantidad_pendiente,E.Cantidad, 'PV' as SerieTipoDoc, P.Codigo_cliente as Fk_persona, P.Fk_articulo, P.Serie, P.Numero, P.Fecha as Fecha_doc, 
	                                P.Fecha_prevista_entrega as Fecha_prevista, P.Fecha_produccion, ISNULL(Fecha_prevista_entrega,ISNULL(Fecha_produccion,Fecha)) as FechaWhere
	                                , NULL AS Fecha_Fin, NULL AS Estado, NULL as Maquina, NULL as Prioridad, Observaciones
	                                FROM V_DocLinEstadosPedVenta E 
	                                INNER JOIN PedidosVentaLineas P 
	                                ON E.Id=P.Id 
	                                --comandes compra
	                                UNION ALL SELECT E.Fk_centro AS Centro, E.Id, E.Cantidad_pendiente, E.Cantidad, 'PC' as SerieTipoDoc, P.Codigo_persona as Fk_persona, P.Fk_articulo, P.Serie, P.Numero, P.Fecha as Fecha_doc, 
	                                ISNULL(P.Fecha_entrega,P.Fecha_prevista_entrega) as Fecha_prevista, NULL as Fecha_produccion, ISNULL(ISNULL(P.Fecha_entrega, Fecha_prevista_entrega),Fecha) as FechaWhere
	                                , NULL AS Fecha_Fin, NULL AS Estado, NULL as Maquina, NULL as Prioridad, Observaciones
	                                FROM V_DocLinEstadosPedcompra E 
	                                INNER JOIN PedidosCompraLineas P 
	                                ON E.Id=P.Id 
	                                --Op
	                                UNION ALL SELECT Fk_centro AS Centro, Id, Cantidad-ISNULL(Cantidad_real,0) AS Cantidad_pendiente, Cantidad,'OP' as SerieTipoDoc, V_op.Fk_persona, V_op.Fk_articulo,Fk_serie as Serie, Numero, Fecha as Fecha_doc,
	                                ISNULL(Fecha_inicio,Fecha) as Fecha_prevista, ISNULL(Fecha_inicio,Fecha) as Fecha_produccion ,
	                                CONVERT(datetime,CONVERT(varchar, ISNULL(Fecha_inicio,Fecha), 103) + ' ' + CONVERT(varchar, ISNULL(Hora_inicio,ISNULL(Fecha_inicio,Fecha)), 108)) as FechaWhere,
	                                CONVERT(datetime,CONVERT(varchar, ISNULL(Fecha_fin,Fecha), 103) + ' ' + CONVERT(varchar, ISNULL(Hora_fin,ISNULL(Fecha_fin,Fecha)), 108)) as Fecha_fin, 
	                                Estado, Fk_maquina as Maquina, Prioridad, Observaciones
	                                FROM V_Op 
	                                WHERE Estado<=2 
                                ) M
                                LEFT OUTER JOIN V_PersonasSoloNombre P 
                                ON M.Fk_persona=P.Codigo
                                LEFT OUTER JOIN V_ArticulosNombre A 
                                ON M.Fk_articulo=A.Codigo 
                                WHERE FechaWhere>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio) + @"
                                AND  FechaWhere<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin);
                // Centre and machine filters are appended as IN lists built by
                // Funciones.GetAggregateListSql, not as placeholders. Each filter is applied only
                // when its list is non-empty.
                if (cond.SelectedCentros != null && cond.SelectedCentros.Count > 0)
                {
                    sql += Environment.NewLine + " AND Centro IN " + Funciones.GetAggregateListSql(cond.SelectedCentros, true);
                }
                if (cond.SelectedMaquinas != null && cond.SelectedMaquinas.Count > 0)
                {
                    sql += Environment.NewLine + " AND Maquina IN " + Funciones.GetAggregateListSql(cond.SelectedMaquinas, true, false);
                }
                // Each optional value filter takes parametros.Count as its placeholder index
                // before adding its value. With both filters set, the article gets {0} and the
                // grouping gets {1}; with only the grouping set, it gets {0}.
                if (cond.SelectedArticulo.HasValue())
                {
                    sql += Environment.NewLine + " AND Fk_articulo={" + parametros.Count + "}";
                    parametros.Add(cond.SelectedArticulo);
                }
                if (cond.SelectedArtAgrupacion.HasValue())
                {
                    sql += Environment.NewLine + " AND Fk_articulo_agrupacion={" + parametros.Count + "}";
                    parametros.Add(cond.SelectedArtAgrupacion);
                }
                var lis = db.ExecuteStoreQuery<DTO_PlanificacionPedidosOps>(sql, parametros.ToArray()).ToList();  //en SQL creamos el alias de la columna para que coincida con la propiedad del objeto y pueda ejectuarse la instrucción correctamente
                o.Serializa(lis);
                o.Estado = true;
            }
            catch (Exception ex)
            {
                o.Estado = false;
                o.Mensaje = ex.Message;
                o.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                o.AddException(ex);
            }
            return o;
        }
        /// <summary>
        /// Stamps every OP with the application user and one shared timestamp, all inside a single
        /// TransactionScope. If any UPDATE does not affect exactly one row, the method returns
        /// before Complete. The scope is then disposed, which rolls back the updates already made,
        /// so no OP is closed.
        /// </summary>
        public ObjGlobal PLANIFICACION_OPS_CERRAR(List<SerieNumeroDTO> colOPs)
        {
            ObjGlobal o = new ObjGlobal();
            try
            {
                using (System.Transactions.TransactionScope transactionScope = new System.Transactions.TransactionScope())
                {
                    // A single timestamp is taken so that all OPs closed in one call share the
                    // same Cierre_planificacion value.
                    DateTime now = System.DateTime.Now;
                    foreach (SerieNumeroDTO sern in colOPs)
                    {
                        if (db.ExecuteStoreCommand(@"UPDATE OP SET Usuario_cierre_planificacion={0}, Cierre_planificacion={1} WHERE Fk_serie={2} AND Numero={3}", Variables.UsuarioApp, now, sern.Serie, sern.Numero) != 1)
                        {
                            o.Estado = false;
                            o.Mensaje = String.Format(@"No se ha podido modificar la OP {0}-{1}{2}No se ejecutará ninguna acción, el cierre no se ha realizado.", sern.Serie, sern.Numero, Environment.NewLine);
                            return o;
                        }
                    }
                    transactionScope.Complete();
                }
                o.Estado = true;
            }
            catch (Exception ex)
            {
                o.Estado = false;
                o.Mensaje = ex.Message;
                o.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                o.AddException(ex);
            }
            return o;
        }

        /// <summary>
        /// Returns rows of V_Fichajes with two optional filters: year of Fecha_entrada and
        /// operator. With neither filter set, every row is returned.
        /// </summary>
        public ObjGlobal GET_V_FICHAJES_BY_CONDICION(Condicion cond)
        {
            ObjGlobal o = new ObjGlobal();
            try
            {
                List<object> parametros = new List<object>();
                // WHERE 1=1 lets each optional filter begin with AND, whichever filters are
                // present.
                string sql = @"SELECT * FROM V_Fichajes WHERE 1=1 ";  

                //Si cond.Año es null en principi no te sentit filtrar per aquesta data
                if (cond.Año.HasValue){  
                    // The year is formatted into the text as a number, so it takes no placeholder.
                    // That is why the operator below can always use {0}.
                    sql += string.Format(" AND YEAR(Fecha_entrada)={0}", cond.Año);
                }

                // si el identificador es null en principi no te sentit filtrar per operari
                if (cond.AuxStr.HasValue())
                {
                    sql += " AND Fk_operario={0}";
                    parametros.Add(cond.AuxStr);
                }
                List<V_Fichajes> lista = db.ExecuteStoreQuery<V_Fichajes>(sql, parametros.ToArray()).ToList();
                o.Serializa(lista);
                o.Estado = true;
            }
            catch (Exception ex)
            {
                o.Estado = false;
                o.Mensaje = ex.Message;
                o.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                o.AddException(ex);
            }
            return o;
        }


        /// <summary>
        /// Serializes true when a calendar exists for the operator in cond.AuxStr and the year in
        /// cond.Año, otherwise false.
        /// </summary>
        public ObjGlobal CALENDARIO_EXISTE_BY_OPERARIO_AÑO(Condicion cond)
        {
            ObjGlobal o = new ObjGlobal();
            try
            {
                if (db.Calendarios_operarios.Any(x => x.Fk_operario == cond.AuxStr && x.Anyo == cond.Año))
                {
                    o.Serializa(true);
                }
                else
                {
                    o.Serializa(false);
                }
                o.Estado = true;
            }
            catch (Exception ex)
            {
                o.Estado = false;
                o.Mensaje = ex.Message;
                o.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                o.AddException(ex);
            }
            return o;
        }
        /// <summary>
        /// Returns all calendars of one operator with their lines loaded. Results are copied into
        /// lista, which exists before the try, so the error path can still serialize an empty list.
        /// </summary>
        public ObjGlobal GET_CALENDARIOS_DE_OPERARIO(string operario)
        {
            List<Calendarios_operarios> lista = new List<Calendarios_operarios>();
            ObjGlobal o = new ObjGlobal();
            try
            {
                List<Calendarios_operarios> resultado = db.Calendarios_operarios.Include("Calendarios_operarios_lineas").Where(x => x.Fk_operario == operario).ToList();
                if (resultado != null)
                {
                    lista.AddRange(resultado);
                }

                o.Estado = true;
                o.Serializa(lista);
            }
            catch (Exception ex)
            {
                o.Estado = false;
                o.Serializa(lista);
                o.Mensaje = ex.Message;
                o.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                o.AddException(ex);
            }
            return o;
        }

        /// <summary>
        /// Finds sales delivery-note lines whose note's Numero_EMCS contains the given text as a
        /// substring. It collects the article and lot of each of their lot lines, then gathers the
        /// entry movements for each pair from MovimientoRepository.
        /// </summary>
        public ObjGlobal GET_V_MOVIMIENTOS_BY_EMCS_ALB_VENTA(string emcs)
        {
            ObjGlobal o = new ObjGlobal();
            try
            {
                var lis = db.Alb_venta_lineas.Include("Alb_venta").Where(x => x.Alb_venta.Numero_EMCS.Contains(emcs)).SelectMany(x => x.Alb_venta_lineas_lotes).Select(y => new ArticuloLoteCantidadDTO() { Articulo = y.Alb_venta_lineas.Fk_articulo, Lote = y.Lote }).ToList();

                List<V_Movimientos> nouLis = new List<V_Movimientos>();
                o.Estado = true;
                MovimientoRepository movimientosRepository=new MovimientoRepository(db,Variables);
                foreach (var artlote in lis)
                {
                    // The repository returns an ObjGlobal, so its payload is deserialized back to
                    // a list before being appended. Pairs are queried one by one in the order
                    // found.
                    nouLis.AddRange(movimientosRepository.V_Movimientos_GetEntradasByArticuloLote(artlote).DeSerializa<List<V_Movimientos>>());
                }
                o.Serializa(nouLis);
                o.Estado = true;
            }
            catch (Exception ex)
            {
                o.Estado = false;
                o.Mensaje = ex.Message;
                o.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                o.AddException(ex);
            }
            return o;
        }
       
    }
}
