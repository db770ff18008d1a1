/*
 * Exposes authorized HTTP endpoints over the Personas set of the EF Core context, using AutoMapper
 * to turn entities into DTOs on reads and DTOs back into entities on writes. Most handlers query
 * through EF Core, but one report builds SQL text and runs it with Dapper on the context's own
 * connection, which the constructor captures. Writes finish with SaveChangesAsync. On update or
 * insert failures they call PersonaExists to choose between a 404 or 409 and rethrowing. Other
 * endpoints cover lookup by web user, existence checks, counting, paging, filtering by Fk_Centro,
 * carriers, and reading or updating coordinates.
 */
using SolrelorNetCoreDataDTOs.DTOModelsPropios;
using SolrelorFunciones;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using ZaldeVel.DataContext;
using System.Linq;
using System.Data.Common;
using System;
using System.Text;
using System.Threading.Tasks;

namespace ZalteLix.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class PersonasController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        /// <summary>
        /// The ADO.NET connection beneath _context, used only by GetDisposicionesCosechas; Dapper
        /// opens it for the query if it is closed.
        /// </summary>
        private readonly DbConnection dapperConn;

        public PersonasController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            // Taken once here, so the Dapper report runs on the same connection EF Core uses for
            // this context instance.
            this.dapperConn = _context.Database.GetDbConnection();
        }

        // GET: api/Personas
        [HttpGet]
        public async Task<ActionResult<IEnumerable<BelteFen.PersonasDto>>> GetPersonas()
        {
            if (_context == null)
            {
                return NotFound();
            }

            // Loads every Personas row into memory before mapping, with no filtering or paging.
            IEnumerable<BelteFen.PersonasDto> datas = mapper.Map<IEnumerable<BelteFen.PersonasDto>>(await _context.Personas.ToListAsync());

            return Ok(datas);
        }



        // GET: api/Personas/5
        [ProducesResponseType(typeof(BelteFen.PersonasDto),200)]
        [ProducesResponseType(404)]
        [HttpGet("{id}")]
        public async Task<ActionResult<BelteFen.PersonasDto>> GetPersona(string id)
        {
            if (_context.Personas == null)
            {
                return NotFound();
            }

            // FindAsync searches by primary key and returns an already tracked instance without a
            // database round trip if the context holds one.
            var data = await _context.Personas.FindAsync(id);

            if (data == null)
            {
                return NotFound();
            }

            return Ok(mapper.Map<BelteFen.PersonasDto>(data));
        }
        [ProducesResponseType(typeof(BelteFen.PersonasDto), 200)]
        [ProducesResponseType(404)]
        [HttpGet("GetByUsuarioWeb/{id}")]
        public async Task<ActionResult<BelteFen.PersonasDto>> GetByUsuarioWeb(string id)
        {
            if (_context.Personas == null)
            {
                return NotFound();
            }

            // Matches on Usuario_web instead of the key, with no ordering, so if several rows
            // share the value, whichever the database returns first is mapped.
            var data = await _context.Personas.FirstOrDefaultAsync(x => x.Usuario_web == id);

            if (data == null)
            {
                return NotFound();
            }

            return Ok(mapper.Map<BelteFen.PersonasDto>(data));
        }

        [ProducesResponseType(typeof(bool), 200)]
        [ProducesResponseType(404)]
        [HttpGet("Exist/{id}")]
        public async Task<ActionResult<bool>> Exist(string id)
        {
            if (_context.Personas == null)
            {
                return NotFound();
            }

            // A missing Codigo yields 200 with false, not 404; 404 comes only from the null-set
            // check.
            bool data = await _context.Personas.AnyAsync(x=>x.Codigo == id);

            return Ok(data);
        }


        [ProducesResponseType(typeof(bool), 200)]
        [ProducesResponseType(404)]
        [HttpGet("GetDisposicionesCosechas")]
        public ActionResult<IEnumerable<BelteFen.DisposicionesCosechasDTO>> GetDisposicionesCosechas(string Desde_fecha, string Hasta_fecha,int Campaña)
        {
            if (_context == null)
            {
                return NotFound();
            }
			
			// The inner query groups contract lines by person and article within the date range
			// and sums Cantidad. A correlated subquery sums Cantidad_bruta of delivery partition
			// lines for the same person, article and campaign, and ISNULL turns "no deliveries"
			// into 0. The outer query subtracts them: contracted 1000 and delivered 600 gives
			// CantidadDiferencia 400, and with no deliveries it gives 1000.
			var sb = new StringBuilder();

			sb.AppendLine("SELECT *, CantidadContrato - CantidadAlbCosecha AS CantidadDiferencia");
			sb.AppendLine("FROM(SELECT CC.Codigo_persona, P.NombreCompleto, CCL.Fk_articulo, A.Descripcion, SUM(CCL.Cantidad) AS CantidadContrato");
			sb.AppendLine("                , ISNULL((SELECT SUM(ALPart.Cantidad_bruta) AS CantidadAlbCosecha");
            sb.AppendLine("        FROM Alb_liq_lin_part AS ALPart");
            sb.AppendLine("        INNER JOIN Alb_liq_lin AS ALLin");
            sb.AppendLine("        ON ALPart.Serie = ALLin.Serie");
            sb.AppendLine("        AND ALPart.Numero = ALLin.Numero");
            sb.AppendLine("        AND ALPart.Linea = ALLin.Linea");
            sb.AppendLine("        INNER JOIN Alb_liq AS AL");
            sb.AppendLine("        ON ALLin.Serie = AL.Serie");
            sb.AppendLine("        AND ALLin.Numero = AL.Numero");
            // Campaña filters only the delivered quantities; contracts are filtered by date alone,
            // so contracts in the range are compared against deliveries of whatever campaign is
            // passed.
            sb.AppendLine("        WHERE AL.Fk_campaña = " + Campaña);
            sb.AppendLine("        AND ALPart.Persona = CC.Codigo_persona");
            sb.AppendLine("        AND  ALLin.Articulo = CCL.Fk_articulo");
            sb.AppendLine("        GROUP BY ALPart.Persona, ALLin.Articulo), 0) AS CantidadAlbCosecha");
			sb.AppendLine("    FROM Contratos_compra_lineas AS CCL");
			sb.AppendLine("    INNER JOIN Contratos_compra AS CC");
			sb.AppendLine("    ON CCL.Serie = CC.Serie");
			sb.AppendLine("    AND CCL.Numero = CC.Numero");
			sb.AppendLine("    INNER JOIN V_PersonasSoloNombre AS P");
			sb.AppendLine("    ON CC.Codigo_persona = P.Codigo");
			sb.AppendLine("    INNER JOIN V_ArticulosNombre AS A");
			sb.AppendLine("    ON CCL.Fk_articulo = A.Codigo");

			// Both bounds are inclusive.
			sb.AppendLine("    WHERE CC.Fecha_hora >= @DesdeFecha");
			sb.AppendLine("    AND CC.Fecha_hora <= @HastaFecha");

			sb.AppendLine("    GROUP BY CC.Codigo_persona, P.NombreCompleto, CCL.Fk_articulo, A.Descripcion");
			sb.AppendLine("    ) AS A");

			// The date strings are converted by ToDateTime and adjusted by the Funciones helpers
			// before being bound as @DesdeFecha and @HastaFecha, while Campaña is written into the
			// SQL text as a number. Columns map to DisposicionesCosechasDTO properties by name.
			var results = dapperConn.Query<BelteFen.DisposicionesCosechasDTO>(sb.ToString(),
				new { DesdeFecha = Funciones.FechaConHoraMinima(Desde_fecha.ToDateTime()), HastaFecha = Funciones.FechaConHoraMaxima(Hasta_fecha.ToDateTime()) });


			return Ok(results.ToList());
        }


		// PUT: api/Personas/5
		// To protect from overposting attacks, see https://go.microsoft.com/fwlink/?linkid=2123754
		[ProducesResponseType(204)]
		[ProducesResponseType(400)]
        [ProducesResponseType(404)]
        [HttpPut("{id}")]
        public async Task<ActionResult> PutPersona(string id, BelteFen.PersonasDto Persona)
        {
            // The route id must equal the body's Codigo; otherwise the request ends with 400
            // before the context is touched.
            if (id != Persona.Codigo)
            {
                return BadRequest();
            }

            // Attaches a new entity built from the DTO and marks every property modified, without
            // reading the row first, so SaveChanges writes all columns from the DTO's values.
            _context.Entry(mapper.Map<ZaldeVel.DataModels.Personas>(Persona)).State = EntityState.Modified;

            try
            {
                await _context.SaveChangesAsync();
            }
            catch (DbUpdateConcurrencyException)
            {
                // A concurrency failure where no row with this Codigo exists is treated as a
                // deleted record and answered with 404; any other cause is rethrown.
                if (!PersonaExists(id))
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

        // POST: api/Personas
        // To protect from overposting attacks, see https://go.microsoft.com/fwlink/?linkid=2123754
        [ProducesResponseType(201)]
        [ProducesResponseType(409)]
        [HttpPost]
        public async Task<ActionResult<ZaldeVel.DataModels.Personas>> PostPersona(BelteFen.PersonasDto Persona)
        {
          if (_context.Personas == null)
          {
              return Problem("Entity set 'SolrelorDbContext.Personas'  is null.");
          }
            _context.Personas.Add(mapper.Map<ZaldeVel.DataModels.Personas>(Persona));
            try
            {
                await _context.SaveChangesAsync();
            }
            catch (DbUpdateException)
            {
                // If the insert failed and a row with this Codigo now exists, the failure is
                // reported as a duplicate with 409; other database errors propagate.
                if (PersonaExists(Persona.Codigo))
                {
                    return Conflict();
                }
                else
                {
                    throw;
                }
            }

            // Returns 201 with a Location header built from the GetPersona route, echoing the
            // incoming DTO rather than re-reading the stored row.
            return CreatedAtAction("GetPersona", new { id = Persona.Codigo }, Persona);
        }

        // DELETE: api/Personas/5
        [ProducesResponseType(204)]
        [ProducesResponseType(404)]
        [HttpDelete("{id}")]
        public async Task<IActionResult> DeletePersona(string id)
        {
            if (_context.Personas == null)
            {
                return NotFound();
            }
            var data = await _context.Personas.FindAsync(id);
            if (data == null)
            {
                return NotFound();
            }

            // The entity came from FindAsync, so it is tracked and Remove marks it for deletion at
            // the next save.
            _context.Personas.Remove(data);
            await _context.SaveChangesAsync();

            return NoContent();
        }




        [ProducesResponseType(204)]
        [ProducesResponseType(404)]
        [HttpGet("PersonasNumTotal")]
        public async Task<ActionResult<int>> getNumPersonas()
        {
            // Runs a COUNT over Personas and returns the number.
            return Ok(_context.Personas.Count());

        }



        [HttpGet("Ubicacio/{id}")]
        public async Task<ActionResult<UbicacioPersonaDto>> getUbicacio(string id)
        {
            try
            {
                // A lookup or mapping exception is caught below and turned into a 400 with no
                // body.
                var ubicacio = await _context.Personas
                    .FirstOrDefaultAsync(e => e.Codigo == id);

                // UbicacioPersonaDto carries the person's location fields, including Longitud and
                // Latitud.
                return ubicacio == null ? NotFound() : Ok(mapper.Map<UbicacioPersonaDto>(ubicacio));
            }
            catch (Exception)
            {

            }

            return BadRequest();
        }

        [HttpPut("Ubicacio")]
        public async Task<ActionResult<UbicacioPersonaDto>> putUbicacio(UbicacioPersonaDto ubicacio)
        {
            // The loaded entity is tracked, so only the two coordinates taken from the DTO change
            // on it.
            ZaldeVel.DataModels.Personas? p = await _context.Personas.FindAsync(ubicacio.Codigo);

            if (p == null)
                return NotFound();

            p.Longitud = ubicacio.Longitud;
            p.Latitud = ubicacio.Latitud;

            // Update marks all properties modified, so the other columns are written back with the
            // values just loaded.
            _context.Personas.Update(p);
            await _context.SaveChangesAsync();
            return Ok(ubicacio);
        }
        [HttpGet("GetSkipGroup/{skip}/{batch}")]
        public async Task<ActionResult<IEnumerable<PersonasShortAppDto>>> GetSkipGroup(int skip, int batch)
        {
            // An offset at or past the row count returns an empty list instead of running the
            // paged query.
            if (skip >= _context.Personas.Count())
            {
                return Ok(Enumerable.Empty<PersonasShortAppDto>());
            }

            // Take is trimmed to the remaining rows. With 25 rows, skip 20 and batch 10, 30 ≥ 25
            // gives Take(5); with skip 0, Take(10). The count is queried again for each use.
            var tOut = await _context.Personas
                .Skip(skip)
                .Take(skip + batch >= _context.Personas.Count() ? _context.Personas.Count() - skip : batch)
                .ToListAsync();
            if (tOut is null)
            {
                return NotFound();
            }

            return Ok(mapper.Map<IEnumerable<PersonasShortAppDto>>(tOut));
        }

        [HttpGet("GetByCentro/{id}")]
        public async Task<ActionResult<IEnumerable<PersonasShortAppDto>>> GetByCentro(int id)
        {
            // Returns every person whose Fk_Centro equals the route id, mapped to the short DTO.
            var tOut = await _context.Personas
                .Where(e => e.Fk_Centro == id)
                .ToListAsync();
            if (tOut is null)
            {
                return NotFound();
            }

            return Ok(mapper.Map<IEnumerable<PersonasShortAppDto>>(tOut));
        }

        [ProducesResponseType(200)]
        [ProducesResponseType(404)]
        [ProducesResponseType(400)]
        [HttpGet("transportistas")]
        public async Task<ActionResult<IEnumerable<PersonasShortAppDto>>> GetTransportistas()
        {
            try
            {
                // Keeps carriers whose Estado_descripcion is exactly "ACTIVO" and whose Nombre is
                // neither null nor empty.
                var tOut = await _context.Personas
                    .Where(e => e.Transportista && e.Estado_descripcion == "ACTIVO" && !string.IsNullOrEmpty(e.Nombre))
                    .ToListAsync();
                if (tOut is null)
                {
                    return NotFound();
                }

                return Ok(mapper.Map<IEnumerable<PersonasShortAppDto>>(tOut));
            }
            catch (Exception ex)
            {
                // Any failure is returned as 400 whose body is the exception's full text.
                return BadRequest(ex.ToString());
            }
        }

        private bool PersonaExists(string id)
        {
            // The null-conditional operator makes a null set read as false; otherwise this runs a
            // synchronous existence query on Codigo.
            return (_context.Personas?.Any(e => e.Codigo == id)).GetValueOrDefault();
        }

        private enum TiposPersona
        {
            Clientes,
            Proveedores,
            Socios
        }
    }
}
