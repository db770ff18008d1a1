/*
 * Builds a per-article needs report from three SQL queries run through Dapper: product rows from
 * v_necesidades that have reserved sales quantity, per-article stock totals from unconsolidated
 * stock movements, and sales order lines with a pending quantity. The rows are then merged in
 * memory. Each product row gets its matching pending lines and a notes warning flag, plus the
 * stock totals. Net weight and output unit name come from the EF Articulos and Unidades sets. The
 * warning step must run after the lines are attached, because it reads them.
 */
using ZaldeVel.DataModels;
using AppFunciones;
using AppFunciones.Auxiliares;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System.Data;
using Dapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Http;
using ZaldeVel.DataDTO;
using BelteFen;

namespace ZaldeVel.Controllers
{
    public partial class OperacionesEspecialesController: ControllerBase
    {
        
        /// <summary>
        /// Answers 404 when the EF context is missing, 200 with the merged list on success, and a
        /// problem response if any step throws.
        /// </summary>
        [HttpGet("GetInformeNecesidadesTest")] //GetInformeNecesidades
        public async Task<ActionResult<List<NecesidadesProductosLineaDto>>> GetInformeNecesidades() 
        {
            try
            {
                if (_context == null)
                {
                    return NotFound();
                }


                // Keeps only rows with reserved sales quantity above zero. The subquery sums
                // future virtual quantity over every centre row of the same article, treating null
                // as 0. For example, an article whose two centre rows hold 5 and 7 gets 12 on both
                // rows.
                string sqlStrProductos = @"SELECT Fk_centro, Articulo as Fk_articulo, Cantidad as Cantidad_estoc, C_pedida_a_prov as Cantidad_pedida_a_proveedor
                                    ,C_reservada_venta_excluidos as C_pendiente_ped_venta_excluidos
                                    ,C_reservada_venta as Cantidad_pendiente_pedidos_venta, C_prevista_prod as Cantidad_en_produccion,C_reservada_produccion as Cantidad_reservada_produccion, Cantidad_alm_excluidos,Cantidad_alm_excluidos_futura
                                    ,Estoc_minimo,Estoc_maximo,Cantidad_virtual_futura,Cantidad_disponible,C_futura_menos_estoc_minimo
                                    , (SELECT SUM(ISNULL(V_N.Cantidad_virtual_futura, 0)) FROM V_Necesidades AS V_N WHERE V_N.articulo=v_necesidades.Articulo) AS Cantidad_virtual_futura_TC
                                    FROM v_necesidades 
                                    WHERE C_reservada_venta > 0";
                // Each query is given a 120-second command timeout.
                IEnumerable<NecesidadesProductosLineaDto> listaProductos = await dapperConn.QueryAsync<NecesidadesProductosLineaDto>(sqlStrProductos, commandTimeout: 120);

                // Unconsolidated movements are summed per article and split by warehouse flag. A
                // warehouse with no Almacenes match has a null flag, read as 0, so its quantity
                // counts toward Cantidad_estoc_TC. Movements with a null article form one group
                // reported as article 0.
                string sqlStrEstocs = @"SELECT ISNULL(M.Articulo, 0) AS Fk_articulo
                        , SUM(CASE WHEN ISNULL(A.No_incluir_calculos_planificacion,0)=0 THEN ISNULL(Cantidad, 0) ELSE 0 END) AS Cantidad_estoc_TC
                        , SUM(CASE WHEN ISNULL(A.No_incluir_calculos_planificacion,0)=1 THEN ISNULL(Cantidad, 0) ELSE 0 END) AS Cantidad_alm_excluidos_TC
                        FROM V_Movimientos_estoc M
                        LEFT OUTER JOIN Almacenes A 
                        ON M.Almacen=A.Codigo
                        WHERE (Fecha_consolidacion_inventario IS NULL)
                        GROUP BY M.Articulo";
                IEnumerable<NecesidadesProductosLineaDto> listaEstocsTotales = await dapperConn.QueryAsync<NecesidadesProductosLineaDto>(sqlStrEstocs, commandTimeout: 120);

                // Left joins let order header and technical sheet fields be null.
                // Warning_Observaciones_internas is 1 only when the internal notes are neither
                // null nor empty.
                string sqlStr = @"SELECT P.Fk_centro,e.Serie,e.Numero as Documento,l.Fecha as Fecha_documento,P.Fecha_prevista_entrega as Fecha_entrega,E.Fk_articulo
                            ,E.Tipo_doc as Tipo_documento,L.Fk_ficha_tecnica as FichaTecnica,FT.Descripcion as NombreFichaTecnica, E.Cantidad_pendiente as Cantidad, E.Cantidad_cargada as Cantidad_cargada,P.Codigo_cliente as Fk_persona
                            , L.Observaciones_internas, CASE WHEN ISNULL(L.Observaciones_internas,'')='' THEN CONVERT(bit, 0) ELSE CONVERT(bit, 1) END AS Warning_Observaciones_internas
                            FROM V_DocLinEstadosPedVenta E WITH (NOLOCK)  
                            INNER JOIN PedidosVentaLineas L WITH (NOLOCK)  
                            ON E.Id=L.Id
                            LEFT JOIN Ped_venta P WITH (NOLOCK) 
                            ON P.Serie=E.Serie 
                            AND P.Numero=E.Numero
                            LEFT JOIN FT_articulos FT WITH (NOLOCK)  
                            ON L.Fk_ficha_tecnica=FT.Codigo_FT 
                            WHERE E.Cantidad_pendiente > 0";
                IEnumerable<NecesidadesLineaDto> PedPendientes = await dapperConn.QueryAsync<NecesidadesLineaDto>(sqlStr, commandTimeout: 120);

                // Matching is by article only, not by centre, so every centre row of one article
                // receives the same pending lines.
                Parallel.ForEach(listaProductos, x =>
                {
                    x.PedPendientes = PedPendientes.Where(y => y.Fk_articulo.Equals(x.Fk_articulo));
                });

                Parallel.ForEach(listaProductos, x =>
                {
                    // This runs after the pending lines are attached. The flag is true when any
                    // pending line carries internal notes.
                    x.Warning_Observaciones_internas = x.PedPendientes.Any(y => y.Observaciones_internas.HasValue());
                });

                // Only the first product row with the matching article receives the totals. Totals
                // for articles that have no product row are discarded.
                listaEstocsTotales.ToList().ForEach(x =>
                {
                   NecesidadesProductosLineaDto? item = listaProductos.Where(y => y.Fk_articulo.Equals(x.Fk_articulo)).FirstOrDefault();
                    if(item != null)
                    {
                        item.Cantidad_estoc_TC = x.Cantidad_estoc_TC;
                        item.Cantidad_alm_excluidos_TC = x.Cantidad_alm_excluidos_TC;
                    }
                });

                // Loads every article once into memory, with weight defaulting to 0 and the unit
                // description to empty text. The per-product lookups below then search this list.
                var arts = _context.Articulos.AsNoTracking().GroupJoin(_context.Unidades.AsNoTracking(), aa => aa.Fk_unidad_salida, uu => uu.Codigo,
                    (aa, uuGroup) => new
                    {
                        Codigo = aa.Codigo,
                        Peso_neto = aa.Peso_neto ?? 0,
                        Desc_unidad_salida = uuGroup.FirstOrDefault().Descripcion ?? ""
                    }).ToList();

                // An article code missing from the list leaves weight 0 and an empty unit name.
                Parallel.ForEach(listaProductos, x =>
                {
                    x.Ficha_tecnica_Peso_neto = arts.FirstOrDefault(c=>c.Codigo == x.Fk_articulo)?.Peso_neto ?? 0;
                    x.NombreUnidadSalida = arts.FirstOrDefault(c => c.Codigo == x.Fk_articulo)?.Desc_unidad_salida ?? "";
                });

                return Ok(listaProductos); // Ok() automatically wraps it in a 200 OK response
            }
            catch (Exception ex)
            {
                // Problem() with no status given produces a 500 response that carries the
                // exception message.
                return Problem($"Error en el controlador: {ex.Message}");

            }
        }
    }
}
