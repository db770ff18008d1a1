/*
 * Builds the production-needs list for one endpoint. Raw SQL via Dapper reads need rows joined to
 * articles and turns them into line DTOs. Entity Framework then supplies two things: component
 * lines of production orders in state 0 or 1, attached per article and centre, and each article's
 * net weight and output-unit description. A problem response is returned on any exception.
 */
using BelteFen;
using ZaldeVel.DataModels;
using Dapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Text;

namespace ZaldeVel.Controllers
{
	public partial class OperacionesEspecialesController : ControllerBase
	{
		/// <summary>
		/// Devuelve las necesidades por ubicacion-articulo donde solo se tienen en cuenta articulos de fabricacion propia
		/// </summary>
		[HttpGet("V_Necesidades_produccion")]
		public async Task<ActionResult<List<NecesidadesProductosLineaDto>>> GetNecesidades()
		{
			try
			{
				var lista = new List<NecesidadesProductosLineaDto>();

				if (_context == null)
				{
					return NotFound();
				}
				
				StringBuilder sb = new StringBuilder();
				// Only rows whose reserved production quantity is above zero and whose article has
				// Provisionamiento_habitual equal to 0 are kept.
				sb.Append(@"SELECT * FROM V_Necesidades INNER JOIN Articulos ON V_Necesidades.Articulo=Articulos.Codigo WHERE c_reservada_produccion>0 AND articulos.Provisionamiento_habitual=0");

				// The final argument, 300, is the Dapper command timeout in seconds. There are no
				// parameters and no transaction.
				var necesidades = await dapperConn.QueryAsync<V_NecesidadesDto>(
					sb.ToString(), (object)null, null, 300);

				lista = necesidades.Select(x => new NecesidadesProductosLineaDto { 
					Fk_centro = x.Fk_centro, 
					Fk_articulo = x.Articulo, 
					Cantidad_estoc = x.Cantidad, 
					Cantidad_pendiente_pedidos_venta = x.C_reservada_venta,
					Cantidad_pedida_a_proveedor = x.C_pedida_a_prov,
					Cantidad_reservada_produccion = x.C_reservada_produccion,
					Cantidad_en_produccion = x.C_prevista_prod,
					Cantidad_disponible = x.Cantidad_disponible,
					Estoc_maximo = x.Estoc_maximo,
					Estoc_minimo = x.Estoc_minimo
				}).ToList();

				// This stays an unexecuted query. Nothing is read from the database until it is
				// enumerated below.
				var componentes = _context.Op_Componentes.AsNoTracking()
					.Include(x=> x.Fk_opNavigation)
					.Where(e => (e.Fk_opNavigation.Estado == 0 || e.Fk_opNavigation.Estado == 1))
					.Select(e => new BelteFen.NecesidadesLineaDto
					{
						Fk_centro = e.Fk_opNavigation.Fk_centro,
						Serie = e.Fk_opNavigation.Fk_serie,
						Documento = e.Fk_opNavigation.Numero,
						Fecha_documento = e.Fk_opNavigation.Fecha,
						Fecha_entrega = e.Fk_opNavigation.Fecha_entrega,
						Cantidad = e.Cantidad,
						Fk_articulo = e.Fk_articulo_componente,
						Fk_persona = e.Fk_opNavigation.Fk_persona,
						Tipo_documento = "OP"
					});

				//Optimizacion obtener detalle lineas por fk_articulo
				foreach (var linea in lista)
				{
					// Each line runs its own database query, filtered by both article and centre.
					// Lines with no matching components get an empty list.
					linea.DetalleLineas = componentes
						.Where(x => x.Fk_articulo== linea.Fk_articulo && x.Fk_centro == linea.Fk_centro).ToList();
				}
				
				// GroupJoin acts as a left join, so articles with no unit get an empty
				// description. ToList loads everything once, so the parallel loop below only reads
				// memory.
				var arts = _context.Articulos.AsNoTracking()
					.GroupJoin(_context.Unidades.AsNoTracking(), aa => aa.Fk_unidad_salida, uu => uu.Codigo, (aa, uuGroup) => new
					{
						Codigo = aa.Codigo,
						Peso_neto = aa.Peso_neto ?? 0,
						Desc_unidad_salida = uuGroup.FirstOrDefault().Descripcion ?? ""
					}).ToList();

				// Every iteration writes only to its own line and reads the shared arts list.
				Parallel.ForEach(lista, linea =>
				{
					linea.Fk_unidad_sal = arts.Where(aa => aa.Codigo == linea.Fk_articulo).Select(xx => xx.Desc_unidad_salida).FirstOrDefault();
					// An article missing from arts yields a weight of 0 and a null unit.
					linea.Peso_unitario = Convert.ToDecimal(arts.Where(aa => aa.Codigo == linea.Fk_articulo).Select(xx => xx.Peso_neto).FirstOrDefault());
				});
				

				return Ok(lista);
			}
			catch (Exception ex)
			{
				return Problem("Error en el controlador: " + ex.Message);
			}
		}
	}
}
