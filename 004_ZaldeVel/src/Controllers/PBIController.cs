/*
 * Exposes two read-only GET endpoints that return flattened sales rows for reporting, running raw
 * SQL through Dapper on the connection taken from the injected EF Core context. The constructor
 * takes that connection once, and each action runs its query, turns the rows into a list and
 * returns it with 200. Only the second action catches errors, turning them into a 400.
 */
using BelteFen;
using ZaldeVel.DataContext;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Dapper;


namespace ZaldeVel.Controllers;

/// <summary>
/// The class-level attribute makes both endpoints require an authenticated user.
/// </summary>
[Authorize]
[ApiController]
[Route("api/[controller]")]
public class PBIController : ControllerBase
{
    /// <summary>
    /// Belongs to the EF context rather than this controller, so it is not disposed here.
    /// </summary>
    private readonly System.Data.Common.DbConnection dapperConn;

    private SolrelorDbContext _context;
    private IMapper mapper;

    public PBIController(SolrelorDbContext context,
                              IMapper mapper)
    {
        _context = context;
        this.mapper = mapper;
        this.dapperConn = _context.Database.GetDbConnection();
    }

    [HttpGet] //api/PBI
    public async Task<ActionResult<IEnumerable<BelteFen.PBIAlbVentaLineas>>> GetInfoPBI()
    {
        IEnumerable<BelteFen.PBIAlbVentaLineas> queryResults;
        List<BelteFen.PBIAlbVentaLineas> list;

        // Inner joins leave out invoice lines whose centre, article or customer has no matching
        // row. Importe_bruto is the sum of the line's Importe_bruto and Imp_dto_pp, e.g. 100 and 5
        // give 105. Factura is the constant 1, marking every row as an invoice line.
        string sqlQuery = @"SELECT f.Fk_centro as Fk_centro, c.Descripcion as Desc_centro, f.Serie as Serie, f.Numero as Numero, f.Fecha_hora as Fecha, f.Codigo_cliente as Codigo_cliente, a.Descripcion as Articulo_descripcion
                        , l.Importe_bruto + l.Imp_dto_pp as Importe_bruto, l.Cantidad as Cantidad, p.Socio as Socio, 1 as Factura
                        FROM Facturas_venta f 
                        JOIN Facturas_venta_lineas l 
                        ON f.Serie = l.Serie 
                        AND f.Numero = l.Numero 
                        JOIN Centros as c 
                        ON f.Fk_centro = c.Codigo 
                        JOIN Articulos as a 
                        ON a.Codigo = l.Articulo 
                        JOIN Personas as p 
                        ON f.Codigo_cliente = p.Codigo";

        // With no try/catch here, a database error propagates out of the action instead of
        // becoming a 400.
        queryResults = await this.dapperConn.QueryAsync<PBIAlbVentaLineas>(sqlQuery);
        list = queryResults.ToList();
        
        return Ok(list);
    }


    [HttpGet("OliVi")] //api/PBI/OliVi
    public async Task<ActionResult<IEnumerable<BelteFen.PBIViOliDTO>>> GetViOli()
    {

        try
        {
            // The first half reads invoice lines (Factura 1) and the second reads lines of
            // delivery notes with Tpv = 1 (Factura 0). Both halves skip articles with a null
            // Estadistica_powerbi. An article in several groups yields one row per group, and
            // UNION drops rows identical in every selected column.
            string sqlQuery = @"SELECT c.Serie, c.Numero, c.Pais, c.Fecha_hora_real, Importe_base + Imp_dto_pp as Importe, b.Codigo, b.Descripcion, l.Cantidad, a.Estadistica_powerbi, c.Fk_centro as Codigo_centro, centro.Descripcion as Descripcion_centro, p.Socio, CAST(1 as bit) as Factura 
                            FROM Facturas_venta as c 
                            JOIN Facturas_venta_lineas as l 
                            ON c.Serie = l.Serie 
                            AND c.Numero = l.Numero 
                            JOIN Articulos_agrupaciones as g 
                            ON l.Articulo = g.Codigo_articulo 
                            JOIN Articulos_grupos as b 
                            ON b.Codigo = g.Codigo_grupo 
                            JOIN Personas as p 
                            ON p.Codigo = c.Codigo_cliente
                            JOIN Articulos as a 
                            ON a.Codigo = l.Articulo
                            JOIN Centros as centro 
                            ON c.Fk_centro = centro.Codigo
                            WHERE a.Estadistica_powerbi is not null
                            UNION SELECT c.Serie, c.Numero, c.Pais, c.Fecha_hora_real, Importe_base + Imp_dto_pp as Importe, b.Codigo, b.Descripcion, l.Cantidad, a.Estadistica_powerbi, c.Fk_centro as Codigo_centro, centro.Descripcion as Descripcion_centro, p.Socio, CAST(0 as bit) as Factura 
                            FROM Alb_venta as c
                            JOIN Alb_venta_lineas as l 
                            ON c.Serie = l.Serie 
                            AND c.Numero = l.Numero 
                            JOIN Articulos_agrupaciones as g 
                            ON l.Fk_articulo = g.Codigo_articulo 
                            JOIN Articulos_grupos as b 
                            ON b.Codigo = g.Codigo_grupo 
                            JOIN Personas as p 
                            ON p.Codigo = c.Codigo_cliente
                            JOIN Articulos as a 
                            ON a.Codigo = l.Fk_articulo
                            JOIN Centros as centro 
                            ON c.Fk_centro = centro.Codigo
                            WHERE c.Tpv = 1 
                            AND a.Estadistica_powerbi is not null";
            
            IEnumerable<PBIViOliDTO> queryResults = await this.dapperConn.QueryAsync<PBIViOliDTO>(sqlQuery);
            List<PBIViOliDTO> list = queryResults.ToList();
            

            return Ok(list);
        }
        catch (Exception e)
        {
            // Any failure, including a SQL error, returns only the exception message.
            return BadRequest(e.Message);
        }
    }
}
