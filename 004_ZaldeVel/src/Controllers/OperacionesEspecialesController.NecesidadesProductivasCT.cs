/*
 * Serves a GET endpoint that lists articles normally supplied by purchase that have quantity
 * reserved for production, with their stock and need figures and the production order component
 * lines behind each one. Rows come from the V_Necesidades view through Dapper raw SQL, with
 * correlated subqueries adding per-article totals, and are mapped into
 * NecesidadesProductosLineaDto objects. Production order components are then read through Entity
 * Framework and attached to each DTO by article code. Finally each DTO gets its net weight and
 * output unit description from an in-memory article list. The _context and dapperConn fields come
 * from another part of this partial class, and any exception becomes a Problem response.
 */
using SolrelorExceptionsLibrary;
using BelteFen;
using Constantes = Globales.Constantes;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Infrastructure;
using System.Data;
using System.Text;
using Microsoft.EntityFrameworkCore;
using ZaldeVel.DataModels;
using ZaldeVel.Mappings;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using System.Security.Claims;
using Microsoft.IdentityModel.Tokens;
using ZaldeVel.Functions.Class.Logistica;
using Dapper;
using ZaldeVel.Functions.Helpers;

namespace ZaldeVel.Controllers
{
    [Authorize]
    public partial class OperacionesEspecialesController : ControllerBase
    {
        [HttpGet("Get_Lineas_Necesidades_productivas_CT_Vista")]
        public async Task<ActionResult<List<NecesidadesProductosLineaDto>>> Get_V_Lineas_Necesidades_productivas_CT_Vista()
        {
            // Declared outside the try block so the filled list is still in scope for the final Ok
            // response.
            List<NecesidadesProductosLineaDto> lin;
            try
            {
                // Without a context no query is run and the response is 404.
                if (_context == null)
                {
                    return NotFound();
                }

                var strSql = new StringBuilder();
            
                    strSql.AppendLine($"SELECT *");
                    // Sums Cantidad_virtual_futura over every V_Necesidades row with the same
                    // article, with no filter on centre, so two rows for one article holding 5 and
                    // -2 both get 7. The outer row is itself one of the matches, so the sum is
                    // never empty.
                    strSql.AppendLine($", (SELECT SUM(ISNULL(V_N.Cantidad_virtual_futura, 0)) FROM V_Necesidades AS V_N WHERE V_N.articulo = V_Necesidades.Articulo) AS Cantidad_virtual_futura_TC");
                    // Adds up stock movements for the article over all warehouses, counting a
                    // quantity only when the warehouse flag No_incluir_calculos_planificacion is 0
                    // or NULL. The inner join drops movements whose warehouse code has no
                    // Almacenes row, and an article with no movements gets NULL.
                    strSql.AppendLine($",  (SELECT SUM(CASE WHEN ISNULL(A.No_incluir_calculos_planificacion,0)=0 THEN ISNULL(Cantidad, 0) ELSE 0 END)");
                        strSql.AppendLine($"   FROM V_Movimientos_estoc AS M");
                        strSql.AppendLine($"   INNER JOIN Almacenes A");
                        strSql.AppendLine($"   ON M.Almacen = A.Codigo");
                        strSql.AppendLine($"   WHERE M.articulo = V_Necesidades.Articulo)");
                        strSql.AppendLine($"   AS Cantidad_estoc_TC");
                        strSql.AppendLine($"FROM V_Necesidades");
                        // Only rows with a positive production reservation are kept.
                        strSql.AppendLine($"WHERE c_reservada_produccion>0");
                        // The enum value is cast to byte and written into the SQL text as a
                        // number, so only articles whose usual provisioning is COMPRA remain.
                        strSql.AppendLine($"AND V_Necesidades.Provisionamiento_habitual={(byte)Constantes.Tipo_abastecimiento_articulo.COMPRA}");
            

                // Columns bind by name to V_NecesidadesProdCompras, including the two aliased
                // subquery totals; the timeout is 300 seconds.
                lin = (await dapperConn.QueryAsync<V_NecesidadesProdCompras>(
                strSql.ToString(), commandTimeout: 300)
                  ).Select(x => new
                  NecesidadesProductosLineaDto()
                  {

                      Fk_centro = x.Fk_centro,
                      Fk_articulo = x.Articulo,
                      Cantidad_estoc = x.Cantidad,
                      Cantidad_estoc_TC = x.Cantidad_estoc_TC,
                      Cantidad_pendiente_pedidos_venta = x.C_reservada_venta,
                      Cantidad_pedida_a_proveedor = x.C_pedida_a_prov,
                      Cantidad_reservada_produccion = x.C_reservada_produccion,
                      Cantidad_en_produccion = x.C_prevista_prod,
                      Cantidad_disponible = x.Cantidad_disponible,
                      Estoc_maximo = x.Estoc_maximo,
                      Estoc_minimo = x.Estoc_minimo,
                      Cantidad_virtual_futura=x.Cantidad_virtual_futura,
                      Cantidad_virtual_futura_TC = x.Cantidad_virtual_futura_TC
                  }
                  ).ToList();


                // Component lines of orders in the pending, confirmed or partially closed states.
                // Partially closed orders contribute only what remains after subtracting the quantities already
                // recorded in their real lots, e.g. 100 planned minus 60 consumed leaves 40.
                var Pendientes = _context.Op_Componentes.AsNoTracking()
                    .Include(x=>x.Fk_opNavigation)
                    .Include(x => x.Op_componentes_lotes_real).Where
                    (e => (e.Fk_opNavigation.Estado == (int)Constantes.Estados_OP.PENDIENTE)
                    || (e.Fk_opNavigation.Estado == (int)Constantes.Estados_OP.CONFIRMADA)
                    || (e.Fk_opNavigation.Estado == (int)Constantes.Estados_OP.CERRADA)
                   )
                  .Select(e => new NecesidadesLineaDto
                  {
                      Fk_centro = e.Fk_opNavigation.Fk_centro,
                      Serie = e.Fk_opNavigation.Fk_serie,
                      Documento = e.Fk_opNavigation.Numero,
                      Fecha_documento = e.Fk_opNavigation.Fecha,
                      Fecha_entrega = e.Fk_opNavigation.Fecha_entrega,
                      Fecha_inicio = e.Fk_opNavigation.Fecha_inicio,
                      Fecha_fin = e.Fk_opNavigation.Fecha_fin,
                      Cantidad = e.Fk_opNavigation.Estado == (int)Constantes.Estados_OP.CERRADA 
                        ? e.Cantidad - (e.Op_componentes_lotes_real.Sum(x=>x.Cantidad))
                        : e.Cantidad,
                      Cantidad_estoc = 0,
                      Fk_articulo = e.Fk_articulo_componente,
                      Fk_persona = e.Fk_opNavigation.Fk_persona,
                      Tipo_documento = "OP"
                  }).ToList();

                //Pendientes de compra
                var strSql2 = @"select Tipo_doc as Tipo_documento,E.Fk_articulo,E.Fk_centro
                                                ,E.Serie,E.numero as Documento,P.Fecha_hora as Fecha_documento,P.Fecha_prevista_entrega as Fecha_entrega,P.Fecha_confirm_prov as Fecha_confirm
                                                ,E.Cantidad_pendiente as Cantidad,P.Codigo_persona as Fk_persona
                                                from V_DocLinEstadosPedCompra E
                                                LEFT OUTER JOIN Ped_compra_lineas L ON E.Id=L.Id
                                                LEFT OUTER JOIN Ped_compra P ON L.Serie=P.Serie AND L.Numero=P.Numero
                                                where cantidad_pendiente>0";

                var ListComprasPendientes = await dapperConn.QueryAsync<NecesidadesLineaDto>(strSql2, commandTimeout: 300);
                // Each iteration writes only its own product's NecesidadesLinea and just reads the
                // shared Pendientes list, which was loaded into memory by ToList before this loop.
                Parallel.ForEach(lin, prod => {
                    prod.NecesidadesLinea = 

                        Pendientes.Where(e => e.Fk_articulo == prod.Fk_articulo
                         ).ToList();
                });

                // Loads every article once, with a null Peso_neto turned into 0 and the
                // description of the unit joined on Fk_unidad_salida, so the loop below runs its
                // lookups in memory rather than as one query per product.
                var arts = _context.Articulos.AsNoTracking()
                .GroupJoin(_context.Unidades.AsNoTracking(),
                    aa => aa.Fk_unidad_salida,
                    uu => uu.Codigo,
                    (aa, uuGroup) => new
                    {
                        Codigo = aa.Codigo,
                        Peso_neto = aa.Peso_neto ?? 0,
                        Desc_unidad_salida = uuGroup.FirstOrDefault().Descripcion ?? ""
                    }).ToList();

                Parallel.ForEach(lin, prod => {
                    // Each product is matched to the article list by code, and both the weight and
                    // the unit description come from that article's entry.
                    prod.Peso_neto = (arts.Where(ss => ss.Codigo == prod.Fk_articulo)).FirstOrDefault().Peso_neto;
                    prod.Desc_unidad_medida = (arts.Where(ss => ss.Codigo == prod.Fk_articulo)).FirstOrDefault().Desc_unidad_salida;
                });
            }
            catch (Exception ex)
            {
                // An exception from the queries or from a Parallel.ForEach loop ends here, and
                // loop failures arrive wrapped in an AggregateException. Its message is appended
                // to the error text.
                return Problem("Error en el controlador: " + ex.Message);
            }

            // Reached only when the queries and both enrichment loops have finished, so each DTO
            // carries its component lines, weight and unit description.
            return Ok(lin);
        }
    }
}
