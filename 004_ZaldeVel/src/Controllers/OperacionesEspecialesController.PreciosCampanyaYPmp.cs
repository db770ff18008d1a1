/*
 * Serves HTTP endpoints that read campaign price lines and run stock-cost maintenance on the
 * database through Dapper, all over the shared dapperConn connection. The GET actions filter
 * Precios_campañas headers by campaign, section, liquidation type, provisional or definitive type,
 * deactivation flag and date window, and return the matching lines. A private helper picks a price
 * template, either given directly or stored on the person, and reads one column from it; the price
 * and average-yield endpoints both use it. The POST actions open the connection if needed, then
 * run PMP stored procedures, merge or delete cost-configuration rows, and report the outcome in an
 * ApiResp. Each GET turns an exception into Problem, while each POST still answers 200 and carries
 * the error inside ApiResp.
 */
using BelteFen;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System.Data;
using System.Data.Common;

namespace ZaldeVel.Controllers
{
    // Controlador para operaciones sobre datos de varias entidades y no nos apetece crear una específica, que a la larga nos daría más jaleo
    // también nos sirve para crear algunas consultas especiales que no tienen un controlador específico
    // Controlador Dapper: Operaciones especiales
    // Como nos interesa solo Dapper, ni es necesario implementar el repositorio y el servicio
    // y nos ahorramos la complejidad de AutoMapper, ya que no los necesitaremos por ahora
    public partial class OperacionesEspecialesController : ControllerBase
    {
        #region GET
        /// <summary>
        /// Returns the lines of every active definitive header (Tipo_prov_def = 2) of the campaign
        /// whose date range includes fecha, with both ends inclusive. There is no section filter,
        /// so if several headers overlap that date, their lines all come back together.
        /// </summary>
        [HttpGet("PreciosCampañas_GetPreciosByAlbaran")]
        public async Task<ActionResult<List<Precios_campañas_lineasDto>>> PreciosCampañas_GetPreciosByAlbaran(int campanya, DateTime fecha)
        {
            try
            {
                string sql = @"SELECT pcl.Id, pcl.Fk_Id, pcl.Fk_articulo, pcl.Fk_calibre,
                               pcl.Precio, pcl.Precio_autoconsumo, pcl.Rendimiento_medio
                        FROM Precios_campañas_lineas pcl
                        INNER JOIN Precios_campañas pc ON pcl.Fk_Id = pc.Id
                        WHERE pc.Fk_campaña = @campanya
                          AND pc.Tipo_prov_def = 2
                          AND pc.Desactivado = 0
                          AND pc.Fecha_desde <= @fecha
                          AND pc.Fecha_hasta >= @fecha";

                // The timeout is 120 seconds; parameter names in the anonymous object must match
                // the @campanya and @fecha placeholders.
                var consulta = await dapperConn.QueryAsync<Precios_campañas_lineasDto>(
                    sql,
                    new { campanya, fecha },
                    commandTimeout: 120);

                // No match gives 200 with an empty list, not 204.
                return Ok(consulta.ToList());
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }
        [HttpGet("GetPreciosSeccionCampanya")]
        public async Task<ActionResult<List<Precios_campañas_lineasDto>>> GetPreciosSeccionCampanya(
          int? seccion,
          int? campanya,
          short? tipoLiq,
          byte? tipoProvDef,
          DateTime? fecha,
          bool? desactivado)
        {
            try
            {
                // Line columns come first and header columns start again at pc.Id. That second Id
                // is where splitOn cuts each row into the two objects, so the column order must
                // stay this way.
                string sql = @"SELECT pcl.Id, pcl.Fk_Id, pcl.Fk_articulo, pcl.Fk_calibre,
                                   pcl.Precio, pcl.Precio_autoconsumo, pcl.Rendimiento_medio,
                                   pc.Id, pc.Descripcion, pc.Fk_seccion, pc.Fk_campaña, pc.Tipo_liq,
                                   pc.Tipo_prov_def, pc.Fecha_desde, pc.Fecha_hasta, pc.Desactivado
                            FROM Precios_campañas_lineas pcl
                            INNER JOIN Precios_campañas pc ON pcl.Fk_Id = pc.Id
                            WHERE (@campanya IS NULL OR pc.Fk_campaña = @campanya)
                              AND (@seccion IS NULL OR pc.Fk_seccion = @seccion)
                              AND (@tipoLiq IS NULL OR pc.Tipo_liq = @tipoLiq)
                              AND (@tipoProvDef IS NULL OR pc.Tipo_prov_def = @tipoProvDef)
                              AND (@desactivado IS NULL OR pc.Desactivado = @desactivado)
                              AND (@fecha IS NULL OR pc.Fecha_desde IS NULL OR pc.Fecha_desde <= @fecha)
                              AND (@fecha IS NULL OR pc.Fecha_hasta IS NULL OR pc.Fecha_hasta >= @fecha)";

                // Dapper builds one line DTO and one header DTO per row, and the lambda attaches
                // the header to its line. Lines of the same header each get their own header
                // instance rather than a shared one.
                var consulta = await dapperConn.QueryAsync<Precios_campañas_lineasDto, Precios_campañasCabDto, Precios_campañas_lineasDto>(
                    sql,
                    (lin, cab) =>
                    {
                        lin.Precios_campañas = cab;
                        return lin;
                    },
                    new { campanya, seccion, tipoLiq, tipoProvDef, fecha, desactivado },
                    splitOn: "Id",
                    commandTimeout: 120
                );

                return Ok(consulta.ToList());
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        /// <summary>
        /// Resolves which template to use and reads one column of the matching definitive line for
        /// the article and albarán date. The columna value is put into the SQL text as a column
        /// name, so it must be a column of Precios_campañas_lineas; the two callers pass Precio and
        /// Rendimiento_medio.
        /// </summary>
        private async Task<decimal?> GetValorPlantillaCampanyaAlbaran(string columna, int seccion, int campanya, short tipoLiq, string persona, string articulo, DateTime fechaAlbaran, string codigoPlantilla)
        {
            // An empty codAux paired with codigoDePersona tells apart a person without a template
            // from a person that was not found.
            string codAux = "";
            var codigoDePersona = false;
            // si se ha indicado codigoPlantilla, lo usamos tal cual
            if (!string.IsNullOrEmpty(codigoPlantilla))
            {
                // An explicit template code takes priority and the Personas table is not queried.
                codAux = codigoPlantilla;
            }
            else
            {
                // buscamos en la tabla Personas la plantilla asociada al código de persona
                var plantilla = await dapperConn.QueryAsync<string>(
                    "SELECT Codigo_plant_precios_cosecha FROM Personas WHERE Codigo = @persona",
                    new { persona });
                // If several Personas rows share the code, only the first one is used.
                var PlantillaPersona = plantilla.ToList();
                if (PlantillaPersona.Count > 0)
                {
                    codigoDePersona = true;
                    // A person whose template is null gets "". That value matches headers whose
                    // Codigo_plantilla_precios_persona is null or empty through ISNULL, so the
                    // person falls back to the template-less prices.
                    codAux = PlantillaPersona[0] ?? "";
                }
            }
            // Realizar la consulta con los datos obtenidos
            if (string.IsNullOrEmpty(codAux) && !codigoDePersona)
            {
                // Reached only when no code was passed and no person row exists; the endpoints
                // turn this null into 204.
                return null;
            }
            else
            {
                // Hemos seleccionado dos precios de platilla: precio y rendimiento medio
                string sql = $@"SELECT TOP 1 pcl.{columna}
                        FROM Precios_campañas pc
                        INNER JOIN Precios_campañas_lineas pcl ON pc.Id = pcl.Fk_Id
                        WHERE pc.Fk_seccion = @seccion
                          AND pc.Fk_campaña = @campanya
                          AND pc.Tipo_liq = @tipoLiq
                          AND pc.Tipo_prov_def = 2 --Definitiva
                          AND ISNULL(pc.Codigo_plantilla_precios_persona,'') = @codAux
                          AND @fechaAlbaran BETWEEN pc.Fecha_desde AND pc.Fecha_hasta
                          AND ISNULL(pc.Desactivado,0) = 0
                          AND pcl.Fk_articulo = @articulo";

                // QueryFirstOrDefaultAsync gives null both when no row matches and when the chosen
                // column is NULL. Unlike GetPreciosSeccionCampanya, a header with a null
                // Fecha_desde or Fecha_hasta never passes the BETWEEN here, while a null
                // Desactivado counts as active.
                var precio = await dapperConn.QueryFirstOrDefaultAsync<decimal?>(
                    sql,
                    new { seccion, campanya, tipoLiq, codAux, fechaAlbaran, articulo });

                return precio;
            }
        }

        /// <summary>
        /// Returns 204 when the helper finds no price and 200 with the decimal otherwise.
        /// </summary>
        [HttpGet("GetPrecioPlantillaCampanyaAlbaran")]
        public async Task<ActionResult<decimal?>> GetPrecioPlantillaCampanyaAlbaran(int seccion, int campanya, short tipoLiq, string persona, string articulo, DateTime fechaAlbaran, string codigoPlantilla)
        {
            try
            {
                var precio = await GetValorPlantillaCampanyaAlbaran("Precio", seccion, campanya, tipoLiq, persona, articulo, fechaAlbaran, codigoPlantilla);

                if (!precio.HasValue)
                {
                    return NoContent();
                }
                else
                {
                    return Ok(precio);
                }
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }   
        }

        /// <summary>
        /// Same flow as the price endpoint, but reads the Rendimiento_medio column.
        /// </summary>
        [HttpGet("GetRendMedioPlantillaCampanyaAlbaran")]
        public async Task<ActionResult<decimal?>> GetRendMedioPlantillaCampanyaAlbaran(int seccion, int campanya, short tipoLiq, string persona, string articulo, DateTime fechaAlbaran, string codigoPlantilla)
        {
            try
            {
                var rendMedio = await GetValorPlantillaCampanyaAlbaran("Rendimiento_medio", seccion, campanya, tipoLiq, persona, articulo, fechaAlbaran, codigoPlantilla);

                if (!rendMedio.HasValue)
                {
                    return NoContent();
                }
                else
                {
                    return Ok(rendMedio);
                }
            }
            catch (Exception ex)
            {
                return Problem("Error en el controlador: " + ex.Message);
            }

        }


        #endregion
        #region POST
        /// <summary>
        /// Runs the all-articles PMP procedure and then ActualizarPrecioCosteArticulo on the same
        /// resp. If the procedure throws, the cost update is skipped and only the error is
        /// reported.
        /// </summary>
        [HttpPost("RECALCULO_PMP")]
        [ProducesResponseType(typeof(ApiResp), StatusCodes.Status200OK)]
        public async Task<ActionResult<ApiResp>> RECALCULO_PMP()
        {
            ApiResp resp = new ApiResp();
            try
            {
                // Opens only when needed; the connection is not closed here, so the later calls
                // reuse it.
                if (dapperConn.State != ConnectionState.Open)
                    await dapperConn.OpenAsync();

                // 1200 seconds, that is 20 minutes, because the procedure covers every article.
                await dapperConn.ExecuteAsync(
                    "EXEC sp_ResaldaPMP_TodosArticulos",
                    commandTimeout: 1200
                );

                resp.AddInfo("Recálculo de PMP completado correctamente.");

                await ActualizarPrecioCosteArticulo(resp);

                return Ok(resp);
            }
            catch (Exception ex)
            {
                resp.AddError(ex.Message);
                // AddError is always called a second time: with a carriage return and the inner
                // message when there is one, and with an empty string otherwise.
                resp.AddError(ex.InnerException?.Message != null ? "\r" + ex.InnerException.Message : string.Empty);
                return Ok(resp);
            }
        }

        /// <summary>
        /// Lot-level counterpart of RECALCULO_PMP; it does not run the cost-price update
        /// afterwards.
        /// </summary>
        [HttpPost("RECALCULO_PMP_LOTE")]
        [ProducesResponseType(typeof(ApiResp), StatusCodes.Status200OK)]
        public async Task<ActionResult<ApiResp>> RECALCULO_PMP_LOTE()
        {
            ApiResp resp = new ApiResp();
            try
            {
                if (dapperConn.State != ConnectionState.Open)
                    await dapperConn.OpenAsync();

                await dapperConn.ExecuteAsync(
                    "EXEC sp_ResaldaPMPLote_TodosArticulos",
                    commandTimeout: 1200
                );

                resp.AddInfo("Recálculo de PMP por lote completado correctamente.");

                return Ok(resp);
            }
            catch (Exception ex)
            {
                resp.AddError(ex.Message);
                resp.AddError(ex.InnerException?.Message != null ? "\r" + ex.InnerException.Message : string.Empty);
                return Ok(resp);
            }
        }

        /// <summary>
        /// Runs only the cost-price update, without recalculating PMP first.
        /// </summary>
        [HttpPost("ACTUALIZAR_PRECIO_COSTE_ARTICULO")]
        [ProducesResponseType(typeof(ApiResp), StatusCodes.Status200OK)]
        public async Task<ActionResult<ApiResp>> ACTUALIZAR_PRECIO_COSTE_ARTICULO()
        {
            ApiResp resp = new ApiResp();
            try
            {
                if (dapperConn.State != ConnectionState.Open)
                    await dapperConn.OpenAsync();

                // Gets resp, so whatever the helper adds ends up in this response.
                await ActualizarPrecioCosteArticulo(resp);

                return Ok(resp);
            }
            catch (Exception ex)
            {
                resp.AddError(ex.Message);
                resp.AddError(ex.InnerException?.Message != null ? "\r" + ex.InnerException.Message : string.Empty);
                return Ok(resp);
            }
        }

        /// <summary>
        /// Crea o actualiza registros en Articulos_costes_conf para los artículos del grupo indicado.
        /// </summary>
        [HttpPost("IMPORTAR_COSTES_POR_GRUPO")]
        [ProducesResponseType(typeof(ApiResp), StatusCodes.Status200OK)]
        public async Task<ActionResult<ApiResp>> IMPORTAR_COSTES_POR_GRUPO([FromBody] ImportarCostesConfFilaDto fila)
        {
            ApiResp resp = new ApiResp();
            try
            {
                // Validation failures also answer 200, with the error inside ApiResp. This covers
                // a null body, a null group list and an empty group list.
                if (fila == null || fila.Grupos == null || fila.Grupos.Count == 0)
                {
                    resp.AddError("No se ha indicado ningún grupo.");
                    return Ok(resp);
                }
                // At least one cost must be given; a deviation percentage or templates alone are
                // rejected.
                if (!fila.Coste_estandard.HasValue && !fila.Coste_optimo.HasValue)
                {
                    resp.AddError("Debe indicarse al menos un coste (estándar u óptimo).");
                    return Ok(resp);
                }

                if (dapperConn.State != ConnectionState.Open)
                    await dapperConn.OpenAsync();

                // Los grupos_intersec identifica los artículos que pertenecen a TODOS los grupos indicados
                // (INTERSECT de todos ellos), de forma que el MERGE opera una sola vez sobre esa lista
                var gruposDistintos = fila.Grupos.Distinct().ToList();
                // The time of day is dropped, so requests on the same day always hit the same row
                // under the article, centre and date key.
                var fecha = fila.Fecha_desde.Date;

                // A null cost keeps the stored value on UPDATE through COALESCE, but is written as
                // NULL on INSERT.
                decimal? costeEst   = fila.Coste_estandard   != null ? (decimal?)fila.Coste_estandard   : null;
                decimal? costeOpt   = fila.Coste_optimo      != null ? (decimal?)fila.Coste_optimo      : null;
                decimal? pcDesv     = fila.Pc_desviacion_alerta != null ? (decimal?)fila.Pc_desviacion_alerta : null;
                short?   plantilla1 = fila.Fk_plantilla_reparto_1;
                short?   plantilla2 = fila.Fk_plantilla_reparto_2;

                // MERGE devuelve una fila por operación, $action distingue INSERT de UPDATE
                const string mergeSql = @"
                    ;WITH articulos_intersec AS (
                        SELECT Codigo_articulo
                        FROM Articulos_agrupaciones
                        WHERE Codigo_grupo IN @grupos
                        GROUP BY Codigo_articulo
                        HAVING COUNT(DISTINCT Codigo_grupo) = @nGrupos
                    )
                    MERGE Articulos_costes_conf WITH (HOLDLOCK) AS tgt
                    USING (
                        SELECT Codigo_articulo, @centro AS Fk_centro, @fecha AS Fecha_desde
                        FROM articulos_intersec
                    ) AS src
                    ON  tgt.Fk_articulo = src.Codigo_articulo
                    AND tgt.Fk_centro   = src.Fk_centro
                    AND tgt.Fecha_desde = src.Fecha_desde
                    WHEN MATCHED THEN
                        UPDATE SET
                            Coste_estandard         = COALESCE(@costeEst,   tgt.Coste_estandard),
                            Coste_optimo            = COALESCE(@costeOpt,   tgt.Coste_optimo),
                            Pc_desviacion_alerta    = COALESCE(@pcDesv,     tgt.Pc_desviacion_alerta),
                            Fk_plantilla_reparto_1  = COALESCE(@plantilla1, tgt.Fk_plantilla_reparto_1),
                            Fk_plantilla_reparto_2  = COALESCE(@plantilla2, tgt.Fk_plantilla_reparto_2)
                    WHEN NOT MATCHED BY TARGET THEN
                        INSERT (Id, Fk_articulo, Fk_centro, Fecha_desde, Coste_estandard, Coste_optimo, Pc_desviacion_alerta, Fk_plantilla_reparto_1, Fk_plantilla_reparto_2)
                        VALUES (NEWID(), src.Codigo_articulo, src.Fk_centro, src.Fecha_desde, @costeEst, @costeOpt, @pcDesv, @plantilla1, @plantilla2)
                    OUTPUT $action;";

                // Dapper expands IN @grupos into one parameter per list item. HAVING
                // COUNT(DISTINCT Codigo_grupo) = @nGrupos keeps only articles found in all the
                // groups, which is why the list is deduplicated first. For example, [A, A, B]
                // becomes [A, B] with nGrupos 2: an article in both A and B passes, and an article
                // in A only counts 1 and is left out. With nGrupos 3, no article would ever pass.
                // HOLDLOCK keeps range locks for the whole MERGE, and new rows get their Id from
                // NEWID(). The timeout is 300 seconds.
                var acciones = (await dapperConn.QueryAsync<string>(mergeSql,
                    new
                    {
                        grupos    = gruposDistintos,
                        nGrupos   = gruposDistintos.Count,
                        centro    = fila.Fk_centro,
                        fecha,
                        costeEst, costeOpt, pcDesv, plantilla1, plantilla2
                    },
                    commandTimeout: 300)).ToList();

                // OUTPUT $action returns one string per row touched, so these counts are the
                // inserted and updated rows.
                var insertados  = acciones.Count(a => a == "INSERT");
                var actualizados = acciones.Count(a => a == "UPDATE");

                // The message lists the groups as received, duplicates included, while the totals
                // come from the deduplicated merge.
                resp.AddInfo($"Grupos [{string.Join(",", fila.Grupos)}]: {insertados + actualizados} artículos ({insertados} nuevos, {actualizados} actualizados).");

                return Ok(resp);
            }
            catch (Exception ex)
            {
                resp.AddError(ex.Message);
                resp.AddError(ex.InnerException?.Message != null ? "\r" + ex.InnerException.Message : string.Empty);
                return Ok(resp);
            }
        }

        /// <summary>
        /// Borra todos los registros de Articulos_costes_conf para un centro y fecha indicados.
        /// </summary>
        [HttpPost("LIMPIAR_COSTES_CONF_CENTRO_FECHA")]
        [ProducesResponseType(typeof(ApiResp), StatusCodes.Status200OK)]
        public async Task<ActionResult<ApiResp>> LIMPIAR_COSTES_CONF_CENTRO_FECHA([FromQuery] int centro, [FromQuery] DateTime fecha)
        {
            ApiResp resp = new ApiResp();
            try
            {
                if (dapperConn.State != ConnectionState.Open)
                    await dapperConn.OpenAsync();

                // Only the date part is compared, matching the Fecha_desde that
                // IMPORTAR_COSTES_POR_GRUPO stores.
                var fechaDate = fecha.Date;
                // ExecuteAsync returns the number of rows affected, so zero means nothing matched
                // that centre and day.
                var borrados = await dapperConn.ExecuteAsync(
                    "DELETE FROM Articulos_costes_conf WHERE Fk_centro = @centro AND Fecha_desde = @fecha",
                    new { centro, fecha = fechaDate },
                    commandTimeout: 300);

                resp.AddInfo($"{borrados} registros eliminados (Centro {centro}, Fecha {fechaDate:dd/MM/yyyy}).");
                return Ok(resp);
            }
            catch (Exception ex)
            {
                resp.AddError(ex.Message);
                resp.AddError(ex.InnerException?.Message != null ? "\r" + ex.InnerException.Message : string.Empty);
                return Ok(resp);
            }
        }

        /// <summary>
        /// Runs two passes over the list: first per article, then per article and lot, each
        /// starting from the row's Fecha_hora. A null list makes Where throw, and that exception
        /// comes back as an error in the response. Rows without Articulo or Fecha_hora are ignored,
        /// and the lot pass also skips rows without Lote.
        /// </summary>
        [HttpPost("RECALCULO_PMP_POR_LISTA")]
        [ProducesResponseType(typeof(ApiResp), StatusCodes.Status200OK)]
        public async Task<ActionResult<ApiResp>> RECALCULO_PMP_POR_LISTA([FromBody] List<ArticuloLoteCantidadDTO> lista)
        {
            ApiResp resp = new ApiResp();
            try
            {
                if (dapperConn.State != ConnectionState.Open)
                    await dapperConn.OpenAsync();

                // -- 1. Recálculo PMP por artículo (único por artículo y fecha) --
                var articulosFecha = lista
                    .Where(x => x.Articulo != null && x.Fecha_hora.HasValue)
                    .Select(x => new { x.Articulo, Fecha_hora = x.Fecha_hora })
                    .Distinct()
                    .ToList();

                // Anonymous types compare by value, so Distinct removes repeated pairs. Three rows
                // of the same article and instant spread over two lots give one call here and two
                // in the lot pass. The same article at two different instants still gives two
                // calls, since the time is kept. Calls run one after another with no transaction
                // opened here, so if one fails, the recalculations already done stay in place.
                foreach (var fila in articulosFecha)
                {
                    await dapperConn.ExecuteAsync(
                        "EXEC [dbo].[sp_ResaldaPMPDesde] @Articulo = @Articulo, @Fecha = @Fecha",
                        new { fila.Articulo, Fecha = fila.Fecha_hora },
                        commandTimeout: 1200);
                }

                // -- 2. Recálculo PMP por lote (único por artículo, lote y fecha) --
                var articulosLoteFecha = lista
                    .Where(x => x.Articulo != null && x.Lote != null && x.Fecha_hora.HasValue)
                    .Select(x => new { x.Articulo, x.Lote, Fecha_hora = x.Fecha_hora })
                    .Distinct()
                    .ToList();

                // Same deduplication, with Lote added to the key.
                foreach (var fila in articulosLoteFecha)
                {
                    await dapperConn.ExecuteAsync(
                        "EXEC [dbo].[sp_ResaldaPMPLoteDesde] @Articulo = @Articulo, @Lote = @Lote, @Fecha = @Fecha",
                        new { fila.Articulo, fila.Lote, Fecha = fila.Fecha_hora },
                        commandTimeout: 1200);
                }

                // The counts are the deduplicated combinations actually executed, not the number
                // of rows received.
                resp.AddInfo($"PMP recalculado para {articulosFecha.Count} artículos y {articulosLoteFecha.Count} lotes.");
                return Ok(resp);
            }
            catch (Exception ex)
            {
                resp.AddError(ex.Message);
                resp.AddError(ex.InnerException?.Message != null ? "\r" + ex.InnerException.Message : string.Empty);
                return Ok(resp);
            }
        }

        #endregion
    }
}
