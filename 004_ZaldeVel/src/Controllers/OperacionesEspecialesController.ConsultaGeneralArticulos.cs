/*
 * Builds a list of articles whose stock falls below their minimum. Stock rows come from the
 * fn_GetV_Estoc_articulo function through Dapper, optionally limited to the habitual warehouse.
 * They are summed per article and filtered by one of two criteria. Each remaining article then
 * gets its grouping description from V_Estoc_agrupado_menos, and its net weight and output unit
 * from Articulos joined with Unidades, all loaded through the shared _context. Any exception is
 * returned as a Problem response instead of the list.
 */
using BelteFen;
using Microsoft.AspNetCore.Authorization;
using System.Data;
using AutoMapper;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Dapper;

namespace ZaldeVel.Controllers
{
    public partial class OperacionesEspecialesController : ControllerBase
    {
        //Nota: el controllador que hereda del controlador base, tiene que estar en ZaldeVel/Controllers
        //no tiene que estar en DataModels

        //20250530
        //articulos/operacionesespeciales/consultageneralarticulos?SoloAlmacenHabitual=False&opcion=0
        [HttpGet("[action]")]
        public async Task<ActionResult<List<NecesidadesProductosLineaDto>>> ConsultaGeneralArticulos(bool SoloAlmacenHabitual, byte opcion)
        {

            //SoloAlmacenHabitual : si be true filtra solo a los datos del almacen habitual
            //opcion: 0 - Ver artículos con estoc < estoc mínimo
            //opcion: otra - Ver artículos con cantidad disponible < estoc mínimo

            try
            {
                // Without a context no query is attempted and the caller receives 404.
                if (_context == null)
                {
                    return NotFound();
                }
                               
                // When SoloAlmacenHabitual is false, an empty string is passed to the function
                // instead of a warehouse code.
                string AlmacenHabitual = SoloAlmacenHabitual == true ? AppFunciones.Funciones.NullOff(_context.GetParametrosAsNoTracking().Fk_almacen_habitual) : "" ;
                string sql = "SELECT * FROM fn_GetV_Estoc_articulo(@AlmacenHabitual)";
                // The final arguments mean no transaction and a 300-second command timeout.
                var dChips = await dapperConn.QueryAsync<fn_GetV_Estoc_articuloResult>(sql,
                               new { AlmacenHabitual }, null, 300);

                // One row can exist per article and warehouse, so quantities are summed. For
                // example, rows of 5 and 3 for one article give Cantidad_estoc 8. Minimum, maximum
                // and descriptions are taken from the group's first row.
                var Lechips = dChips.GroupBy(x => x.Articulo).Select(x => new NecesidadesProductosLineaDto()
                {
                    Fk_articulo = x.Key,
                    Cantidad_estoc = x.Sum(y => y.Cantidad),
                    Cantidad_pendiente_pedidos_venta = x.Sum(y => y.C_reservada_venta),
                    Cantidad_pedida_a_proveedor = x.Sum(y => y.C_pedida_a_prov),
                    Cantidad_reservada_produccion = x.Sum(y => y.C_reservada_produccion),
                    Cantidad_en_produccion = x.Sum(y => y.C_prevista_prod),
                    Cantidad_disponible = x.Sum(y => y.Cantidad_disponible),
                    Cantidad_virtual_futura = x.Sum(y => y.Cantidad_virtual_futura),
                    Estoc_maximo = x.First().Estoc_maximo,
                    Estoc_minimo = x.First().Estoc_minimo,
                    Desc_articulo_agrupacion = x.First().Desc_articulo_agrupacion,
                    Desc_color = x.First().Desc_color
                }).ToList();
                // Opcion 0 compares physical stock with the minimum; any other value compares
                // available quantity. Rows where either value is null are dropped. For example,
                // stock 8 with minimum 10 is kept.
                if (opcion == 0)
                {
                    Lechips = Lechips.Where(x => x.Cantidad_estoc < x.Estoc_minimo && x.Cantidad_estoc != null && x.Estoc_minimo != null).ToList();
                }
                else
                {
                    Lechips = Lechips.Where(x => x.Cantidad_disponible < x.Estoc_minimo && x.Cantidad_disponible != null && x.Estoc_minimo != null).ToList();
                }

                //agrupado
                var grupos = _context.V_Estoc_agrupado_menos
                    .Select(x => new
                    {
                        x.Articulo,
                        x.Desc_articulo_agrupacion
                    })
                    .Where(x => (x.Articulo == null || x.Articulo == "") == false)
                    .AsEnumerable()
                    .GroupBy(x => x.Articulo)
                    .ToDictionary(
                        g => g.Key,
                        g => g.Select(x => x.Desc_articulo_agrupacion).FirstOrDefault()
                    );             

                // All articles are materialised in memory. An article without a matching unit gets
                // an empty unit description, and a null weight becomes 0.
                var arts = _context.Articulos.AsNoTracking().GroupJoin(_context.Unidades.AsNoTracking(), aa => aa.Fk_unidad_salida, uu => uu.Codigo, (aa, uuGroup) => new { aa.Codigo, Peso_neto = aa.Peso_neto ?? 0, Desc_unidad_salida = uuGroup.FirstOrDefault()!.Descripcion ?? "" }).ToList();
                
                // Each iteration writes only to its own DTO, while grupos and arts are only read.
                Parallel.ForEach(Lechips, x =>
                        {
                            // This replaces the description taken from the stock rows. Articles
                            // missing from the view get an empty string.
                            x.Desc_articulo_agrupacion = grupos.TryGetValue(x.Fk_articulo!, out var desc) ? desc : "";
                            x.Peso_articulo = "-";
                            x.Unidades_articulo = "-";
                            // Articles absent from arts keep "-" in both fields.
                            if (arts.Where(c => c.Codigo == x.Fk_articulo).Any())
                            {
                                x.Peso_articulo = arts.Where(c => c.Codigo == x.Fk_articulo).Select(x => x.Peso_neto).First().ToString();
                                x.Unidades_articulo = arts.Where(c => c.Codigo == x.Fk_articulo).Select(x => x.Desc_unidad_salida).First().ToString();
                            }
                                
                        });

                return Ok(Lechips);
            }
            catch (Exception ex)
            {
                // Only the exception message is returned, prefixed with a fixed text.
                return Problem("Error en el controlador: " + ex.Message);
            }


        }
    }
}
