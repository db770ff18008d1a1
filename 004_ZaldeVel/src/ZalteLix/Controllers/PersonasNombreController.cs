/*
 * Serves person records with a computed display name through two GET endpoints that share one raw
 * SQL query, run with Dapper on the connection taken from the EF context. The list endpoint calls
 * PersonasNombre_GET_ALL with no bounds and gets every row. The by-id endpoint passes the id as
 * both lower and upper bound, so the range filter becomes an exact match on Codigo.
 */
using BelteFen;
using AgrocoopFunciones;
using ZaldeVel.DataContext;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;

namespace ZalteLix.Controllers
{
    /// <summary>
    /// Obtiene el nobre de la persona
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
	public class PersonasNombreController : ControllerBase
	{
		private readonly AgrocoopDbContext _context;
		private readonly IMapper mapper;
		private readonly DbConnection dapperConn;

		/// <summary>
		/// Constructor del controlador que obtiene el nombre de la persona
		/// </summary>
		/// <param name="context"></param>
		/// <param name="mapper"></param>

		public PersonasNombreController(AgrocoopDbContext context, IMapper mapper)
		{
			_context = context;
			this.mapper = mapper;
			// Dapper runs on the EF context's own connection, opening it when it is closed and
			// closing it again after each call.
			dapperConn = _context.Database.GetDbConnection();
		}

		#region Endpoints
		/// <summary>
		/// Obtiene los datos del nombre de la persona
		/// </summary>
		/// <returns></returns>
		/// <response code="200">Devuelve un objeto <strong>PersonasNombre</strong> cuando se encuentra correctamente el <strong>id</strong> en la base de datos</response>
		[HttpGet]
		public ActionResult<IEnumerable<PersonasNombre>> GetPersonasNombre()
		{
			// Only the injected context is tested here; the query itself goes through dapperConn.
			if (_context is null)
			{
				return NotFound();
			}
			var personasNombre = PersonasNombre_GET_ALL();
			return Ok(personasNombre);
		}

		/// <summary>
		/// Obtiene los datos del nombre de la persona
		/// </summary>
		/// <returns></returns>
		/// <response code="200">Devuelve un objeto <strong>PersonasNombre</strong> cuando se encuentra correctamente el <strong>id</strong> en la base de datos</response>
		[HttpGet("{id}")]
		[ProducesResponseType(typeof(PersonasNombre), 200)]
		[ProducesResponseType(404)]
		public async Task<ActionResult<PersonasNombre>> GetPersonasNombre(string id)
		{
			if (_context is null)
			{
				return NotFound();
			}
			// Passing id as both bounds yields Codigo >= id AND Codigo <= id. When no row matches,
			// FirstOrDefault gives null and that null is what Ok receives.
			var personasNombre = PersonasNombre_GET_ALL(id, id);
			return Ok(personasNombre.FirstOrDefault());
		}
		#endregion

		/// <summary>
		/// Narrows the base query to an inclusive Codigo range, and either bound may stay null to
		/// leave that side open. For example, only codigoDesde 'B' returns every code from 'B'
		/// upward in the column's sort order.
		/// </summary>
		private IEnumerable<PersonasNombre> PersonasNombre_GET_ALL(string? codigoDesde = null, string? codigoHasta = null)
		{
			// NombreCompleto uses Razon_social when it is non-empty; otherwise it joins Nombre and
			// each non-empty surname with single spaces, so Nombre 'Ana', Apellido1 'Ruiz' and
			// Apellido2 NULL give 'Ana Ruiz', compared case- and accent-insensitively.
			// Fk_cuenta_cliente takes one Personas_cuentas code, with higher Predeterminada first,
			// and is NULL when the person has none. The LEFT OUTER joins keep persons who have no
			// fiscal or shipping address. WHERE 1=1 lets each optional filter start with AND.
			string sql = @"
SELECT P.Codigo
, CASE 
	WHEN ISNULL(P.Razon_social, '') <> '' THEN P.Razon_social 
	ELSE ISNULL(P.Nombre, '') + CASE 
									WHEN ISNULL(P.Apellido1, '') = '' THEN '' 
									ELSE ' ' + P.Apellido1 
								END + CASE 
										WHEN ISNULL(P.Apellido2, '') = '' THEN '' 
										ELSE ' ' + P.Apellido2 
									END 
								END Collate SQL_Latin1_General_CP1253_CI_AI AS NombreCompleto
 ,Nombre,Cliente,Socio,Proveedor,Es_acreedor, CAST(ISNULL(P.No_confidencial,0) AS Bit) AS No_confidencial, CAST(ISNULL(P.No_efectuar_liq_inmediata,0) AS Bit) AS No_efectuar_liq_inmediata
 ,Transportista,Representante, Tercero,P.Entidad
--,pc.Codigo as Fk_cuenta_cliente
, (SELECT TOP 1 Codigo FROM Personas_cuentas AS PPCC WHERE PPCC.Codigo_persona=P.Codigo ORDER BY Predeterminada DESC) AS Fk_cuenta_cliente
,Identificacion,Email1,Email2,Telefono_particular,Telefono_trabajo,Movil,Codigo_barras,P.Tarifa_autoconsumo,P.Usar_serie_habitual_factura_aut
 ,Fk_representante1,Fk_representante2, Cliente_generico_tpv,SSCC_propio_cliente,ventas_habitual_emcs
 , ISNULL(Estado_codigo,0) As Estado_codigo, ISNULL(Estado_tpv,0) As Estado_tpv,Fk_serie_fac_venta ,P.Tipo_facturacion,P.Tipo_facturacion_compras
 ,Fk_grupo_dto_proveedor,Fk_grupo_dto_cliente,Grupo_iva_recibido,Grupo_iva_emitido,Forma_pago_TPV,Descuento_pp,Descuento_esp,Tarifa_tpv
 ,Fecha_caducidad_carnet_aplicador,Num_carnet_aplicador,Dni_propietario_carnet_aplicador,VPDEH.Codigo as Env_codigo
 ,VPDF.Codigo as Fis_codigo,PP.Descripcion as Desc_pais,P.Fk_empresa
 ,VPDF.Municipio as Municipio,P.Cuenta_contable_proveedor
 ,P.Fk_forma_pago_cliente,P.Fk_forma_pago_proveedor,P.Cuenta_contable_cliente,P.Dia_pago1,P.Dia_pago2,P.Dia_pago3,P.Dia_pago_prov1,P.Dia_pago_prov2,P.Dia_pago_prov3
 ,P.Fk_cc_efectos_pendientes_cliente,P.Fk_cc_efectos_pendientes_proveedor,P.Fk_banco_habitual_proveedor,P.Fk_banco_habitual_cliente ,Fk_grupo_comision_proveedor,Fk_grupo_comision_cliente
 ,P.Codigo_ropo,P.Codigos_ean, P.Codigo_externo, VPDF.Codigo_postal, CAST(0 AS bit) AS IsChecked,P.No_facturar
 FROM Personas AS P 
 LEFT OUTER JOIN V_PersonasDireccionFiscal AS VPDF
 ON P.Codigo = VPDF.Codigo_persona 
 LEFT OUTER JOIN Paises AS PP
 ON PP.Id_isonum = VPDF.fk_pais 
 LEFT OUTER JOIN V_PersonasDireccionEnvioHabitual AS VPDEH
 ON P.Codigo = VPDEH.Codigo_persona 
 --LEFT OUTER JOIN (SELECT Codigo_persona,Codigo FROM (SELECT ROW_NUMBER() OVER(PARTITION BY Codigo_persona ORDER BY codigo_persona ASC, Predeterminada DESC) AS RowNumber, Codigo_persona,Personas_cuentas.Codigo FROM Personas_cuentas) AS PC WHERE RowNumber=1) PC 
 --ON P.codigo=PC.codigo_persona 
 WHERE 1=1";
			// Bounds are passed as Dapper parameters, and each name must match the @ placeholder
			// appended on the same line.
			DynamicParameters parametros = new DynamicParameters();
			if (codigoDesde.HasValue()) { sql += " AND p.Codigo >=@codigoDesde"; parametros.Add("codigoDesde", codigoDesde); }
			if (codigoHasta.HasValue()) { sql += " AND p.codigo<=@codigoHasta"; parametros.Add("codigoHasta", codigoHasta); }
			// Runs buffered, with no transaction and a 600-second command timeout.
			var result = dapperConn.Query<PersonasNombre>(sql, parametros, null, true, 600).ToList();
			return result;
		}
	}
}
