/*
 * Builds read-only SQL Server reports over the Alb_liq header, Alb_liq_lin line and
 * Alb_liq_lin_part participation tables, driven by a FiltroBusquedaServicio filter. Each public
 * method assembles a query string and appends optional WHERE conditions only for the filter fields
 * that are set. Bound values go into a shared parameter list, which ListaParametrosSql fills for
 * series lists. The query runs through db.ExecuteStoreQuery into a DTO list, and Serializa packs
 * that list into the returned ObjGlobal. Most reports first sum participation quantities in a
 * derived table X and then left-join description tables once per group. Exceptions do not escape:
 * Estado reports success, and Mensaje carries the error text.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using BelteFen;
using Globales;

namespace CalreNix
{
    public partial class Alb_liqRepository : Repository<Alb_liq>
    {
        public string Base;
        public DataManager _dataManager;

        private Entities _db;

        /// <summary>
        /// Returns the distinct Serie/Numero pairs from V_AlbLiq that match the filter. They are
        /// sorted by Serie ascending and by Numero descending within each series, for example A/12,
        /// A/7, B/3.
        /// </summary>
        public ObjGlobal GetListaSerieNumeroAlbLiqPorFiltro(FiltroBusquedaServicio filtro)
        {
            ObjGlobal obj = new ObjGlobal();
            try
            {
                List<object> parametros = new List<object>();
                // WHERE 1=1 lets every optional condition below be appended in the same " AND ..."
                // form, whichever subset of them applies.
                string query = "SELECT DISTINCT Serie,Numero  FROM V_AlbLiq WHERE 1=1";
                // Each date bound is added only when Funciones.IsDate accepts it, so a missing
                // bound leaves that side of the range open. Style 103 makes SQL Server read the
                // literal day-first (dd/mm/yyyy), so the text produced by ToString has to come out
                // in that order.
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    query += " AND Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    query += " AND Fecha<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
                }
                // The centre is appended as text only when it is non-null; without it, notes from
                // every centre are listed.
                if (filtro.Centro != null)
                {
                    query += " AND Fk_centro=" + filtro.Centro.ToString();
                }
                // The series is bound as @serie. A blank or whitespace-only value skips this
                // condition entirely instead of matching an empty series.
                if (!string.IsNullOrWhiteSpace(filtro.SerieAlbLiq))
                {
                    query += " AND Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieAlbLiq));
                }
                query += " ORDER BY Serie,Numero DESC";
                // ExecuteStoreQuery maps result columns by name onto SerieNumero, and ToList
                // materialises every row inside the try, so database errors are handled by the
                // catch below.
                var lista = db.ExecuteStoreQuery<SerieNumero>(query, parametros.ToArray()).ToList();
                obj.Serializa(lista);
                // Estado is set to true only after Serializa has stored the list, so a
                // serialisation failure also ends in the catch.
                obj.Estado = true;
                return obj;
            }
            catch (Exception ex)
            {
                // On any failure the method still returns an ObjGlobal, with Estado false and
                // Mensaje set to the exception message. When there is an inner exception, its
                // message is appended after a carriage return.
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                obj.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                return obj;
            }
        }

        /// <summary>
        /// Sums gross, net and corrected quantities per person, section, campaign and article. It
        /// then adds names, the tax identifier, group lists and the person's own company
        /// (PER.Fk_empresa).
        /// </summary>
        public ObjGlobal GetPersonaVariedadSeccionCampañaCantidades(FiltroBusquedaServicio filtro)
        {
            ObjGlobal obj = new ObjGlobal();
            try
            {
                List<object> parametros = new List<object>();
                // Grouping happens in X before the lookups, so each description is joined once per
                // group. The left joins keep a group even when a lookup row is missing, leaving
                // its description NULL. The series and centre conditions test header columns in
                // WHERE, so while either applies, participation rows without a matching header are
                // dropped. A null ListaSeries makes Any() throw, and the catch reports it.
                string query = @"SELECT X.Persona,PER.NombreCompleto,X.Articulo,ART.Descripcion as Desc_articulo,PER.Identificacion as Nif
                            ,X.Fk_seccion,S.Descripcion as Desc_seccion,X.Fk_campaña,CAMP.Descripcion as Desc_campaña
                            ,X.Cantidad_bruta,X.Cantidad_bruta_corregida,X.Cantidad_neta,X.Cantidad_neta_corregida
                            ,PER.GruposPersona,PER.NombresGruposPersona,ART.GruposArticulo,ART.NombresGruposArticulos
                            ,PER.Fk_empresa,EMP.Descripcion as Desc_empresa
                            FROM
                            (
                            SELECT P.Persona,C.Fk_seccion,C.Fk_campaña,L.Articulo
                            ,SUM(P.Cantidad_bruta) as Cantidad_bruta,SUM(P.Cantidad_neta) as Cantidad_neta
                            ,SUM(P.Cantidad_bruta_corregida) as Cantidad_bruta_corregida,SUM(P.Cantidad_neta_corregida) as Cantidad_neta_corregida
                            FROM Alb_liq_lin_part P 
                            LEFT OUTER JOIN Alb_liq_lin L ON P.Serie=L.Serie AND P.Numero=L.Numero AND P.Linea=L.Linea
                            LEFT OUTER JOIN Alb_liq C ON L.Serie=C.Serie AND L.Numero=C.Numero  
                            WHERE 1=1 
                            " + (filtro.ListaSeries.Any() ? " AND C.Serie IN " + ListaParametrosSql(filtro.ListaSeries, "serie", parametros) : string.Empty) + @"
                            " + (filtro.Centro.HasValue ? " AND C.Fk_centro =" + filtro.Centro.ToString() : string.Empty) + @"
                            GROUP BY P.Persona,C.Fk_seccion,C.Fk_campaña,L.Articulo) X
                            LEFT OUTER JOIN V_Personas PER ON X.Persona=PER.Codigo
                            LEFT OUTER JOIN Empresas EMP ON PER.Fk_empresa=EMP.Codigo
                            LEFT OUTER JOIN V_ArticulosNombre ART ON X.Articulo=ART.Codigo
                            LEFT OUTER JOIN Secciones S ON X.Fk_seccion=S.Codigo
                            LEFT OUTER JOIN Campañas CAMP ON X.Fk_campaña=CAMP.Codigo";
                // The result rows are read into DTO_Alb_Liq_Persona_Variedad, the same DTO type
                // that the other grouped reports in this class use.
                var lista = db.ExecuteStoreQuery<DTO_Alb_Liq_Persona_Variedad>(query, parametros.ToArray()).ToList();
                obj.Serializa(lista);
                obj.Estado = true;
                return obj;
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                obj.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                return obj;
            }
        }

        /// <summary>
        /// Uses the same person/article grouping, further split by settlement type, header company,
        /// centre and series. It also computes an amount and average prices. Here the company comes
        /// from the header (C.Fk_empresa), not from the person. Section, campaign and date bounds
        /// (used only when HasValue) filter as well.
        /// </summary>
        public ObjGlobal GetPersonaVariedadSeccionCampañaCantidadesTipoLiq(FiltroBusquedaServicio filtro)
        {
            ObjGlobal obj = new ObjGlobal();
            try
            {
                List<object> parametros = new List<object>();
                // TipoPrecio chooses the quantity that the line price multiplies: 0 uses
                // Cantidad_bruta and 1 uses Cantidad_neta. Only these two values add the Importe
                // column to X, and the outer SELECT always reads X.Importe, so any other value
                // makes the query fail and the catch reports the error. A NULL price counts as
                // zero.
                string query = @"SELECT X.Persona,PER.NombreCompleto,X.Articulo,ART.Descripcion as Desc_articulo,PER.Identificacion as Nif
                            ,X.Fk_seccion,S.Descripcion as Desc_seccion,X.Fk_campaña,CAMP.Descripcion as Desc_campaña
							,X.Tipo_liq,TL.Descripcion as Desc_tipo_liq
                            ,X.Cantidad_bruta
							,X.Cantidad_bruta_corregida,X.Cantidad_neta,X.Cantidad_neta_corregida
                            ,PER.GruposPersona,PER.NombresGruposPersona,ART.GruposArticulo,ART.NombresGruposArticulos
                            ,X.Fk_empresa,EMP.Descripcion as Desc_empresa     
                            ,X.Fk_centro,CEN.Descripcion as Desc_centro
                            ,X.Serie,SER.Descripcion as Desc_serie
							,X.Importe,X.Cantidad_bruta_para_precio_medio,X.Cantidad_neta_para_precio_medio                            
							" + (filtro.TipoPrecio == 0 ? ",CASE WHEN X.Cantidad_bruta_para_precio_medio<>0 THEN X.Importe/X.Cantidad_bruta_para_precio_medio ELSE 0 END as Precio_medio_bruto,CASE WHEN X.Cantidad_neta_para_precio_medio<>0 THEN X.Importe/X.Cantidad_neta_para_precio_medio ELSE 0 END as Precio_medio_neto" : string.Empty) + @"
                            " + (filtro.TipoPrecio == 1 ? ",CASE WHEN X.Cantidad_bruta_para_precio_medio<>0 THEN X.Importe/X.Cantidad_bruta_para_precio_medio ELSE 0 END as Precio_medio_bruto,CASE WHEN X.Cantidad_neta_para_precio_medio<>0 THEN X.Importe/X.Cantidad_neta_para_precio_medio ELSE 0 END as Precio_medio_neto" : string.Empty) + @"
							
                            FROM
                            (
                            SELECT P.Persona,C.Fk_seccion,C.Fk_campaña,L.Articulo,C.Tipo_liq,C.Fk_empresa,C.Fk_centro,C.Serie
                            ,SUM(P.Cantidad_bruta) as Cantidad_bruta,SUM(P.Cantidad_neta) as Cantidad_neta
                            ,SUM(P.Cantidad_bruta_corregida) as Cantidad_bruta_corregida,SUM(P.Cantidad_neta_corregida) as Cantidad_neta_corregida
							,SUM(CASE WHEN ISNULL(L.Precio,0)=0 THEN 0 ELSE ISNULL(P.Cantidad_bruta,0) END) as Cantidad_bruta_para_precio_medio
							,SUM(CASE WHEN ISNULL(L.Precio,0)=0 THEN 0 ELSE ISNULL(P.Cantidad_neta,0) END) as Cantidad_neta_para_precio_medio
                            " + (filtro.TipoPrecio == 0 ? ",SUM(P.Cantidad_bruta*ISNULL(L.Precio,0)) as Importe" : string.Empty) + @"
                            " + (filtro.TipoPrecio == 1 ? ",SUM(P.Cantidad_neta*ISNULL(L.Precio,0)) as Importe" : string.Empty) + @"
                            FROM Alb_liq_lin_part P WITH (NOLOCK)
                            LEFT OUTER JOIN Alb_liq_lin L  WITH (NOLOCK) ON P.Serie=L.Serie AND P.Numero=L.Numero AND P.Linea=L.Linea 
                            LEFT OUTER JOIN Alb_liq C  WITH (NOLOCK) ON L.Serie=C.Serie AND L.Numero=C.Numero  
                            WHERE 1=1 
                            " + (filtro.ListaSeries.Any() ? " AND C.Serie IN " + ListaParametrosSql(filtro.ListaSeries, "serie", parametros) : string.Empty) + @"
                            " + (filtro.Centro.HasValue ? " AND C.Fk_centro =" + filtro.Centro.ToString() : string.Empty) + @"
                            " + (filtro.Seccion.HasValue ? " AND C.Fk_seccion =" + filtro.Seccion.ToString() : string.Empty) + @"
                            " + (filtro.Campaña.HasValue ? " AND C.Fk_campaña=" + filtro.Campaña.ToString() : string.Empty) + @"
                            " + (filtro.FechaInicio.HasValue ? " AND C.Fecha>=" + Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime()) : string.Empty) + @"
                            " + (filtro.FechaFin.HasValue ? " AND C.Fecha<=" + Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime()) : string.Empty) + @"
                            GROUP BY P.Persona,C.Fk_seccion,C.Fk_campaña,L.Articulo,C.Tipo_liq,C.Fk_empresa,C.Fk_centro,C.Serie
							) X
                            LEFT OUTER JOIN V_Personas PER WITH (NOLOCK) ON X.Persona=PER.Codigo
                            LEFT OUTER JOIN Empresas EMP WITH (NOLOCK) ON X.Fk_empresa=EMP.Codigo
                            LEFT OUTER JOIN V_ArticulosNombre ART WITH (NOLOCK) ON X.Articulo=ART.Codigo
                            LEFT OUTER JOIN Secciones S WITH (NOLOCK) ON X.Fk_seccion=S.Codigo
                            LEFT OUTER JOIN Campañas CAMP WITH (NOLOCK) ON X.Fk_campaña=CAMP.Codigo
							LEFT OUTER JOIN Tipos_liquidacion TL WITH (NOLOCK) ON X.Tipo_liq=TL.Codigo
                            LEFT OUTER JOIN Centros CEN WITH (NOLOCK) ON X.Fk_centro=CEN.Codigo
                            LEFT OUTER JOIN Series_albaranes_liq SER WITH (NOLOCK) ON X.Serie =SER.Serie
                            ";
                // The *_para_precio_medio sums count a participation's quantity only when its line
                // has a non-zero price, so unpriced lines do not lower the average. Example with
                // TipoPrecio 0: 100 at price 0.50 plus 50 unpriced gives Importe 50 and
                // denominator 100, so Precio_medio_bruto is 0.50 rather than 0.33. A zero
                // denominator yields 0 instead of a division error. WITH (NOLOCK) reads without
                // shared locks, so uncommitted changes can appear in the results.
                var lista = db.ExecuteStoreQuery<DTO_Alb_Liq_Persona_Variedad>(query, parametros.ToArray()).ToList();
                obj.Serializa(lista);
                obj.Estado = true;
                return obj;
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                obj.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                return obj;
            }
        }

        /// <summary>
        /// Sums quantities per article, section and campaign across all persons and adds a yield
        /// percentage. The filters are the series list and the centre only.
        /// </summary>
        public ObjGlobal GetVariedadSeccionCampañaCantidades(FiltroBusquedaServicio filtro)
        {
            ObjGlobal obj = new ObjGlobal();
            try
            {
                List<object> parametros = new List<object>();
                // Rendimiento_grado is net divided by gross, times 100, rounded to two decimals;
                // for example, gross 1000 and net 852 give 85.20. A zero gross total returns 0
                // instead of raising a divide-by-zero error.
                string query = @"SELECT X.Articulo,ART.Descripcion as Desc_articulo
                            ,X.Fk_seccion,S.Descripcion as Desc_seccion,X.Fk_campaña,CAMP.Descripcion as Desc_campaña
                            ,X.Cantidad_bruta,X.Cantidad_bruta_corregida,X.Cantidad_neta,X.Cantidad_neta_corregida
							,CASE WHEN X.Cantidad_bruta=0 THEN CAST(0 as decimal) ELSE ROUND((X.Cantidad_neta/x.Cantidad_bruta)*100,2) END as Rendimiento_grado
                            ,ART.GruposArticulo,ART.NombresGruposArticulos
                            FROM
                            (
                            SELECT C.Fk_seccion,C.Fk_campaña,L.Articulo
                            ,SUM(P.Cantidad_bruta) as Cantidad_bruta,SUM(P.Cantidad_neta) as Cantidad_neta
                            ,SUM(P.Cantidad_bruta_corregida) as Cantidad_bruta_corregida,SUM(P.Cantidad_neta_corregida) as Cantidad_neta_corregida
                            FROM Alb_liq_lin_part P 
                            LEFT OUTER JOIN Alb_liq_lin L ON P.Serie=L.Serie AND P.Numero=L.Numero AND P.Linea=L.Linea
                            LEFT OUTER JOIN Alb_liq C ON L.Serie=C.Serie AND L.Numero=C.Numero 
                            WHERE 1=1 " + (filtro.ListaSeries.Any() ? " AND C.Serie IN " + ListaParametrosSql(filtro.ListaSeries, "serie", parametros) : string.Empty) + @"
                            " + (filtro.Centro.HasValue ? " AND C.Fk_centro =" + filtro.Centro.ToString() : string.Empty) + @"
                            GROUP BY C.Fk_seccion,C.Fk_campaña,L.Articulo) X
                            LEFT OUTER JOIN V_ArticulosNombre ART ON X.Articulo=ART.Codigo
                            LEFT OUTER JOIN Secciones S ON X.Fk_seccion=S.Codigo
                            LEFT OUTER JOIN Campañas CAMP ON X.Fk_campaña=CAMP.Codigo";
                var lista = db.ExecuteStoreQuery<DTO_Alb_Liq_Persona_Variedad>(query, parametros.ToArray()).ToList();
                obj.Serializa(lista);
                obj.Estado = true;
                return obj;
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                obj.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                return obj;
            }
        }

        /// <summary>
        /// Sums quantities per person, section, campaign, article and the line's first plot
        /// (L.Finca only). It adds plot details such as postcode, municipality, farming type, site
        /// and cadastral surface.
        /// </summary>
        public ObjGlobal GetPersonaVariedadSeccionCampañaFincaCantidades(FiltroBusquedaServicio filtro)
        {
            ObjGlobal obj = new ObjGlobal();
            try
            {
                List<object> parametros = new List<object>();
                // Cantidad_por_hectarea divides the group's gross total by F.Sup_catastro; for
                // example, 12000 over 4 gives 3000, and a zero surface gives 0. When no plot row
                // matches, Sup_catastro is NULL, the WHEN test is not true, and the ELSE division
                // returns NULL.
                string query = @"SELECT X.Persona,PER.NombreCompleto,X.Articulo,ART.Descripcion as Desc_articulo,PER.Identificacion as Nif
                            ,X.Fk_seccion,S.Descripcion as Desc_seccion,X.Fk_campaña,CAMP.Descripcion as Desc_campaña
							,X.Finca,F.Descripcion as Desc_finca
                            ,X.Cantidad_bruta,X.Cantidad_bruta_corregida,X.Cantidad_neta,X.Cantidad_neta_corregida
							,F.Codigo_postal,F.DescMunicipio,f.Tipo_agricultura,F.Paraje,F.Sup_catastro
							,CASE WHEN f.Sup_catastro=0 THEN 0 ELSE  x.Cantidad_bruta/F.Sup_catastro END AS Cantidad_por_hectarea
                            ,PER.GruposPersona,PER.NombresGruposPersona,ART.GruposArticulo,ART.NombresGruposArticulos
                            ,PER.Fk_empresa,EMP.Descripcion as Desc_empresa
                            FROM
                            (
                            SELECT P.Persona,C.Fk_seccion,C.Fk_campaña,L.Articulo,L.Finca
                            ,SUM(P.Cantidad_bruta) as Cantidad_bruta,SUM(P.Cantidad_neta) as Cantidad_neta
                            ,SUM(P.Cantidad_bruta_corregida) as Cantidad_bruta_corregida,SUM(P.Cantidad_neta_corregida) as Cantidad_neta_corregida
                            FROM Alb_liq_lin_part P 
                            LEFT OUTER JOIN Alb_liq_lin L ON P.Serie=L.Serie AND P.Numero=L.Numero AND P.Linea=L.Linea
                            LEFT OUTER JOIN Alb_liq C ON L.Serie=C.Serie AND L.Numero=C.Numero
                             WHERE 1=1 " + (filtro.ListaSeries.Any() ? " AND C.Serie IN " + ListaParametrosSql(filtro.ListaSeries, "serie", parametros) : string.Empty) + @"
                            " + (filtro.Centro.HasValue ? " AND C.Fk_centro =" + filtro.Centro.ToString() : string.Empty) + @"
                            GROUP BY P.Persona,C.Fk_seccion,C.Fk_campaña,L.Articulo,L.Finca) X
                            LEFT OUTER JOIN V_Personas PER ON X.Persona=PER.Codigo
                            LEFT OUTER JOIN Empresas EMP ON PER.Fk_empresa=EMP.Codigo
                            LEFT OUTER JOIN V_ArticulosNombre ART ON X.Articulo=ART.Codigo
                            LEFT OUTER JOIN Secciones S ON X.Fk_seccion=S.Codigo
                            LEFT OUTER JOIN Campañas CAMP ON X.Fk_campaña=CAMP.Codigo
							LEFT OUTER JOIN V_FincasMunicipios F ON X.Finca=F.Codigo";
                var lista = db.ExecuteStoreQuery<DTO_Alb_Liq_Persona_Variedad>(query, parametros.ToArray()).ToList();
                obj.Serializa(lista);
                obj.Estado = true;
                return obj;
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                obj.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                return obj;
            }
        }

        /// <summary>
        /// Unlike the grouped reports, this returns one row per participation row. Header, line and
        /// per-person quantities appear side by side with up to four plot identifiers, the
        /// partition percentage and a grade. Dates filter only when EsFechaValida accepts them.
        /// </summary>
        public ObjGlobal ALB_LIQ_GET_DTO_ALBARAN_VARIEDAD_PARTICION_CANTIDADES(FiltroBusquedaServicio filtro)
        {
            ObjGlobal obj = new ObjGlobal();
            try
            {
                List<object> parametros = new List<object>();
                // RESUM totals every line of each note, counting NULL quantities as zero, and
                // repeats those note totals on every row of that note. Grado comes from the line's
                // parameter row with Parametro 1006. Text that ISNUMERIC accepts has its comma
                // replaced by a dot and is cast to decimal(5,2), so '12,5' becomes 12.50, and
                // other text becomes NULL. A number above 999.99 does not fit decimal(5,2), so the
                // conversion raises an error, which the catch reports. If a line has more than one
                // such parameter row, its participation rows are repeated.
                string query = @"select C.Serie,C.Numero,C.Fecha,C.Hora_salida as Hora
                            ,RESUM.Cantidad_bruta as Cantidad_bruta_total_albaran
                            ,RESUM.Cantidad_neta as Cantidad_neta_total_albaran
                            ,L.Linea
                            ,L.Cantidad_bruta as Cantidad_bruta_linea
                            ,L.Cantidad_neta as Cantidad_neta_linea
                            ,F1.Id_finca as Id_finca1,F2.Id_finca as Id_finca2,F3.Id_finca as Id_finca3,F4.Id_finca as Id_finca4
                            ,L.Articulo as Variedad,A.Descripcion as Nombre_variedad
                            ,PART.Persona as Productor,PER.NombreCompleto as Nombre_productor
                            ,PART.Particion as Porcentaje
                            ,PART.Cantidad_bruta as Cantidad_bruta_socio
                            ,PART.Cantidad_neta as Cantidad_neta_socio
                            ,P.Valor as Grado,L.Almacen
                            ,C.Fk_seccion as Seccion,SEC.Descripcion as Desc_seccion
                            ,C.Fk_campaña as Campaña,CAMP.Descripcion as Desc_campaña
                            from Alb_liq_lin_part PART
                            LEFT OUTER JOIN Alb_liq_lin L ON PART.Serie=L.Serie AND PART.Numero=L.Numero AND PART.Linea=L.Linea
                            LEFT OUTER JOIN Alb_liq C ON C.Serie=L.Serie AND C.Numero=L.Numero 
                            LEFT OUTER JOIN (SELECT   Serie, Numero, SUM(ISNULL(Cantidad_bruta, 0)) AS Cantidad_bruta, SUM(ISNULL(Cantidad_neta, 0)) AS Cantidad_neta, COUNT(Linea) AS Cuenta_lineas
                                             FROM     dbo.Alb_liq_lin
                                             GROUP BY Serie, Numero) AS RESUM ON RESUM.Serie=C.Serie AND RESUM.Numero=C.Numero
                            LEFT OUTER JOIN Fincas F1 ON L.Finca=F1.Codigo
                            LEFT OUTER JOIN Fincas F2 ON L.Finca2=F2.Codigo
                            LEFT OUTER JOIN Fincas F3 ON L.Finca3=F3.Codigo
                            LEFT OUTER JOIN Fincas F4 ON L.Finca4=F4.Codigo
                            LEFT OUTER JOIN (SELECT Serie,Numero,Linea,CASE WHEN ISNUMERIC(P.Valor)=1 THEN CAST(REPLACE(P.Valor,',','.') as decimal(5,2)) ELSE CAST(NULL as decimal(5,2)) END as Valor FROM Alb_liq_lin_param P WHERE P.Parametro=1006)P ON L.Serie=P.Serie 
                            AND L.Numero=P.Numero AND L.Linea=P.Linea
                            LEFT OUTER JOIN Articulos A ON L.Articulo=A.Codigo
                            LEFT OUTER JOIN V_PersonasSoloNombre PER ON PART.Persona=PER.Codigo
                            LEFT OUTER JOIN Secciones SEC ON C.Fk_seccion=SEC.Codigo
                            LEFT OUTER JOIN Campañas CAMP ON  C.Fk_campaña=CAMP.Codigo
                            WHERE 1=1 
                            " + (filtro.ListaSeries.Any() ? " AND C.Serie IN " + ListaParametrosSql(filtro.ListaSeries, "serie", parametros) : string.Empty) + @"
                            " + (filtro.Centro.HasValue ? " AND C.Fk_centro =" + filtro.Centro.ToString() : string.Empty) + @"
                            " + (filtro.FechaInicio.EsFechaValida() ? " AND C.Fecha>=" + Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime()) : string.Empty) + @"
                            " + (filtro.FechaFin.EsFechaValida() ? " AND C.Fecha<=" + Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime()) : string.Empty) + @" 
                            ";
                // Rows are read into DTO_Alb_Liq_Albaran_Variedad_Particion_Cantidades, whose
                // column aliases (Hora, Variedad, Productor, Porcentaje, Grado and so on) are set
                // in the SELECT above.
                var lista = db.ExecuteStoreQuery<DTO_Alb_Liq_Albaran_Variedad_Particion_Cantidades>(query, parametros.ToArray()).ToList();
                obj.Serializa(lista);
                obj.Estado = true;
                return obj;
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                obj.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                return obj;
            }
        }

        /// <summary>
        /// Sums quantities per person, section and campaign with no article split. It returns the
        /// person's name, tax identifier, groups and company, filtered by the series list and
        /// centre.
        /// </summary>
        public ObjGlobal GetPersonaSeccionCampañaCantidades(FiltroBusquedaServicio filtro)
        {
            ObjGlobal obj = new ObjGlobal();
            try
            {
                List<object> parametros = new List<object>();
                string query = @"SELECT X.Persona,PER.NombreCompleto,PER.Identificacion as Nif
                            ,X.Fk_seccion,S.Descripcion as Desc_seccion,X.Fk_campaña,CAMP.Descripcion as Desc_campaña
                            ,X.Cantidad_bruta,X.Cantidad_bruta_corregida,X.Cantidad_neta,X.Cantidad_neta_corregida
                            ,PER.GruposPersona,PER.NombresGruposPersona
                            ,PER.Fk_empresa,EMP.Descripcion as Desc_empresa
                            FROM
                            (
                            SELECT P.Persona,C.Fk_seccion,C.Fk_campaña
                            ,SUM(P.Cantidad_bruta) as Cantidad_bruta,SUM(P.Cantidad_neta) as Cantidad_neta
                            ,SUM(P.Cantidad_bruta_corregida) as Cantidad_bruta_corregida,SUM(P.Cantidad_neta_corregida) as Cantidad_neta_corregida
                            FROM Alb_liq_lin_part P 
                            LEFT OUTER JOIN Alb_liq_lin L ON P.Serie=L.Serie AND P.Numero=L.Numero AND P.Linea=L.Linea
                            LEFT OUTER JOIN Alb_liq C ON L.Serie=C.Serie AND L.Numero=C.Numero 
                            WHERE 1=1 " + (filtro.ListaSeries.Any() ? " AND C.Serie IN " + ListaParametrosSql(filtro.ListaSeries, "serie", parametros) : string.Empty) + @"
                            " + (filtro.Centro.HasValue ? " AND C.Fk_centro =" + filtro.Centro.ToString() : string.Empty) + @"
                            GROUP BY P.Persona,C.Fk_seccion,C.Fk_campaña) X
                            LEFT OUTER JOIN V_Personas PER ON X.Persona=PER.Codigo
                            LEFT OUTER JOIN Empresas EMP ON PER.Fk_empresa=EMP.Codigo
                            LEFT OUTER JOIN Secciones S ON X.Fk_seccion=S.Codigo
                            LEFT OUTER JOIN Campañas CAMP ON X.Fk_campaña=CAMP.Codigo";
                var lista = db.ExecuteStoreQuery<DTO_Alb_Liq_Persona_Variedad>(query, parametros.ToArray()).ToList();
                obj.Serializa(lista);
                obj.Estado = true;
                return obj;
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                obj.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                return obj;
            }
        }

        private static string ListaParametrosSql<T>(IEnumerable<T> valores, string prefijo, List<object> parametros)
        {
            List<string> nombres = new List<string>();
            foreach (T valor in valores)
            {
                // The name is taken before Add, so each index equals the parameter's position in
                // the list.
                string nombre = "@" + prefijo + parametros.Count;
                // A null value is bound as DBNull.Value, because SqlParameter needs DBNull rather
                // than null to send SQL NULL.
                parametros.Add(new SqlParameter(nombre, (object)valor ?? DBNull.Value));
                nombres.Add(nombre);
            }
            // With no values this returns "()", which SQL Server rejects after IN, so every caller
            // uses it only when ListaSeries.Any() is true.
            return "(" + string.Join(",", nombres) + ")";
        }

    }
}
