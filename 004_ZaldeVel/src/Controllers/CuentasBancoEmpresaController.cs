/*
 * Answers two lookups about company bank accounts with raw SQL, run through Dapper on the
 * connection taken from the EF context at construction. One lookup lists the accounts that some
 * person uses as a habitual client or supplier bank. The other suggests a bank account and its
 * ledger account for a sales document, trying several sources in a fixed order.
 */
using AutoMapper;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Threading.Tasks;
using BelteFen;
using Microsoft.EntityFrameworkCore;
using Dapper;
using AppFunciones;


namespace ZaldeVel.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class CuentasBancoEmpresaController : BasesControladors<Cuentas_banco_empresaDto, Cuentas_banco_empresa>
    {
        private readonly DbConnection dapper;
        public CuentasBancoEmpresaController(SolrelorDbContext context, IMapper mapper) : base(context, mapper, nameof(Cuentas_banco_empresa))
        {
            this.dapper = context.Database.GetDbConnection();
        }


        [HttpGet("GetEnUso")]

        public async Task<ActionResult<IEnumerable<Cuentas_banco_empresaDto>>> GetEnUso()
        {

            // Rows come from Cuentas_banco_empresa itself, so an account used by many people still
            // appears once, and an account used by nobody is left out.
            var sql = @"SELECT * FROM Cuentas_banco_empresa
                        WHERE Codigo IN (
                            SELECT DISTINCT Fk_banco_habitual_cliente FROM Personas WHERE Fk_banco_habitual_cliente IS NOT NULL
                            UNION
                            SELECT DISTINCT Fk_banco_habitual_proveedor FROM Personas WHERE Fk_banco_habitual_proveedor IS NOT NULL)";

            // commandTimeout is given in seconds, so this query may run for up to five minutes.
            var c = await dapper.QueryAsync<Cuentas_banco_empresaDto>(sql, commandTimeout: 300);

            return Ok(c);
        }
        /// <summary>
        /// codigo_empresa and codigo_forma_pago are bound from the path, while codigo_persona comes
        /// from the query string.
        /// </summary>
        [HttpGet("GetCuentaBancoDocVenta/{codigo_empresa}/{codigo_forma_pago}")]
        public async Task<ActionResult<GetCuentaBancoDocVentaResponseDto>> GetCuentaBancoDocVenta([FromQuery] string codigo_persona, int codigo_empresa, int codigo_forma_pago)
        {
            if (dapper is null || dapper is null)
                return BadRequest();

            // A blank person code gets a 200 response with no body rather than an error.
            if (codigo_persona.IsNullOrEmptyOrWhiteSpace())
                return Ok();

            GetCuentaBancoDocVentaResponseDto resp = new GetCuentaBancoDocVentaResponseDto();
            // The person's habitual client bank comes first. If it is null, or no Personas row
            // matches, the payment method's Fk_cuenta_empresa is used. For example, a person with
            // no client bank and a payment method that has an account yields that account.
            resp.Fk_cuenta_banco_empresa = await dapper.QueryFirstOrDefaultAsync<string>("SELECT Fk_banco_habitual_cliente FROM Personas WHERE Codigo = @codigo_persona", new { codigo_persona });
            if (resp.Fk_cuenta_banco_empresa is null)
                resp.Fk_cuenta_banco_empresa = await dapper.QueryFirstOrDefaultAsync<string>("SELECT Fk_cuenta_empresa FROM Formas_de_pago WHERE Codigo = @codigo_forma_pago", new { codigo_forma_pago });

            // The offsetting account is filled whenever any of the sources gives a bank. Banks
            // found through Personas_empresas or Empresas also fill Fk_cc_contrapartida.
            if (resp.Fk_cuenta_banco_empresa is not null)
                resp.Fk_cc_contrapartida = await dapper.QueryFirstOrDefaultAsync<string>("SELECT Fk_cuenta_contable FROM Cuentas_banco_empresa WHERE Codigo = @codigo", new { codigo = resp.Fk_cuenta_banco_empresa });
            else
            {
                // This branch runs only when both earlier sources gave nothing. It tries the
                // person's account for this company first, then the company's own default account.
                resp.Fk_cuenta_banco_empresa = await dapper.QueryFirstOrDefaultAsync<string>("SELECT Fk_cuenta_banco_empresa FROM Personas_empresas WHERE Fk_persona = @codigo_persona AND Fk_empresa = @codigo_empresa", new { codigo_persona, codigo_empresa });
                if (resp.Fk_cuenta_banco_empresa is null)
                    resp.Fk_cuenta_banco_empresa = await dapper.QueryFirstOrDefaultAsync<string>("SELECT Fk_cuenta_banco_empresa FROM Empresas WHERE Codigo = @codigo_empresa", new { codigo_empresa });
                if (resp.Fk_cuenta_banco_empresa is not null)
                    resp.Fk_cc_contrapartida = await dapper.QueryFirstOrDefaultAsync<string>("SELECT Fk_cuenta_contable FROM Cuentas_banco_empresa WHERE Codigo = @codigo", new { codigo = resp.Fk_cuenta_banco_empresa });
            }

            // If every source is null, both fields stay null in the response.
            return Ok(resp);
        }

    }
}
