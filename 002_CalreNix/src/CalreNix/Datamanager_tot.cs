/*
 * Provides part of a data-access class that runs LINQ and raw SQL queries against the shared `db`
 * context. It covers transporter grouping, lookups of configuration, EMCS and AICA records, lot
 * recalculation for copage documents, address renumbering and document date updates. Most methods
 * wrap their result in an `ObjGlobal`: `Estado` reports success or a match, the payload is stored
 * with `Serializa`, and any exception is caught and recorded in `Mensaje` plus `AddException`
 * instead of being thrown. A few helpers return plain values or SQL fragments for callers to build
 * on. Methods that issue several update commands run them inside a `TransactionScope`.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Data.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity;
using Globales;
using BelteFen;
using System.Data.Entity.Migrations.Model;
using System.Data.SqlClient;
using System.Data.Entity.Migrations;
using Mapster;
using System.Transactions;
using System.Data.Entity.SqlServer;
using System.Data.Common;
using Object = System.Object;

namespace CalreNix
{
    public partial class DataManager
    {
        /// <summary>
        /// Loads the given transporters and groups them by group code, so each dictionary key maps
        /// to every listed transporter billed under it. For example, A with no group and B grouped
        /// under A both land under key "A". `Estado` is set true only when at least one row is
        /// found; otherwise an empty dictionary is still serialized and `Estado` keeps its default.
        /// </summary>
        public ObjGlobal AGRUPADOS_TRANSPORTISTA_GET_DICT(List<string> listPersonas)
        {
            ObjGlobal retorno = new ObjGlobal();

            try
            {
                #region Generales

                // The CASE makes a transporter with no grouped code act as its own group, so no
                // row ends up with a null key.
                string sql = "select Codigo, CASE WHEN Fk_codigo_transportista_agrupado IS NULL THEN codigo ELSE Fk_codigo_transportista_agrupado END AS CodigoGrupo,";
                sql += "Precio_liquidacion_transportista as Precio from Personas where transportista = 1";
                // The code list is turned into SQL text by `Funciones.GetAggregateListSql` and
                // appended to the query, not passed as a parameter.
                sql += " AND Codigo IN " + Funciones.GetAggregateListSql(listPersonas);
                var listado = db.ExecuteStoreQuery<DTO_Persona_CodigoGrupo_Precio>(sql).ToList();

                Dictionary<string, List<DTO_Persona_CodigoGrupo_Precio>> resultado = new Dictionary<string, List<DTO_Persona_CodigoGrupo_Precio>>();
                if (listado.Any())
                {
                    // Each grouped row is copied into a new DTO, so the dictionary does not hold
                    // the query's own row objects.
                    resultado = listado.GroupBy(x => x.CodigoGrupo).ToDictionary(x => x.Key,
                        x => x.Select(y => new DTO_Persona_CodigoGrupo_Precio { Codigo = y.Codigo, CodigoGrupo = y.CodigoGrupo, Precio = y.Precio }).ToList());

                    retorno.Estado = true;

                }
                // Serialized outside the `if`, so callers always get a dictionary payload when the
                // query does not throw.
                retorno.Serializa(resultado);
                #endregion
            }
            catch (Exception ex)
            {
                retorno.Estado = false;
                retorno.Mensaje = ex.Message;
                // The inner exception message, when present, is appended after a carriage return
                // so both levels reach the caller; the other catch blocks below repeat this
                // pattern.
                retorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                retorno.AddException(ex);
            }
            return retorno;
        }
        /// <summary>
        /// Returns true when at least one copage line is linked to any liquidation line of the
        /// given harvest delivery note, matched on serie and numero.
        /// </summary>
        public bool AlbaranCosechaEnCopage(string serie, long numero)
        {

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("SELECT COUNT(*)");
            sql.AppendLine("FROM Copages_lineas");
            sql.AppendLine("WHERE Fk_alb_liq_lin IN (SELECT Id FROM Alb_liq_lin WHERE Serie = {0} AND Numero = {1})");

            // Serie and numero go in as store-query parameters for `{0}` and `{1}`; a null serie
            // is sent as an empty string.
            if(db.ExecuteStoreQuery<int>(sql.ToString(), serie ?? string.Empty, numero).FirstOrDefault() == 0)
                return false;

            return true;

        }
        /// <summary>
        /// Finds the configuration row for one section, campaign and article. When nothing matches,
        /// `Estado` is false with no `Mensaje`, which tells a plain miss apart from an exception.
        /// </summary>
        public ObjGlobal CONFIG_SEC_CAMP_ART__GET_BYOBJ(Config_sec_camp_art obj)
        {
            ObjGlobal retorno = new ObjGlobal();
            try
            {

                var dato = db.Config_sec_camp_art.FirstOrDefault(x => x.Fk_seccion == obj.Fk_seccion && x.Fk_campaña == obj.Fk_campaña && x.Fk_articulo == obj.Fk_articulo);
                if (dato != null)
                {
                    retorno.Serializa(dato);
                    retorno.Estado = true;
                }
                else
                {
                    retorno.Estado = false;
                }
            }
            catch (Exception ex)
            {
                retorno.Estado = false;
                retorno.Mensaje = ex.Message;
                retorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                retorno.AddException(ex);
            }
            return retorno;
        }
        /// <summary>
        /// Duplicate-description check: `Estado` true means another price record, with a different
        /// Id, has the same description in the same section and campaign. Excluding the item's own
        /// Id stops an edited record from matching itself. An exception also leaves `Estado` false,
        /// so `Mensaje` shows which case occurred.
        /// </summary>
        public ObjGlobal PRECIOS_CAMPAÑA_EXISTE_BY_DESCRIPCION_SOLO(Precios_campañas item)
        {
            ObjGlobal retorno = new ObjGlobal();
            try
            {

                var dato = db.Precios_campañas.Any(x => x.Id != item.Id && x.Descripcion == item.Descripcion
                && x.Fk_seccion == item.Fk_seccion && x.Fk_campaña == item.Fk_campaña);
                retorno.Estado = dato;

            }
            catch (Exception ex)
            {
                retorno.Estado = false;
                retorno.Mensaje = ex.Message;
                retorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                retorno.AddException(ex);
            }
            return retorno;
        }
        /// <summary>
        /// Rebuilds the lots produced by a copage document. Only serie type "CP" is handled; any
        /// other type returns `Estado` false with no message, as does a copage that cannot be
        /// found.
        /// </summary>
        public ObjGlobal RECALCULAR_REPARTO_VARIEDADES_BY_SERIENUMERO(BelteFen.SerieNumero sernum)
        {
            ObjGlobal retorno = new ObjGlobal();
            retorno.Estado = false;
            try
            {
                if (sernum.SerieTipoDoc == "CP")
                {
                    var repLotes = new LoteRepository(db, this.Variables);
                    var cop = db.Copages.Include("Centro").Include("Copages_lineas").FirstOrDefault(x => x.Fk_serie == sernum.Serie && x.Numero == sernum.Numero);
                    if (cop == null)
                    {
                        return retorno;
                    }
                    // Lines marked "E" are grouped by article and lot so each resulting lot is
                    // updated once; the group's first line supplies the lot attributes.
                    var listLineasS = cop.Copages_lineas.Where(x => x.E_S == "E").ToList().GroupBy(x => new { x.Fk_articulo, x.Lote });
                    foreach (var aux in listLineasS.ToList())
                    {
                        var linea = aux.First();
                        // The weighting input is every "S" line of the copage, whatever the group,
                        // so each iteration passes the same list to the calculations.
                        var listLinEntrada = cop.Copages_lineas.Where(x => x.E_S == "S").ToList()
                            .Select(x => new LoteDTO { Fk_articulo = x.Fk_articulo, Lote = x.Lote, Cantidad = x.Cantidad.ToDecimal() }).ToList();
                        var lot = repLotes.GetByClaves(linea.Fk_articulo, linea.Lote);

                        if (lot == null)
                            lot = new Lote();

                        // `DateTime.MinValue` counts as no date: the lot date falls back to today
                        // at minimum time, and the expiry and best-before dates become null.
                        lot.Fecha_lote = linea.Fecha_lote_lote != null && linea.Fecha_lote_lote != DateTime.MinValue ? linea.Fecha_lote_lote : DateTime.Now.ToDateTimeHoraMinima();
                        lot.Fecha_caducidad = linea.Fecha_caducidad_lote != DateTime.MinValue ? linea.Fecha_caducidad_lote :(DateTime?)null;
                        lot.Fecha_consumo_preferente = linea.Fecha_consumo_preferente_lote != DateTime.MinValue ? linea.Fecha_consumo_preferente_lote : (DateTime?)null;
                        lot.Grado = linea.Grado;
                        lot.Grado_oficial = linea.Grado_oficial;
                        // An empty Id means `GetByClaves` found no lot, so the new lot gets its
                        // keys here, and its lot date is replaced by the line's registration date
                        // instead of the value set above.
                        if (lot.Id == Guid.Empty)
                        {
                            lot.Id = Guid.NewGuid();
                            lot.Fk_articulo = linea.Fk_articulo;
                            lot.Lote1 = linea.Lote;
                            lot.Fecha_lote = linea.Fecha_alta_lote;
                        }

                        // When the variety weighting succeeds, the lot's stored variety rows are
                        // deleted with SQL and rebuilt from the result, and the grade comes from
                        // the result.
                        var regla = repLotes.CalculoPonderadoVariedades(listLinEntrada, cop.Fecha.GetValueOrDefault());

                        if (regla.Estado)
                        {
                            db.ExecuteStoreCommand(string.Format("DELETE FROM Lotes_variedades WHERE Fk_id_lote='{0}'", lot.Id));
                            var reg = regla.DeSerializa<LoteDTO>();
                            lot.Grado = reg.Grado;
                            foreach (var aux1 in reg.LotesVariedades)
                            {
                                Lotes_variedades v = new Lotes_variedades();
                                v.Id = Guid.NewGuid();
                                v.Fk_id_lote = lot.Id;
                                v.Fk_articulo = aux1.Fk_articulo;
                                v.Proporcion = aux1.Proporcion;

                                lot.Lotes_variedades.Add(v);
                            }
                        }

                        // The vintage weighting repeats the same steps for `Lotes_añadas`. It also
                        // sets the grade, so when both calculations succeed the vintage result's
                        // grade is the one kept.
                        var regaña = repLotes.CalculoPonderadoAñadas(listLinEntrada, cop.Fecha.GetValueOrDefault());

                        if (regaña.Estado)
                        {
                            db.ExecuteStoreCommand(string.Format("DELETE FROM Lotes_añadas WHERE Fk_id_lote='{0}'", lot.Id));
                            var reg = regaña.DeSerializa<LoteDTO>();
                            lot.Grado = reg.Grado;
                            foreach (var aux1 in reg.LotesAñadas)
                            {
                                Lotes_añadas v = new Lotes_añadas();
                                v.Id = Guid.NewGuid();
                                v.Fk_id_lote = lot.Id;
                                v.Añada = aux1.Añada;
                                v.Proporcion = aux1.Proporcion;

                                lot.Lotes_añadas.Add(v);
                            }
                        }
                        // Label and vintage are only overwritten when the line carries a non-blank
                        // label or a vintage above zero.
                        if (!string.IsNullOrWhiteSpace(linea.Lote_etiqueta))
                            lot.Lote_etiqueta = linea.Lote_etiqueta;
                        if (linea.Añada != null && linea.Añada > 0)
                            lot.Añada = linea.Añada;

                        // Each lot is saved on its own with no surrounding transaction, so an
                        // exception on a later group leaves earlier lots already saved.
                        db.Lotes.ApplyChanges(lot);
                        db.SaveChanges();
                    }
                    // Set after the loop, so a copage with no "E" lines still reports success.
                    retorno.Estado = true;
                }
                return retorno;
            }
            catch (Exception ex)
            {
                retorno.Estado = false;
                retorno.Mensaje = ex.Message;
                retorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                retorno.AddException(ex);
            }
            return retorno;
        }
        /// <summary>
        /// Builds the grouped sales-invoice lot lines used for automatic purchase invoicing. The
        /// command timeout is raised to 600 seconds for this query, and the previous value is put
        /// back after the query returns.
        /// </summary>
        public ObjGlobal Facturas_venta_lineas_Get_Dto_auto_fac_alb_compra(DTO_Auto_fac_alb_compra_y_OE cond)
        {
            ObjGlobal retorno = new ObjGlobal();
            try
            {
                #region Devolución
                var olds = db.CommandTimeout;
                db.CommandTimeout = 600;
                // The query reads invoice lines with a lot within the date range and leaves out
                // lines flagged `Gen_otra_empresa` and articles marked `No_intercompany`. The
                // tariff is taken from the invoice, then the customer's usual tariff, then
                // `cond.TarifaPorDefecto`. For example, invoice tariff 0 and customer tariff 3
                // give 3, and both 0 give the default. The `{3}`–`{5}` series, centre and company
                // filters are empty strings when those conditions are not set. Results are grouped
                // with summed quantity and a line count.
                string sql1 = string.Format(@"SELECT Fk_centro as Centro,Fk_empresa as Empresa, Articulo,Tarifa,Precio_bruto,Almacen,Lote,Serie,Numero
                ,SUM(Cantidad) as Cantidad,COUNT(Articulo) as Cuenta
                FROM(
                select F.Fk_centro,F.Fk_empresa,L.Articulo,LOTES.Almacen,LOTES.Lote,F.Serie,F.Numero,
                CASE WHEN ISNULL(F.Tarifa,0)=0 THEN 
	                CASE WHEN ISNULL(P.Tarifa_habitual,0)=0  THEN {0}
		                ELSE P.Tarifa_habitual END
	                ELSE F.Tarifa 
	                END as Tarifa
                ,L.Precio_bruto,LOTES.Cantidad
                FROM 
                Facturas_venta F INNER JOIN Facturas_venta_lineas L ON F.Serie=L.Serie AND F.Numero=L.Numero LEFT OUTER JOIN Personas P ON F.Codigo_cliente=P.Codigo
                LEFT OUTER JOIN Articulos A ON L.Articulo=A.Codigo
                LEFT OUTER JOIN Facturas_venta_lineas_lotes LOTES ON LOTES.fk_id_linea=L.Id
                WHERE F.Fecha_hora>={1} AND F.Fecha_hora<={2} AND ISNULL(Gen_otra_empresa,0)=0 AND Lote IS NOT NULL AND ISNULL(A.No_intercompany,0)=0
                {3}     
                {4}     
                {5}     
                ) A
                GROUP BY Fk_centro,Fk_empresa,Articulo,Tarifa,precio_bruto,Almacen,Lote,Serie,Numero"
                        , cond.TarifaPorDefecto, cond.FechaDesde.DTSqlServerHoraMin(), cond.FechaHasta.DTSqlServerHoraMax()
                        , cond.SeriesOrigen.Any() ? " AND F.Serie IN " + Funciones.GetAggregateListSql(cond.SeriesOrigen) : ""
                        , cond.Centro.HasValue ? string.Format(" AND F.Fk_centro={0}", cond.Centro) : ""
                        , cond.Empresa.HasValue ? string.Format(" AND F.Fk_empresa={0}", cond.Empresa) : "");

                var listado = db.ExecuteStoreQuery<DTO_Auto_fac_alb__OE_lin>(sql1).ToList();
                retorno.Serializa(listado);
                retorno.Estado = true;
                db.CommandTimeout = olds;
                #endregion
            }
            catch (Exception ex)
            {
                retorno.Estado = false;
                retorno.Mensaje = ex.Message;
                retorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                retorno.AddException(ex);
            }
            return retorno;
        }
        /// <summary>
        /// Returns a SQL fragment to append to a WHERE clause. `entitat` is the table alias whose
        /// `Codigo_cliente` and `Representante1` columns are compared. An empty representative
        /// gives an empty string, so no filter is applied. For alias "F" and "R1" with the
        /// parameter off, the result is " AND ((SELECT Fk_representante1 FROM Personas WHERE
        /// Codigo=F.Codigo_cliente)='R1' OR F.Representante1='R1')".
        /// </summary>
        public string GetFiltreRepresentant(string entitat, string representant)
        {

            if (!representant.HasValue())
                return "";
            // Single quotes are doubled so the value stays inside the quoted SQL literal it is
            // placed in.
            representant = representant.Replace("'", "''");
            // The flag is read from the first `parametros` row; a null value counts as false.
            var noverDocDeotroRepresentant = db.ExecuteStoreQuery<bool>(@"SELECT TOP 1 ISNULL(No_ver_docs_de_otro_repre,0) AS No_ver_docs_de_otro_repre FROM parametros").FirstOrDefault();
            string filtre = "";
            if (noverDocDeotroRepresentant)//El recibo de  entidad no tiene representante asi q solo filtramos por el cliente
            {
                filtre = " AND (SELECT Fk_representante1 FROM Personas WHERE Codigo=" + entitat + ".Codigo_cliente)='" + representant + "'";
            }
            else
            {
                filtre = " AND ((SELECT Fk_representante1 FROM Personas WHERE Codigo=" + entitat + ".Codigo_cliente)='" + representant + "' OR " + entitat + ".Representante1='" + representant + "')";
            }
            return filtre;
        }
        /// <summary>
        /// Returns the account set on the sales-invoice series only when
        /// `Prioridad_cuenta_contable` equals 0. Any other priority, an unknown series or a series
        /// with no account gives an empty string. A `Parametros` row must exist, since `parametro`
        /// is used without a null check.
        /// </summary>
        public static string GetCuentaContableForzadaBySerieFacVenta(string serie, Entities dbParam)
        {
            var parametro = dbParam.Parametros.FirstOrDefault();
            if (parametro.Prioridad_cuenta_contable != null
                && parametro.Prioridad_cuenta_contable != null && parametro.Prioridad_cuenta_contable.Value == 0)//Ninguna
            {
                var serieConf = dbParam.Series_facturas_venta.FirstOrDefault(x => x.Serie == serie);

                if (serieConf != null && serieConf.Fk_cuenta_contable.HasValue())
                {
                    return serieConf.Fk_cuenta_contable;

                }
                return string.Empty;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Looks up an EMCS record by Id when one is given, then by ARC when one is given. The ARC
        /// lookup runs second and replaces the Id result, even with null when no ARC matches. When
        /// nothing is found, `Estado` keeps its default and no message is set.
        /// </summary>
        public ObjGlobal Emcs_GetById_o_Arc(ObjGlobal obj)
        {
            ObjGlobal retorno = new ObjGlobal();
            try
            {
                var objEmcs = obj.DeSerializa<Emcs>();

                Emcs resul = null;
                if (objEmcs.Id != Guid.Empty)
                {
                    resul = db.Emcss.FirstOrDefault(e => e.Id == objEmcs.Id);
                }
                if (!objEmcs.Arc.IsNullOrEmptyOrWhiteSpace())
                {
                    resul = db.Emcss.FirstOrDefault(e => e.Arc == objEmcs.Arc);
                }

                if (resul != null)
                {
                    retorno.Estado = true;
                    retorno.Serializa<Emcs>(resul);
                    return retorno;
                }
            }
            catch (Exception ex)
            {
                retorno.Estado = false;
                retorno.Mensaje = ex.Message;
                retorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                retorno.AddException(ex);
                return retorno;
            }
            return retorno;
        }
        /// <summary>
        /// Only an Id lookup is done; an empty Id or an unknown Id returns with `Estado` at its
        /// default and no payload.
        /// </summary>
        public ObjGlobal Aica_vino_mosto_GetById(ObjGlobal obj)
        {
            ObjGlobal retorno = new ObjGlobal();
            try
            {
                var obAica = obj.DeSerializa<Aica_vino_mosto>();

                Aica_vino_mosto resul = null;
                if (obAica.Id != Guid.Empty)
                {
                    resul = db.Aica_vino_mosto.FirstOrDefault(e => e.Id == obAica.Id);
                }

                if (resul != null)
                {
                    retorno.Estado = true;
                    retorno.Serializa<Aica_vino_mosto>(resul);
                    return retorno;
                }
            }
            catch (Exception ex)
            {
                retorno.Estado = false;
                retorno.Mensaje = ex.Message;
                retorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                retorno.AddException(ex);
                return retorno;
            }
            return retorno;
        }
        /// <summary>
        /// Gives a number to every address that has no `Id_numero`. Within each person, numbering
        /// continues from the highest existing number. The usual fiscal address comes first, then
        /// the default one. For example, a person with 1 and 2 plus two unnumbered addresses gets 3
        /// and 4. `Complete` is reached only after all updates, so an exception rolls back every
        /// change.
        /// </summary>
        public ObjGlobal DIRECCIONES_RENUMERACION_ID_AUXILIAR()
        {
            ObjGlobal retorno = new ObjGlobal();
            using (var scope = new TransactionScope())
            {
                try
                {
                    var listado = db.Personas_direcciones.ToList().GroupBy(x => x.Codigo_persona).ToList();
                    foreach (var item in listado)
                    {
                        var idnumerovalido = item.ToList().Max(x => x.Id_numero).ToInt();
                        var sinrep = item.ToList().Where(x => !x.Id_numero.HasValue).OrderByDescending(x => x.Fiscal_habitual)
                            .ThenByDescending(x => x.Predeterminada).ThenBy(x => x.Id_numero).ToList();
                        foreach (var item1 in sinrep.ToList())
                        {
                            idnumerovalido++;
                            // Each update targets one address by its own `Codigo`, so the number
                            // assigned to it does not affect the person's other addresses.
                            db.ExecuteStoreCommand(string.Format("UPDATE Personas_direcciones SET Id_numero={0} WHERE Codigo='{1}'", idnumerovalido, item1.Codigo.ToString()));
                        }
                    }
                    retorno.Estado = true;
                    scope.Complete();
                }
                catch (Exception ex)
                {
                    scope.Dispose();
                    retorno.Estado = false;
                    retorno.Mensaje = ex.Message;
                    retorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                    retorno.AddException(ex);
                    return retorno;
                }
            }
            return retorno;
        }
        /// <summary>
        /// Stamps `Fecha_reto` with the current time on each listed document, choosing the table
        /// from the serie type. "AV" maps to sales delivery notes, "FS" to simplified invoices, and
        /// any other type to purchase delivery notes. All updates share one transaction scope.
        /// </summary>
        public ObjGlobal RETO_UPDATEA_FECHA_RETO_BY_LISTA_SERIE_NUMERO(List<SerieNumero> lista)
        {
            ObjGlobal retorno = new ObjGlobal();
            using (var scope = new TransactionScope())
            {
                try
                {

                    foreach (var item in lista)
                    {
                        string tipo = "Alb_compra";
                        if (item.SerieTipoDoc == "AV")
                            tipo = "Alb_venta";
                        if(item.SerieTipoDoc == "FS")
                            tipo = "Facturas_simpl_cabecera";
                        // The doubled braces come out of `string.Format` as `{0}` and `{1}`, which
                        // `ExecuteStoreCommand` then fills with serie and numero as parameters.
                        // `DateTime.Now` is read again on every pass, so timestamps can differ
                        // slightly between documents.
                        db.ExecuteStoreCommand(string.Format("UPDATE {0} SET Fecha_reto={1} WHERE Serie={{0}} AND Numero={{1}}",tipo, DateTime.Now.DTSqlServer()), item.Serie ?? string.Empty, item.Numero);
                    }
                    retorno.Estado = true;
                    scope.Complete();
                }
                catch (Exception ex)
                {
                    scope.Dispose();
                    retorno.Estado = false;
                    retorno.Mensaje = ex.Message;
                    retorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                    retorno.AddException(ex);
                    return retorno;
                }
            }
            return retorno;
        }
        /// <summary>
        /// Reports whether a sales delivery note ("AV") or a transfer ("TC") has a non-empty EMCS
        /// number, returning the answer as a serialized bool with `Estado` true. For any other
        /// type, `Estado` stays false and there is no payload.
        /// </summary>
        public ObjGlobal DocumentoTieneARC(BelteFen.SerieNumero sernum)
        {
            ObjGlobal retorno = new ObjGlobal();
            retorno.Estado = false;
            try
            {
                if (sernum.SerieTipoDoc == "AV")
                {
                    var tieneARCAV = db.Alb_venta.Any(x => x.Serie==sernum.Serie && x.Numero==sernum.Numero && x.Numero_EMCS!=null && x.Numero_EMCS !="");
                    if (tieneARCAV)
                    {
                        retorno.Serializa(true);
                    }
                    else
                    {
                        retorno.Serializa(false);
                    }
                    retorno.Estado = true;
                }
                if (sernum.SerieTipoDoc == "TC")
                {
                    var tieneARTC = db.Traspasos.Any(x => x.Fk_serie == sernum.Serie && x.Numero == sernum.Numero && x.Numero_EMCS != null && x.Numero_EMCS != "");
                    if (tieneARTC)
                    {
                        retorno.Serializa(true);
                    }
                    else
                    {
                        retorno.Serializa(false);
                    }
                    retorno.Estado = true;
                }

            }
            catch (Exception ex)
            {
                retorno.Estado = false;
                retorno.Mensaje = ex.Message;
                retorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                retorno.AddException(ex);
            }
            return retorno;
        }
    }
}
