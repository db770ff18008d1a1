/*
 * Maintenance batch operations on the shared `db` context, each returning an `ObjGlobal` tagged
 * with its `OperacionEspecial` and with `Estado` true on success. On any exception they return
 * `Estado` false instead of throwing, with the error text in `Mensaje` and the exception attached.
 * The operations regenerate the due-date entries of purchase invoices and copy each technical
 * sheet's container onto its article. They also create lote master records that are missing for
 * harvest delivery-note lines or for stock, and trim spaces from lote codes across the database.
 * The methods do not call one another and keep no state between calls.
 */
using BelteFen;
using Globales;
using System;
using System.Data;
using System.Data.Entity;
using System.Data.EntityClient;
using System.Linq;
using System.Transactions;
using Mapster;

namespace CalreNix
{
    public partial class DataManager
    {
        /// <summary>
        /// OPERACION ESPECIAL REVISADA 3/03/2025
        /// REGENERA VENCIMIENTOS FAC COMPRAS PARA EL SERVICIO
        /// </summary>
        public ObjGlobal RegeneraVencimientosFacCompraNUEVO(Condicion cond)
        {
            ObjGlobal ret = new ObjGlobal();
            // Tags the result with the operation that produced it, so the caller can tell which
            // special operation this `ObjGlobal` reports on.
            ret.opEspecial = OperacionEspecial.REGENERA_VENCIMIENTOS_FAC_COMPRAS;
            try
            {
                String sql = "";
                Fac_compraRepository repFactura = new Fac_compraRepository(db, Variables);
                cartera_vencimientosRepository rep = new cartera_vencimientosRepository(db, Variables);


                // `WHERE 1=1` lets each optional date filter below be appended with a plain `AND`,
                // whether or not the other one is present.
                sql = "SELECT Serie,Numero FROM Fac_compra WHERE 1=1";
                if ((cond.FechaInicio).EsFechaValida())
                {
                    sql += " AND  Fecha_hora>=" + ((DateTime)cond.FechaInicio).DTSqlServerHoraMin();
                }
                if ((cond.FechaFin).EsFechaValida())
                {
                    // The end bound is exclusive at midnight of the day after `FechaFin`, so any
                    // time on the end day itself is included. For example, an end of day D at
                    // 15:30 becomes `< D+1 00:00`.
                    sql += " AND  Fecha_hora<" + ((DateTime)cond.FechaFin).Date.AddDays(1).DTSqlServerHoraMin();
                }

                // The invoice list is fully read into memory before the loop, so the deletes and
                // reloads inside it run against a fixed list.
                foreach (SerieNumero FacVenta in db.ExecuteStoreQuery<SerieNumero>(sql).ToList())
                {
                    // Invoices with any due-date entry that has a positive collected amount or is
                    // closed are skipped entirely, so paid or closed entries are never deleted or
                    // rebuilt.
                    if (!(db.cartera_vencimientos.Any(x => x.SerieTipoDoc == "FC" && x.serie_documento == FacVenta.Serie && x.numero_documento == FacVenta.Numero && ((x.importe_cobrado != null && x.importe_cobrado > 0) || x.Cerrado == true))))
                    {
                        // When `AuxBool` is true, only invoices with no due-date entries at all
                        // are generated. Any invoice that already has entries is left untouched.
                        if (cond.AuxBool == true)
                        {
                            if (db.cartera_vencimientos.Any(x => x.SerieTipoDoc == "FC" && x.serie_documento == FacVenta.Serie && x.numero_documento == FacVenta.Numero))
                            {
                                continue;
                            }
                        }
                        // The delete and the re-insert for one invoice share a transaction scope.
                        // If `Complete` is not reached, the delete is rolled back and the old
                        // entries stay.
                        using (TransactionScope ts = new TransactionScope())
                        {
                            sql = "DELETE FROM Cartera_vencimientos WHERE SerieTipoDoc='FC' AND Serie_documento={0} AND Numero_documento={1}";
                            db.ExecuteStoreCommand(sql, FacVenta.Serie, FacVenta.Numero);
                            Fac_compra fac = repFactura.GetByIdIncludeLineas(FacVenta.Serie, FacVenta.Numero);
                            // If the loaded invoice's `Vencimientos` include a collected or closed
                            // entry, the scope is not completed and the delete above is undone.
                            if (!fac.Vencimientos.Any(x => x.importe_cobrado > 0 || x.Cerrado == true))
                            {
                                // After `ActualizaVencimientos`, every entry in the invoice's
                                // `Vencimientos` collection is added to `cartera_vencimientos` to
                                // replace the deleted rows.
                                fac.ActualizaVencimientos();
                                foreach (var v in fac.Vencimientos)
                                {
                                    db.cartera_vencimientos.AddObject(v);
                                }
                                // Changes are saved once per invoice. If a later invoice fails, the
                                // earlier ones stay committed and the method still returns Estado
                                // false; the failing invoice's delete is rolled back.
                                db.SaveChanges();
                                ts.Complete();
                            }
                        }
                    }
                }


                ret.Estado = true;
                return ret;
            }
            catch (Exception ex)
            {
                // `Mensaje` joins the exception message and, if present, the inner exception
                // message, separated by a carriage return.
                ret.Estado = false;
                ret.Mensaje = "Error en la generacion vencimientos: " + ex.Message;
                ret.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                ret.AddException(ex);
                return ret;
            }
        }
        
        /// <summary>
        /// OPERACION ESPECIAL REVISADO (26/04/2025)
        /// OPERACION QUE GENERA LOTES DE ALBARANES DE COSECHA QUE RECIBIMOS DE NUESTROS CLIENTES, SI NO REALIZÓ LA GRABACIÓN CORRECTA
        /// </summary>
        public ObjGlobal UTILIDAD_GENERA_LOTES_Y_REPARTOS_SI_NO_EXISTEN_ALB_COSECHA(Condicion cond)
        {
            ObjGlobal ret = new ObjGlobal();
            ret.opEspecial = OperacionEspecial.UTILIDAD_GENERA_LOTES_Y_REPARTOS_SI_NO_EXISTEN_ALB_COSECHA;
            try
            {
                String sql = "";
                // Selects each distinct delivery note (serie and number) that has at least one
                // line. The date filters are appended after the join condition.
                sql = "SELECT DISTINCT L.Serie,L.Numero from Alb_liq_lin L INNER JOIN  Alb_liq C ON C.Serie=L.Serie AND C.Numero=L.Numero";
                if ((cond.FechaInicio).EsFechaValida())
                {
                    sql += " AND  Fecha>=" + ((DateTime)cond.FechaInicio).DTSqlServerHoraMin();
                }
                if ((cond.FechaFin).EsFechaValida())
                {
                    // The end date here is compared with an inclusive `<=` on
                    // `DTSqlServerHoraMin`, unlike the next-day exclusive bound used for purchase
                    // invoices.
                    sql += " AND  Fecha<=" + ((DateTime)cond.FechaFin).DTSqlServerHoraMin();
                }

                foreach (SerieNumero alb in db.ExecuteStoreQuery<SerieNumero>(sql).ToList())
                {
                    // A repository is created per delivery note and loads the note with its lines
                    // through `Alb_liq_GetByIdIncludesTotal`.
                    Alb_liqRepository AlbLiqRepo = new Alb_liqRepository(db, Variables);
                    Alb_liq obj = AlbLiqRepo.Alb_liq_GetByIdIncludesTotal(alb.Serie, alb.Numero);
                    foreach (Alb_liq_lin lin in obj.Alb_liq_lin)
                    {
                        // Lines marked `No_inventariable` never produce a lote.
                        if (!lin.No_inventariable)
                        {
                            // A lote is identified by article plus lote code. Because every new
                            // lote is saved immediately below, a later line with the same pair, in
                            // this note or another, finds it here and is not duplicated.
                            Lote loteExist = db.Lotes.Include("Lotes_variedades").FirstOrDefault(x => x.Fk_articulo == lin.Articulo && x.Lote1 == lin.Lote);
                            if (loteExist == null)
                            {
                                // Lines missing either the article or the lote code are skipped,
                                // since both form the lote's key.
                                if (lin.Articulo != null && lin.Lote != null)
                                {
                                    Lote lote = new Lote();
                                    lote.Id = Guid.NewGuid();
                                    lote.Fk_articulo = lin.Articulo;
                                    lote.Lote1 = lin.Lote;
                                    lote.Fecha_lote = obj.Fecha;
                                    // `Grado` comes from the line parameter whose `Parametro` is
                                    // 1006. If the line has no such parameter, the `?.` leaves
                                    // `Grado` null.
                                    lote.Grado = lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1006)?.Valor.ToDecimalNullable();
                                    lote.Tipo_lote = 0;
                                    // `AñadeLotesVariedadesSiNoExisten` runs on the new lote
                                    // before it is applied, so whatever it attaches is saved in
                                    // the same `SaveChanges`.
                                    AñadeLotesVariedadesSiNoExisten(lote);
                                    db.Lotes.ApplyChanges(lote);
                                    // Saving per lote commits each one on its own. If a later lote
                                    // fails, the earlier ones remain and the method reports
                                    // `Estado` false.
                                    db.SaveChanges();
                                }

                            }
                        }
                    }
                }

                ret.Estado = true;
                return ret;
            }
            catch (Exception ex)
            {
                ret.Estado = false;
                ret.Mensaje = "Error en la generacion de lotes de albaranes cosecha: " + ex.Message;
                ret.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                ret.AddException(ex);
                return ret;
            }
        }
        /// <summary>
        /// OPERACION ESPECIAL REVISADO (30/11/2023)
        /// DESCRIPCION: SOBREESCRIBIR ENVASE DE FICHA TECNICA EN LA FICHA DE ARTICULO
        /// </summary>
        public ObjGlobal SOBREESCRIBIR_ENVASE_FICHA_TECNICA_A_FICHA_ARTICULO()
        {
            ObjGlobal ret = new ObjGlobal();
            ret.opEspecial = OperacionEspecial.SOBREESCRIBIR_ENVASE_FICHA_TECNICA_A_FICHA_ARTICULO;
            try
            {
                String sql = "";
                // Only articles with a technical sheet whose container is not null are updated.
                // Other articles keep their current `Fk_envase`.
                sql = "UPDATE A SET A.Fk_envase=FT.Fk_articulo_envase FROM Articulos A INNER JOIN FT_articulos FT ON A.codigo=FT.Fk_articulo WHERE FT.Fk_articulo_envase IS NOT NULL";
                db.ExecuteStoreCommand(sql);
                ret.Estado = true;
                return ret;
            }
            catch (Exception ex)
            {
                ret.Estado = false;
                ret.Mensaje = "Error en sobreescribir envase de ficha técnica a ficha de articulos: " + ex.Message;
                ret.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                ret.AddException(ex);
                return ret;
            }
        }
        
        /// <summary>
        ///REVISADO (11/09/2025)
        ///Esta función se encarga de limpiar los lotes que tienen espacios antes o después del lote 
        ///y los lotes que tienen varios espacios en el lote. También se encarga de limpiar los espacios 
        ///del lote en todas las tablas que tengan el campo lote, lote_etiqueta o Fk_lote.
        /// </summary>
        public ObjGlobal LIMPIA_ESPACIOS_LOTES_LEFT_RIGHT()
        {
            ObjGlobal ret = new ObjGlobal();
            ret.opEspecial = OperacionEspecial.LIMPIA_ESPACIOS_LOTES_LEFT_RIGHT;
            try
            {
                String sql = "";
                //PRIMERO: BORRA LOS Lotes QUE TENGAN ESPACIOS ANTES O DESPUÉS DEL LOTE Y QUE AL QUITAR LOS ESPACIOS QUEDAN REPETIDOS 
                sql = @"SET XACT_ABORT ON;
                        BEGIN TRY
                            BEGIN TRAN;    
                            ;WITH Dirty AS (
                                SELECT Fk_articulo, Lote, TRIM(Lote) AS LoteTrim
                                FROM dbo.Lotes
                                WHERE Lote <> TRIM(Lote)
                            )
                            DELETE l
                            FROM dbo.Lotes l
                            JOIN Dirty d
                              ON d.Fk_articulo = l.Fk_articulo
                             AND d.Lote        = l.Lote
                            WHERE EXISTS (
                                SELECT 1
                                FROM dbo.Lotes x
                                WHERE x.Fk_articulo = d.Fk_articulo
                                  AND x.Lote        = d.LoteTrim
                            );
                            UPDATE l
                               SET Lote = TRIM(l.Lote)
                            FROM dbo.Lotes l
                            WHERE l.Lote <> TRIM(l.Lote)
                              AND NOT EXISTS (
                                  SELECT 1
                                  FROM dbo.Lotes x
                                  WHERE x.Fk_articulo = l.Fk_articulo
                                    AND x.Lote        = TRIM(l.Lote)
                              );

                            COMMIT;
                        END TRY
                        BEGIN CATCH
                            IF XACT_STATE() <> 0 ROLLBACK;
                            THROW;
                        END CATCH;";
                // The first step commits before the second runs, so a failure in the second step
                // leaves the lote master table already cleaned.
                db.ExecuteStoreCommand(sql);
                //SEGUNDO: LIMPIA ESPACIOS DEL LOTE EN TODAS LAS TABLAS QUE TENGAN EL CAMPO LOTE, LOTE_ETIQUETA O FK_LOTE
                sql = @"DECLARE @sql NVARCHAR(MAX) = N'';
                            SELECT @sql = @sql +
                                'UPDATE ' + QUOTENAME(t.name) + 
                                ' SET ' + QUOTENAME(c.name) + ' = LTRIM(RTRIM(' + QUOTENAME(c.name) + '));' + CHAR(13)
                            FROM sys.columns c
                            JOIN sys.tables t ON c.object_id = t.object_id
                            WHERE c.name IN ('lote', 'lote_etiqueta','Fk_lote')
                              AND c.system_type_id IN (167,175,231,239);
                            EXEC sp_executesql @sql; ";
                db.ExecuteStoreCommand(sql);
                ret.Estado = true;
                return ret;
            }
            catch (Exception ex)
            {
                ret.Estado = false;
                ret.Mensaje = "Error Limpiando espacios de lotes: " + ex.Message;
                ret.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                ret.AddException(ex);
                return ret;
            }
        }
        /// <summary>
        /// OPERACION ESPECIAL REVISADO (11/09/2025)
        /// DESCRIPCION: GENERA LOTES DE TABLA ESTOC QUE NO ESTEN REGISTRADOS EN LOS LOTES
        /// </summary>
        public ObjGlobal UTILIDAD_GENERA_LOTES_DE_ESTOC_QUE_NO_ESTE_REGISTRADO()
        {
            ObjGlobal ret = new ObjGlobal();
            ret.opEspecial = OperacionEspecial.UTILIDAD_GENERA_LOTES_DE_ESTOC_QUE_NO_ESTE_REGISTRADO;
            try
            {
                String sql = "";
                // Groups stock rows that have no lote master record (`Id_lote` null) and a
                // positive quantity by article and lote. It takes the earliest `Fecha_hora` as the
                // lote date.
                sql = @"select DISTINCT Articulo,Lote,MIN(Fecha_hora) as Fecha_hora from V_estoc_lote where Id_lote IS NULL AND Cantidad>0  GROUP BY Articulo,Lote ";
                DataSet dts = TornaDataSetConsulta(sql);
                // No missing lotes is reported as `Estado` false with an explanatory message
                // rather than as success.
                if(dts.Tables[0].Rows.Count == 0)
                {
                    ret.Estado = false;
                    ret.Mensaje = "Error en la generacion de lotes: No hay ningún lote en estoc sin su dato maestro";
                    return ret;
                }
                foreach (DataRow row in dts.Tables[0].Rows)
                {
                    Lote lote = new Lote();
                    lote.Id = Guid.NewGuid();
                    lote.Fk_articulo = row["Articulo"].ToString();
                    lote.Lote1 = row["Lote"].ToString();
                    lote.Fecha_lote = row["Fecha_hora"].ToDateTimeNullable();
                    // Each lote is applied and saved on its own, so a failure partway keeps the
                    // lotes already created.
                    db.Lotes.ApplyChanges(lote);
                    db.SaveChanges();
                }
                ret.Estado = true;
                // On success `string1` holds the number of grouped rows, which equals the number
                // of lotes created.
                ret.string1 = dts.Tables[0].Rows.Count.ToString();
                return ret;
            }
            catch (Exception ex)
            {
                ret.Estado = false;
                ret.Mensaje = "Error en la generacion de lotes de albaranes cosecha: " + ex.Message;
                ret.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                ret.AddException(ex);
                return ret;
            }
        }
    }
}
