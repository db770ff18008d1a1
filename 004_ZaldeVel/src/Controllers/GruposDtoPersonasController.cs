/*
 * Exposes discount groups of people through the generic base controller, built with the
 * "Personas_grupos_dto" name, and adds two read-only queries over Personas: the people in one
 * group, and the groups that at least one person references. Both queries use AsNoTracking and
 * return 200 even when nothing matches.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using ZaldeVel.bases;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class GruposDtoPersonasController : BasesControladors<Personas_grupos_dtoDto, Personas_grupos_dto>
    {
        public GruposDtoPersonasController(SolrelorDbContext context, IMapper mapper)
            : base(context, mapper, "Personas_grupos_dto") { }

        // Integrado: Devuelve las personas asociadas a un grupo de descuento 
        [HttpGet("PersonasDelGrupo/{codigo}")]
        public async Task<ActionResult<IEnumerable<PersonasNombre>>> GetPersonasDelGrupo(short codigo)
        {
            // A person matches when the code is its client group or its supplier group. The name
            // is Razon_social when non-empty, otherwise the three name parts joined and trimmed:
            // Nombre "X", no Apellido1 and Apellido2 "Z" give "X  Z", with the inner double space
            // kept.
            var list = await context.Personas
                .AsNoTracking()
                .Where(x => x.Fk_grupo_dto_cliente == codigo || x.Fk_grupo_dto_proveedor == codigo)
                .Select(x => new PersonasNombre
                {
                    Codigo = x.Codigo,
                    NombreCompleto = (x.Razon_social ?? "") != "" ? x.Razon_social : ((x.Nombre ?? "") + " " + (x.Apellido1 ?? "") + " " + (x.Apellido2 ?? "")).Trim()
                })
                .ToListAsync();

            return Ok(list);
        }

        // Integrado: Devuelve los códigos de Grupos de Descuento que están siendo utilizados por Personas(Clientes o Proveedores).
        [HttpGet("GruposDtoEnUso")]
        public async Task<ActionResult<IEnumerable<Personas_grupos_dtoDto>>> GetGruposDtoEnUso()
        {
            // Client and supplier codes are combined with a UNION, which already drops duplicates.
            var codigosUsados = await context.Personas
            .AsNoTracking()
            .Select(x => x.Fk_grupo_dto_cliente)
            .Union(context.Personas.AsNoTracking().Select(x => x.Fk_grupo_dto_proveedor))
            .Distinct()
            .ToListAsync();

            // The code list becomes an IN filter, so groups that no person uses are left out.
            var dto = await context.Personas_grupos_dto
            .AsNoTracking()
            .Where(x => codigosUsados.Contains(x.Codigo))
            .ToListAsync();

            return Ok(dto);
        }


    }
}
