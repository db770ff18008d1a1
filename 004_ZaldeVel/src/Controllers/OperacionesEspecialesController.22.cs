/*
 * Runs the database function Traspasar_Cosechas_A_Precosco with the filters and prices from a
 * CosechasCondicion and returns the rows it yields as the literal list of an ApiResp. The database
 * name in bbdd is written into the SQL text, while each condition value goes to the query as a
 * Dapper parameter on dapper.
 */
using System;
using System.Data.Common;
using System.Linq;
using System.Runtime.Intrinsics.X86;
using System.Threading.Tasks;
using BelteFen;
using Globales;
using ZaldeVel.DataContext;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;

namespace ZaldeVel.Controllers
{
    [Authorize]

    public partial class OperacionesEspecialesController : ControllerBase
    {

        public async Task<ActionResult> TraspasarCosechasAPrecosco(CosechasCondicion cond)
        {
            
            ApiResp apiResp = new ApiResp();
            // Only bbdd is interpolated into the text; the nine @ names must match the property
            // names of the anonymous object below, because Dapper binds the parameters by name.
            string query = $@"Select * from {bbdd}.dbo.Traspasar_Cosechas_A_Precosco(
                            @FechaBaja,
                            @CodCultivo,
                            @CodVariedad,
                            @Contratista,
                            @Transportista,
                            @Sucursal,
                            @PrecioIndicativo,
                            @DescuentoEncima,
                            @PrecioTrasporte);";

            var rs = await dapper.QueryAsync<Literal>(query, new
            {
                cond.FechaBaja,
                cond.CodCultivo,
                cond.CodVariedad,
                cond.Contratista,
                cond.Transportista,
                cond.Sucursal,
                cond.PrecioIndicativo,
                cond.DescuentoEncima,
                cond.PrecioTrasporte
            });
            // Each returned row is mapped onto a Literal by column name.
            apiResp.LiteralList = rs.ToList<Literal>();
            return Ok(apiResp);
        }

    }
}
