/*
 * Exposes authenticated sales-analysis endpoints. Each one builds a SQL SELECT as text, runs it
 * with Dapper over the database connection borrowed from the injected EF Core context, and returns
 * the mapped rows as 200 OK. Most endpoints read date bounds and a representative code from the
 * request body. Date bounds are added as literals produced by the
 * DTSqlServerHoraMin/DTSqlServerHoraMax extensions, and the representative clause comes from the
 * context's GetFiltreRepresentant for a given table alias. Every endpoint except the last catches
 * exceptions and turns them into a Problem response. No state is kept between calls beyond the
 * context and its connection, so calls can come in any order.
 */
#nullable enable

using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.OData;
using Microsoft.OData.Edm;


using ZaldeVel.DataContext;
using BelteFen;

using AutoMapper;
using BelteFen.Entities;
using AppFunciones;

using Dapper;
using System.Net.Http;



using Microsoft.Data.SqlClient;
using System.Transactions;
using System.Data.Common;
using System.Text.Json;
using System.Collections;

using UG.Licencias;
using BelteFen.ApiBizuit;
using BelteFen.ApiTipoCambioOnline;
using BelteFen.ApiGuias;
using BelteFen.ApiFacturas;
using Microsoft.IdentityModel.Logging;
using BelteFen.ApiVeriFacturaDTO;


namespace ZaldeVel.Controllers
{
    [Authorize]
    [ApiController]   
    [Route("api/[controller]")]     
    public partial class MiNegocioController : ControllerBase
    {
        /// <summary>
        /// Serves two purposes: it is the source of dapperConn, and it builds the representative
        /// SQL fragment inserted into every filtered query.
        /// </summary>
        private SolrelorDbContext _context;
        private IMapper mapper;
        /// <summary>
        /// This is the same DbConnection object that EF Core uses for the context, not a new one.
        /// Dapper opens it when it is closed and closes it again after each query.
        /// </summary>
        private readonly DbConnection dapperConn;

        public MiNegocioController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
        
            this.mapper = mapper;
            // Taken once per controller instance, so every query in a request shares the context's
            // connection and lifetime.
            dapperConn = _context.Database.GetDbConnection();
        }


        /// <summary>
        /// Obtenemos el inventario,agrupado por país ,artículo,precio medio.
        /// 
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        [HttpPost("Inventario_GetInventario")]
        public async Task<ActionResult<IEnumerable<PaisEnvArticuloImportesCantidadPrecioMedio>>> Inventario_GetInventario([FromBody] FiltroInventario filtro)
        {
            // No filter value is read. The query aggregates every invoice line in
            // FacturasVentaLineas, one row per shipping country, article and original description.
            try
            {
                // The average price is total base amount over total quantity. For example, 150
                // over 3 units gives 50. When the summed quantity nets to 0, the CASE returns 0
                // instead of dividing by zero.
                string sql = @"SELECT F.PaisEnv, F.Articulo, F.Desc_articulo_original as Nombre_articulo, SUM(F.Cantidad) as Cantidad, SUM(Importe_base) as Importe
                            , CASE WHEN SUM(F.cantidad)<>0 THEN SUM(Importe_base)/SUM(F.Cantidad) ELSE 0 END as Precio_medio
                            FROM FacturasVentaLineas F 
                            WHERE 1=1
                             group by F.PaisEnv, F.Articulo, F.Desc_articulo_original";


                // A 180-second command timeout allows for a full-table aggregate. Dapper's
                // QueryAsync buffers the rows by default, so the result is fully read before Ok is
                // returned.
                var r = await dapperConn.QueryAsync<PaisEnvArticuloImportesCantidadPrecioMedio>(sql, commandTimeout: 180);

               
                IEnumerable<PaisEnvArticuloImportesCantidadPrecioMedio> lst = r;
                return Ok(lst);
            }
            catch (Exception ex)
            {
                // Any failure, including a SQL timeout, becomes an HTTP 500 ProblemDetails whose
                // detail carries the raw exception message.
                return Problem("Error en el controlador: " + ex.Message);
            }


        }



        /// <summary>
        /// Obtenemos el inventario,agrupado por país ,artículo
        /// 
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        [HttpPost("FacVentaGetPaisEnvArticuloImporteCantidadPrecioMedio")]
        public async Task<ActionResult<IEnumerable<PaisEnvArticuloImportesCantidadPrecioMedio>>> FacVentaGetPaisEnvArticuloImporteCantidadPrecioMedio([FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {


                // WHERE 1=1 lets each optional clause start with AND. A date bound is added only
                // when EsFechaValida accepts it. The start date is pushed to the beginning of its
                // day and the end date to the end of its day, so equal start and end dates cover
                // one whole day. The representative fragment is built for alias F and must come
                // before GROUP BY.
                string sql = $@"SELECT F.PaisEnv, F.Articulo, F.Desc_articulo_original as Nombre_articulo, SUM(F.Cantidad) as Cantidad, SUM(Importe_base) as Importe
                            , CASE WHEN SUM(F.cantidad)<>0 THEN SUM(Importe_base)/SUM(F.Cantidad) ELSE 0 END as Precio_medio
                            FROM FacturasVentaLineas F 
                            WHERE 1=1
                            {(filtro.FechaInicio.EsFechaValida() ? " AND Fecha>=" + filtro.FechaInicio.ToDateTime().DTSqlServerHoraMin() : "")}
                            {(filtro.FechaFin.EsFechaValida() ? " AND Fecha<=" + filtro.FechaFin.ToDateTime().DTSqlServerHoraMax() : "")}       
                            {this._context.GetFiltreRepresentant("F", filtro.Fk_representante1)}
                             group by F.PaisEnv, F.Articulo, F.Desc_articulo_original";


                var r = await dapperConn.QueryAsync<PaisEnvArticuloImportesCantidadPrecioMedio>(sql, commandTimeout: 180);

              
                // Same row shape as Inventario_GetInventario, but restricted by the date range and
                // representative.
                IEnumerable<PaisEnvArticuloImportesCantidadPrecioMedio> lst = r;
                return Ok(lst);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }



        /// <summary>
        /// Obtenemos el inventario,agrupado por país ,persona,artículo
        /// 
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        [HttpPost("FacVentaGetPaisEnvPersonaArticuloImporteCantidadPrecioMedio")]
        public async Task<ActionResult<IEnumerable<PaisEnvPersonaArticuloImportesCantidadPrecioMedio>>> FacVentaGetPaisEnvPersonaArticuloImporteCantidadPrecioMedio([FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {


                // Adds the client code, full name and country to the grouping. One article sold to
                // two clients in the same shipping country therefore gives two rows, each with its
                // own average price.
                string sql = $@"SELECT F.PaisEnv, F.Codigo_cliente as Codigo_persona, F.NombreCompleto as Nombre_persona, F.Pais
                                    , F.Articulo, F.Desc_articulo_original as Nombre_articulo, SUM(F.Cantidad) as Cantidad, SUM(Importe_base) as Importe
                                    , CASE WHEN SUM(F.cantidad)<>0 THEN SUM(Importe_base)/SUM(F.Cantidad) ELSE 0 END as Precio_medio
                                    FROM FacturasVentaLineas F 
                                    WHERE 1=1
                                    {(filtro.FechaInicio.EsFechaValida() ? " AND Fecha>=" + filtro.FechaInicio.ToDateTime().DTSqlServerHoraMin() : "")}
                                    {(filtro.FechaFin.EsFechaValida() ? " AND Fecha<=" + filtro.FechaFin.ToDateTime().DTSqlServerHoraMax() : "")}       
                                    {this._context.GetFiltreRepresentant("F", filtro.Fk_representante1)}
                                     group by F.PaisEnv, F.codigo_cliente, F.NombreCompleto, F.Pais, F.Articulo, F.Desc_articulo_original";


                // Aggregation and division-by-zero handling are the same as in the per-article
                // endpoint. Only the grouping keys differ.
                var r = await dapperConn.QueryAsync<PaisEnvPersonaArticuloImportesCantidadPrecioMedio>(sql, commandTimeout: 180);

              
                IEnumerable<PaisEnvPersonaArticuloImportesCantidadPrecioMedio> lst = r;
                return Ok(lst);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }



        /// <summary>
        /// Obtenemos el inventario,agrupado por país ,persona,artículo
        /// 
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        [HttpPost("FacVentaGetPersonaArticuloImporteCantidadMargenes")]
        public async Task<ActionResult<IEnumerable<PersonaArticuloImportesCantidadMargenes>>> FacVentaGetPersonaArticuloImporteCantidadMargenes([FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {


                // Inner query X aggregates by client, article, formulation flag and fiscal
                // location. The INNER JOIN to V_Personas drops clients that have no row there. The
                // LEFT JOIN to V_TarifasParametros keeps clients whose usual tariff has no
                // description. Pc_margen and Pmp_medio are returned as NULL literals, so those DTO
                // properties stay empty.
                string sql = $@"SELECT X.Codigo_cliente as Codigo_persona,X.Nombrecompleto as Nombre_persona,X.Articulo,X.Desc_articulo_original as Nombre_articulo
                            ,X.Cantidad, X.Importe
                            , P.Tarifa_habitual, VTP.Descripcion AS Desc_Tarifa_habitual
							,X.precio_medio as Precio_medio,X.Pais,X.Provincia,X.Municipio
							,NULL as Pc_margen,NULL as Pmp_medio,Formulado
                            --,CASE WHEN ISNULL(Pmp_Medio,0)<>0 THEN  ROUND(((precio_medio-PMP_Medio)/PMP_Medio)*100,2) ELSE 0 END as Pc_Margen 

							FROM
                            (
                            SELECT F.Codigo_cliente,F.NombreCompleto, F.Articulo,F.Desc_articulo_original,ART.Reto_formulado as Formulado
                            ,F.Pais,F.Fis_municipio as Municipio,F.Fis_provincia as Provincia
                            --,CASE WHEN M.pmp IS NULL THEN PMPFECHA.Pmp ELSE M.Pmp END AS PMP,F.Cantidad,F.Importe_base                            
                            ,SUM(F.Cantidad) as Cantidad,SUM(Importe_base) as Importe
                            --,CASE WHEN SUM(F.cantidad)<>0 THEN SUM(F.Cantidad * CASE WHEN M.pmp IS NULL THEN PMPFECHA.Pmp ELSE M.Pmp END)/SUM(F.Cantidad) ELSE 0 END AS PMP_Medio
                            ,CASE WHEN SUM(F.cantidad)<>0 THEN SUM(Importe_base)/SUM(F.Cantidad) ELSE 0 END as Precio_medio
                             FROM FacturasVentaLineas F LEFT OUTER JOIN V_ArticulosNombre ART ON F.Articulo=ART.Codigo

                            WHERE 1=1
                            {(filtro.FechaInicio.EsFechaValida() ? " AND Fecha>=" + filtro.FechaInicio.ToDateTime().DTSqlServerHoraMin() : "")}
                            {(filtro.FechaFin.EsFechaValida() ? " AND Fecha<=" + filtro.FechaFin.ToDateTime().DTSqlServerHoraMax() : "")}       
                            {this._context.GetFiltreRepresentant("F", filtro.Fk_representante1)}
                             group by F.codigo_cliente,F.NombreCompleto, F.Articulo,F.Desc_articulo_original,ART.Reto_formulado
                            ,F.Pais,F.Fis_municipio,F.Fis_provincia
                             ) X
							 INNER JOIN V_Personas AS P
							 ON P.Codigo=x.Codigo_cliente
							 LEFT JOIN V_TarifasParametros AS VTP
							 ON P.Tarifa_habitual=VTP.Codigo";


                // Rows from X with the same client and article but a different province or
                // municipality stay separate in the result.
                var r = await dapperConn.QueryAsync<PersonaArticuloImportesCantidadMargenes>(sql, commandTimeout: 180);

                
                IEnumerable<PersonaArticuloImportesCantidadMargenes> lst = r;
                return Ok(lst);
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }


        

        /// <summary>
        /// Quan s'ha de consumir:
		/// -Dashboard: Evolució venda artícle
		/// -Llistat del dashboard de venda per artícle
		/// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        [HttpPost("FacVentaGetByArticuloFechas")]
        public async Task<ActionResult<IEnumerable<DTO_Facturas_Articulo>>> FacVentaGetByArticuloFechas([FromBody] FiltroBusquedaServicio filtro)
        {
            //Quan s'ha de consumir:
            //-Dashboard: Evolució venda artícle
            //-Llistat del dashboard de venda per artícle
            try
            {


                // AÑO aggregates the requested period per article, with group data, inventory
                // status, per-kg and per-litre averages, and a margin against PMP. For example,
                // price 10 and PMP 8 give 20.00. AÑOANT repeats the aggregate for the same dates
                // shifted back one year with AddYears(-1). It is LEFT-joined, so articles with no
                // prior-year sales still appear with NULL prior-year columns. Pc_dif_importe from
                // 1200 now against 1000 prior gives 20.00, and it is 0 when either side is 0.
                // Estoc_actual comes from V_EstocTotal and ignores the dates.
                string sql = $@"SELECT AÑO.*
,AÑOant.Cantidad AS Cantidad_año_ant,AÑOANT.Cantidad_kg as Cantidad_kg_año_ant
,AÑOANT.Cantidad_litros Cantidad_litros_año_ant,AÑOANT.Precio_medio as Precio_medio_año_ant,AÑOANT.Precio_medio_kg as Precio_medio_kg_año_ant,AÑOANT.Precio_medio_litro as Precio_medio_litro_año_ant
,AÑOANT.Importe as Importe_año_ant, AÑOANT.Pmp as Pmp_año_ant
,CASE WHEN AÑOANT.Precio_medio<>0 THEN ROUND(((AÑOANT.Precio_medio-AÑOANT.Pmp)/AÑOANT.Precio_medio)*100,2) ELSE 0 END AS Margen_año_ant
,CASE WHEN AÑO.Importe<>0 AND AÑOANT.Importe<>0 THEN ROUND(((año.Importe-AÑOANT.Importe)/AÑOANT.importe)*100,2) ELSE 0 END as [Pc_dif_importe]
,CASE WHEN AÑO.cantidad<>0 AND AÑOANT.cantidad<>0 THEN ROUND(((año.cantidad-AÑOANT.cantidad)/AÑOANT.cantidad)*100,2) ELSE 0 END as [Pc_dif_cantidad]
,V_EstocTotal.Cantidad as Estoc_actual
FROM
(
SELECT L.*,pmp.Pmp,CASE WHEN L.Precio_medio<>0 THEN ROUND(((L.Precio_medio-pmp.Pmp)/L.Precio_medio)*100,2) ELSE 0 END AS Margen 
FROM
(
	SELECT				L.Articulo as Fk_articulo,L.Desc_articulo_original AS Desc_articulo,
                        ART.Codigo_grupo_habitual,ART.Desc_grupo_habitual, ART.GruposArticulo, ART.NombresGruposArticulos,ART.Reto_formulado as Formulado,
                        CASE ISNULL(ART.Estado_inventario,0) WHEN 0 THEN 'INVENTARIABLE' ELSE 'NO INVENTARIABLE' END AS EstadoInventario,
                        SUM(ISNULL(L.Cantidad,0)) as Cantidad,SUM(ISNULL(L.Importe_base,0)) AS Importe,L.Desc_unidad_breve,L.Capacidad as Capacidad_unitaria,L.Articulo_peso_neto as Peso_neto_unitario,
					CASE WHEN SUM(ISNULL(L.Cantidad,0))<>0 THEN SUM(ISNULL(L.Importe_base,0))/SUM(ISNULL(L.Cantidad,0)) ELSE 0 END as Precio_medio
			,SUM(ISNULL(L.Cantidad_Kg,0)) AS Cantidad_kg,SUM(ISNULL(L.Cantidad_litros,0)) AS Cantidad_litros
,CASE WHEN SUM(ISNULL(L.Cantidad_Kg,0))<>0 THEN SUM(ISNULL(L.Importe_base,0))/SUM(ISNULL(L.Cantidad_Kg,0)) ELSE 0 END as Precio_medio_kg
,CASE WHEN SUM(ISNULL(L.Cantidad_litros,0))<>0 THEN SUM(ISNULL(L.Importe_base,0))/SUM(ISNULL(L.Cantidad_litros,0)) ELSE 0 END as Precio_medio_litro
	FROM            FacturasVentaLineas L 
	LEFT OUTER JOIN V_ArticulosNombre ART 
	ON L.Articulo =ART.Codigo
						 WHERE 1=1
                         {(filtro.FechaInicio.EsFechaValida() ? " AND L.Fecha>=" + filtro.FechaInicio.ToDateTime().DTSqlServerHoraMin() : "")}
                        {(filtro.FechaFin.EsFechaValida() ? " AND L.Fecha<=" + filtro.FechaFin.ToDateTime().DTSqlServerHoraMax() : "")}
                        {this._context.GetFiltreRepresentant("L", filtro.Fk_representante1)}
						 GROUP BY L.Articulo,L.Desc_articulo_original, ART.Codigo_grupo_habitual,ART.Desc_grupo_habitual, ART.GruposArticulo, ART.NombresGruposArticulos, ART.Estado_inventario, L.Desc_unidad_breve,L.Capacidad,L.Articulo_peso_neto,ART.Reto_formulado
						 ) L 
						 LEFT OUTER JOIN (select DISTINCT A.Articulo,  MAX(M.pmp) as pmp from
V_movimientos_estoc M WITH (NOLOCK) 
inner join
(select Articulo,  Max(FechaMaxId) as Fecha_max from V_Movimientos_estoc		 WITH (NOLOCK) 
where 1=1  AND E_S_N='E' {(filtro.FechaFin.EsFechaValida() ? " AND Fecha_hora<=" + filtro.FechaFin.ToDateTime().DTSqlServerHoraMax() : "")}
group by articulo) A on A.Articulo = M.Articulo  and  A.Fecha_max=M.FechaMaxId group by A.Articulo) PMP ON L.Fk_articulo=PMP.Articulo ) AÑO
LEFT OUTER JOIN 
(
SELECT L.*,pmp.Pmp,CASE WHEN L.Precio_medio<>0 THEN ROUND(((L.Precio_medio-pmp.Pmp)/L.Precio_medio)*100,2) ELSE 0 END AS Margen 
FROM
(
	SELECT				L.Articulo as Fk_articulo,L.Desc_articulo_original AS Desc_articulo,SUM(ISNULL(L.Cantidad,0)) as Cantidad,SUM(ISNULL(L.Importe_base,0)) AS Importe,
					CASE WHEN SUM(ISNULL(L.Cantidad,0))<>0 THEN SUM(ISNULL(L.Importe_base,0))/SUM(ISNULL(L.Cantidad,0)) ELSE 0 END as Precio_medio
			,SUM(ISNULL(L.Cantidad_Kg,0)) AS Cantidad_kg,SUM(ISNULL(L.Cantidad_litros,0)) AS Cantidad_litros
,CASE WHEN SUM(ISNULL(L.Cantidad_Kg,0))<>0 THEN SUM(ISNULL(L.Importe_base,0))/SUM(ISNULL(L.Cantidad_Kg,0)) ELSE 0 END as Precio_medio_kg
,CASE WHEN SUM(ISNULL(L.Cantidad_litros,0))<>0 THEN SUM(ISNULL(L.Importe_base,0))/SUM(ISNULL(L.Cantidad_litros,0)) ELSE 0 END as Precio_medio_litro
	FROM            FacturasVentaLineas L 
						 WHERE 1=1
                        {(filtro.FechaInicio.EsFechaValida() ? " AND L.Fecha>=" + filtro.FechaInicio.ToDateTime().AddYears(-1).DTSqlServerHoraMin() : "")}
                        {(filtro.FechaFin.EsFechaValida() ? " AND L.Fecha<=" + filtro.FechaFin.ToDateTime().AddYears(-1).DTSqlServerHoraMax() : "")}
                        {this._context.GetFiltreRepresentant("L", filtro.Fk_representante1)}
						 GROUP BY L.Articulo,L.Desc_articulo_original 
						 ) L 
						 LEFT OUTER JOIN (select DISTINCT A.Articulo, MAX(M.pmp) as pmp from
V_movimientos_estoc M WITH (NOLOCK) 
inner join
(select Articulo,  Max(FechaMaxId) as Fecha_max from V_Movimientos_estoc		 WITH (NOLOCK) 
where 1=1  AND E_S_N='E' {(filtro.FechaFin.EsFechaValida() ? " AND Fecha_hora<=" + filtro.FechaFin.ToDateTime().AddYears(-1).DTSqlServerHoraMax() : "")}
group by articulo) A on A.Articulo = M.Articulo  and  A.Fecha_max=M.FechaMaxId group by A.Articulo) PMP ON L.Fk_articulo=PMP.Articulo ) AÑOANT
ON AÑO.Fk_articulo=AÑOANT.Fk_articulo
LEFT OUTER JOIN V_EstocTotal ON AÑO.Fk_articulo=V_EstocTotal.Articulo";


                // The PMP subqueries take, per article, the newest FechaMaxId among entry
                // movements (E_S_N='E') up to the end date, shifted back a year for AÑOANT.
                // MAX(pmp) settles ties at that instant. Without an end date, the latest entry of
                // all time is used.
                var r = await dapperConn.QueryAsync<DTO_Facturas_Articulo>(sql, commandTimeout: 180);
              
                // Both periods apply the same representative filter, so the year-over-year figures
                // compare like with like.
                IEnumerable<DTO_Facturas_Articulo> lst = r;
                return Ok(lst);
            }
            catch (Exception ex)
            {
                // SQL or mapping errors in this long query surface only as the exception message
                // inside a 500 ProblemDetails.
                return Problem("Error en el controlador: " + ex.Message);
            }
        }




        /// <summary>
        /// Obtenemos los márgenes de venta pasandole un rango de fechas,pmp actual y últ precio actual
        /// </summary>
        /// <param name="fecha_inicio"></param>
        /// <param name="fecha_fin"></param>
        /// <returns></returns>
        [HttpGet("MargenesVentaByPeriodo")]
        public async Task<ActionResult<IEnumerable<PersonaArticuloImportesCantidadMargenesDto>>> GetMargenesVentaByPeriodo(DateTime? fecha_inicio = null,DateTime? fecha_fin=null)
        {
            // Collects optional " AND ..." conditions on Fecha_hora. They are inserted after the
            // SerieTipoDoc test in the movements subquery.
            string filtro = "";

            // A missing end date becomes the current moment. This bounds the movements and also
            // supplies the date for the last-purchase-price function below.
            if (!fecha_fin.EsFechaValida())
            {
                fecha_fin = DateTime.Now;
            }
 
            if (fecha_inicio.EsFechaValida())
            {
                // Only added when a start date is given. Otherwise the range is open backwards and
                // covers all movements up to the end date.
                filtro = filtro + " AND Fecha_hora>=" + fecha_inicio.ToDateTime().DTSqlServerHoraMin();
            }
    
         
            if (fecha_fin.EsFechaValida())
            {
                // Uses end-of-day of the resolved end date, which is the same value passed to
                // fn_UltimosPreciosEntradaCompraAFecha.
                filtro = filtro + " AND Fecha_hora<=" + fecha_fin.ToDateTime().DTSqlServerHoraMax();
            }



            // Movements of series AV or FS are grouped per article, and Cantidad is negated so
            // that quantities stored as negative sum to positive units. PMP is weighted by
            // quantity. For example, 10 units at 4 and 30 units at 6 give (40+180)/40 = 5.5. Given
            // an amount of 100 and a PMP cost of 80, the margin on sale is 20.00 and the margin on
            // purchase is 25.00. Last-price margins use the function's Ult_Precio_general the same
            // way. An article with no such price gets NULL in those columns, while the percentage
            // columns fall back to 0 only when the zero checks catch it.
            string sql = $@"select M.Articulo,ART.Descripcion as Nombre_articulo
,ART.Codigo_grupo_habitual,ART.Desc_grupo_habitual, ART.GruposArticulo, ART.NombresGruposArticulos
,M.Cantidad,M.Precio as Precio_medio,M.PMP,M.Importe_base as Importe,Ult_Precio_general,SerietipoDoc_general
,CASE WHEN ISNULL(M.precio,0)=0 OR ISNULL(M.Cantidad,0)=0 THEN 0 ELSE 
ROUND((M.Importe_base -(M.pmp*M.cantidad))/M.Importe_base*100,2) END as Pc_margen_sobre_venta_pmp
,CASE WHEN ISNULL(M.pmp,0)=0 OR ISNULL(M.Cantidad,0)=0 THEN 0 ELSE 
ROUND((M.Importe_base -(M.pmp*M.cantidad))/(M.pmp*M.Cantidad)*100,2) END as Pc_margen_sobre_compra_pmp
,CASE WHEN ISNULL(M.precio,0)=0 OR ISNULL(M.Cantidad,0)=0 THEN 0 ELSE 
ROUND((M.Importe_base -(ULTPRECIO.Ult_Precio_general*M.cantidad))/M.Importe_base*100,2) END as Pc_margen_sobre_venta_ult_precio
,CASE WHEN ISNULL(ULTPRECIO.Ult_Precio_general,0)=0 OR ISNULL(M.Cantidad,0)=0 THEN 0 ELSE 
ROUND((M.Importe_base -(ULTPRECIO.Ult_Precio_general*M.cantidad))/(ULTPRECIO.Ult_Precio_general*M.Cantidad)*100,2) END as Pc_margen_sobre_compra_ult_precio

,ROUND(M.Importe_base-(M.PMP*M.Cantidad) ,2) AS Importe_margen_pmp
,ROUND(M.Importe_base-(ULTPRECIO.Ult_Precio_general*M.Cantidad) ,2) AS Importe_margen_ult_precio

 FROM 
(SELECT Articulo,COUNT(Id) as NumLineas,SUM(-Cantidad) as Cantidad,SUM(ISNULL(Importe_base,0)) as Importe_base
,CASE WHEN SUM(ISNULL(-Cantidad,0))=0 THEN 0 ELSE ROUND((SUM(ISNULL(Importe_base,0))/Sum(ISNULL(-cantidad,0))),6) END AS Precio
,CASE WHEN SUM(ISNULL(-Cantidad,0))=0 THEN 0 ELSE ROUND((SUM(-cantidad*PMP)/Sum(ISNULL(-cantidad,0))),6) END AS PMP
from v_movimientos 
where (SerieTipoDoc='AV' OR SerieTipoDoc='FS') {filtro} GROUP BY Articulo)
M LEFT OUTER JOIN
	(
	select * from fn_UltimosPreciosEntradaCompraAFecha({fecha_fin.ToDateTime().DTSqlServerHoraMax()}) 
	) ULTPRECIO ON M.Articulo=ULTPRECIO.Articulo
LEFT OUTER JOIN V_ArticulosNombre ART ON M.Articulo=ART.Codigo";


            // No commandTimeout is passed, so the provider default applies. There is no try/catch
            // here, so a failure propagates to the ASP.NET Core pipeline instead of producing this
            // controller's Problem message.
            var r = await dapperConn.QueryAsync<PersonaArticuloImportesCantidadMargenesDto>(sql);
        

      
            // The rows are already buffered by Dapper and are returned unchanged.
            IEnumerable<PersonaArticuloImportesCantidadMargenesDto> lst = r;
            return Ok(lst);
        }


    }




}
