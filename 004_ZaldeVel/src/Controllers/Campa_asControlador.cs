/*
 * Manages Campañas through the generic BasesControladors actions plus two operations. One sets
 * Fincas_campanya_anterior_traspasada on a single campaign. The other moves all rows of a section
 * from one campaign to another across six tables, using raw SQL inside one transaction, and sums
 * the affected rows. Its outcome, success or failure, goes back in an ApiResp body.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using System.Security.Claims;


namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class CampañasController : BasesControladors<CampañasDto, Campañas>
    {
        public CampañasController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, "Campañas")
        {
        }

        [HttpPost("MarcarFincasHistTraspasada/{campanya}")]
        public async Task<ActionResult> MarcarFincasHistTraspasada(int campanya)
        {
            // FindAsync searches by primary key, so the route value must be the campaign's key; an
            // unknown key returns 404.
            var campanyaEntity = await context.Campañas.FindAsync(campanya);
            if (campanyaEntity == null)
            {
                return NotFound();
            }

            // Only this flag changes, and repeating the call on a flagged campaign still returns
            // 200.
            campanyaEntity.Fincas_campanya_anterior_traspasada = true;
            await context.SaveChangesAsync();
            return Ok();
        }

        [HttpPost("CambioCampañaTotal")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        public async Task<ActionResult<ApiResp>> CambioCampañaTotal(int seccion, int campañaOrigen, int campañaDestino)
        {
            ApiResp resp = new ApiResp();
            // The transaction starts outside the try, so if starting it fails, the exception is
            // not turned into an ApiResp.
            IDbContextTransaction transaction = context.Database.BeginTransaction();

            // Builds new parameters for each statement, because a SqlParameter cannot sit in two
            // commands' parameter collections at once.
            SqlParameter[] GetParams()
            {
                return new SqlParameter[]
                {
                    new("@seccion", seccion),
                    new("@campOrigen", campañaOrigen),
                    new("@campDestino", campañaDestino)
                };
            }

            try
            {
                // Running total across all six updates; for example, 40 Alb_liq rows plus 3
                // Liquidaciones rows and nothing elsewhere reports 43.
                var registros = 0;

                registros += await context.Database.ExecuteSqlRawAsync(
                    "UPDATE Alb_liq SET Fk_campaña = @campDestino WHERE Fk_seccion = @seccion AND Fk_campaña = @campOrigen", GetParams());

                registros += await context.Database.ExecuteSqlRawAsync(
                    "UPDATE Liquidaciones SET Fk_Campaña = @campDestino WHERE Fk_Seccion = @seccion AND Fk_Campaña = @campOrigen", GetParams());

                registros += await context.Database.ExecuteSqlRawAsync(
                    "UPDATE Precios_campañas SET Fk_campaña = @campDestino WHERE Fk_seccion = @seccion AND Fk_campaña = @campOrigen", GetParams());

                registros += await context.Database.ExecuteSqlRawAsync(
                    "UPDATE Asientos_codigos_reparto SET Fk_campaña = @campDestino WHERE Fk_seccion = @seccion AND Fk_campaña = @campOrigen", GetParams());

                registros += await context.Database.ExecuteSqlRawAsync(
                    "UPDATE Liq_plantillas SET Fk_campaña = @campDestino WHERE Fk_seccion = @seccion AND Fk_campaña = @campOrigen", GetParams());

                // This table spells its campaign column Fk_campana, without the ñ used by the
                // other five.
                registros += await context.Database.ExecuteSqlRawAsync(
                    "UPDATE Plantilla_precios_liquidacion SET Fk_campana = @campDestino WHERE Fk_seccion = @seccion AND Fk_campana = @campOrigen", GetParams());

                // Commit comes only after all six updates succeed, so any failure rolls back every
                // table together.
                transaction.Commit();

                resp.AddInfo($"Cambio de campaña completado. Registros modificados: {registros}");
                return Ok(resp);
            }
            catch (Exception ex)
            {
                transaction?.Rollback();
                // With no inner exception the message ends in a bare newline; the ApiResp is
                // returned with status 200, not an error code.
                resp.AddError(ex.Message + Environment.NewLine + ex.InnerException?.Message);
                return resp;
            }
        }
    }
}
