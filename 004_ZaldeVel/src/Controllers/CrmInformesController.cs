/*
 * Builds the data for a sales-by-client report for one representative in a single database round
 * trip. Three SQL statements run through Dapper on the DbContext's own connection. All three use
 * the same Personas filter: an active client whose Fk_representante1 matches. The sales rows
 * therefore only cover clients that also appear in the client list. The results are read in
 * statement order into three lists and returned together.
 */
using ZaldeVel.DataContext;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;

namespace ZaldeVel.Controllers
{
    /// <summary>
    /// Informes especificos de CRM: lee de Personas y de las vistas V_*
    /// </summary>
    [ApiController]
    [Route("api/[controller]")]
    [Authorize]
    public class CrmInformesController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        /// <summary>
        /// This is the context's underlying connection, so Dapper and EF Core share it; Dapper
        /// opens it when it is closed.
        /// </summary>
        private readonly DbConnection _dapper;

        public CrmInformesController(SolrelorDbContext context)
        {
            _context = context;
            _dapper = context.Database.GetDbConnection();
        }

        public class GrupoClientesRequest
        {
            public string Representante { get; set; }
            public string? Agrupacion { get; set; }
            public int Anno { get; set; }
            public int YearMin { get; set; }
        }

        // Modelos con los nombres de columna de Personas/V_VentasMesCliente/V_VentasMesClienteArticulo
        public class PersonaGrupoItem
        {
            public string Codigo { get; set; } = "";
            public string? Razon_social { get; set; }
            public string? Nombre { get; set; }
            public string? Apellido1 { get; set; }
            public string? Apellido2 { get; set; }
            public bool? Persona_juridica { get; set; }
            public string? Fk_representante1 { get; set; }
        }

        public class VentaMesClienteItem
        {
            public string Codigo_cliente { get; set; } = "";
            public int Year { get; set; }
            public int Month { get; set; }
            public decimal Importe_Total { get; set; }
            public decimal Cantidad_total { get; set; }
        }

        public class VentaMesClienteArticuloItem
        {
            public string Codigo_cliente { get; set; } = "";
            public string Articulo { get; set; } = "";
            public string? Articulo_descripcion { get; set; }
            public int Year { get; set; }
            public int Month { get; set; }
            public decimal Importe_Total { get; set; }
            public decimal Cantidad { get; set; }
        }

        public class GrupoClientesResponse
        {
            /// <summary>
            /// Empty defaults keep each list non-null in the JSON even when a response is built
            /// without data.
            /// </summary>
            public IEnumerable<PersonaGrupoItem> Clientes { get; set; } = Array.Empty<PersonaGrupoItem>();
            public IEnumerable<VentaMesClienteItem> VentasMes { get; set; } = Array.Empty<VentaMesClienteItem>();
            public IEnumerable<VentaMesClienteArticuloItem> VentasMesArt { get; set; } = Array.Empty<VentaMesClienteArticuloItem>();
        }

        /// <summary>
        /// Datos agregados para el informe "Grupo de clientes": clientes de un representante + ventas por mes + ventas por articulo del año
        /// </summary>
        [HttpPost("grupo-clientes")]
        public async Task<ActionResult<GrupoClientesResponse>> GrupoClientes([FromBody] GrupoClientesRequest req)
        {
            // An empty or whitespace representative is rejected before any query, so the same
            // value filters all three statements.
            if (string.IsNullOrWhiteSpace(req.Representante)) return BadRequest("Indica un representante");

            // The anonymous member names must equal the @repr, @anno and @yearMin parameters used
            // in the SQL.
            var p = new
            {
                repr = req.Representante,
                anno = req.Anno,
                yearMin = req.YearMin,
            };

            try
            {
                // The LEFT JOIN on Articulos keeps sales rows with no matching article, leaving
                // Articulo_descripcion null; clients are sorted by Razon_social, falling back to
                // Nombre.
                using (var grid = await _dapper.QueryMultipleAsync(@"
SELECT Codigo, Razon_social, Nombre, Apellido1, Apellido2, Persona_juridica, Fk_representante1
FROM Personas
WHERE Cliente = 1
  AND Fecha_baja IS NULL
  AND Fk_representante1 = @repr
ORDER BY ISNULL(Razon_social, Nombre);

SELECT V.Codigo_cliente, V.[Year], V.[Month], V.Importe_Total, V.Cantidad_total
FROM V_VentasMesCliente V
INNER JOIN Personas P ON P.Codigo = V.Codigo_cliente
WHERE V.[Year] >= @yearMin
  AND P.Cliente = 1
  AND P.Fecha_baja IS NULL
  AND P.Fk_representante1 = @repr;

SELECT V.Codigo_cliente, V.Articulo, A.Descripcion AS Articulo_descripcion,
       V.[Year], V.[Month], V.Importe_Total, V.Cantidad
FROM V_VentasMesClienteArticulo V
INNER JOIN Personas P ON P.Codigo = V.Codigo_cliente
LEFT JOIN Articulos A ON A.Codigo = V.Articulo
WHERE V.[Year] = @anno
  AND P.Cliente = 1
  AND P.Fecha_baja IS NULL
  AND P.Fk_representante1 = @repr;", p))
                {
                    // ReadAsync calls must follow the statement order, and ToList loads each
                    // result fully before the grid is disposed.
                    var clientes = (await grid.ReadAsync<PersonaGrupoItem>()).ToList();
                    var ventasMes = (await grid.ReadAsync<VentaMesClienteItem>()).ToList();
                    var ventasMesArt = (await grid.ReadAsync<VentaMesClienteArticuloItem>()).ToList();

                    return Ok(new GrupoClientesResponse { Clientes = clientes, VentasMes = ventasMes, VentasMesArt = ventasMesArt });
                }
            }
            catch (Exception ex)
            {
                // Any SQL or mapping failure becomes a 500 problem response that carries the
                // exception text.
                return Problem("Error en grupo-clientes: " + ex.Message);
            }
        }
    }
}
