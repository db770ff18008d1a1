using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ZaldeVel.Controllers
{

    /// <summary>
    /// Controlador para asientos cuentas contables
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class Asientos_cuentas_contablesController : BasesControladors<Asientos_cuentas_contablesDto, Asientos_cuentas_contables>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Asientos_cuentas_contablesController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Asientos_cuentas_contables")
        {

        }


        /// <summary>
        ///  Obtiene todas las cuentas contables en formato corto
        /// </summary>
        /// <returns>Lista de cuentas contables</returns>
        [HttpGet("Asientos_cuentas_contablesShort")]
        [ProducesResponseType(typeof(Asientos_cuentas_contablesDTO), 200)]
        [ProducesResponseType(404)]
        public ActionResult<IEnumerable<Asientos_cuentas_contablesDTO>> GetShortAsientos_cuentas_contables()
        {
            // All accounts are loaded untracked and mapped to the short DTO; an empty table yields
            // an empty list with 200.
            var resultado = context.Asientos_cuentas_contables.AsNoTracking().ToList();
            var lista = fer.Map<IEnumerable<Asientos_cuentas_contablesDTO>>(resultado);
            return Ok(lista);
        }

        /// <summary>
        /// Obtiene las cuentas contables en uso
        /// </summary>
        /// <returns>Lista de cuentas contables en uso</returns>
        [HttpGet("GetEnUso")]
        public async Task<ActionResult<IEnumerable<Asientos_cuentas_contablesDto>>> GetEnUso()
        {
            // An account counts as in use when any person has it as client, supplier or
            // point-of-sale client account; the NOT NULL filters matter because a null in an IN
            // list never matches anyway but keeps the subquery lists small.
            var sql = @"SELECT * FROM Asientos_cuentas_contables
                        WHERE Codigo IN (
                            SELECT DISTINCT Cuenta_contable_cliente FROM Personas WHERE Cuenta_contable_cliente IS NOT NULL
                            UNION
                            SELECT DISTINCT Cuenta_contable_proveedor FROM Personas WHERE Cuenta_contable_proveedor IS NOT NULL
                            UNION
                            SELECT DISTINCT Fk_c_contable_cliente_tpv FROM Personas WHERE Fk_c_contable_cliente_tpv IS NOT NULL
                        )";

            // The long timeout allows for the three scans over people on a large table.
            var result = await feq.QueryAsync<Asientos_cuentas_contablesDto>(sql, commandTimeout: 300);
            return Ok(result);
        }


        /// <summary>
        /// Obtener si existe un registro en la tabla sin tener que traer todo el objeto, a partir de su código
        /// </summary>
        [HttpGet("Exist", Order = -1)]
        [ProducesResponseType(typeof(bool), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<bool>> Exist([FromQuery] string id)
        {

            // The table name comes from the base class and is spliced into the text, while the
            // code is passed as a parameter; the query returns 1 or 0, so the result is false when
            // no row has that code.
            var existe = await feq.QueryFirstOrDefaultAsync<bool>(
                $"SELECT CASE WHEN EXISTS (SELECT 1 FROM {nom_taula} WHERE Codigo = @id) THEN 1 ELSE 0 END", new { id = id });
            return Ok(existe);
        }


    }
}
