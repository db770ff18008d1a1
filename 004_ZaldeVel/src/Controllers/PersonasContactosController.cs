/*
 * Serves the contacts of persons through a generic base controller for the Personas_contactos
 * table, and adds endpoints that read, create and delete rows of the Personas_contactos_cargos
 * link table, which ties a person, a contact and a cargo together. Each endpoint runs one
 * parameterized SQL statement through feq with Dapper and returns the result as it is. The person
 * code comes from the query string and the contact code from the route. The cargo code comes from
 * the body on create and from the route on delete.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using AutoMapper;
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Dapper;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Route("api/[controller]")]
    [Authorize]
    public class PersonasContactosController : BasesControladors<Personas_contactosDto, Personas_contactos>
    {
        public PersonasContactosController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Personas_contactos")
        {

        }

        // Devuelve los cargos de un contacto
        [HttpGet("personas_contactos_cargo/{codigo_contacto}")]
        public async Task<ActionResult<IEnumerable<CargoDto>>> GetPersonasContactosCargo(
            [FromQuery] string codigo_persona
            , int codigo_contacto
        )
        {
            // The subquery keeps only cargos linked to this exact person and contact pair; if
            // codigo_persona is absent from the query string it binds as null, and under default
            // null handling the equality matches nothing, so an empty list is returned.
            var sql = @"select * from Cargo where Codigo in (select Fk_cargo from Personas_contactos_cargos where Fk_persona = @codigo_persona and Fk_contacto = @codigo_contacto);";
            var registros = await feq.QueryAsync<CargoDto>(sql, new { codigo_persona, codigo_contacto });
            return Ok(registros);
        }

        // Crea la relación entre un contacto de la persona y un cargo
        [HttpPost("personas_contactos_cargo/{codigo_contacto}")]
        public async Task<ActionResult> CreatePersonasContactosCargo(
            [FromQuery] string codigo_persona
            , int codigo_contacto
            , CargoDto cargo
        )
        {
            var sql = @"insert into Personas_contactos_cargos (Fk_persona, Fk_contacto, Fk_cargo) values (@codigo_persona, @codigo_contacto, @codigo_cargo);";
            var registros = await feq.ExecuteAsync(sql, new { codigo_persona, codigo_contacto, codigo_cargo = cargo.Codigo });
            // ExecuteAsync returns the affected row count, so zero means the insert wrote no row.
            if (registros == 0) return BadRequest("No se ha podido crear la relacion entre personas contactos y cargo");

            return Ok();
        }

        // Borra la relación entre un contacto de la persona y un cargo
        [HttpDelete("personas_contactos_cargo/{codigo_contacto}/{codigo_cargo}")]
        public async Task<ActionResult> DeletePersonasContactosCargo(
            [FromQuery] string codigo_persona
            , int codigo_contacto
            , int codigo_cargo
        )
        {
            var sql = @"delete from Personas_contactos_cargos where Fk_persona = @codigo_persona and Fk_contacto = @codigo_contacto and Fk_cargo = @codigo_cargo;";
            var registros = await feq.ExecuteAsync(sql, new { codigo_persona, codigo_contacto, codigo_cargo });
            // Zero means no link matched all three keys; it is reported as 400, not 404.
            if (registros == 0) return BadRequest("No se ha podido borrar la relacion entre personas contactos y cargo");

            return Ok();
        }

        // Devuelve los cargos asociados a un contacto, con la persona a la que pertenece cada uno
        [HttpGet("cargos-por-contacto/{codigo_contacto}")]
        public async Task<ActionResult<IEnumerable<CargoDeContactoDto>>> GetCargosPorContacto(int codigo_contacto)
        {
            // Not filtered by person, so a cargo linked to this contact under several persons
            // comes back once per person, with Fk_persona telling the rows apart; the aliases
            // match the CargoDeContactoDto property names so Dapper maps them by name.
            var sql = @"
                SELECT pcc.Fk_persona AS Fk_persona,
                       c.Codigo       AS Codigo,
                       c.Desc_corta   AS Desc_corta,
                       c.Descripcion  AS Descripcion
                FROM Personas_contactos_cargos pcc
                INNER JOIN Cargo c ON c.Codigo = pcc.Fk_cargo
                WHERE pcc.Fk_contacto = @codigo_contacto;";

            var cargos = await feq.QueryAsync<CargoDeContactoDto>(sql, new { codigo_contacto });
            return Ok(cargos);
        }
    }

    // Cargo de un contacto: igual que el Cargo plano pero con la persona a la que pertenece
    public class CargoDeContactoDto
    {
        public string? Fk_persona { get; set; }

        public int Codigo { get; set; }

        public string? Desc_corta { get; set; }

        public string? Descripcion { get; set; }
    }
}
