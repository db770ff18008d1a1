/*
 * Serves read-only HTTP endpoints for sales documents. They return line and lot states of sales
 * orders through DMDocs, and autoconsumo totals per person, grouping article and campaign, read
 * from a view or from invoice lines. They also return preliminary sales orders with their lines,
 * filled in with names and unit descriptions, and the serie/numero pairs of albaranes and
 * liquidaciones not yet generated in another company. The actions share the EF `_context`, the
 * Dapper `dapperConn` and the AutoMapper `mapper` held by the class. Most of them answer 404 when
 * `_context` is null, and every action turns an exception into a Problem response carrying its
 * message.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using ZaldeVel.DM;
using AppFunciones;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace ZaldeVel.Controllers;

public partial class OperacionesEspecialesController : ControllerBase
{
    #region V_DocLinEstadosPedVenta
    /// <summary>
    /// Takes the line ids in the POST body and hands them to DMDocs. `_context` is checked only as
    /// a null guard and is not used to load the data.
    /// </summary>
    [HttpPost("V_DocLinEstadosPedVenta_GetByIds")]
    [ProducesResponseType(typeof(List<V_DocLinEstadosPedVentaDto>), 200)]
    [ProducesResponseType(404)]
    public ActionResult<List<V_DocLinEstadosPedVentaDto>> V_DocLinEstadosPedVenta_GetByIds([FromBody] List<Guid> ids)
    {
        try
        {
            // A null context returns 404 before any lookup.
            if (_context == null) { return NotFound(); }

            var lineas = DMDocs.V_DocLinEstadosPedVenta_GetByIds(ids);
            return Ok(lineas);
        }
        catch (Exception e)
        {
            return Problem("Error en el controlador: " + e.Message);
        }
    }
    #endregion

    #region V_DocLinLotesEstadosPedVenta
    /// <summary>
    /// Works like the order-line endpoint but returns lot-level state rows for the given ids, also
    /// loaded through DMDocs.
    /// </summary>
    [HttpPost("V_DocLinLotesEstadosPedVenta_GetByIds")]
    [ProducesResponseType(typeof(List<V_DocLinLotesEstadosPedVentaDto>), 200)]
    [ProducesResponseType(404)]
    public ActionResult<List<V_DocLinLotesEstadosPedVentaDto>> V_DocLinLotesEstadosPedVenta_GetByIds([FromBody] List<Guid> ids)
    {
        try
        {
            if (_context == null) { return NotFound(); }

            var lineas = DMDocs.V_DocLinLotesEstadosPedVenta_GetByIds(ids);
            return Ok(lineas);
        }
        catch (Exception e)
        {
            return Problem("Error en el controlador: " + e.Message);
        }
    }
    #endregion

    #region Autoconsumos
    /// <summary>
    /// Por cada agricultor, Artículo de agrupación y Campaña, devuelve la cantidad de Autoconsumos utilizados y la diferencia con su número de Entradas de Cosecha
    /// </summary>
    [HttpGet("Autoconsumos_GetCantidadesAutoConsumosEntradasCosecha")]
    [ProducesResponseType(typeof(IEnumerable<V_AutoConsumosDto>), 200)]
    [ProducesResponseType(404)]
    public async Task<ActionResult<IEnumerable<V_AutoConsumosDto>>> Autoconsumos_GetCantidadesAutoConsumosEntradasCosecha(int? campaña = null)
    {
        try
        {

            if (_context == null)
            {
                return NotFound();
            }

            // Reads the V_AutoConsumos view as it stands. The only filtering here is the optional
            // campaign.
            string sql = "SELECT * FROM V_AutoConsumos";
            if (campaña != null)
            {
                // With no campaign, every row of the view comes back.
                sql += " WHERE Fk_campana = @campana";
            }

            // The anonymous object supplies @campana for the optional WHERE clause. The 120-second
            // timeout allows for a slow view.
            var lineas = await dapperConn.QueryAsync<V_AutoConsumosDto>(sql, new { campana = campaña }, commandTimeout: 120);

            return Ok(lineas);
        }
        catch (Exception e)
        {
            return Problem("Error en el controlador: " + e.Message);
        }
    }

    [HttpGet("Autoconsumos_GetCantidadesFacturasPorCampaña")]
    [ProducesResponseType(typeof(IEnumerable<DTO_AutoConsumos>), 200)]
    [ProducesResponseType(404)]
    public async Task<ActionResult<IEnumerable<DTO_AutoConsumos>>> Autoconsumos_GetCantidadesFacturasPorCampaña(int? campaña = null)
    {
        try
        {

            if (_context == null)
            {
                return NotFound();
            }

            string sql = "";
            if (campaña != null)
            {
                // The campaign filter goes into HAVING rather than WHERE because it is placed
                // after the grouping. Fk_campana is a grouping column, so the totals stay the
                // same. For example, campaña 5 gives "... GROUP BY Fk_persona, Codigo,
                // Descripcion, Fk_campana HAVING Fk_campana=@campana".
                sql += " HAVING Fk_campana=@campana";
            }
            // Groups invoice lines marked as autoconsumo or excess (Autoconsumo0_excedido1 not
            // null) by client, grouping article and campaign. Kilos and Litros multiply quantity
            // by weight or capacity, and a null weight or capacity counts as 1. So a line with
            // Cantidad 3 and no Peso_neto adds 3 to Kilos.
            sql = $@"SELECT Fk_persona, Codigo, Descripcion, Fk_campana, SUM(Cantidad) AS Cantidad, SUM(ISNULL(Cantidad, 0) * ISNULL(Peso_neto, 1)) AS Kilos, SUM(ISNULL(Cantidad, 0) * ISNULL(Capacidad, 1)) AS Litros
                                FROM (
                                        SELECT AA.Codigo, AA.Descripcion, C.Fk_campana, C.Codigo_cliente AS Fk_persona, L.Cantidad, ISNULL(A.Peso_neto, 1) AS Peso_neto, ISNULL(A.Capacidad, 1) AS Capacidad
                                        FROM Facturas_venta_lineas AS L 
                                        INNER JOIN Facturas_venta AS C 
                                        ON C.Serie = L.Serie 
                                        AND C.Numero = L.Numero 
                                        INNER JOIN Articulos AS A 
                                        ON L.Articulo = A.Codigo
                                        INNER JOIN Articulos AS AA 
                                        ON A.Fk_art_agrup_autoconsumo = AA.Codigo
                                        WHERE (L.Autoconsumo0_excedido1 IS NOT NULL) 
                                    ) AS AUX
                                GROUP BY Fk_persona, Codigo,Descripcion, Fk_campana
                                {sql}";
            var lineas = await dapperConn.QueryAsync<DTO_AutoConsumos>(sql, new { campana = campaña }, commandTimeout: 120);

            return Ok(lineas);
        }
        catch (Exception e)
        {
            return Problem("Error en el controlador: " + e.Message);
        }
    }
    #endregion

    #region Ped_venta_previo
    [HttpPost("Ped_venta_previo_GetByCondicionIncludeLineas")]
    [ProducesResponseType(typeof(List<PedVentaPrevioDto>), 200)]
    [ProducesResponseType(404)]
    public async Task<ActionResult<List<PedVentaPrevioDto>>> Ped_venta_previo_GetByCondicionIncludeLineas([FromBody] FiltroBusquedaServicio cond)
    {
        try
        {
            // "1=1" lets each optional filter be appended with a leading AND.
            string sql = "SELECT Id FROM Ped_venta_previo WHERE 1=1";
            // Unless Aux_bool converts to true, only orders with Estado 0 are returned.
            if (!cond.Aux_bool.ToBool())
            {
                sql += " AND Estado=0";
            }
            if (cond.FechaInicio.EsFechaValida())
            {
                // The dates are written into the SQL text as literals built by Funciones, the
                // start bound with the HoraMin helper and the end bound with the HoraMax helper.
                sql += " AND Fecha_hora>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime());
            }
            if (cond.FechaFin.EsFechaValida())
            {
                sql += " AND Fecha_hora<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime());
            }
            // First step: Dapper collects the matching ids. The second step loads the full
            // entities with their lines through EF.
            var listIds = await dapperConn.QueryAsync<Guid>(sql, commandTimeout: 120);

            // AsNoTracking, because the results are only mapped to DTOs. Contains on the id list
            // becomes an IN filter.
            List<PedVentaPrevioDto> list = mapper.Map<List<PedVentaPrevioDto>>(_context.Ped_venta_previo.AsNoTracking().
                                                                        Include("Ped_venta_previo_lineas").
                                                                        Where(x => listIds.Contains(x.Id)).
                                                                        ToList());

            // Fills display fields one order at a time. Each order and each of its lines runs its
            // own queries, so the number of round trips grows with both.
            foreach (var ped in list)
            {
                // Lists the sales orders generated from this preliminary order, linked through
                // Fk_prepedido.
                ped.Ped_venta = dapperConn.Query<SerieNumeroDTO>("SELECT Serie, Numero FROM Ped_venta WHERE Fk_prepedido = @Id", new { Id = ped.Id }, commandTimeout: 120).ToList();
                // A missing person gives an empty name through NombreCompletoRazonSocial, not
                // null.
                ped.PersonaNombre = NombreCompletoRazonSocial(_context.Personas.AsNoTracking().FirstOrDefault(x => x.Codigo == ped.Fk_persona));
                ped.RepresentanteNombre = NombreCompletoRazonSocial(_context.Personas.AsNoTracking().FirstOrDefault(x => x.Codigo == ped.Fk_representante));
                // A missing company leaves EmpresaDescripcion null.
                ped.EmpresaDescripcion = _context.Empresas.AsNoTracking().FirstOrDefault(x => x.Codigo == ped.Fk_empresa)?.Descripcion;
                foreach (var lin in ped.PedVentaPrevioLineas)
                {
                    // Codigo is cast to int? so it compares with the nullable Fk_unidad. A null
                    // unit matches nothing and gives a null description.
                    lin.FormatoPedDesc = _context.Unidades.AsNoTracking().FirstOrDefault(x => (int?)x.Codigo == lin.Fk_unidad)?.Descripcion_breve;
                    var art = _context.Articulos.AsNoTracking().FirstOrDefault(x => x.Codigo == lin.Fk_articulo);
                    // If the article is not found, its description and output-unit fields keep
                    // whatever the mapper set.
                    if (art != null)
                    {
                        lin.ArticuloDescripcion = art.Descripcion;
                        lin.UnidadArt = art.Fk_unidad_salida;
                        lin.UnidadArtDesc = _context.Unidades.AsNoTracking().FirstOrDefault(x => (int?)x.Codigo == art.Fk_unidad_salida)?.Descripcion_breve;

                    }
                }
            }
            return Ok(list);
        }
        catch (Exception e)
        {
            return Problem("Error en el controlador: " + e.Message);
        }
    }

    /// <summary>
    /// Prefers the company name. When Razon_social is blank, it joins Nombre, Apellido1 and
    /// Apellido2 with single spaces, and null parts become empty. So Nombre "A", Apellido1 "B" and
    /// a null Apellido2 give "A B ".
    /// </summary>
    private string NombreCompletoRazonSocial(Personas pers)
    {
        // A null person gives an empty string, so callers never get null.
        if (pers == null) return string.Empty;
        if (pers.Razon_social.IsNullOrEmptyOrWhiteSpace()) return pers.Nombre + " " + pers.Apellido1 + " " + pers.Apellido2;
        return pers.Razon_social;
    }
    #endregion

    #region Series y números para generar las líneas de otra empresa
    /// <summary>
    /// Devuelve la lista de pares serie-numero (Serie,Numero) de los Albaranes y Liquidaciones que se han de generar
    /// </summary>
    [HttpPost("GEN_OTRA_EMPRESA_GET_LISTA_SERIES_NUMEROS_ALBARANES_Y_LIQUIDACIONES")]
    [ProducesResponseType(typeof(List<SerNumTipoDocDTO>), 200)]
    [ProducesResponseType(404)]
    public async Task<ActionResult<List<SerNumTipoDocDTO>>> GEN_OTRA_EMPRESA_GET_LISTA_SERIES_NUMEROS_ALBARANES_Y_LIQUIDACIONES([FromBody] DTO_Generar_otra_empresa dto)
    {
        try
        {
            if (_context == null)
            {
                return NotFound();
            }
            string sql = "";
            var listRet = new List<SerNumTipoDocDTO>();
            // One parameter object serves both queries. Campaña is exposed as Campana to match the
            // @Campana placeholder. Dapper binds only the placeholders a query actually uses.
            var param = new { dto.Empresa, dto.Centro, dto.Seccion, Campana = dto.Campaña, dto.SerieAlbCosecha, dto.SerieLiquidacion };

            // Each document type is queried only when its flag converts to true. If neither flag
            // is set, an empty list is returned with 200.
            if (dto.GenerarAlbCosecha.ToBool())
            {
                //Albaranes de cosecha
                sql = "SELECT 'AL' as SerieTipoDoc, Serie,Numero FROM Alb_liq WHERE ISNULL(Id_gen_otra_empresa,'')=''";   //ojo cambio, si el campo es NULL o ''
                if (dto.FechaDesde != null)
                {
                    // The date bounds are written into the SQL text as literals. The remaining
                    // filters use parameters from param.
                    sql += " AND Fecha>=" + Funciones.DTSqlServerHoraMin(dto.FechaDesde.ToDateTime());
                }
                if (dto.FechaHasta != null)
                {
                    sql += " AND Fecha<=" + Funciones.DTSqlServerHoraMax(dto.FechaHasta.ToDateTime());
                }
                if (dto.Empresa != null)
                {
                    sql += " AND Fk_empresa=@Empresa";
                }
                if (dto.Centro != null)
                {
                    sql += " AND Fk_centro=@Centro";
                }
                if (dto.Seccion != null)
                {
                    sql += " AND Fk_seccion=@Seccion";
                }
                if (dto.Campaña != null)
                {
                    sql += " AND Fk_campaña=@Campana";
                }
                // The serie filter is added only when SerieAlbCosecha has a value. The liquidación
                // query uses SerieLiquidacion instead.
                if (dto.SerieAlbCosecha.HasValue())
                {
                    sql += " AND Serie=@SerieAlbCosecha";
                }

                var lineasAlbCosecha = await dapperConn.QueryAsync<SerNumTipoDocDTO>(sql, param, commandTimeout: 120);
                // Albaranes come first in the result, followed by any liquidaciones.
                listRet.AddRange(lineasAlbCosecha);
            }

            if (dto.GenerarLiquidacion.ToBool())
            {
                //Liquidaciones de venta de cosecha
                sql = "SELECT 'LIQ' as SerieTipoDoc, Serie,Numero FROM Liquidaciones WHERE ISNULL(Id_gen_otra_empresa,'')=''"; //ojo cambio, si el campo es NULL o ''
                if (dto.FechaDesde != null)
                {
                    sql += " AND Fecha>=" + Funciones.DTSqlServerHoraMin(dto.FechaDesde.ToDateTime());
                }
                if (dto.FechaHasta != null)
                {
                    sql += " AND Fecha<=" + Funciones.DTSqlServerHoraMax(dto.FechaHasta.ToDateTime());
                }
                if (dto.Empresa != null)
                {
                    sql += " AND Fk_empresa=@Empresa";
                }
                if (dto.Centro != null)
                {
                    sql += " AND Fk_centro=@Centro";
                }
                if (dto.Seccion != null)
                {
                    sql += " AND Fk_Seccion=@Seccion";
                }
                if (dto.Campaña != null)
                {
                    sql += " AND Fk_Campaña=@Campana";
                }
                if (dto.SerieLiquidacion.HasValue())
                {
                    sql += " AND Serie=@SerieLiquidacion";
                }

                // Reuses the same param object. Only the serie placeholder differs from the
                // albarán query.
                var lineasLiq = await dapperConn.QueryAsync<SerNumTipoDocDTO>(sql, param, commandTimeout: 120);
                listRet.AddRange(lineasLiq);
            }

            // Returns the combined list in query order: albaranes, then liquidaciones.
            return Ok(listRet);
        }
        catch (Exception e)
        {
            return Problem("Error en el controlador: " + e.Message);
        }
    }
    #endregion

}
