/*
 * Serves article records over an authenticated HTTP API: plain reads, create, update and delete on
 * the Articulos set go through EF Core, with AutoMapper turning entities into DTOs. Customer
 * discount and price lookups, and several reporting lists, run as SQL through Dapper on the same
 * connection the EF context holds. The discount lookup tries rows for the exact article and person
 * first and then falls back to discount groups. The price lookup first applies the article's
 * configured recovery mode (last invoice, last delivery note or both). Otherwise it walks tariff
 * rows from the most specific to the least, and finally reads a numbered tariff column of the
 * article. Both lookups catch every exception and return it as a Problem response instead of
 * throwing.
 */
using BelteFen;
using DescuentosDTO = Globales.DescuentosDTO;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AppFunciones;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;
using System.Text;

namespace ZaldeVel.Controllers
{
    /// <summary>
    /// The attribute on the class makes every action below require an authenticated caller, and the
    /// route template resolves to api/Articulos.
    /// </summary>
    [Authorize]
    [Route("api/[controller]")]
    [ApiController]
    public class ArticulosController : ControllerBase
    {
        /// <summary>
        /// Request-scoped EF context, used for LINQ queries and for every write in this controller.
        /// </summary>
        private readonly SolrelorDbContext _context;
        /// <summary>
        /// The connection object belongs to the EF context and is never disposed here. Dapper calls
        /// on it and EF queries therefore reach the same database through one connection.
        /// </summary>
        private readonly DbConnection dapper;
        /// <summary>
        /// The AutoMapper configuration here is used in two ways: ProjectTo turns it into SQL
        /// SELECT lists, and Map converts objects in memory.
        /// </summary>
        private readonly IMapper mapper;
        public ArticulosController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            dapper = context.Database.GetDbConnection();
            this.mapper = mapper;
        }


        [HttpGet]
        public async Task<ActionResult<IEnumerable<ArticulosDto>>> GetArticulos()
        {
            if (_context == null)
            {
                return NotFound();
            }


            // ProjectTo puts the DTO mapping into the SQL, so only the DTO's columns are read. The
            // whole table is returned with no paging.
            return Ok(await _context.Articulos.ProjectTo<ArticulosDto>(mapper.ConfigurationProvider).ToListAsync());
        }

        [HttpGet("ByCodigo")]
        [ProducesResponseType(typeof(ArticulosDto), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<ArticulosDto>> GetArticulo([FromQuery] string id)
        {
            if (_context.Articulos == null)
            {
                return NotFound();
            }
            // Looks up the first row whose Codigo equals the query value. Tracking is off because
            // the entity is only mapped and returned.
            var articulo = await _context.Articulos.AsNoTracking().FirstOrDefaultAsync(x => x.Codigo == id);

            if (articulo == null)
            {
                return NotFound();
            }

            return Ok(mapper.Map<ArticulosDto>(articulo));
        }
        [HttpGet("Exist")]
        [ProducesResponseType(typeof(bool), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<bool>> Exist([FromQuery] string id)
        {
            if (_context.Articulos == null)
            {
                return NotFound();
            }
            // Returns 200 with false when the code is absent, so callers get no 404 for a missing
            // article here.
            var articulo = await _context.Articulos.AnyAsync(x => x.Codigo == id);

            return Ok(articulo);
        }


        [HttpPut("ByCodigo")]
        [ProducesResponseType(204)]
        [ProducesResponseType(400)]
        [ProducesResponseType(404)]
        public async Task<IActionResult> PutArticulo([FromQuery] string id, ArticulosDto Articulo)
        {
            // The code in the query string must match the code in the body, otherwise the request
            // is rejected with 400 before anything is written.
            if (id != Articulo.Codigo)
            {
                return BadRequest();
            }

            // Maps the DTO to a new entity and attaches it as Modified without reading the row
            // first. EF then writes every mapped column in one UPDATE, so the body has to carry
            // the full record and not just the changed fields.
            _context.Entry(mapper.Map<Articulos>(Articulo)).State = EntityState.Modified;

            try
            {
                await _context.SaveChangesAsync();
            }
            catch (DbUpdateConcurrencyException)
            {
                // A concurrency exception here means the UPDATE touched no row. If the code no
                // longer exists the answer is 404, and any other cause is rethrown.
                if (!ArticuloExists(id))
                {
                    return NotFound();
                }
                else
                {
                    throw;
                }
            }

            return NoContent();
        }



        [HttpPost]
        [ProducesResponseType(201)]
        [ProducesResponseType(409)]
        public async Task<ActionResult<Articulos>> PostArticulo(ArticulosDto Articulo)
        {
            if (_context.Articulos == null)
            {
                return Problem("Entity set 'SolrelorDbContext.Articulos'  is null.");
            }
            // The DTO is mapped to a new entity, and Add queues an INSERT that runs when
            // SaveChangesAsync is called.
            var art = mapper.Map<Articulos>(Articulo);
            _context.Articulos.Add(art);
            try
            {
                await _context.SaveChangesAsync();
            }
            catch (DbUpdateException)
            {
                // After a failed insert, an existing row with the same code is reported as 409
                // Conflict. Any other database failure propagates.
                if (ArticuloExists(Articulo.Codigo))
                {
                    return Conflict();
                }
                else
                {
                    throw;
                }
            }

            // The Location header points at GetArticulo with the code as id. The body echoes the
            // received DTO, not the saved entity, so values set by the database are not returned.
            return CreatedAtAction("GetArticulo", new { id = Articulo.Codigo }, Articulo);
        }



        [HttpDelete("ByCodigo")]
        [ProducesResponseType(204)]
        [ProducesResponseType(404)]
        public async Task<IActionResult> DeleteArticulo([FromQuery] string id)
        {
            if (_context.Articulos == null)
            {
                return NotFound();
            }
            // FindAsync searches by the entity's primary key, checking entities already tracked by
            // the context before querying. The other lookups in this controller filter on Codigo
            // instead.
            var articulo = await _context.Articulos.FindAsync(id);
            if (articulo == null)
            {
                return NotFound();
            }

            // Remove only marks the tracked entity as deleted. The DELETE runs in the
            // SaveChangesAsync on the next line.
            _context.Articulos.Remove(articulo);
            await _context.SaveChangesAsync();

            return NoContent();
        }


        [HttpGet("ArticulosSelteVel")]
        [ProducesResponseType(200)]
        [ProducesResponseType(404)]
        [ProducesResponseType(400)]
        public async Task<ActionResult<IEnumerable<ArticulosShortAppDto>>> GetArticulosSelteVel()
        {

            // Only articles with Estado equal to 1 and Pedidos_web set to true are listed, in the
            // short DTO shape.
            var articulos = await _context.Articulos.Where(e => e.Estado == 1 && e.Pedidos_web == true).ProjectTo<ArticulosShortAppDto>(mapper.ConfigurationProvider).ToListAsync();

            if (articulos == null)
            {
                return NotFound();
            }

            return Ok(articulos);


        }

        /// <summary>
        /// Ordering by Codigo before Skip and Take makes the pages repeatable and disjoint, so a
        /// client can advance skip by batch each call until it gets an empty list.
        /// </summary>
        [HttpGet("SkipBatch/{skip}/{batch}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(404)]
        [ProducesResponseType(400)]
        public async Task<ActionResult<IEnumerable<ArticulosDto>>> GetSkipBatch(int skip, int batch)
        {
            // Skips skip rows and then returns up to batch rows. For example, skip 100 and batch
            // 50 returns rows 101 to 150 in code order.
            var articulos = await _context.Articulos.OrderBy(e => e.Codigo).Skip(skip).Take(batch).ProjectTo<ArticulosDto>(mapper.ConfigurationProvider).ToListAsync();

            if (articulos == null)
            {
                return NotFound();
            }

            return Ok(articulos);


        }


        /// <summary>
        /// Synchronous existence check used only on the error paths of the update and create
        /// actions. The null-conditional operator turns a null set into false.
        /// </summary>
        private bool ArticuloExists(string id)
        {
            return (_context.Articulos?.Any(e => e.Codigo == id)).GetValueOrDefault();
        }

        [HttpGet("GetShortArticulos")]
        [ProducesResponseType(200)]
        [ProducesResponseType(404)]
        [ProducesResponseType(400)]
        public async Task<ActionResult<IEnumerable<ArticulosShortAppDto>>> GetArticulosShort()
        {
            // Returns every article in the short DTO shape, with no filter and no paging.
            var articulos = await _context.Articulos.ProjectTo<ArticulosShortAppDto>(mapper.ConfigurationProvider).ToListAsync();

            if (articulos == null)
            {
                return NotFound();
            }


            return Ok(articulos);


        }

        /// <summary>
        /// The date and tariff type come from the route, and the document series type, article and
        /// customer from the query string. The result is a discount DTO, which stays empty when no
        /// rule applies.
        /// </summary>
        [HttpGet("GetDescuentoArticuloCliente/{fecha}/{tipoTarifa}")]
        [ProducesResponseType(typeof(DescuentosDTO), 200)]
        public ActionResult<DescuentosDTO> GetDescuentoArticuloCliente([FromQuery] string SerieTipoDocOrigen, [FromQuery] string articulo, [FromQuery] string cliente, DateTime fecha, TipoTarifaEnum tipoTarifa)
        {
            try
            {
                DescuentosDTO retorno = new DescuentosDTO();

                // Any blank text parameter, or a tariff type other than sale or purchase, yields
                // 200 with an empty discount rather than an error.
                if (SerieTipoDocOrigen.IsNullOrEmptyOrWhiteSpace() || articulo.IsNullOrEmptyOrWhiteSpace() || cliente.IsNullOrEmptyOrWhiteSpace() || (tipoTarifa != TipoTarifaEnum.Venta && tipoTarifa != TipoTarifaEnum.Compra))
                {
                    return Ok(retorno);
                }

                short? grupoCliente = null; 
                short? grupoArticulo = null;


                // Loads every discount row for this exact article and person. Buffering makes
                // Dapper read all rows into a list before the date filter below runs over them in
                // memory.
                var juego = dapper.Query<Dtos_articulo_persona>($@"SELECT * FROM Dtos_articulo_persona WHERE Fk_articulo = @articulo AND Fk_persona = @cliente", new { articulo, cliente }, commandType: System.Data.CommandType.Text, buffered:true);

                // Picks the first row whose date window contains fecha, where a missing bound
                // means unbounded. The start is taken at the minimum time of its day and the end
                // at the maximum time, so a row ending on the same day as fecha still matches when
                // fecha carries an afternoon time.
                var juegoEspecificosCliente = juego.FirstOrDefault(x => (!x.Fecha_desde.HasValue || x.Fecha_desde.FechaConHoraMinima() <= fecha) && (!x.Fecha_hasta.HasValue || x.Fecha_hasta.FechaConHoraMaxima() >= fecha));

                if (juegoEspecificosCliente != null)
                {
                    // A matching article-and-person row wins outright, and no group rule is
                    // consulted.
                    retorno = mapper.Map<DescuentosDTO>(juegoEspecificosCliente);
                    return retorno;
                }

                // The person row decides which discount group applies: the supplier group for
                // purchases and the customer group for sales.
                PersonasDto persona = dapper.QueryFirstOrDefault<PersonasDto>($@"SELECT * FROM Personas WHERE Codigo = @cliente", new { cliente });
                if (persona != null)
                {
                    grupoCliente = tipoTarifa == TipoTarifaEnum.Compra ? persona.Fk_grupo_dto_proveedor : persona.Fk_grupo_dto_cliente;
                }

                // The article row likewise gives the purchase or sales discount group. The two
                // groups stay null when the person or article is not found.
                ArticulosDto articuloDto = dapper.QueryFirstOrDefault<ArticulosDto>($@"SELECT * FROM Articulos WHERE Codigo = @articulo", new { articulo});
                if (articuloDto != null)
                {
                    grupoArticulo = tipoTarifa == TipoTarifaEnum.Compra ? articuloDto.Fk_grupo_dto_compras : articuloDto.Fk_grupo_dto_ventas;
                }

                                
                // When the person's Dtos_monedero value passes Valida and the series type is
                // anything but FS, the empty discount is returned and group discounts are skipped.
                // Article-and-person rows were already checked above and still apply.
                if (persona != null && persona.Dtos_monedero.Valida() && SerieTipoDocOrigen != "FS")
                {

                    return retorno;
                }



                // Group discount rows for the article group and person group. A null group is sent
                // as SQL NULL, and an equality comparison with NULL matches nothing, so a missing
                // group leaves the list empty.
                var juegoGruposCliente = dapper.Query<Dtos_grupos_articulo_persona>($@"SELECT * FROM Dtos_grupos_articulo_persona WHERE Fk_grupo_dto_articulo = @GrupoArticulo AND Fk_grupo_dto_persona = @GrupoPersona", new { GrupoArticulo = grupoArticulo, GrupoPersona = grupoCliente }, commandType: System.Data.CommandType.Text, buffered: true);

                // Applies the same date window rule as the article-and-person rows, with a missing
                // bound treated as open.
                var juegGruposeValido = juegoGruposCliente.FirstOrDefault(x => (!x.Fecha_desde.HasValue || fecha >= x.Fecha_desde.FechaConHoraMinima()) && (!x.Fecha_hasta.HasValue || fecha <= x.Fecha_hasta.FechaConHoraMaxima()));

                if (juegGruposeValido != null)
                {
                    retorno = mapper.Map<DescuentosDTO>(juegGruposeValido);
                }

                
                // Returns the mapped group discount, or the empty DTO when no group row is valid
                // on that date.
                return Ok(retorno);
            }
            catch (Exception ex)
            {
                // Every failure, including database errors, becomes a Problem response carrying
                // the exception message.
                return Problem("Error en el controlador: " + ex.Message);
            }
        }

        /// <summary>
        /// Resolves the price of an article for a person on a date. It uses the article's
        /// configured recovery mode when one is set, and otherwise a chain of tariff sources from
        /// the most specific to the least.
        /// </summary>
        [HttpPost("GetPrecioArticuloClienteTarifa")]
        public ActionResult<PrecioTarifa> GetPrecioArticuloClienteTarifa([FromBody] GetPrecioArticuloClienteTarifaDto dtoEnt)
        {
            // Default result returned whenever no source yields a price, so callers must tolerate
            // an unset price.
            PrecioTarifa retorno = new PrecioTarifa();

            try
            {
                byte? tarifa = null;


                var desde = AppFunciones.Funciones.FechaConHoraMinima(dtoEnt.Fecha);
                var hasta = AppFunciones.Funciones.FechaConHoraMaxima(dtoEnt.Fecha);
                decimal precio = 0;
                Tarifas_articulo_persona resultado = new Tarifas_articulo_persona();

                // The article's own row holds the recovery mode. A missing article leaves the mode
                // unconfigured and sends the lookup to the tariff tables.
                var articuloConfig = _context.Articulos.AsNoTracking().FirstOrDefault(x => x.Codigo == dtoEnt.Articulo);

                TipoRecuperacionPrecioEnum tipoPrecioConfiguracioArticulo = TipoRecuperacionPrecioEnum.SinConfigurar;

                // Sales read the mode from Tipo_recuperacion_precio_ventas and purchases from
                // Tipo_recuperacion_precio. A null column keeps SinConfigurar.
                if (dtoEnt.TipoTarifa == TipoTarifaEnum.Venta && articuloConfig != null && articuloConfig.Tipo_recuperacion_precio_ventas != null)
                {
                    tipoPrecioConfiguracioArticulo = (TipoRecuperacionPrecioEnum)articuloConfig.Tipo_recuperacion_precio_ventas;
                }
                else if (TipoTarifaEnum.Compra == dtoEnt.TipoTarifa && articuloConfig != null && articuloConfig.Tipo_recuperacion_precio != null)
                {
                    tipoPrecioConfiguracioArticulo = (TipoRecuperacionPrecioEnum)articuloConfig.Tipo_recuperacion_precio;
                }

                // precio artículo
                if (tipoPrecioConfiguracioArticulo == TipoRecuperacionPrecioEnum.PrecioArticulo)
                {
                    // In this mode the empty result is returned at once, and no tariff source is
                    // queried.
                    return Ok(retorno);

                }
                // última factura o albarán
                else if (tipoPrecioConfiguracioArticulo == TipoRecuperacionPrecioEnum.UltimoPrecioFacturaoUltimoPrecioAlbaran)
                {
                    
                    // Consultar el precio en la última factura
                    var ultimoPrecioFactura = getPrecioUltimaFactura(dtoEnt.Articulo, dtoEnt.Cliente, dtoEnt.Fecha, dtoEnt.TipoTarifa, dtoEnt.TarifaIvaIncluido);
                    // Consultar el precio en el último albarán
                    var ultimoPrecioAlbaran = getPrecioUltimoAlbaran(dtoEnt.Articulo, dtoEnt.Cliente, dtoEnt.Fecha, dtoEnt.TipoTarifa, dtoEnt.TarifaIvaIncluido);
                    
                    
                    // The invoice price wins when its date is strictly later than the delivery
                    // note's, or when there is no delivery note. On equal dates the delivery-note
                    // price is returned.
                    if (ultimoPrecioFactura.Fecha != null && (ultimoPrecioAlbaran.Fecha == null || ultimoPrecioFactura.Fecha > ultimoPrecioAlbaran.Fecha))
                    {
                        return Ok(ultimoPrecioFactura);
                    }
                    else
                    {
                        return Ok(ultimoPrecioAlbaran);
                    }

                }
                // última factura
                else if (tipoPrecioConfiguracioArticulo == TipoRecuperacionPrecioEnum.UltimoPrecioFactura)
                {
                    // Returns the last invoice price as is. When no invoice exists this is an
                    // empty PrecioTarifa.
                    return Ok(getPrecioUltimaFactura(dtoEnt.Articulo, dtoEnt.Cliente, dtoEnt.Fecha, dtoEnt.TipoTarifa, dtoEnt.TarifaIvaIncluido));
                }
                // último albarán
                else if (tipoPrecioConfiguracioArticulo == TipoRecuperacionPrecioEnum.UltimoPrecioAlbaran)
                {
                    // Returns the last delivery note price as is, or an empty PrecioTarifa when
                    // there is none.
                    return Ok(getPrecioUltimoAlbaran(dtoEnt.Articulo, dtoEnt.Cliente, dtoEnt.Fecha, dtoEnt.TipoTarifa, dtoEnt.TarifaIvaIncluido)); 
                }

                // Tail appended to each of the three tariff queries below. It adds the quantity
                // condition and the ORDER BY that decides which row TOP 1 returns.
                string wherePersonalizado = "";

                var parametros = _context.GetParametrosAsNoTracking();

                // When the parameter row disables quantity tariffs for this tariff type, the
                // quantity is dropped. Only rows without a quantity threshold can then match.
                if ((dtoEnt.TipoTarifa == TipoTarifaEnum.Compra && !parametros.Tarifas_cantidad_compras.ToBool()) || (dtoEnt.TipoTarifa == TipoTarifaEnum.Venta && !parametros.Tarifas_cantidad_ventas.ToBool()))
                {
                    dtoEnt.Cantidad = null;
                }

                if (dtoEnt.Cantidad == null || dtoEnt.Cantidad == 0)
                {
                    // Without a quantity, only rows whose q_mayor_igual is null or zero qualify,
                    // and the one with the newest Fecha_desde wins.
                    wherePersonalizado = "AND ISNULL(q_mayor_igual,0)=0 ORDER BY Fecha_desde DESC";
                }
                else
                {
                    // With a quantity, rows whose threshold is at most that quantity qualify, the
                    // highest threshold first and then the newest start. For quantity 12 with
                    // thresholds 0, 10 and 20, the 10 row wins. The comma is replaced so that 2,5
                    // becomes the SQL number 2.5.
                    wherePersonalizado = "AND ISNULL(q_mayor_igual,0)<=" + dtoEnt.Cantidad.ToString().Replace(",", ".") + " ORDER BY ISNULL(q_mayor_igual,0) DESC, Fecha_desde DESC";
                }


                // First step: a tariff row tied to this article, person and representative, of the
                // requested tariff type and valid on the requested date.
                if (dtoEnt.Representante.HasValue() && dtoEnt.Cliente.HasValue() && dtoEnt.Articulo.HasValue())
                {
                    StringBuilder stringBuilder = new StringBuilder();
                    stringBuilder.AppendLine("SELECT TOP 1 *");
                    stringBuilder.AppendLine("FROM Tarifas_articulo_persona");
                    stringBuilder.AppendLine("WHERE Fk_articulo=@articulo");
                    stringBuilder.AppendLine("AND Fk_persona=@cliente");
                    stringBuilder.AppendLine("AND Fk_representante=@representante");
                    stringBuilder.AppendLine($"AND Tipo_tarifa={(byte)dtoEnt.TipoTarifa}");
                    stringBuilder.AppendLine($"AND Fecha_desde <= {dtoEnt.Fecha.Date.DateOnlySqlServer()}");
                    stringBuilder.AppendLine($"AND Fecha_hasta >= {dtoEnt.Fecha.Date.DateOnlySqlServer()}");

                    stringBuilder.AppendLine(wherePersonalizado);

                    // The codes travel as Dapper parameters. The tariff type and dates are already
                    // written into the SQL text, and the result is the single top row or null.
                    var resultado1 = dapper.QueryFirstOrDefault<Tarifas_articulo_persona>(stringBuilder.ToString(), new { articulo = dtoEnt.Articulo, cliente = dtoEnt.Cliente, representante = dtoEnt.Representante });
                    if (resultado1 != null)
                    {
                        // Precio and the VAT-included flag are converted with ToDecimal and
                        // ToBool, and the first matching step returns immediately.
                        retorno.Precio = resultado1.Precio.ToDecimal();
                        retorno.TarifaIvaIncluido = resultado1.Tarifa_iva_incluido.ToBool();
                        return Ok(retorno);
                    }
                }

                // Second step: rows for the article and person whose representative is null or
                // empty.
                if (dtoEnt.Articulo.HasValue() && dtoEnt.Cliente.HasValue())
                {
                    StringBuilder stringBuilder = new StringBuilder();
                    stringBuilder.AppendLine("SELECT TOP 1 *");
                    stringBuilder.AppendLine("FROM Tarifas_articulo_persona");
                    stringBuilder.AppendLine("WHERE Fk_articulo=@articulo");
                    stringBuilder.AppendLine("AND Fk_persona=@cliente");  
                    stringBuilder.AppendLine($"AND ISNULL(Fk_representante,'')=''");
                    stringBuilder.AppendLine($"AND Tipo_tarifa={(byte)dtoEnt.TipoTarifa}");
                    stringBuilder.AppendLine($"AND Fecha_desde <= {dtoEnt.Fecha.DateOnlySqlServer()}");
                    stringBuilder.AppendLine($"AND Fecha_hasta >= {dtoEnt.Fecha.DateOnlySqlServer()}");

                    stringBuilder.AppendLine(wherePersonalizado);

                    // Same conversion and early return as the first step when a row is found.
                    var resultado2 = dapper.QueryFirstOrDefault<Tarifas_articulo_persona>(stringBuilder.ToString(), new { articulo = dtoEnt.Articulo, cliente = dtoEnt.Cliente });
                    if (resultado2 != null)
                    {
                        retorno.Precio = resultado2.Precio.ToDecimal();
                        retorno.TarifaIvaIncluido = resultado2.Tarifa_iva_incluido.ToBool();
                        return Ok(retorno);
                    }
                }


                // Third step: rows for the article alone, with the person and representative both
                // null or empty.
                if (dtoEnt.Articulo.HasValue())
                {
                    StringBuilder stringBuilder = new StringBuilder();
                    stringBuilder.AppendLine("SELECT TOP 1 *");
                    stringBuilder.AppendLine("FROM Tarifas_articulo_persona");
                    stringBuilder.AppendLine("WHERE Fk_articulo=@articulo");
                    stringBuilder.AppendLine($"AND ISNULL(Fk_persona,'')=''");
                    stringBuilder.AppendLine($"AND ISNULL(Fk_representante,'')=''");
                    stringBuilder.AppendLine($"AND Tipo_tarifa={(byte)dtoEnt.TipoTarifa}");
                    stringBuilder.AppendLine($"AND Fecha_desde <= {dtoEnt.Fecha.Date.DateOnlySqlServer()}");
                    stringBuilder.AppendLine($"AND Fecha_hasta >= {dtoEnt.Fecha.Date.DateOnlySqlServer()}");

                    stringBuilder.AppendLine(wherePersonalizado);

                    var resultado3 = dapper.QueryFirstOrDefault<Tarifas_articulo_persona>(stringBuilder.ToString(), new { articulo = dtoEnt.Articulo });
                    if (resultado3 != null)
                    {
                        retorno.Precio = resultado3.Precio.ToDecimal();
                        retorno.TarifaIvaIncluido = resultado3.Tarifa_iva_incluido.ToBool();
                        return Ok(retorno);
                    }
                }

                // Last step uses a numbered tariff column. The request's tariff number is used
                // only in the range 1 to 20, and anything else falls back to the person's habitual
                // tariff.
                if (dtoEnt.Tarifa != null && dtoEnt.Tarifa >= 1 && dtoEnt.Tarifa <= 20)
                {
                    tarifa = dtoEnt.Tarifa;
                }

                if (dtoEnt.TipoTarifa == TipoTarifaEnum.Venta)
                {

                    if (!tarifa.HasValue)
                    {
                        // Sales fall back to the person's Tarifa_habitual, accepted only when it
                        // is between 1 and 20.
                        var personaTarifa = _context.Personas.AsNoTracking().Where(x => x.Codigo == dtoEnt.Cliente).Select(x => new { TarifaHabitual = x.Tarifa_habitual }).FirstOrDefault();
                        if (personaTarifa != null && personaTarifa.TarifaHabitual != null && personaTarifa.TarifaHabitual > 0 && personaTarifa.TarifaHabitual <= 20)
                        {
                            tarifa = personaTarifa.TarifaHabitual;
                        }
                    }

                    if (tarifa.HasValue)
                    {

                        // The column name is built from the number, so tariff 3 reads Tarifa3 from
                        // Articulos. A null price becomes 0 through GetValueOrDefault.
                        retorno.Precio = dapper.QueryFirstOrDefault<decimal?>("SELECT TOP 1 Tarifa" + tarifa.ToString() + " FROM Articulos WHERE codigo=@articulo", new { articulo = dtoEnt.Articulo }).GetValueOrDefault();
                        // The VAT-included flag for the chosen tariff number is read from the
                        // Parametros table, not from the article.
                        retorno.TarifaIvaIncluido = dapper.QueryFirstOrDefault<bool?>("SELECT TOP 1 Tarifa" + tarifa.ToString() + "_iva_incluido FROM Parametros", null).GetValueOrDefault();


                    }
                }
                else if (dtoEnt.TipoTarifa == TipoTarifaEnum.Compra)
                {

                    if (!tarifa.HasValue)
                    {
                        // Purchases fall back to Tarifa_habitual_compras under the same 1 to 20
                        // rule.
                        var personaTarifa = _context.Personas.AsNoTracking().Where(x => x.Codigo == dtoEnt.Cliente).Select(x => new { TarifaHabitual = x.Tarifa_habitual_compras }).FirstOrDefault();
                        if (personaTarifa != null && personaTarifa.TarifaHabitual != null && personaTarifa.TarifaHabitual > 0 && personaTarifa.TarifaHabitual <= 20)
                        {
                            tarifa = personaTarifa.TarifaHabitual;
                        }
                    }
                    if (tarifa.HasValue)
                    {

                        // Purchase prices read the _compra variant, so tariff 3 reads
                        // Tarifa3_compra. The VAT flag comes from the same Parametros column as
                        // for sales.
                        retorno.Precio = dapper.QueryFirstOrDefault<decimal?>("SELECT TOP 1 Tarifa" + tarifa.ToString() + "_compra FROM Articulos WHERE codigo=@articulo", new { articulo = dtoEnt.Articulo }).GetValueOrDefault();
                        retorno.TarifaIvaIncluido = dapper.QueryFirstOrDefault<bool?>("SELECT TOP 1 Tarifa" + tarifa.ToString() + "_iva_incluido FROM Parametros", null).GetValueOrDefault();

                    }


                }

                // Reached when no numbered tariff could be chosen or after one was read, returning
                // whatever retorno now holds.
                return Ok(retorno);
            }
            catch (Exception ex)
            {
                // Any failure in the chain becomes a Problem response with the exception message.
                return Problem("Error en el controlador: " + ex.Message);
            }



        }


        /// <summary>
        /// Finds the most recent invoice line for the article and person dated at or before fecha
        /// whose gross price is positive. Headers and lines are joined on Serie and Numero, and EF
        /// runs the whole query as SQL. PVP is returned when tarifaIvaIncluido is true, otherwise
        /// Precio_bruto, and the header time fills Fecha so the caller can compare sources.
        /// </summary>
        private PrecioTarifa getPrecioUltimaFactura(string articulo, string cliente, DateTime fecha, TipoTarifaEnum tipoTarifa, bool? tarifaIvaIncluido)
        {

            PrecioTarifa retorno;

            // Purchases query the purchase invoice tables keyed by Codigo_persona and Fk_articulo.
            // Sales use the sales invoice tables keyed by Codigo_cliente and Articulo.
            if (tipoTarifa == TipoTarifaEnum.Compra)
            {
                // Consultar el precio en la última factura
                retorno = _context.Fac_compra.AsNoTracking().Where(c => c.Codigo_persona == cliente && c.Fecha_hora <= fecha)
                    .Join(
                        _context.Fac_compra_lineas.AsNoTracking().Where(l => l.Fk_articulo == articulo),
                        c => new { c.Serie, c.Numero },
                        l => new { l.Serie, l.Numero },
                        (c, l) => new { c, l })
                    .Where(cl => cl.l.Precio_bruto > 0)
                    .OrderByDescending(cl => cl.c.Fecha_hora)
                    .Take(1)
                    .Select(cl => new PrecioTarifa
                    {
                        Precio = tarifaIvaIncluido == true ? cl.l.PVP.Value : cl.l.Precio_bruto.Value,
                        TarifaIvaIncluido = tarifaIvaIncluido,
                        Fecha = cl.c.Fecha_hora,
                    })
                    .FirstOrDefault();
            }
            else
            {
                // Consultar el precio en la última factura
                retorno = _context.Facturas_venta.AsNoTracking().Where(c => c.Codigo_cliente == cliente && c.Fecha_hora <= fecha)
                    .Join(
                        _context.Facturas_venta_lineas.AsNoTracking().Where(l => l.Articulo == articulo),
                        c => new { c.Serie, c.Numero },
                        l => new { l.Serie, l.Numero },
                        (c, l) => new { c, l })
                    .Where(cl => cl.l.Precio_bruto > 0)
                    .OrderByDescending(cl => cl.c.Fecha_hora)
                    .Take(1)                    
                    .Select(cl => new PrecioTarifa
                    {
                        Precio = tarifaIvaIncluido == true ? cl.l.PVP.Value : cl.l.Precio_bruto.Value,
                        TarifaIvaIncluido = tarifaIvaIncluido,
                        Fecha = cl.c.Fecha_hora,
                    })
                    .FirstOrDefault();

                

            }
            // With no matching line, an empty PrecioTarifa with a null Fecha is returned. The
            // caller treats that as "no invoice".
            return retorno ?? new PrecioTarifa();
        }

        /// <summary>
        /// Same rules as the invoice lookup, applied to delivery notes. Here the single top row is
        /// fetched with ToList, and the PrecioTarifa is built in memory.
        /// </summary>
        private PrecioTarifa getPrecioUltimoAlbaran(string articulo, string cliente, DateTime fecha, TipoTarifaEnum tipoTarifa, bool? tarifaIvaIncluido)
        {

            PrecioTarifa retorno = new PrecioTarifa();


            // Purchases use the purchase delivery note tables keyed by Codigo_persona, and sales
            // use the sales ones keyed by Codigo_cliente. Both filter lines on Fk_articulo.
            if (tipoTarifa == TipoTarifaEnum.Compra)
            {
                // Consultar el precio en el último albarán
                var resultado = _context.Alb_compra.AsNoTracking().Where(c => c.Codigo_persona == cliente && c.Fecha_hora <= fecha)
                .Join(
                _context.Alb_compra_lineas.AsNoTracking().Where(l => l.Fk_articulo == articulo),
                c => new { c.Serie, c.Numero },
                l => new { l.Serie, l.Numero },
                (c, l) => new { c, l })
                .Where(cl => cl.l.Precio_bruto > 0)
                .OrderByDescending(cl => cl.c.Fecha_hora)
                .Take(1)
                .ToList();


                if (resultado != null)
                {
                    // On an empty list FirstOrDefault gives null, which the return statement
                    // replaces with an empty PrecioTarifa.
                    retorno = resultado.Select(cl => new PrecioTarifa
                    {
                        Precio = tarifaIvaIncluido == true ? cl.l.PVP.Value : cl.l.Precio_bruto.Value,
                        TarifaIvaIncluido = tarifaIvaIncluido,
                        Fecha = cl.c.Fecha_hora,
                    })
                    .FirstOrDefault();
                }
            }
            else
            {
                // Consultar el precio en el último albarán
                var resultado = _context.Alb_venta.AsNoTracking().Where(c => c.Codigo_cliente == cliente && c.Fecha_hora <= fecha)
                    .Join(
                        _context.Alb_venta_lineas.AsNoTracking().Where(l => l.Fk_articulo == articulo),
                        c => new { c.Serie, c.Numero },
                        l => new { l.Serie, l.Numero },
                        (c, l) => new { c, l })
                    .Where(cl => cl.l.Precio_bruto > 0)
                    .OrderByDescending(cl => cl.c.Fecha_hora)
                    .Take(1)
                    .ToList();


                if (resultado != null)
                {
                    retorno = resultado.Select(cl => new PrecioTarifa
                    {
                        Precio = tarifaIvaIncluido == true ? cl.l.PVP.Value : cl.l.Precio_bruto.Value,
                        TarifaIvaIncluido = tarifaIvaIncluido,
                        Fecha = cl.c.Fecha_hora,
                    })
                    .FirstOrDefault();
                }



            }
            // Guarantees a non-null result, so the caller can read Fecha without a null check on
            // the object.
            return retorno ?? new PrecioTarifa();
        }








        [HttpGet("Cosecha")]
        [ProducesResponseType(200)]
        public async Task<ActionResult<IEnumerable<ArticulosShortAppDto>>> GetArticulosCosecha()
        {

            // Lists articles with Articulo_cosecha_ugapp set to true. An empty list is returned as
            // 200.
            var articulos = await _context.Articulos.Where(e => e.Articulo_cosecha_ugapp == true).ProjectTo<ArticulosShortAppDto>(mapper.ConfigurationProvider).ToListAsync();

            return Ok(articulos);


        }



        [HttpGet("GetArtsCartaPortes")]
        public async Task<ActionResult<IEnumerable<string>>> GetArtsCartaPortes()
        {
            try
            {               

                // Returns only the codes of articles whose Reto_carta_portes is 1, counting a null
                // as 0.
                var result = await dapper.QueryAsync<string>("SELECT Codigo FROM Articulos WHERE ISNULL(Reto_carta_portes,0)=1");

                if (result == null) return Ok(new string[] { });
                return Ok(result);
            }
            catch (Exception)
            {
                // Any exception is answered with a bare 400 and no details.
                return BadRequest();
            }
        }


        [HttpGet("FitosanitarisRetoLimAlmA45")]
        public async Task<ActionResult<IEnumerable<ArticulosDto>>> GetFitosanitarisRetoLImA45()
        {

            // Articles with a phytosanitary category whose storage limit date is at most 45 days
            // after the server's current time. Dates already past give a negative DATEDIFF, so an
            // article 10 days overdue is also listed.
            var result = await dapper.QueryAsync<ArticulosDto>(@"select * from Articulos where Fito_categoria is not null and Reto_fecha_limite_almacenamiento is not null and DATEDIFF(DAY, SYSDATETIME(), Reto_fecha_limite_almacenamiento) <= 45; ");

            return Ok(result);


        }


        [HttpGet("FitosanitarisRetoLimVentaA45")]
        public async Task<ActionResult<IEnumerable<ArticulosDto>>> GetFitosanitarisRetoLimVentaA45()
        {

            // Same 45-day rule on the sale limit date, kept only for articles with positive
            // computed stock in at least one centre. Stock per article and centre starts from a
            // cross join of articles and centres. It adds an opening quantity and the entries, and
            // subtracts the exits, with movements split by whether their document type is in the
            // listed set.
            var result = await dapper.QueryAsync<ArticulosDto>(@"select * from Articulos where Fito_categoria is not null and Reto_fecha_limite_venta is not null and DATEDIFF(DAY, SYSDATETIME(), Reto_fecha_limite_venta) <= 45 and Codigo in (SELECT  T.CodigoArticulo
            FROM(
			SELECT AC.Articulo as CodigoArticulo,AC.Centro as Fk_centro,
			ISNULL(A.Cantidad_inicial,0) as CantidadInicial,
			ISNULL(B.Cantidad_entradas,0) as CantidadEntradas, 
			ISNULL(B.Importe_entradas,0) as ImporteEntradas, 
			ISNULL(C.Cantidad_salidas,0) as CantidadSalidas, 
			ISNULL(C.Importe_salidas,0) as ImporteSalidas,
			ISNULL(D.Cantidad_entradas_otros,0) as CantidadEntradasOtros, 
			ISNULL(D.Importe_entradas_otros,0) as ImporteEntradasOtros, 
			ISNULL(E.Cantidad_salidas_otros,0) as CantidadSalidasOtros, 
			ISNULL(E.Importe_salidas_otros,0) as ImporteSalidasOtros,
			ISNULL(A.Cantidad_inicial,0)+ISNULL(B.Cantidad_entradas,0)+ISNULL(D.Cantidad_entradas_otros,0)-ISNULL(C.Cantidad_salidas,0)-ISNULL(E.Cantidad_salidas_otros,0) as CantidadFinal
			FROM 
			(SELECT A.codigo as Articulo,C.Codigo as Centro FROM Articulos A CROSS JOIN Centros C ) AC
			LEFT OUTER JOIN
			(
			SELECT        ISNULL(Articulo, 0) AS Articulo,ISNULL(M.fk_centro, 0) AS Centro, SUM(ISNULL(Cantidad, 0)) AS Cantidad_inicial, MIN(Fecha_hora) AS Fecha_hora
			FROM            dbo.V_Movimientos_estoc M WITH (NOLOCK) 
            LEFT OUTER join Almacenes ALM on ALM.Codigo = M.Almacen
			WHERE 1=1   AND Fecha_hora < convert(datetime, '01/01/1900', 103)
			GROUP BY M.Articulo,M.fk_centro
			) A
            ON AC.Articulo=A.Articulo AND AC.Centro=A.Centro 
			FULL JOIN
			(
			SELECT        ISNULL(Articulo, 0) AS Articulo, ISNULL(M.fk_centro, 0) AS Centro, SUM(ISNULL(Cantidad, 0)) AS Cantidad_entradas, -SUM(ISNULL(Importe_base, 0)) AS Importe_entradas, MIN(Fecha_hora) AS Fecha_hora
			FROM            dbo.V_Movimientos_estoc M WITH (NOLOCK)
            LEFT OUTER join Almacenes ALM on ALM.Codigo = M.Almacen
			where M.E_S_N='E' AND M.SerieTipoDoc<>'CPRE' AND M.SerieTipoDoc IN ('AC','AV','OP','AL','FS')  AND Fecha_hora <= SYSDATETIME()
			GROUP BY M.Articulo,M.fk_centro
			) B
			ON AC.Articulo=B.Articulo AND AC.Centro=B.Centro 
			FULL JOIN
			(
			SELECT        ISNULL(Articulo, 0) AS Articulo, ISNULL(M.fk_centro, 0) AS Centro,- SUM(ISNULL(Cantidad, 0)) AS Cantidad_salidas, SUM(ISNULL(Importe_base, 0)) AS Importe_salidas,MIN(Fecha_hora) AS Fecha_hora
			FROM            dbo.V_Movimientos_estoc M WITH (NOLOCK)
            LEFT OUTER join Almacenes ALM on ALM.Codigo = M.Almacen
			where M.E_S_N='S' AND M.SerieTipoDoc<>'CPRE'  AND M.SerieTipoDoc  IN ('AC','AV','OP','AL','FS')  AND Fecha_hora <= SYSDATETIME()
			GROUP BY M.Articulo, M.fk_centro
			) C
			ON AC.Articulo =C.Articulo AND AC.Centro=C.Centro
			FULL JOIN
			(
			SELECT        ISNULL(Articulo, 0) AS Articulo, ISNULL(M.fk_centro, 0) AS Centro, SUM(ISNULL(Cantidad, 0)) AS Cantidad_entradas_otros, -SUM(ISNULL(Importe_base, 0)) AS Importe_entradas_otros, MIN(Fecha_hora) AS Fecha_hora
			FROM            dbo.V_Movimientos_estoc M WITH (NOLOCK)
            LEFT OUTER join Almacenes ALM on ALM.Codigo = M.Almacen
			where M.E_S_N='E'  AND M.SerieTipoDoc<>'CPRE' AND M.SerieTipoDoc NOT IN ('AC','AV','OP','AL','FS')  AND Fecha_hora <= SYSDATETIME()
			GROUP BY M.Articulo,M.fk_centro
			) D
			ON AC.Articulo=D.Articulo AND AC.Centro=D.Centro
			FULL JOIN
			(
			SELECT        ISNULL(Articulo, 0) AS Articulo, ISNULL(M.fk_centro, 0) AS Centro,- SUM(ISNULL(Cantidad, 0)) AS Cantidad_salidas_otros, SUM(ISNULL(Importe_base, 0)) AS Importe_salidas_otros,MIN(Fecha_hora) AS Fecha_hora
			FROM            dbo.V_Movimientos_estoc M WITH (NOLOCK)
            LEFT OUTER join Almacenes ALM on ALM.Codigo = M.Almacen
			where M.E_S_N='S'  AND M.SerieTipoDoc<>'CPRE'  AND M.SerieTipoDoc NOT IN ('AC','AV','OP','AL','FS')  AND Fecha_hora <= SYSDATETIME()
			GROUP BY M.Articulo,M.fk_centro
			) E
			ON AC.Articulo =E.Articulo AND AC.Centro=E.Centro
			) T
			
			LEFT OUTER join Centros CEN on CEN.Codigo = T.Fk_centro
            LEFT OUTER join V_ArticulosNombre ART ON ART.Codigo = T.CodigoArticulo            
            LEFT OUTER JOIN Asientos_cuentas_contables ACC ON ART.Fk_cc_existencias=ACC.Codigo
			  WHERE 1=1  AND ISNULL(T.CantidadFinal,0)>0); ");

            return Ok(result);


        }

        [HttpGet("GetArticulosAgrupaciones")]
        public async Task<ActionResult<IEnumerable<V_ArticulosAgrupacionesDto>>> GetArticulosAgrupaciones()
        {
            // Returns every row of the V_ArticulosAgrupaciones view with no filter.
            var query = "SELECT * FROM V_ArticulosAgrupaciones;";
            var result = await dapper.QueryAsync<V_ArticulosAgrupacionesDto>(query);
            return Ok(result);
        }

        [HttpGet("GetArticulosImpuestos")]
        public async Task<ActionResult<IEnumerable<Articulos_impuestosDto>>> GetArticulosImpuestos([FromQuery] string articulo)
        {
            // Tax rows for one article code, returned as 200 with an empty list when none exist.
            var result = await dapper.QueryAsync<Articulos_impuestosDto>("SELECT * FROM Articulos_impuestos WHERE Codigo_articulo=@articulo", new { articulo });

            return Ok(result);
        }
    }
}
