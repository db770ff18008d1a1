/*
 * Builds and runs raw SQL reports over harvest delivery notes, filtered by a CosechasCondicion:
 * headers in Alb_liq, lines in Alb_liq_lin and per-person shares in Alb_liq_lin_part. Two public
 * methods sum gross quantity per person and section and return the list inside an ObjGlobal, whose
 * Estado and Mensaje carry success or the error text; one of them also adds the quantity delivered
 * before the start date. GetListSerieNumeroBycondiciones first collects the keys of the matching
 * notes, then runs a second query that totals net and gross quantity over exactly those keys.
 * ConsultaBaseAbcCosechas only returns query text: a per-day comparison of two campaigns by
 * article, section and person. Every query is assembled by string concatenation, with optional
 * filters appended only when their value is present.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CalreNix
{
    public partial class Alb_liqRepository : Repository<Alb_liq>
    {

        #region getList Specjals

        /// <summary>
        /// Returns, per person and section, the gross quantity inside the filter window and the
        /// gross quantity delivered before FechaInicio, together with person, company and section
        /// descriptions. On success the list is serialized into the returned ObjGlobal with Estado
        /// true; on failure Estado is false and Mensaje holds the error.
        /// </summary>
        public Globales.ObjGlobal  ALB_LIQ_GET_DTO_CANTIDAD_Y_ACUM_ANTERIOR(Globales.CosechasCondicion filtro)
        {
            //variables de acceso y resultado
            Globales.ObjGlobal objGlobal = new Globales.ObjGlobal();

            // Any exception from building or running the query is caught below and turned into
            // Estado false, so callers must check Estado instead of expecting a throw.
            try
            {
                // Subquery X sums Cantidad_bruta of every share, grouped by person and section;
                // WHERE 1=1 lets each optional filter start with AND. A filter is added only when
                // it is set, so an empty ListSecciones, a null campaña or invalid dates add
                // nothing, and an empty filter sums all rows. Subquery ANTERIOR sums the same
                // quantity with Fecha strictly before FechaInicio, restricted only by the single
                // seccion value; without a valid FechaInicio it has no date bound at all. Because
                // the joins are LEFT and wrapped in ISNULL, a person with 800 in X and no earlier
                // rows gets Cantidad_bruta_anterior 0.
                String sSql = "SELECT X.Persona, PER.NombreCompleto, PER.Identificacion as Nif" +
                            ", X.Fk_seccion, S.Descripcion as Desc_seccion" +
                            ", ISNULL(X.Cantidad_bruta,0) as Cantidad_bruta" +
							",ISNULL(ANTERIOR.Cantidad_bruta_anterior,0) as Cantidad_bruta_anterior" +
                            ",PER.GruposPersona,PER.NombresGruposPersona" +
                            ",PER.Fk_empresa,EMP.Descripcion as Desc_empresa" +
                            " FROM" +
                            " (" +
                            " SELECT P.Persona, C.Fk_seccion" +
                            " , SUM(ISNULL(P.Cantidad_bruta,0)) as Cantidad_bruta" +
                            " FROM Alb_liq_lin_part P" +
                            " LEFT OUTER JOIN Alb_liq_lin L ON P.Serie=L.Serie AND P.Numero=L.Numero AND P.Linea=L.Linea" +
                            " LEFT OUTER JOIN Alb_liq C ON L.Serie=C.Serie AND L.Numero= C.Numero" +
                            " WHERE 1=1 " +
                            ((filtro.ListSecciones.Any())?" AND C.Fk_seccion IN ("+ Globales.Funciones.GetAggregateListSql(filtro.ListSecciones, false) + ")" :"") +
                            ((filtro.campaña.HasValue) ? $" AND C.Fk_campaña={filtro.campaña}":"") +
                            ((filtro.FechaInicio.EsFechaValida()) ? $" AND C.Fecha>=" + Globales.Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime()) :"")+
                            ((filtro.FechaFin.EsFechaValida()) ? $" AND C.Fecha<=" + Globales.Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime()) : "") +                            
                            " GROUP BY P.Persona, C.Fk_seccion" +
                            " ) X" +
                            " LEFT OUTER JOIN V_Personas PER ON X.Persona=PER.Codigo" +
                            " LEFT OUTER JOIN Empresas EMP ON PER.Fk_empresa= EMP.Codigo" +
                            " LEFT OUTER JOIN Secciones S ON X.Fk_seccion= S.Codigo" +
                            " LEFT OUTER JOIN" +
                            " (" +
                            " SELECT P.Persona, C.Fk_seccion" +
                            " , SUM(ISNULL(P.Cantidad_bruta,0)) as Cantidad_bruta_anterior" +
                            " FROM Alb_liq_lin_part P" +
                            " LEFT OUTER JOIN Alb_liq_lin L ON P.Serie=L.Serie AND P.Numero=L.Numero AND P.Linea=L.Linea" +
                            " LEFT OUTER JOIN Alb_liq C ON L.Serie=C.Serie AND L.Numero= C.Numero" +
                            " WHERE 1=1 " +
                            ((filtro.seccion.HasValue) ? $" AND C.Fk_seccion='{filtro.seccion}'" : "") +
                            ((filtro.FechaInicio.EsFechaValida()) ? $" AND C.Fecha<" + Globales.Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime()) : "") +
                            " GROUP BY P.Persona, C.Fk_seccion" +
                            " ) ANTERIOR ON X.Fk_seccion=ANTERIOR.Fk_seccion AND X.Persona=ANTERIOR.Persona";

                // Result columns are matched by name to DTO_Alb_Liq_Persona_Variedad, so aliases
                // such as Nif, Desc_seccion and Desc_empresa must keep the property names.
                var ListResult = this.db.ExecuteStoreQuery<Globales.DTO_Alb_Liq_Persona_Variedad>(sSql);

                // ToList enumerates the result once and hands a plain list to Serializa, which
                // becomes the main payload of the ObjGlobal.
                objGlobal.Serializa(ListResult.ToList());

                objGlobal.Estado = true;
                return objGlobal;
            }
            catch (Exception ex)
            {
                // The message is the outer exception text, followed by a carriage return and the
                // inner exception text when one exists; deeper inner exceptions are not included.
                objGlobal.Estado = false;
                objGlobal.Mensaje = ex.Message;
                objGlobal.Mensaje += (ex.InnerException != null) ? "\r" + ex.InnerException.Message : string.Empty;
                return objGlobal;
            }
        }

        /// <summary>
        /// Same per-person, per-section gross totals and the same four optional filters as the
        /// previous method, without the column for the earlier period.
        /// </summary>
        public Globales.ObjGlobal ALB_LIQ_GET_LIST_PERSONA_SECCION_CANTIDAD(Globales.CosechasCondicion filtro)
        {
            //variables de acceso y resultado
            Globales.ObjGlobal objGlobal = new Globales.ObjGlobal();

            try
            {
                // The LEFT joins to V_Personas, Empresas and Secciones keep every grouped row even
                // when the person, company or section code is not found, leaving the descriptive
                // columns null.
                String sSql = "SELECT X.Persona, PER.NombreCompleto, PER.Identificacion as Nif" +
                            ", X.Fk_seccion, S.Descripcion as Desc_seccion" +
                            ", ISNULL(X.Cantidad_bruta,0) as Cantidad_bruta" +                                                      
                            ",PER.GruposPersona,PER.NombresGruposPersona" +
                            ",PER.Fk_empresa,EMP.Descripcion as Desc_empresa" +
                            " FROM" +
                            " (" +
                            " SELECT P.Persona, C.Fk_seccion" +
                            " , SUM(ISNULL(P.Cantidad_bruta,0)) as Cantidad_bruta" +
                            " FROM Alb_liq_lin_part P" +
                            " LEFT OUTER JOIN Alb_liq_lin L ON P.Serie=L.Serie AND P.Numero=L.Numero AND P.Linea=L.Linea" +
                            " LEFT OUTER JOIN Alb_liq C ON L.Serie=C.Serie AND L.Numero= C.Numero" +
                            " WHERE 1=1 " +
                            ((filtro.ListSecciones.Any()) ? " AND C.Fk_seccion IN (" + Globales.Funciones.GetAggregateListSql(filtro.ListSecciones, false)+")" : "") +
                            ((filtro.campaña.HasValue) ? $" AND C.Fk_campaña={filtro.campaña}" : "") +
                            ((filtro.FechaInicio.EsFechaValida()) ? $" AND C.Fecha>=" + Globales.Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime()) : "") +
                            ((filtro.FechaFin.EsFechaValida()) ? $" AND C.Fecha<=" + Globales.Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime()) : "") +
                            " GROUP BY P.Persona, C.Fk_seccion" +
                            " ) X" +
                            " LEFT OUTER JOIN V_Personas PER ON X.Persona=PER.Codigo" +
                            " LEFT OUTER JOIN Empresas EMP ON PER.Fk_empresa= EMP.Codigo" +
                            " LEFT OUTER JOIN Secciones S ON X.Fk_seccion= S.Codigo" +
                            "";

                // Mapped into the same DTO type as the previous method, so both reports can be
                // consumed by the same client code.
                var ListResult = this.db.ExecuteStoreQuery<Globales.DTO_Alb_Liq_Persona_Variedad>(sSql);

                objGlobal.Serializa(ListResult.ToList());

                objGlobal.Estado = true;
                return objGlobal;
            }
            catch (Exception ex)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = ex.Message;
                objGlobal.Mensaje += (ex.InnerException != null) ? "\r" + ex.InnerException.Message : string.Empty;
                return objGlobal;
            }
        }

        /// <summary>
        /// Two-step lookup. First the distinct Serie/Numero pairs of notes matching the conditions
        /// are read; then net and gross quantities are totalled over the lines of exactly those
        /// notes. The pairs go into the main serialized slot, the net total into SerializaAux and
        /// the gross total into SerializaAux2. There is no try/catch here, so query errors reach
        /// the caller.
        /// </summary>
        public Globales.ObjGlobal GetListSerieNumeroBycondiciones(List<Globales.CosechasCondicion> ListCondiciones)
        {
            Globales.ObjGlobal objGlobal = new Globales.ObjGlobal();
            List<BelteFen.SerieNumero> model = new List<BelteFen.SerieNumero>();

            // A second repository on the same db and connection variables produces the text that
            // follows the select list; it must supply the FROM and WHERE part and expose the
            // V_AlbLiq alias that the SELECT refers to.
            Alb_liqRepository modelRepository = new Alb_liqRepository(this.db,variablesConexion);
            var ConsultaBase = modelRepository.ConsultaBase(ListCondiciones);
            

            // DISTINCT collapses repeated rows for the same note into one Serie/Numero pair, so
            // each note is added only once to the OR list below.
            string sSql = "SELECT DISTINCT V_AlbLiq.Serie,V_AlbLiq.Numero " + ConsultaBase;


            var resultado = db.ExecuteStoreQuery<BelteFen.SerieNumero>(sSql);
            // A null result leaves Estado false without any message and serializes nothing.
            if (resultado != null)
            {
                model = resultado.ToList();
                objGlobal.Serializa(model);
                // The WHERE starts at 1=0 so every note can be appended as an OR clause; with no
                // notes the condition matches no rows at all.
                sSql = "SELECT SUM(V_Albliqlin.Cantidad_neta)as Cantidad_neta,SUM(Cantidad_bruta) as Cantidad_bruta  FROM V_AlbLiqLin WHERE 1=0 ";

                string sb = "";
                
                foreach (BelteFen.SerieNumero reg in model)
                {                    
                    // Example: Serie A'B with Numero 12 appends " OR (V_AlbLiqLin.Serie='A''B' AND
                    // V_AlbLiqLin.Numero=12)"; doubling the quote keeps it inside the literal, and
                    // a null Serie becomes an empty literal ''.
                    sb += $" OR (V_AlbLiqLin.Serie='{reg.Serie?.Replace("'", "''")}' AND V_AlbLiqLin.Numero={reg.Numero})";   
                }

                

                // This query runs through dataManager and returns a DataTable, unlike the typed
                // query above that runs through db.
                DataTable tabla = this.dataManager.TornaDataTableConsulta(sSql + sb);

                // An aggregate without GROUP BY yields one row, so only the first row is read;
                // column 0 is Cantidad_neta and column 1 is Cantidad_bruta, following the select
                // order.
                if (tabla != null && tabla.Rows.Count > 0)
                {
                    objGlobal.SerializaAux(tabla.Rows[0][0].ToDecimal());
                    objGlobal.SerializaAux2(tabla.Rows[0][1].ToDecimal());   
                }
                tabla = null;

                objGlobal.Estado = true;
            }
            else
            {
                objGlobal.Estado = false;

            }
                       
            resultado = null;
            return objGlobal;

        }

        
        /// <summary>
        /// Returns SQL text without running it. Set A holds the distinct keys (article, Do_1,
        /// section, person, day-month) found in either campaign; C1 carries totals for campaña and
        /// C2 for campaña2, both LEFT-joined to A, so a key delivered in only one campaign has
        /// nulls in the other campaign's columns. Rows are ordered by article, Do_1, section,
        /// person and date text.
        /// </summary>
        private String ConsultaBaseAbcCosechas(Globales.CosechasCondicion condicion)
        {

            #region Sql Filtros"

            // Each filter fragment is either empty or starts with " AND ", so it can be pasted
            // unchanged into the three WHERE clauses below; A, C1 and C2 reuse the same fragments
            // and therefore differ only in the campaign they accept.
            String filtroArticulo = String.Empty;
            if (condicion.ListArticulos.Any())
            {
                filtroArticulo += " AND Alb_liq_lin.Articulo IN " + Globales.Funciones.GetAggregateListSql(condicion.ListArticulos, true);
            }

            String filtroSeccion = "";
            if (condicion.seccion.HasValue)
            {
                filtroSeccion += $" AND Alb_liq.Fk_seccion = {condicion.seccion}";
            }

            // A single TipoLiquidacion takes precedence; the list is used only when that value is
            // null and the list is non-null and non-empty.
            String filtroTipoLiquidacion = "";
            if (condicion.TipoLiquidacion.HasValue)
            {
                filtroTipoLiquidacion += $" AND dbo.Alb_liq.Tipo_liq={condicion.TipoLiquidacion}";
            }
            else if (condicion.ListTiposLiquidacion != null && condicion.ListTiposLiquidacion.Any())
            {
                filtroTipoLiquidacion += " AND Alb_liq.Tipo_liq IN " + Globales.Funciones.GetAggregateListSql(condicion.ListTiposLiquidacion, true);
            }

            String filtroSerie = "";
            if (condicion.ListSeries.Any())
            {
                filtroSerie += " AND Alb_liq.Serie IN " + Globales.Funciones.GetAggregateListSql(condicion.ListSeries, true);
            }

            // Date bounds here are tested with HasValue, while the two public reports above test
            // them with EsFechaValida.
            String filtroFecha = "";
            if (condicion.FechaInicio.HasValue)
            {
                filtroFecha += " AND Alb_liq.Fecha>=" + Globales.Funciones.DTSqlServerHoraMin(condicion.FechaInicio.ToDateTime());
            }
            if (condicion.FechaFin.HasValue)
            {
                filtroFecha += " AND Alb_liq.Fecha<=" + Globales.Funciones.DTSqlServerHoraMax(condicion.FechaFin.ToDateTime());
            }

            String filtroNumero = "";
            if (condicion.NumeroDesde.HasValue)
            {
                filtroNumero += $" AND Alb_liq.Numero>={condicion.NumeroDesde}";
            }
            if (condicion.NumeroHasta.HasValue)
            {
                filtroNumero += $" AND Alb_liq.Numero<={condicion.NumeroHasta}";
            }

            String filtroDestinoUva = "";
            if (condicion.DestinoUva.HasValue)
            {
                filtroDestinoUva += $" AND Alb_liq_lin.Destino_uva={condicion.DestinoUva}";
            }

            String filtroIdFiltro = "";
            // Id_Filtro is the one free-text value: it is quoted, with embedded single quotes
            // doubled so they stay inside the literal.
            if (!condicion.Id_Filtro.IsNullOrEmptyOrWhiteSpace())
            {
                filtroIdFiltro = " AND Alb_liq.Id_filtro='" + condicion.Id_Filtro.Replace("'", "''") + "'";
            }

            String filtroAlmacen = "";
            if (condicion.ListAlmacenes.Any())
            {
                filtroAlmacen += " AND Alb_liq_lin.Almacen IN " + Globales.Funciones.GetAggregateListSql(condicion.ListAlmacenes, true);
            }

            String filtroPersonas = "";
            if (condicion.ListClientes.Any())
            {
                filtroPersonas += " AND dbo.Alb_liq_lin_part.Persona IN " + Globales.Funciones.GetAggregateListSql(condicion.ListClientes, true);
            }
            
            String filtroLiquidados = ""; // Incorporación de Visualizacion liquidados
            if (condicion.OpcionLiquidados != BelteFen.OpcionLiquidadosEnum.TODOS)
            {

                if (condicion.OpcionLiquidados == BelteFen.OpcionLiquidadosEnum.LIQUIDADOS)
                {
                    filtroLiquidados += " AND EST.Estado_liq_def<>0";
                }
                if (condicion.OpcionLiquidados == BelteFen.OpcionLiquidadosEnum.NO_LIQUIDADOS)
                {

                    filtroLiquidados += " AND EST.Estado_liq_def=0";
                }

            }
            #endregion

            // With no second campaign, 9999 is used as its code. For example, campaña 7 with
            // campaña2 null makes A accept campaign 7 or 9999 and makes C2 filter on 9999.
            var campaña2 = condicion.campaña2;
            if (!campaña2.HasValue)
            {
                campaña2 = 9999;
            }
            #region select principal
            
            // A takes DISTINCT keys. MesDiaTexto zero-pads month then day, so 5 March gives 'Mes
            // 03/ Dia 05' and the text sorts in date order. DiaMes is unpadded day/month, '5/3',
            // and serves as the join key with C1 and C2.
            String padre = "select" +
                            " A.Articulo,A.Do_1,A.Fk_seccion,A.Persona,A.DiaMes,A.MesDiaTexto" +
                            ",C1.ImporteLiquidacion_C1,C2.ImporteLiquidacion_C2" +
							",C1.Num_albaranes_C1,C2.Num_albaranes_C2" +
                            ",C1.Cantidad_bruta_C1,C1.Cantidad_neta_C1,C1.Grado_C1" +
                            ",C2.Cantidad_bruta_C2,C2.Cantidad_neta_C2,C2.Grado_C2" +
                            ",C1.Rendimiento_C1,C2.Rendimiento_C2" +
                            ",C1.Gluconico_C1" +
                            ",C1.Cantidad_bruta_corregida_C1,C1.Cantidad_neta_corregida_C1" +
                            ",C2.Cantidad_bruta_corregida_C2,C2.Cantidad_neta_corregida_C2,C2.Gluconico_C2" +
                            ",C1.Humedad_C1,c2.Humedad_C2" +
							" FROM" +
                            "(SELECT " +
                            "      DISTINCT dbo.Alb_liq_lin.Articulo,Do_1, dbo.Alb_liq.Fk_seccion, dbo.Alb_liq_lin_part.Persona" +
                            ",'Mes ' + CAST(FORMAT(MONTH(Alb_liq.Fecha),'00') as nvarchar) + '/ Dia ' + CAST(FORMAT(DAY(Alb_liq.Fecha),'00') as nvarchar) AS MesDiaTexto" +
                            ",(CAST(DATEPART(DAY,Alb_liq.Fecha) as nvarchar) + '/' + CAST(datepart(MONTH,Alb_liq.Fecha) as nvarchar)) AS DiaMes " +
                            "FROM " +
                            "dbo.Alb_liq_lin " +
                            "INNER JOIN dbo.Alb_liq_lin_part ON " +
                            "dbo.Alb_liq_lin.Serie = dbo.Alb_liq_lin_part.Serie AND " +
                            "dbo.Alb_liq_lin.Numero = dbo.Alb_liq_lin_part.Numero AND " +
                            "dbo.Alb_liq_lin.Linea = dbo.Alb_liq_lin_part.Linea " +
                            "INNER JOIN dbo.Alb_liq ON " +
                            "dbo.Alb_liq_lin.Serie = dbo.Alb_liq.Serie AND " +
                            "dbo.Alb_liq_lin.Numero = dbo.Alb_liq.Numero " +
                            "LEFT OUTER JOIN V_AlbLiqLinParamFijosPorColumnas ON Alb_liq_lin.Serie=V_AlbLiqLinParamFijosPorColumnas.Serie AND Alb_liq_lin.Numero=V_AlbLiqLinParamFijosPorColumnas.Numero AND Alb_liq_lin.Linea=V_AlbLiqLinParamFijosPorColumnas.Linea " +
                            " LEFT OUTER JOIN V_AlbLiqEstadosLiquidaciones EST ON EST.Serie=Alb_liq.Serie AND EST.Numero=Alb_liq.Numero " +
                            "WHERE ";
                            // The campaign test is opened in parentheses and closed before the
                            // filters, so the OR between the two campaigns does not mix with the
                            // ANDed fragments that follow.
                            padre+="(dbo.Alb_liq.Fk_campaña = " + condicion.campaña.ToString();
                            if(campaña2.HasValue)
                            {
                                padre += " OR dbo.Alb_liq.Fk_campaña=" + campaña2.ToString();
                            }
                            // The filter fragments are appended after the campaign test, and the
                            // closing parenthesis ends derived table A.
                            padre+=" ) " +
                            filtroSeccion + " " +                            
                            filtroArticulo + "  " + 
                            filtroAlmacen + " " + filtroPersonas + "  " +
                            filtroTipoLiquidacion + " " +
                            filtroSerie + " " +
                            filtroFecha + " " +
                            filtroNumero + " " +                            
                            filtroDestinoUva + " " +
                            filtroIdFiltro + " " + 
                            filtroLiquidados +                             
                            ") A ";
            // Incorporación de Visualizacion liquidados
            #endregion
            #region Select sub 1
            string sub1 = " LEFT " +
                          " JOIN ( " +
                          "SELECT " +
                          "dbo.Alb_liq_lin.Articulo,Do_1, dbo.Alb_liq.Fk_seccion, dbo.Alb_liq_lin_part.Persona" +
                          ",(CAST(DATEPART(DAY,Alb_liq.Fecha) as nvarchar) + '/' + CAST(datepart(MONTH,Alb_liq.Fecha) as nvarchar)) AS DiaMes " +
						  ",COUNT(distinct Alb_liq_lin.Numero) as Num_albaranes_C1" +
                          ",SUM(dbo.Alb_liq_lin_part.Cantidad_bruta) AS Cantidad_bruta_C1, " +
                          "SUM(dbo.Alb_liq_lin_part.Cantidad_neta) AS Cantidad_neta_C1," +
                          "SUM(dbo.Alb_liq_lin_part.Cantidad_bruta_corregida) AS Cantidad_bruta_corregida_C1, " +
                          "SUM(dbo.Alb_liq_lin_part.Cantidad_neta_corregida) AS Cantidad_neta_corregida_C1," +
                          "CASE WHEN (SUM(dbo.Alb_liq_lin_part.Cantidad_bruta)<>0) THEN SUM(dbo.Alb_liq_lin_part.Cantidad_bruta*V_AlbLiqLinParamFijosPorColumnas.Grado)/SUM(dbo.Alb_liq_lin_part.Cantidad_bruta) " +
                          " ELSE 0 END as Grado_C1," +
                          "CASE WHEN (SUM(dbo.Alb_liq_lin_part.Cantidad_bruta_corregida)<>0) THEN SUM(dbo.Alb_liq_lin_part.Cantidad_bruta_corregida*V_AlbLiqLinParamFijosPorColumnas.Rendimiento)/SUM(dbo.Alb_liq_lin_part.Cantidad_bruta_corregida) " +
                          " ELSE 0 END as Rendimiento_C1," +
                          "CASE WHEN (SUM(dbo.Alb_liq_lin_part.Cantidad_bruta)<>0) THEN SUM(dbo.Alb_liq_lin_part.Cantidad_bruta*V_AlbLiqLinParamFijosPorColumnas.Gluconico)/SUM(dbo.Alb_liq_lin_part.Cantidad_bruta) " +
                          " ELSE 0 END as Gluconico_C1," +
                          "CASE WHEN (SUM(dbo.Alb_liq_lin_part.Cantidad_bruta)<>0) THEN SUM(dbo.Alb_liq_lin_part.Cantidad_bruta*V_AlbLiqLinParamFijosPorColumnas.Humedad)/SUM(dbo.Alb_liq_lin_part.Cantidad_bruta) " +
                          " ELSE 0 END as Humedad_C1," +
                          "CASE WHEN (SUM(dbo.Alb_liq_lin_part.Cantidad_bruta)<>0) THEN SUM(dbo.Alb_liq_lin_part.Cantidad_bruta*V_AlbLiqLinParamFijosPorColumnas.Podrido)/SUM(dbo.Alb_liq_lin_part.Cantidad_bruta) " +
                          " ELSE 0 END as Prodido_C1 " +

                          ",SUM(IMP.ImporteLiquidacion) as ImporteLiquidacion_C1 " +
                          " FROM            dbo.Alb_liq_lin INNER JOIN " +
                          "dbo.Alb_liq_lin_part ON dbo.Alb_liq_lin.Serie = dbo.Alb_liq_lin_part.Serie AND dbo.Alb_liq_lin.Numero = dbo.Alb_liq_lin_part.Numero AND dbo.Alb_liq_lin.Linea = dbo.Alb_liq_lin_part.Linea INNER JOIN " +
                          " dbo.Alb_liq ON dbo.Alb_liq_lin.Serie = dbo.Alb_liq.Serie AND dbo.Alb_liq_lin.Numero = dbo.Alb_liq.Numero " +
                          " LEFT OUTER JOIN V_AlbLiqLinParamFijosPorColumnas ON Alb_liq_lin.Serie=V_AlbLiqLinParamFijosPorColumnas.Serie AND Alb_liq_lin.Numero=V_AlbLiqLinParamFijosPorColumnas.Numero AND Alb_liq_lin.Linea=V_AlbLiqLinParamFijosPorColumnas.Linea " +
                          " LEFT OUTER JOIN (" +
						  "\r\n\t\tselect C.Fk_persona,Albaran_serie,Albaran_numero,Albaran_linea" +
						  "\r\n\t\t,SUM(L.Importe_base_ret) as ImporteLiquidacion,COUNT(L.importe_base_ret) as Cuenta_liquidaciones" +
						  "\r\n\t\tFROM Liquidaciones_lineas L INNER JOIN Liquidaciones C ON L.Fk_liquidacion=C.Id" + $" WHERE Clase_liquidacion={condicion.Clase_liquidacion} " + 
						  "\r\n\t\tGROUP BY C.Fk_persona,Albaran_serie,Albaran_numero,Albaran_linea" +
						  "\r\n\t\t) " +
						  "IMP ON IMP.Fk_persona=dbo.Alb_liq_lin_part.Persona AND IMP.Albaran_serie = dbo.Alb_liq_lin_part.Serie AND IMP.Albaran_numero = dbo.Alb_liq_lin_part.Numero AND IMP.Albaran_linea = dbo.Alb_liq_lin_part.Linea " +
                          " LEFT OUTER JOIN V_AlbLiqEstadosLiquidaciones EST ON EST.Serie=Alb_liq.Serie AND EST.Numero=Alb_liq.Numero " +
                          $" WHERE       (dbo.Alb_liq.Fk_campaña = {condicion.campaña}) {filtroSeccion} {filtroArticulo} {filtroAlmacen} {filtroPersonas} {filtroTipoLiquidacion} {filtroSerie} {filtroFecha} {filtroNumero} {filtroDestinoUva} {filtroIdFiltro} {filtroLiquidados} " +
                          "group by dbo.Alb_liq_lin.Do_1,dbo.Alb_liq.Fk_seccion, dbo.Alb_liq_lin_part.Persona,dbo.Alb_liq_lin.Articulo,(CAST(DATEPART(DAY,Alb_liq.Fecha) as nvarchar) + '/' + CAST(datepart(MONTH,Alb_liq.Fecha) as nvarchar)) " +
                          ") C1 ON A.Articulo=C1.Articulo AND ISNULL(A.Do_1,9999)=ISNULL(C1.Do_1,9999) AND A.Fk_seccion=C1.Fk_seccion AND A.Persona=C1.Persona AND A.DiaMes=C1.DiaMes "; // Incorporación de Visualizacion liquidados
            #endregion
            #region Select sub 2

                // C2 repeats C1 for campaign campaña2. Quality values are gross-weighted averages:
                // Grado is SUM(bruta*Grado)/SUM(bruta), so 1000 at 12 and 500 at 15 give
                // 19500/1500 = 13. When the weight sum is 0, the CASE returns 0 instead of
                // dividing. Rendimiento is weighted by corrected gross rather than gross.
                string sub2 = " LEFT " +
                                "JOIN (SELECT " +
                                "      dbo.Alb_liq_lin.Articulo,Do_1, dbo.Alb_liq.Fk_seccion, dbo.Alb_liq_lin_part.Persona" +
                                ",(CAST(DATEPART(DAY,Alb_liq.Fecha) as nvarchar) + '/' + CAST(datepart(MONTH,Alb_liq.Fecha) as nvarchar)) AS DiaMes " +
								",COUNT(distinct Alb_liq_lin.Numero) as Num_albaranes_C2" +
                                ",SUM(dbo.Alb_liq_lin_part.Cantidad_bruta) AS Cantidad_bruta_C2, " +
                                "SUM(dbo.Alb_liq_lin_part.Cantidad_neta) AS Cantidad_neta_C2," +
                                "SUM(dbo.Alb_liq_lin_part.Cantidad_bruta_corregida) AS Cantidad_bruta_corregida_C2, " +
                                "SUM(dbo.Alb_liq_lin_part.Cantidad_neta_corregida) AS Cantidad_neta_corregida_C2," +
                                "CASE WHEN (SUM(dbo.Alb_liq_lin_part.Cantidad_bruta))<>0 THEN SUM(dbo.Alb_liq_lin_part.Cantidad_bruta*V_AlbLiqLinParamFijosPorColumnas.Grado)/SUM(dbo.Alb_liq_lin_part.Cantidad_bruta)" +
                                "ELSE 0 END as Grado_C2," +
                                "CASE WHEN (SUM(dbo.Alb_liq_lin_part.Cantidad_bruta_corregida)<>0) THEN SUM(dbo.Alb_liq_lin_part.Cantidad_bruta_corregida*V_AlbLiqLinParamFijosPorColumnas.Rendimiento)/SUM(dbo.Alb_liq_lin_part.Cantidad_bruta_corregida) " +
                                " ELSE 0 END as Rendimiento_C2," +
                                "CASE WHEN (SUM(dbo.Alb_liq_lin_part.Cantidad_bruta) <>0) THEN SUM(dbo.Alb_liq_lin_part.Cantidad_bruta*V_AlbLiqLinParamFijosPorColumnas.Gluconico)/SUM(dbo.Alb_liq_lin_part.Cantidad_bruta)" +
                                "ELSE 0 END  as Gluconico_C2," +
                                "CASE WHEN (SUM(dbo.Alb_liq_lin_part.Cantidad_bruta) <>0) THEN SUM(dbo.Alb_liq_lin_part.Cantidad_bruta*V_AlbLiqLinParamFijosPorColumnas.Humedad)/SUM(dbo.Alb_liq_lin_part.Cantidad_bruta)" +
                                "ELSE 0 END  as Humedad_C2," +
                                "CASE WHEN (SUM(dbo.Alb_liq_lin_part.Cantidad_bruta)<>0) THEN SUM(dbo.Alb_liq_lin_part.Cantidad_bruta*V_AlbLiqLinParamFijosPorColumnas.Podrido)/SUM(dbo.Alb_liq_lin_part.Cantidad_bruta)" +
                                "ELSE 0 END  as Prodido_C2 " +

                                ",SUM(IMP.ImporteLiquidacion) as ImporteLiquidacion_C2" +
                                " FROM            dbo.Alb_liq_lin INNER JOIN " +
                                "dbo.Alb_liq_lin_part ON dbo.Alb_liq_lin.Serie = dbo.Alb_liq_lin_part.Serie AND dbo.Alb_liq_lin.Numero = dbo.Alb_liq_lin_part.Numero AND dbo.Alb_liq_lin.Linea = dbo.Alb_liq_lin_part.Linea INNER JOIN " +
                                " dbo.Alb_liq ON dbo.Alb_liq_lin.Serie = dbo.Alb_liq.Serie AND dbo.Alb_liq_lin.Numero = dbo.Alb_liq.Numero " +
                                " LEFT OUTER JOIN V_AlbLiqLinParamFijosPorColumnas ON Alb_liq_lin.Serie=V_AlbLiqLinParamFijosPorColumnas.Serie AND Alb_liq_lin.Numero=V_AlbLiqLinParamFijosPorColumnas.Numero AND Alb_liq_lin.Linea=V_AlbLiqLinParamFijosPorColumnas.Linea";
                                

                // IMP sums Importe_base_ret of settlement lines of class Clase_liquidacion per
                // person and note line. Because it is grouped first, each share joins at most one
                // IMP row, so the quantity SUMs in C2 are not repeated once per settlement line.
                sub2 += " LEFT OUTER JOIN (" +
								"\r\n\t\tselect C.Fk_persona,Albaran_serie,Albaran_numero,Albaran_linea" +
								"\r\n\t\t,SUM(L.Importe_base_ret) as ImporteLiquidacion,COUNT(L.importe_base_ret) as Cuenta_liquidaciones" +
								"\r\n\t\tFROM Liquidaciones_lineas L INNER JOIN Liquidaciones C ON L.Fk_liquidacion=C.Id "+ $" WHERE Clase_liquidacion={condicion.Clase_liquidacion} " +
								"\r\n\t\tGROUP BY C.Fk_persona,Albaran_serie,Albaran_numero,Albaran_linea" +
								"\r\n\t\t) " +
								"IMP ON IMP.Fk_persona=dbo.Alb_liq_lin_part.Persona AND IMP.Albaran_serie = dbo.Alb_liq_lin_part.Serie AND IMP.Albaran_numero = dbo.Alb_liq_lin_part.Numero AND IMP.Albaran_linea = dbo.Alb_liq_lin_part.Linea " +
                                " LEFT OUTER JOIN V_AlbLiqEstadosLiquidaciones EST ON EST.Serie=Alb_liq.Serie AND EST.Numero=Alb_liq.Numero ";

                // Only the campaign differs from C1: campaña2, or 9999 when none was given,
                // combined with the same filter fragments.
                sub2 += $" WHERE       (dbo.Alb_liq.Fk_campaña = {campaña2}) {filtroSeccion} {filtroArticulo} {filtroAlmacen} {filtroPersonas} {filtroTipoLiquidacion} {filtroSerie} {filtroFecha} {filtroNumero} {filtroDestinoUva} {filtroIdFiltro} {filtroLiquidados}";

                // The grouping includes the same day/month expression as A's DiaMes, so the join
                // matches one C2 row per A key. ISNULL(Do_1,9999) on both sides lets rows with a
                // null Do_1 match each other, since NULL = NULL is not true in SQL.
                sub2 += " group by dbo.Alb_liq_lin.Do_1,dbo.Alb_liq.Fk_seccion, dbo.Alb_liq_lin_part.Persona,dbo.Alb_liq_lin.Articulo,(CAST(DATEPART(DAY,Alb_liq.Fecha) as nvarchar) + '/' + CAST(datepart(MONTH,Alb_liq.Fecha) as nvarchar))) C2 ON A.Articulo=C2.Articulo AND ISNULL(A.Do_1,9999)=ISNULL(C2.Do_1,9999) AND A.Fk_seccion=C2.Fk_seccion AND A.Persona=C2.Persona AND A.DiaMes=C2.DiaMes ";
            // Incorporación de Visualizacion liquidados
            #endregion

            #region Orden
            String orden = " ORDER BY A.Articulo,A.Do_1,A.Fk_seccion,A.Persona,a.MesDiaTexto";

            #endregion

            // Ordering by MesDiaTexto rather than DiaMes keeps days in calendar order: 'Mes 03/
            // Dia 05' sorts before 'Mes 11/ Dia 02', while the unpadded texts '5/3' and '2/11'
            // would sort the other way round.
            return padre + sub1 + sub2 + orden;
        }
        #endregion

    }
}
