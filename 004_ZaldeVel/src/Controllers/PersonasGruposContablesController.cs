using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using ZaldeVel.bases;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.Controllers
{
    /// <summary>
    /// All endpoints require an authenticated caller; the generic CRUD behaviour comes from the
    /// base class, keyed by the table name passed to it.
    /// </summary>
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class PersonasGruposContablesController : BasesControladors<Personas_grupos_contablesDto, Personas_grupos_contables>
    {
        /// <summary>
        /// The string passed to the base constructor is the table name this controller works on.
        /// </summary>
        public PersonasGruposContablesController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Personas_grupos_contables")
        {
        }

        //aquí lo más sencillo es hacer una llamada a la tabla personas, devolviendo la unión de los campos Fk_grupo_cont_ingresos y Fk_grupo_cont_gastos. luego de ese resultado recuperar de la tabla Personas_grupo_contables aquellos que existan en el resultado de la otra consulta....

        [HttpGet("GetPersonasGruposContablesEnUso")]
         public async Task<ActionResult<IEnumerable<Personas_grupos_contablesDto>>> GetPersonasGruposContablesEnUso()
        {
                //1o obtengo todos los códigos de la tabla Personas, que tengan algún código en su campo "Fk_grupo_cont_gastos" y/ó Fk_grupo_cont_ingresos"
                //marco el resultado como NoTracking ya que solo interesan campos con codigos y dichos codigos solo unos pocos, con que sea una lista de shorts es suficiente


                List<short?> codigosUsados = await context.Personas.AsNoTracking().Select(x => x.Fk_grupo_cont_gastos).Distinct().ToListAsync();

                //añado los ingresos que no estén ya entre los gastos
                IEnumerable<short?> listaSoloIngresos = (await context.Personas.AsNoTracking().Select(x => x.Fk_grupo_cont_ingresos).Distinct().ToListAsync()).Where(x =>!codigosUsados.Contains(x));
                // Only income codes not already present are appended, so the list stays free of
                // duplicates; a null code can appear once, from either column.
                codigosUsados.AddRange(listaSoloIngresos); // añado los ingresos a la lista de códigos usados

                //2o una vez tengo los códigos en esa tabla...
                List<Personas_grupos_contables> listaPersonasGruposContables = await context.Personas_grupos_contables.AsNoTracking().Where(x=>codigosUsados.Contains(x.Codigo)).ToListAsync();

                // The result holds only accounting groups referenced by at least one person
                // through either the income or the expense column; unreferenced groups are left
                // out.
                return Ok(fer.Map<IEnumerable<Personas_grupos_contablesDto>>(listaPersonasGruposContables));
        }
    }
}
