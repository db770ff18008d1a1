/*
 * Builds SQL Server query text that selects delivery notes from the V_AlbLiq view and its joined
 * line, parameter and participant views, filtered by a list of CosechasCondicion objects, and runs
 * some of those queries. Every builder follows one pattern: a fixed FROM/join block ending in
 * "WHERE 1=0", then one "OR (1=1 AND ...)" group per condition. A row therefore matches if it
 * satisfies any one condition, and an empty condition list matches nothing. The private and public
 * builders also store the FROM block in the shared Base member as a side effect, so whichever
 * builder ran last decides what Base holds. The DataSet methods send several statements in one
 * batch and name the resulting tables by position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BelteFen;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Data.Objects;
using System.Data.EntityClient;
using Globales;

namespace CalreNix
{
    public partial class Alb_liqRepository : Repository<Alb_liq>
    {
        /// <summary>
        /// Returns the FROM/WHERE tail for the member-notice listing; the caller prefixes its own
        /// SELECT. The extra join to V_PersonasDireccionEnvioHabitual on the participant's Persona
        /// adds the address columns. Unlike the other builders here, it applies no company or
        /// Id_Filtro filter. Example with two conditions, one Liquidado and one NumeroDesde=10:
        /// "WHERE 1=0 OR (1=1 AND V_AlbLiq.Liquidado=1) OR (1=1 AND V_AlbLiq.Numero&gt;=10)".
        /// </summary>
        private string ConsultaBaseAvisosASocios(List<CosechasCondicion> ListCondiciones)
        {
            // Base is assigned, not appended to, so each call replaces whatever an earlier builder
            // left there.
            Base = " FROM V_AlbLiq" +
                            @"
						LEFT OUTER JOIN V_AlbLiqLin 
							ON V_AlbLiq.Serie=V_AlbLiqLin.Serie
							AND V_AlbLiq.Numero=V_AlbLiqLin.Numero
						LEFT OUTER JOIN V_AlbLiqLinParam
							ON V_AlbLiqLin.Serie=V_AlbLiqLinParam.Serie
							AND V_AlbLiqLin.Numero=V_AlbLiqLinParam.Numero
						LEFT OUTER JOIN V_AlbLiqLinParamFijosPorColumnas
							ON V_AlbLiqLin.Serie=V_AlbLiqLinParamFijosPorColumnas.Serie
							AND V_AlbLiqLin.Numero=V_AlbLiqLinParamFijosPorColumnas.Numero
						LEFT OUTER JOIN V_AlbLiqLinPart
							ON V_AlbLiqLin.Serie=V_AlbLiqLinPart.Serie
							AND V_AlbLiqLin.Numero=V_AlbLiqLinPart.Numero
							AND V_AlbLiqLin.Linea=V_AlbLiqLinPart.Linea
						LEFT OUTER JOIN V_PersonasDireccionEnvioHabitual
							ON V_AlbLiqLinPart.Persona=V_PersonasDireccionEnvioHabitual.Codigo_persona
						WHERE 1=0";

            // Collects the OR groups separately so that the return value is Base followed by all
            // groups.
            String SqlConds = "";
            foreach (CosechasCondicion CondicionCosecha in ListCondiciones)
            {
                // The leading "1=1" lets every later filter start with " AND ", and a condition
                // with no filters set yields "OR (1=1)", which matches every joined row.
                SqlConds += " OR (1=1";
                if (CondicionCosecha.ListTiposLiquidacion != null && CondicionCosecha.ListTiposLiquidacion.Any())
                {
                    // The second argument to GetAggregateListSql is passed as true here, while the
                    // DataSet methods below pass false.
                    SqlConds += @" AND V_AlbLiq.Tipo_liq IN " + Globales.Funciones.GetAggregateListSql(CondicionCosecha.ListTiposLiquidacion, true);
                }
                // Only the Liquidado and NoLiquidado options add a clause, so any other option
                // leaves the liquidated state unfiltered.
                if (CondicionCosecha.OpcionLiquidados == OpcionLiquidadosEnum.Liquidado)
                {
                    SqlConds += @" AND V_AlbLiq.Liquidado=1";
                }
                if (CondicionCosecha.OpcionLiquidados == OpcionLiquidadosEnum.NoLiquidado)
                {
                    SqlConds += @" AND V_AlbLiq.Liquidado=0";
                }
                if (CondicionCosecha.ListSeries != null && CondicionCosecha.ListSeries.Count > 0)
                {
                    SqlConds += SqlSeries(CondicionCosecha.ListSeries);
                }
                if (CondicionCosecha.ListSecciones != null && CondicionCosecha.ListSecciones.Count > 0)
                {
                    SqlConds += Globales.Funciones.SqlAndOr(CondicionCosecha.ListSecciones, "V_AlbLiq", "Fk_seccion");
                }
                if (CondicionCosecha.ListCampañas != null && CondicionCosecha.ListCampañas.Count > 0)
                {
                    SqlConds += sqlCampañas(CondicionCosecha.ListCampañas);
                }
                // A null or zero bound is treated as "no bound". For example, NumeroDesde=0 and
                // NumeroHasta=50 adds only "Numero<=50".
                if (CondicionCosecha.NumeroDesde != null && CondicionCosecha.NumeroDesde > 0)
                {
                    SqlConds += @" AND V_AlbLiq.Numero>=" + CondicionCosecha.NumeroDesde.ToString();
                }
                if (CondicionCosecha.NumeroHasta != null && CondicionCosecha.NumeroHasta > 0)
                {
                    SqlConds += @" AND V_AlbLiq.Numero<=" + CondicionCosecha.NumeroHasta.ToString();
                }
                if (CondicionCosecha.ListClientes != null && CondicionCosecha.ListClientes.Count > 0)
                {
                    SqlConds += SqlPersonas(CondicionCosecha.ListClientes);
                }
                if (CondicionCosecha.ListArticulos != null && CondicionCosecha.ListArticulos.Count > 0)
                {
                    SqlConds += SqlArticulos(CondicionCosecha.ListArticulos);
                }
                // Only this builder checks EsFechaValida before adding the date bounds; the other
                // builders test the dates against null instead.
                if (CondicionCosecha.FechaInicio.EsFechaValida())
                {
                    // The helper's result is concatenated into the string before String.Format
                    // runs, so the whole clause text is the format string.
                    SqlConds += String.Format(@" AND V_AlbLiq.Fecha >= " + Globales.Funciones.DTSqlServerHoraMin(CondicionCosecha.FechaInicio.ToDateTime()));
                }
                if (CondicionCosecha.FechaFin.EsFechaValida())
                {
                    SqlConds += String.Format(@" AND V_AlbLiq.Fecha <= " + Globales.Funciones.DTSqlServerHoraMax(CondicionCosecha.FechaFin.ToDateTime()));
                }
                if (CondicionCosecha.ListParametrosAnalisisCondiciones != null && CondicionCosecha.ListParametrosAnalisisCondiciones.Count > 0)
                {
                    SqlConds += SqlParametros(CondicionCosecha.ListParametrosAnalisisCondiciones);
                }

                // Closes the group opened for this condition; each condition contributes exactly
                // one balanced pair of parentheses.
                SqlConds += ")";
            }
            return Base + SqlConds;
        }

        /// <summary>
        /// Same FROM/WHERE tail as ConsultaBase, plus a join to V_AlbLiqLinParamFijosPorColumnas.
        /// It adds company (Fk_empresa) and Id_Filtro filters, and it appends the settlement-type
        /// filter near the end of each group. Order inside a group does not change which rows
        /// match, because every filter is joined by AND.
        /// </summary>
        private string ConsultaBaseDiario(List<CosechasCondicion> ListCondiciones)
        {
            Base = " FROM V_AlbLiq" +
                            @"
						LEFT OUTER JOIN V_AlbLiqLin 
							ON V_AlbLiq.Serie=V_AlbLiqLin.Serie
							AND V_AlbLiq.Numero=V_AlbLiqLin.Numero
						LEFT OUTER JOIN V_AlbLiqLinParam
							ON V_AlbLiqLin.Serie=V_AlbLiqLinParam.Serie
							AND V_AlbLiqLin.Numero=V_AlbLiqLinParam.Numero
						LEFT OUTER JOIN V_AlbLiqLinParamFijosPorColumnas
							ON V_AlbLiqLin.Serie=V_AlbLiqLinParamFijosPorColumnas.Serie
							AND V_AlbLiqLin.Numero=V_AlbLiqLinParamFijosPorColumnas.Numero
						LEFT OUTER JOIN V_AlbLiqLinPart
							ON V_AlbLiqLin.Serie=V_AlbLiqLinPart.Serie
							AND V_AlbLiqLin.Numero=V_AlbLiqLinPart.Numero
							AND V_AlbLiqLin.Linea=V_AlbLiqLinPart.Linea  
						WHERE 1=0";

            String SqlConds = "";
            foreach (CosechasCondicion CondicionCosecha in ListCondiciones)
            {
                SqlConds += " OR (1=1";
                if (CondicionCosecha.OpcionLiquidados == OpcionLiquidadosEnum.Liquidado)
                {
                    SqlConds += @" AND V_AlbLiq.Liquidado=1";
                }
                if (CondicionCosecha.OpcionLiquidados == OpcionLiquidadosEnum.NoLiquidado)
                {
                    SqlConds += @" AND V_AlbLiq.Liquidado=0";
                }
                if (CondicionCosecha.ListSeries != null && CondicionCosecha.ListSeries.Count > 0)
                {
                    SqlConds += SqlSeries(CondicionCosecha.ListSeries);
                }
                if (CondicionCosecha.ListSecciones != null && CondicionCosecha.ListSecciones.Count > 0)
                {
                    SqlConds += Globales.Funciones.SqlAndOr(CondicionCosecha.ListSecciones, "V_AlbLiq", "Fk_seccion");
                }
                if (CondicionCosecha.ListCampañas != null && CondicionCosecha.ListCampañas.Count > 0)
                {
                    SqlConds += sqlCampañas(CondicionCosecha.ListCampañas);
                }
                if (CondicionCosecha.ListEmpresas != null && CondicionCosecha.ListEmpresas.Count > 0)
                {
                    SqlConds += Globales.Funciones.SqlAndOr(CondicionCosecha.ListEmpresas, "V_AlbLiq", "Fk_empresa");
                }
                if (CondicionCosecha.NumeroDesde != null && CondicionCosecha.NumeroDesde > 0)
                {
                    SqlConds += @" AND V_AlbLiq.Numero>=" + CondicionCosecha.NumeroDesde.ToString();
                }
                if (CondicionCosecha.NumeroHasta != null && CondicionCosecha.NumeroHasta > 0)
                {
                    SqlConds += @" AND V_AlbLiq.Numero<=" + CondicionCosecha.NumeroHasta.ToString();
                }
                // Id_Filtro is embedded as a quoted literal with single quotes doubled. For
                // example, O'Neil becomes 'O''Neil'. Blank or whitespace-only values add no
                // clause.
                if (CondicionCosecha.Id_Filtro.IsNullOrEmptyOrWhiteSpace() == false)
                {
                    SqlConds += @" AND V_AlbLiq.Id_filtro='" + CondicionCosecha.Id_Filtro.Replace("'", "''") + "'";
                }
                if (CondicionCosecha.ListClientes != null && CondicionCosecha.ListClientes.Count > 0)
                {
                    SqlConds += SqlPersonas(CondicionCosecha.ListClientes);
                }
                if (CondicionCosecha.ListArticulos != null && CondicionCosecha.ListArticulos.Count > 0)
                {
                    SqlConds += SqlArticulos(CondicionCosecha.ListArticulos);
                }
                if (CondicionCosecha.ListTiposLiquidacion != null && CondicionCosecha.ListTiposLiquidacion.Any())
                {
                    SqlConds += @" AND V_AlbLiq.Tipo_liq IN " + Globales.Funciones.GetAggregateListSql(CondicionCosecha.ListTiposLiquidacion, true);
                }
                // Here a non-null FechaInicio always adds a bound. There is no EsFechaValida
                // check, unlike ConsultaBaseAvisosASocios.
                if (CondicionCosecha.FechaInicio != null)
                {
                    SqlConds += String.Format(@" AND V_AlbLiq.Fecha >= {0}", Globales.Funciones.DTSqlServerHoraMin(CondicionCosecha.FechaInicio.ToDateTime()));
                }
                if (CondicionCosecha.FechaFin != null)
                {
                    SqlConds += String.Format(@" AND V_AlbLiq.Fecha <= {0}", Globales.Funciones.DTSqlServerHoraMax(CondicionCosecha.FechaFin.ToDateTime()));
                }
                if (CondicionCosecha.ListParametrosAnalisisCondiciones != null && CondicionCosecha.ListParametrosAnalisisCondiciones.Count > 0)
                {
                    SqlConds += SqlParametros(CondicionCosecha.ListParametrosAnalisisCondiciones);
                }
                SqlConds += ")";
            }
            return Base + SqlConds;
        }

        /// <summary>
        /// Variant whose listing is split by article type. It INNER JOINs Articulos on the line's
        /// article code, so note lines whose article has no Articulos row drop out. Notes with no
        /// lines drop out too, because the null article code from the outer join cannot match.
        /// Client filtering goes through SqlCoopsSolsavik instead of SqlPersonas, and it adds a
        /// Socio2_codigo range.
        /// </summary>
        private string ConsultaBaseDiarioSolsavik(List<CosechasCondicion> ListCondiciones)
        {
            Base = " FROM V_AlbLiq" +
                            @"
						LEFT OUTER JOIN V_AlbLiqLin 
						ON V_AlbLiq.Serie=V_AlbLiqLin.Serie
						AND V_AlbLiq.Numero=V_AlbLiqLin.Numero
                        INNER JOIN Articulos 
                        ON dbo.Articulos.Codigo = dbo.V_AlbLiqLin.Articulo
						LEFT OUTER JOIN V_AlbLiqLinParamSolsavikFijosPorColumnas
						ON V_AlbLiqLin.Serie=V_AlbLiqLinParamSolsavikFijosPorColumnas.Serie
						AND V_AlbLiqLin.Numero=V_AlbLiqLinParamSolsavikFijosPorColumnas.Numero
						WHERE 1=0";

            string SqlConds = "";
            foreach (CosechasCondicion CondicionCosecha in ListCondiciones)
            {
                SqlConds += " OR (1=1";
                // The Planos report keeps articles whose sansa flag is 0 or NULL (ISNULL maps NULL
                // to 0). The Sansa report keeps only flag 1. Any other TipoRend leaves both kinds
                // in.
                if (CondicionCosecha.TipoRend == TipoListadoRend.Planos)
                {
                    SqlConds += " AND ISNULL(Articulos.sansa,0) = 0";
                }

                if (CondicionCosecha.TipoRend == TipoListadoRend.Sansa)
                {
                    SqlConds += " AND ISNULL(Articulos.sansa,0) = 1";
                }

                if (CondicionCosecha.OpcionLiquidados == OpcionLiquidadosEnum.Liquidado)
                {
                    SqlConds += @" AND V_AlbLiq.Liquidado=1";
                }
                if (CondicionCosecha.OpcionLiquidados == OpcionLiquidadosEnum.NoLiquidado)
                {
                    SqlConds += @" AND V_AlbLiq.Liquidado=0";
                }
                if (CondicionCosecha.ListSeries != null && CondicionCosecha.ListSeries.Count > 0)
                {
                    SqlConds += SqlSeries(CondicionCosecha.ListSeries);
                }
                if (CondicionCosecha.ListSecciones != null && CondicionCosecha.ListSecciones.Count > 0)
                {
                    SqlConds += Globales.Funciones.SqlAndOr(CondicionCosecha.ListSecciones, "V_AlbLiq", "Fk_seccion");
                }
                if (CondicionCosecha.ListCampañas != null && CondicionCosecha.ListCampañas.Count > 0)
                {
                    SqlConds += sqlCampañas(CondicionCosecha.ListCampañas);
                }
                if (CondicionCosecha.ListEmpresas != null && CondicionCosecha.ListEmpresas.Count > 0)
                {
                    SqlConds += Globales.Funciones.SqlAndOr(CondicionCosecha.ListEmpresas, "V_AlbLiq", "Fk_empresa");
                }
                if (CondicionCosecha.NumeroDesde != null && CondicionCosecha.NumeroDesde > 0)
                {
                    SqlConds += @" AND V_AlbLiq.Numero>=" + CondicionCosecha.NumeroDesde.ToString();
                }
                if (CondicionCosecha.NumeroHasta != null && CondicionCosecha.NumeroHasta > 0)
                {
                    SqlConds += @" AND V_AlbLiq.Numero<=" + CondicionCosecha.NumeroHasta.ToString();
                }
                // The lower member bound is tested against "" only, so a null DesdeSocio still
                // adds a clause and, through ?? "", becomes "Socio2_codigo>=''". The upper bound
                // is skipped for both null and empty.
                if (CondicionCosecha.DesdeSocio != "")
                {
                    // Member codes are compared as quoted strings, so the range is a text
                    // ordering. For example, '10' sorts before '9'.
                    SqlConds += @" AND V_AlbLiq.Socio2_codigo>='" + (CondicionCosecha.DesdeSocio ?? "").Replace("'", "''") + "'";
                }
                if (!string.IsNullOrEmpty(CondicionCosecha.HastaSocio))
                {
                    SqlConds += @" AND V_AlbLiq.Socio2_codigo<='" + (CondicionCosecha.HastaSocio ?? "").Replace("'", "''") + "'";
                }
                if (CondicionCosecha.ListClientes != null && CondicionCosecha.ListClientes.Count > 0)
                {
                    SqlConds += SqlCoopsSolsavik(CondicionCosecha.ListClientes);
                }
                if (CondicionCosecha.ListArticulos != null && CondicionCosecha.ListArticulos.Count > 0)
                {
                    SqlConds += SqlArticulos(CondicionCosecha.ListArticulos);
                }
                if (CondicionCosecha.FechaInicio != null)
                {
                    SqlConds += String.Format(@" AND V_AlbLiq.Fecha >= {0}", Globales.Funciones.DTSqlServerHoraMin(CondicionCosecha.FechaInicio.ToDateTime()));
                }
                if (CondicionCosecha.FechaFin != null)
                {
                    SqlConds += String.Format(@" AND V_AlbLiq.Fecha <= {0}", Globales.Funciones.DTSqlServerHoraMax(CondicionCosecha.FechaFin.ToDateTime()));
                }
                if (CondicionCosecha.ListParametrosAnalisisCondiciones != null && CondicionCosecha.ListParametrosAnalisisCondiciones.Count > 0)
                {
                    SqlConds += SqlParametros(CondicionCosecha.ListParametrosAnalisisCondiciones);
                }
                SqlConds += ")";
            }
            return Base + SqlConds;
        }

        /// <summary>
        /// Runs a query and returns the distinct Serie/Numero pairs of the notes matching any
        /// condition. ExecuteStoreQuery maps those two columns onto SerieNumero by name. The
        /// liquidated filters use Estado_liq_def for final settlement and Estado_liq_prov for
        /// provisional settlement, not the Liquidado column. This builder writes straight into the
        /// SELECT string and leaves Base untouched.
        /// </summary>
        public List<SerieNumero> GetListaSerieNumeroByCondiciones(List<CosechasCondicion> ListCondiciones)
        {
            // DISTINCT is needed because the line, parameter and participant joins repeat each
            // note once per joined row. The participant join here matches only on Serie and
            // Numero, not Linea.
            String SelectObtenerListaAlbaranes = @"SELECT DISTINCT V_AlbLiq.Serie,V_AlbLiq.Numero FROM V_AlbLiq LEFT OUTER JOIN V_AlbLiqLin 
                            ON V_AlbLiq.Serie = V_AlbLiqLin.Serie
                            AND V_AlbLiq.Numero = V_AlbLiqLin.Numero
                        LEFT OUTER JOIN V_AlbLiqLinParam
                            ON V_AlbLiqLin.Serie = V_AlbLiqLinParam.Serie
                            AND V_AlbLiqLin.Numero = V_AlbLiqLinParam.Numero
                        LEFT OUTER JOIN V_AlbLiqLinPart
                            ON V_AlbLiqLin.Serie = V_AlbLiqLinPart.Serie
                            AND V_AlbLiqLin.Numero = V_AlbLiqLinPart.Numero
                        WHERE 1 = 0";

            foreach (CosechasCondicion CondicionCosecha in ListCondiciones)
            {
                 SelectObtenerListaAlbaranes += " OR (1=1";
                 // ListaSerieNumero is read without a null check, so every condition must carry a
                 // non-null list. When the list has items, the " WHERE " in GenerateSqlFilter's
                 // output is turned into " AND (" and a ")" is appended, which nests the pair
                 // filter inside this condition's group.
                 SelectObtenerListaAlbaranes += CondicionCosecha.ListaSerieNumero.Count > 0 ? GenerateSqlFilter(CondicionCosecha.ListaSerieNumero, "V_AlbLiq").Replace(" WHERE ", " AND (") + ")" : string.Empty;
                if (CondicionCosecha.OpcionLiquidados == OpcionLiquidadosEnum.Liquidado)
                {

                    SelectObtenerListaAlbaranes += @" AND V_AlbLiq.Estado_liq_def=1";
                }
                if (CondicionCosecha.OpcionLiquidados == OpcionLiquidadosEnum.NoLiquidado)
                {

                    SelectObtenerListaAlbaranes += @" AND V_AlbLiq.Estado_liq_def=0";
                }
                // The final and provisional options are independent. Setting
                // OpcionLiquidados=Liquidado and OpcionLiquidadosProvisionalmente=NoLiquidado adds
                // both "Estado_liq_def=1" and "Estado_liq_prov=0".
                if (CondicionCosecha.OpcionLiquidadosProvisionalmente == OpcionLiquidadosEnum.Liquidado)
                {

                    SelectObtenerListaAlbaranes += @" AND V_AlbLiq.Estado_liq_prov=1";
                }
                if (CondicionCosecha.OpcionLiquidadosProvisionalmente == OpcionLiquidadosEnum.NoLiquidado)
                {

                    SelectObtenerListaAlbaranes += @" AND V_AlbLiq.Estado_liq_prov=0";
                }
                if (CondicionCosecha.ListSeries != null && CondicionCosecha.ListSeries.Count > 0)
                {

                    SelectObtenerListaAlbaranes += SqlSeries(CondicionCosecha.ListSeries);
                }
                if (CondicionCosecha.ListSecciones != null && CondicionCosecha.ListSecciones.Count > 0)
                {

                    SelectObtenerListaAlbaranes += Globales.Funciones.SqlAndOr(CondicionCosecha.ListSecciones, "V_AlbLiq", "Fk_seccion");
                }
                if (CondicionCosecha.ListCampañas != null && CondicionCosecha.ListCampañas.Count > 0)
                {

                    SelectObtenerListaAlbaranes += sqlCampañas(CondicionCosecha.ListCampañas);
                }
                if (CondicionCosecha.ListEmpresas != null && CondicionCosecha.ListEmpresas.Count > 0)
                {

                    SelectObtenerListaAlbaranes += Globales.Funciones.SqlAndOr(CondicionCosecha.ListEmpresas, "V_AlbLiq", "Fk_empresa");
                }
                if (CondicionCosecha.NumeroDesde != null && CondicionCosecha.NumeroDesde > 0)
                {

                    // The nullable bound is concatenated directly rather than through ToString();
                    // the > 0 check has already excluded null.
                    SelectObtenerListaAlbaranes += @" AND V_AlbLiq.Numero>=" + CondicionCosecha.NumeroDesde;
                }
                if (CondicionCosecha.NumeroHasta != null && CondicionCosecha.NumeroHasta > 0)
                {

                    SelectObtenerListaAlbaranes += @" AND V_AlbLiq.Numero<=" + CondicionCosecha.NumeroHasta;
                }
                if (CondicionCosecha.Id_Filtro.IsNullOrEmptyOrWhiteSpace() == false)
                {

                    SelectObtenerListaAlbaranes += @" AND V_AlbLiq.Id_filtro='" + CondicionCosecha.Id_Filtro.Replace("'", "''") + "'";
                }
                if (CondicionCosecha.ListClientes != null && CondicionCosecha.ListClientes.Count > 0)
                {

                    SelectObtenerListaAlbaranes += SqlPersonas(CondicionCosecha.ListClientes);
                }
                if (CondicionCosecha.ListArticulos != null && CondicionCosecha.ListArticulos.Count > 0)
                {

                    SelectObtenerListaAlbaranes += SqlArticulos(CondicionCosecha.ListArticulos);
                }
                if (CondicionCosecha.ListTiposLiquidacion != null && CondicionCosecha.ListTiposLiquidacion.Any())
                {

                    SelectObtenerListaAlbaranes += @" AND V_AlbLiq.Tipo_liq IN " + Globales.Funciones.GetAggregateListSql(CondicionCosecha.ListTiposLiquidacion, true);
                }
                if (CondicionCosecha.FechaInicio != null)
                {

                    SelectObtenerListaAlbaranes += @" AND V_AlbLiq.Fecha >= " + Globales.Funciones.DTSqlServerHoraMin(CondicionCosecha.FechaInicio.ToDateTime());
                }
                if (CondicionCosecha.FechaFin != null)
                {

                    SelectObtenerListaAlbaranes += @" AND V_AlbLiq.Fecha <= " + Globales.Funciones.DTSqlServerHoraMax(CondicionCosecha.FechaFin.ToDateTime());
                }
                if (CondicionCosecha.ListParametrosAnalisisCondiciones != null && CondicionCosecha.ListParametrosAnalisisCondiciones.Count > 0)
                {

                    SelectObtenerListaAlbaranes += SqlParametros(CondicionCosecha.ListParametrosAnalisisCondiciones);
                }

                SelectObtenerListaAlbaranes += ")";
            }
            // The query runs through the db context, whereas the DataSet methods below go through
            // dataManager.
            return db.ExecuteStoreQuery<SerieNumero>(SelectObtenerListaAlbaranes).ToList();
        }

        /// <summary>
        /// Public builder for the general listing: notes left-joined to lines, line parameters and
        /// participants, filtered by the same per-condition pattern. Base is cleared and then
        /// rebuilt, so callers can read Base afterwards to get just the FROM/join part without the
        /// condition groups.
        /// </summary>
        public string ConsultaBase(List<CosechasCondicion> ListCondiciones)
        {
            Base = "";
            Base += @" FROM V_AlbLiq LEFT OUTER JOIN V_AlbLiqLin 
							ON V_AlbLiq.Serie=V_AlbLiqLin.Serie
							AND V_AlbLiq.Numero=V_AlbLiqLin.Numero
						LEFT OUTER JOIN V_AlbLiqLinParam
							ON V_AlbLiqLin.Serie=V_AlbLiqLinParam.Serie
							AND V_AlbLiqLin.Numero=V_AlbLiqLinParam.Numero
						LEFT OUTER JOIN V_AlbLiqLinPart
							ON V_AlbLiqLin.Serie=V_AlbLiqLinPart.Serie
							AND V_AlbLiqLin.Numero=V_AlbLiqLinPart.Numero
						WHERE 1=0";

            // Condition groups are returned after Base but are not stored in Base.
            String SqlConds = "";
            foreach (CosechasCondicion CondicionCosecha in ListCondiciones)
            {
                SqlConds += " OR (1=1";
                if (CondicionCosecha.OpcionLiquidados == OpcionLiquidadosEnum.Liquidado)
                {
                    SqlConds += @" AND V_AlbLiq.Liquidado=1";
                }
                if (CondicionCosecha.OpcionLiquidados == OpcionLiquidadosEnum.NoLiquidado)
                {
                    SqlConds += @" AND V_AlbLiq.Liquidado=0";
                }
                if (CondicionCosecha.ListSeries != null && CondicionCosecha.ListSeries.Count > 0)
                {
                    SqlConds += SqlSeries(CondicionCosecha.ListSeries);
                }
                if (CondicionCosecha.ListSecciones != null && CondicionCosecha.ListSecciones.Count > 0)
                {
                    SqlConds += Globales.Funciones.SqlAndOr(CondicionCosecha.ListSecciones, "V_AlbLiq", "Fk_seccion");
                }
                if (CondicionCosecha.ListCampañas != null && CondicionCosecha.ListCampañas.Count > 0)
                {
                    SqlConds += sqlCampañas(CondicionCosecha.ListCampañas);
                }
                if (CondicionCosecha.ListEmpresas != null && CondicionCosecha.ListEmpresas.Count > 0)
                {
                    SqlConds += Globales.Funciones.SqlAndOr(CondicionCosecha.ListEmpresas, "V_AlbLiq", "Fk_empresa");
                }
                if (CondicionCosecha.NumeroDesde != null && CondicionCosecha.NumeroDesde > 0)
                {
                    SqlConds += @" AND V_AlbLiq.Numero>=" + CondicionCosecha.NumeroDesde.ToString();
                }
                if (CondicionCosecha.NumeroHasta != null && CondicionCosecha.NumeroHasta > 0)
                {
                    SqlConds += @" AND V_AlbLiq.Numero<=" + CondicionCosecha.NumeroHasta.ToString();
                }
                // Applied only when Id_Filtro has a non-whitespace character; quotes are doubled
                // as in the other builders.
                if (CondicionCosecha.Id_Filtro.IsNullOrEmptyOrWhiteSpace() == false)
                {
                    SqlConds += @" AND V_AlbLiq.Id_filtro='" + CondicionCosecha.Id_Filtro.Replace("'", "''") + "'";
                }
                if (CondicionCosecha.ListClientes != null && CondicionCosecha.ListClientes.Count > 0)
                {
                    SqlConds += SqlPersonas(CondicionCosecha.ListClientes);
                }
                if (CondicionCosecha.ListArticulos != null && CondicionCosecha.ListArticulos.Count > 0)
                {
                    SqlConds += SqlArticulos(CondicionCosecha.ListArticulos);
                }
                if (CondicionCosecha.ListTiposLiquidacion != null && CondicionCosecha.ListTiposLiquidacion.Any())
                {
                    SqlConds += @" AND V_AlbLiq.Tipo_liq IN " + Globales.Funciones.GetAggregateListSql(CondicionCosecha.ListTiposLiquidacion, true);
                }
                if (CondicionCosecha.FechaInicio != null)
                {
                    SqlConds += String.Format(@" AND V_AlbLiq.Fecha >= " + Globales.Funciones.DTSqlServerHoraMin(CondicionCosecha.FechaInicio.ToDateTime()));
                }
                if (CondicionCosecha.FechaFin != null)
                {
                    SqlConds += String.Format(@" AND V_AlbLiq.Fecha <= " + Globales.Funciones.DTSqlServerHoraMax(CondicionCosecha.FechaFin.ToDateTime()));
                }
                if (CondicionCosecha.ListParametrosAnalisisCondiciones != null && CondicionCosecha.ListParametrosAnalisisCondiciones.Count > 0)
                {
                    SqlConds += SqlParametros(CondicionCosecha.ListParametrosAnalisisCondiciones);
                }

                SqlConds += ")";
            }
            return Base + SqlConds;
        }

        /// <summary>
        /// Returns the states listing as three tables. First it resolves the matching notes to
        /// Serie/Numero pairs. Then it sends one batch that reads participant states from
        /// V_ALbLiqLinPartEstados and settlement lines from V_LiquidacionesLineas, split into
        /// classes 1–4 and class 5, each narrowed by the helper's list filter over those pairs.
        /// </summary>
        public DataSet Alb_liq_GetDataSet_ListadoAlbaranesCosechaEstados(List<CosechasCondicion> ListCondiciones)
        {
            DataSet DS = new DataSet();

            // This extra round trip turns the conditions into a fixed key list, so all three
            // statements filter on the same notes.
            List<SerieNumero> ListaAlbaranesSeleccionados = GetListaSerieNumeroByCondiciones(ListCondiciones);

            // Si no tiene ningún albarán para listar, para evitar un error, forzamos la query 
            // que devolverá las tablas pero sin filas
            var SqlComplementoParaFiltroAlbaranes = ListaAlbaranesSeleccionados.Any() ? "WHERE 1=1" : "WHERE 1=0";

            // Serie/Numero are matched against the states view's Serie and Numero columns, but
            // against Albaran_serie and Albaran_numero in V_LiquidacionesLineas. The statements
            // are separated by semicolons, so their result sets come back in this order.
            string SQLConsulta = @"SELECT * FROM V_ALbLiqLinPartEstados " + SqlComplementoParaFiltroAlbaranes + @" " +
                                        Globales.Funciones.GetAggregateListSql(ListaAlbaranesSeleccionados, false, "Serie", "Numero", "V_ALbLiqLinPartEstados") + @";
                        select * from V_LiquidacionesLineas  WHERE Clase_liquidacion IN (1,2,3,4) " +
                                            Globales.Funciones.GetAggregateListSql(ListaAlbaranesSeleccionados, false, "Albaran_serie", "Albaran_numero", "V_LiquidacionesLineas") + @";
                        select * from V_LiquidacionesLineas  WHERE Clase_liquidacion=5 " +
                                            Globales.Funciones.GetAggregateListSql(ListaAlbaranesSeleccionados, false, "Albaran_serie", "Albaran_numero", "V_LiquidacionesLineas") +
                                            @";
                        ";

            // The returned DataSet replaces the empty one created above.
            DS = dataManager.TornaDataSetConsulta(SQLConsulta);

            // When the first result set is empty, the tables keep whatever names the data manager
            // gave them, and the names below are not applied.
            if (DS.Tables[0].Rows.Count == 0)
            {
                return DS;
            }

            // Names are applied by position, so they must follow the order of the statements in
            // the batch.
            DS.Tables[0].TableName = "V_ALbLiqLinPartEstados";
            DS.Tables[1].TableName = "V_LiquidacionesLineas";
            // The class-5 settlement lines are exposed under this table name, even though they
            // come from the same V_LiquidacionesLineas view as table 1.
            DS.Tables[2].TableName = "V_LiquidacionesLineasTransportistas";
            return DS;
        }

        /// <summary>
        /// Returns the member-notice listing as six tables. It builds one FROM/WHERE tail and
        /// reuses it for five SELECT DISTINCT statements. Each statement projects a single view's
        /// columns, so each table holds that view's rows for the matching notes, with no duplicates
        /// from the join fan-out. A single Parametros row is added at the end.
        /// </summary>
        public DataSet Alb_liq_GetDatasetListadoAvisosASociosAlbaranesCosecha(List<CosechasCondicion> ListCondiciones)
        {
            DataSet DS = new DataSet();

            // The same tail text is used in all five statements, so every table is filtered by
            // exactly the same conditions and joins.
            String SqlBaseAvisos = ConsultaBaseAvisosASocios(ListCondiciones);

            StringBuilder SQLConsulta = new StringBuilder();
            // DISTINCT on "V_AlbLiq.*" collapses a note that repeats once per line, parameter and
            // participant row into one row. The line, parameter, participant and address tables
            // are deduplicated the same way.
            SQLConsulta.Append(String.Format(@"SELECT DISTINCT V_AlbLiq.* {0}", SqlBaseAvisos));
            SQLConsulta.Append(String.Format(@";SELECT DISTINCT V_AlbLiqLin.* {0}", SqlBaseAvisos));
            SQLConsulta.Append(String.Format(@";SELECT DISTINCT V_AlbLiqLinParamFijosPorColumnas.* {0}", SqlBaseAvisos));
            SQLConsulta.Append(String.Format(@";SELECT DISTINCT V_AlbLiqLinPart.* {0}", SqlBaseAvisos));
            SQLConsulta.Append(String.Format(@";SELECT DISTINCT V_PersonasDireccionEnvioHabitual.* {0}", SqlBaseAvisos));

            // TOP 1 with no ORDER BY returns a single Parametros row, and SQL Server does not
            // guarantee which one if there are several.
            SQLConsulta.Append(@";SELECT TOP 1 * FROM Parametros");

            DS = dataManager.TornaDataSetConsulta(SQLConsulta.ToString());

            // With no matching notes, the six result sets keep their default names. Callers must
            // check the row count before looking tables up by name.
            if (DS.Tables[0].Rows.Count == 0)
            {
                return DS;
            }

            // The indices follow the order of the Append calls above, so adding or reordering a
            // SELECT means updating these names too.
            DS.Tables[0].TableName = "V_AlbLiq";
            DS.Tables[1].TableName = "V_AlbLiqLin";
            DS.Tables[2].TableName = "V_AlbLiqLinParamFijosPorColumnas";
            DS.Tables[3].TableName = "V_AlbLiqLinPart";
            DS.Tables[4].TableName = "V_PersonasDireccionEnvioHabitual";
            DS.Tables[5].TableName = "Parametros";
            return DS;
        }
    }
}
