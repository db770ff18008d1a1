/*
 * Creates a distribution code for each section and campaign pair that lacks one, and links every
 * new code to the distribution type flagged for Alralia integration. All the work runs in one EF
 * transaction. Sections and campaigns are loaded once. Each pair is checked for an existing code,
 * and a missing one gets the next number from a Dapper query on the same connection. Each row is
 * saved at once, and the transaction is committed at the end or rolled back on any exception.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;

namespace ZaldeVel.Controllers
{
    /// <summary>
    /// Controlador para asientos tipo reparto
    /// </summary>
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]

    public class AsientosTipoRepartoController : BasesControladors<Asientos_tipo_repartoDto, Asientos_tipo_reparto>
    {
        private readonly SolrelorDbContext _context;
        private readonly DbConnection dapper;

        /// <summary>
        /// Constructor
        /// </summary>
        public AsientosTipoRepartoController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Asientos_tipo_reparto")
        {
            _context = context;
            // Dapper reuses the DbContext's own connection, so its queries can join the EF
            // transaction when that transaction is passed in.
            dapper = _context.Database.GetDbConnection();
        }

        /// <summary>
        /// Generación de los CÓDIGOS DE REPARTO, A PARTIR DE SECCIONES Y CAMPAÑAS, DE LOS TIPOS DE REPARTO CON INTEGRACIÓN ALRALIA
        /// </summary>
        [HttpPost("GeneraCodigosRepartoIntegracionAlralia")]
        public async Task<ActionResult> GeneraCodigosRepartoIntegracionAlralia()
        {
            using (var transaction = await _context.Database.BeginTransactionAsync())
            {
                try
                {
                    // Only the first type flagged for Alralia integration is used, and every new
                    // code is tied to it.
                    var tipo = await _context.Asientos_tipo_reparto
                        .AsNoTracking()
                        .FirstOrDefaultAsync(x => x.Integracion_alralia); // solo debe haber 1, no nos preocupamos

                    // Nothing has been written yet, so the undisposed transaction ends uncommitted
                    // and the call still reports success.
                    if (tipo == null)
                    {
                        return Ok(new { Exito = true, Mensaje = "No se encontró ningún tipo de reparto con integración Alralia" });
                    }

                    var secciones = await _context.Secciones.AsNoTracking().ToListAsync();
                    var campañas = await _context.Campañas.AsNoTracking().ToListAsync();

                    foreach (var sec in secciones)
                    {
                        foreach (var camp in campañas)
                        {
                            // Pairs that already have a code are skipped, so running this again
                            // adds only the missing combinations.
                            var existe = await _context.Asientos_codigos_reparto
                                .AnyAsync(x => x.Fk_seccion == sec.Codigo && x.Fk_campaña == camp.Codigo);

                            if (!existe)
                            {
                                // The transaction must be passed here because the connection
                                // already has one open. An empty table makes MAX return null, so
                                // the value falls back to 0 and the first code becomes 1. If the
                                // highest code is 7, the next one is 8.
                                short rEx = (await dapper.QueryFirstOrDefaultAsync<short?>("SELECT MAX(codigo) FROM Asientos_codigos_reparto", transaction: transaction.GetDbTransaction())) ?? 0;
                                short r = (short)(rEx + 1);
                                var nuevoCodigo = new Asientos_codigos_reparto
                                {
                                    codigo = r,
                                    descripcion = "Sección " + sec.Descripcion + " / Campaña " + camp.Descripcion,
                                    Fk_seccion = sec.Codigo,
                                    Fk_campaña = camp.Codigo,
                                    fk_tipo_reparto = tipo.codigo
                                };

                                _context.Asientos_codigos_reparto.Add(nuevoCodigo);

                                // Saving after each insert lets the next MAX query see this row,
                                // so two new codes never get the same number.
                                await _context.SaveChangesAsync();
                            }
                        }
                    }

                    await transaction.CommitAsync();
                    return Ok(new { Exito = true, Mensaje = "Generación realizada correctamente" });
                }
                catch (Exception ex)
                {
                    // Undoes every code inserted during this call and returns the exception
                    // message with a 400 status.
                    await transaction.RollbackAsync();
                    return BadRequest(new { Exito = false, Mensaje = "Error: " + ex.Message });
                }

            }

        }




    }
}
