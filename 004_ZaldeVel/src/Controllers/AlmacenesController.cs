/*
 * Serves authenticated warehouse endpoints: listing warehouses, looking one up by code, creating
 * one, building a per-warehouse stock breakdown, and checking whether a warehouse may move to
 * another centre. Reads go through the EF Core context. Mapping uses the configuration held by
 * fer. The single raw SQL count goes through feq with Dapper. GetCantidadesByCodigos is the
 * involved path: it runs separate no-tracking queries for warehouses, non-zero stock rows,
 * articles, lots and lot varieties, joins them in memory into one DTO tree per warehouse, then
 * fills in usage totals and percentages.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.Controllers
{
    /// <summary>
    /// Every action needs an authenticated caller, and the route resolves to api/Almacenes plus
    /// each action's template.
    /// </summary>
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class AlmacenesController : BasesControladors<AlmacenesDto, Almacenes>
    {
        /// <summary>
        /// Hands the context, the mapper and the name "Almacenes" to the base class; this class
        /// adds no state of its own.
        /// </summary>
        public AlmacenesController(SolrelorDbContext context, IMapper mapper)
        : base(context, mapper, "Almacenes") {}

        [HttpGet("AlmacenesActivosGetAll")]
        [ProducesResponseType(typeof(AlmacenesDto), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<IEnumerable<AlmacenesDto>>> GetAlmacenesActivosGetAll()
        {
            // Drops only warehouses whose Estado_almacen is 99; ProjectTo turns the mapping into
            // the SQL select, so only DTO columns are read.
            var resul = await context.Almacenes
                .Where(x => x.Estado_almacen != (int)(byte)99)
                .ProjectTo<AlmacenesDto>(fer.ConfigurationProvider)
                .ToListAsync();

            return Ok(resul);
        }

        [HttpGet("AlmacenesShort")]
        [ProducesResponseType(typeof(AlmacenesShortDto), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<IEnumerable<AlmacenesShortDto>>> GetShortAlmacenes()
        {
            // Unlike the active list, this has no status filter, so warehouses with status 99 are
            // included.
            List<AlmacenesShortDto> res = await context.Almacenes.ProjectTo<AlmacenesShortDto>(fer.ConfigurationProvider).ToListAsync();

            return Ok(res);
        }

        [HttpGet("AlmaceneShort")]
        public async Task<ActionResult<AlmacenesShortDto>> GetAlmaceneShort([FromQuery] string id)
        {
            // Matches Codigo exactly; no tracking is needed because the entity is only mapped and
            // returned.
            Almacenes? almacene = await context.Almacenes.AsNoTracking().FirstOrDefaultAsync(x => x.Codigo == id);            

            if (almacene == null)
            {
                return NotFound();
            }

            return Ok(fer.Map<AlmacenesShortDto>(almacene));
        }       

        [HttpPost("AlmaceneShort")]
        [ProducesResponseType(201)]
        [ProducesResponseType(409)]
        public async Task<ActionResult<AlmacenesShortDto>> PostAlmaceneShort(AlmacenesShortDto almaceneDto)
        {
            // The entity is built entirely from the incoming DTO; nothing is checked before
            // saving.
            Almacenes almacene = fer.Map<Almacenes>(almaceneDto);

            context.Almacenes.Add(almacene);
            try
            {
                await context.SaveChangesAsync();
            }
            catch (DbUpdateException)
            {
                // A failed save counts as a duplicate only when a row with the same Codigo exists
                // afterwards, giving 409; any other failure is rethrown unchanged. A null set is
                // treated as no duplicate.
                if (context.Almacenes?.Any(e => e.Codigo == almacene.Codigo) ?? false)
                {
                    return Conflict();
                }
                else
                {
                    throw;
                }
            }

            // Returns an empty location and echoes the input DTO, so values produced by the store
            // are not sent back.
            return Created("", almaceneDto);
        }

        [HttpPost("GetCantidadesByCodigos")]
        public async Task<ActionResult<List<AlmacenCantidadesDto>>> GetCantidadesByCodigos([FromBody] List<string> codigosAlmacen)
        {
            // A null or empty body returns an empty list without touching the database.
            if (codigosAlmacen == null || !codigosAlmacen.Any())
                return Ok(new List<AlmacenCantidadesDto>());

            // QUERY 1: Info Almacenes
            var almacenes = await context.Almacenes.AsNoTracking()
                .Where(x => codigosAlmacen.Contains(x.Codigo))
                .Select(x => new AlmacenCantidadesDto
                {
                    Almacen_codigo = x.Codigo,
                    Almacen_descripcion = x.Descripcion,
                    Capacidad = x.Capacidad ?? 0,
                    ECO = GetDescripcionECO(x.Clasificacion_ECO)
                })
                .ToListAsync();

            // Only stock rows with a quantity other than zero are read, so negative quantities
            // still count towards usage.
            var stocksAgregados = await context.V_estoc_lote
                .AsNoTracking()
                .Where(x => codigosAlmacen.Contains(x.Almacen) && x.Cantidad != 0)
                .ToListAsync();

            // With no stock, the warehouses come back with no lots, and the totals loop below
            // never runs for them.
            if (!stocksAgregados.Any())
                return Ok(almacenes);

            // ----- 2. Preparamos las listas necesarias para los Joins -----
            var codigosArticulo = stocksAgregados.Select(x => x.Articulo).Distinct().ToList();
            // Distinct article codes and lot names keep the IN lists used by the next two queries
            // short.
            var lotesNombres = stocksAgregados.Select(x => x.Lote).Distinct().ToList();

            // ----- 3. Traemos Articulos (Con lógica de Agrupación) y Lotes -----
            var articulos = await context.Articulos.AsNoTracking()
                .Where(x => codigosArticulo.Contains(x.Codigo))
                .Select(x => new
                {
                    x.Codigo,
                    x.Descripcion,
                    x.Color_referencia,
                    x.Fk_do,
                    x.Fk_color,
                    x.Fk_articulo_agrupacion,
                    x.Clasificacion_ECO,
                    // Lógica: Si Fk_articulo_agrupacion != null, buscar código y nombre
                    Agrupacion_codigo = x.Fk_articulo_agrupacion != null
                        ? context.Articulos
                            .Where(a => a.Codigo == x.Fk_articulo_agrupacion)
                            .Select(a => a.Codigo)
                            .FirstOrDefault()
                        : null,
                    Agrupacion_descripcion = x.Fk_articulo_agrupacion != null
                        ? context.Articulos
                            .Where(a => a.Codigo == x.Fk_articulo_agrupacion)
                            .Select(a => a.Descripcion)
                            .FirstOrDefault()
                        : null
                })
                .ToListAsync();

            // Lot name and article are filtered separately, so pairs that no stock row has can
            // also come back; the exact pair is picked in memory further down.
            var lotesTmp = await context.Lotes.AsNoTracking()
                .Where(x => lotesNombres.Contains(x.Lote) && codigosArticulo.Contains(x.Fk_articulo))
                .Select(x => new { x.Id, x.Lote, x.Fk_articulo, x.Añada })
                .ToListAsync();

            // Preparamos IDs de lotes para buscar variedades
            var lotesIds = lotesTmp.Select(x => x.Id).ToList();

            // ----- 4. Traemos Variedades -----
            var variedadesTmp = await context.Lotes_variedades.AsNoTracking()
                .Where(lv => lotesIds.Contains(lv.Fk_id_lote)) // Filtro optimizado
                .Join(
                    context.Articulos.AsNoTracking(),
                    lv => lv.Fk_articulo,
                    a => a.Codigo,
                    (lv, a) => new
                    {
                        lv.Fk_id_lote,
                        Articulo_codigo = a.Codigo,
                        Articulo_descripcion = a.Descripcion,
                        lv.Proporcion
                    })
                .ToListAsync();

            // ----- 5. ARMAR LOS DTOS (Cruce en memoria) -----
            // Recorremos stocks y armamos la jerarquía

            foreach (var stock in stocksAgregados)
            {
                // Linear lookups, so the cost grows with stock rows times articles; if duplicates
                // exist, the first match wins. A missing article leaves the article fields empty
                // or null.
                var artInfo = articulos.FirstOrDefault(x => x.Codigo == stock.Articulo);
                // Can be null when a requested code has stock rows but no warehouse row; such
                // stock is then skipped.
                var almDto = almacenes.FirstOrDefault(x => x.Almacen_codigo == stock.Almacen);

                // Doble chequeo de seguridad
                if (almDto != null)
                {
                    // Name and article together identify the lot, because the same lot name can
                    // exist for different articles.
                    var loteTmp = lotesTmp.FirstOrDefault(x => x.Lote == stock.Lote && x.Fk_articulo == stock.Articulo);
                    
                    // Buscamos variedades para este lote específico
                    List<AlmacenCantidadesLoteVariedadesDto> variedadesDeLote;
                    if (loteTmp != null)
                    {
                        // The lot's varieties come from the earlier inner join with Articulos, so
                        // a variety whose article code is not found is left out; every entry is
                        // labelled with the stock row's lot name.
                        variedadesDeLote = variedadesTmp
                            .Where(v => v.Fk_id_lote == loteTmp.Id)
                            .Select(v => new AlmacenCantidadesLoteVariedadesDto
                            {
                                Lote = stock.Lote,
                                Articulo_codigo = v.Articulo_codigo,
                                Articulo_descripcion = v.Articulo_descripcion,
                                Proporcion = v.Proporcion
                            })
                            .ToList();
                    } else
                    {
                        // A stock row with no matching lot still gets an entry, with no varieties
                        // and a null Añada.
                        variedadesDeLote = new List<AlmacenCantidadesLoteVariedadesDto>();
                    }

                    // Appends to the ListLotes the DTO already holds, because the first projection
                    // never assigns that list.
                    almDto.ListLotes.Add(new AlmacenCantidadesLoteDto
                    {
                        // Propiedades del Stock (Capacidad en uso)
                        Lote = stock.Lote,
                        Articulo_codigo = stock.Articulo,
                        Capacidad_en_uso = stock.Cantidad ?? 0,

                        // Info del Artículo
                        Articulo_descripcion = artInfo?.Descripcion ?? string.Empty,
                        Color_referencia = artInfo?.Color_referencia ?? string.Empty,
                        Color = artInfo?.Fk_color ?? string.Empty,
                        Denom_origem = artInfo?.Fk_do,

                        // Agrupación
                        Articulo_agrupacion_codigo = artInfo?.Agrupacion_codigo,
                        Articulo_agrupacion_descripcion = artInfo?.Agrupacion_descripcion,

                        // Info del Lote (Añada)
                        Añada = loteTmp?.Añada,

                        // ECO
                        ECO = GetDescripcionECO(artInfo?.Clasificacion_ECO),

                        // Variedades
                        Variedades = variedadesDeLote
                    });
                }
            }
            // For example, capacity 200 with lots using 30 and 20 gives a total of 50 and
            // 50*100/200 = 25 before Truncar2decimales. A capacity of zero or less gives 0 rather
            // than a division by zero.
            foreach (var almDto in almacenes)
            {
                almDto.Capacidad_total_en_uso = almDto.ListLotes.Sum(x => x.Capacidad_en_uso);
                almDto.Porcentaje_en_uso = almDto.Capacidad <= 0
                    ? 0
                    : AppFunciones.Funciones.Truncar2decimales(almDto.Capacidad_total_en_uso * 100 / almDto.Capacidad);
            }

            return Ok(almacenes);
        }

        /// <summary>
        /// newCentro comes from the route and codigo from the query string; an empty string means
        /// the change is allowed.
        /// </summary>
        [HttpGet("ValidateCentroChange/{newCentro}")]
        public async Task<ActionResult<string>> ValidateCentroChange([FromQuery] string codigo, int newCentro)
        {
            // 1. Traemos el almacén actual para ver si cambia realmente algo
            var alm = await context.Almacenes.AsNoTracking().FirstOrDefaultAsync(x => x.Codigo == codigo);
            // An unknown code is reported as allowed, not as an error.
            if (alm == null) return Ok(string.Empty);

            // Si mantiene el mismo centro, no hay error, OK.
            if (alm.Fk_centro == newCentro) return Ok(string.Empty);

            // 2. Consultamos si existen movimientos
            string sql = "SELECT COUNT(*) FROM V_Movimientos WHERE Almacen = @Codigo AND Fk_centro = @Centro";
            // Counts movements under the warehouse's current centre, not the new one, with both
            // values bound as parameters.
            int count = await feq.QueryFirstAsync<int>(sql, new { Codigo = codigo, Centro = alm.Fk_centro });

            // Any movement in the current centre blocks the change, and the reason is returned as
            // the message with status 200.
            if (count > 0)
            {
                return Ok($"Este almacén ya tiene movimientos en el centro {alm.Fk_centro}. No se puede cambiar al Centro {newCentro}.");
            }

            return Ok(string.Empty);
        }
        /// <summary>
        /// Codes 1 to 4 map to labels, and null or any other value gives an empty string. In the
        /// warehouse query it sits in the final projection, where EF Core evaluates it in memory
        /// after reading Clasificacion_ECO.
        /// </summary>
        private static string GetDescripcionECO(byte? clasificacionECO)
        {
            return clasificacionECO switch
            {
                1 => "Convencional",
                2 => "ECO",
                3 => "IGP",
                4 => "ECO-IGP",
                _ => ""
            };
        }
    }
}
