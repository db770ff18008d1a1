/*
 * Serves article codes and descriptions, together with a wide set of article attributes, read
 * through Dapper with a hand-written SQL query instead of Entity Framework. The controller takes
 * its database connection from the injected SolrelorDbContext, so both share the same connection
 * settings. Both public actions delegate to the private ArticulosNombre_GET_ALL, which builds the
 * query and can narrow it to a range of codes. The list action calls it with no bounds, while the
 * single-item action passes the same id as both bounds and keeps the first row.
 */
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using BelteFen;
using SolrelorFunciones;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;

namespace ZalteLix.Controllers
{
    /// <summary>
    /// Every action requires an authenticated caller, and routes resolve to api/ArticulosNombre.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class ArticulosNombreController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        private readonly DbConnection dapperConn;

        public ArticulosNombreController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
            // The connection is obtained once per controller instance; Dapper opens it for each
            // query when it is closed and closes it again afterwards.
            dapperConn = _context.Database.GetDbConnection();
        }

        /// <summary>
        /// Obtiene una lista de el código de las articulos y su descripción
        /// </summary>
        // GET: api/ArticulosNombre
        [HttpGet]
        public ActionResult<IEnumerable<ArticulosNombre>> GetArticulosNombre()
        {
            if (_context == null)
            {
                return NotFound();
            }
            // Called without code bounds, so every row of Articulos is returned.
            IEnumerable<ArticulosNombre> response = ArticulosNombre_GET_ALL();
            return Ok(response);
        }

        // GET: api/ArticulosNombre/5
        [HttpGet("{id}")]
        [ProducesResponseType(typeof(ArticulosNombre), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<ActionResult<ArticulosNombre>> GetArticulosNombre(string id)
        {
            if (_context == null)
            {
                return NotFound();
            }
            // Passing id as both the lower and upper bound limits the range to that one code. When
            // nothing matches, FirstOrDefault yields null, and the response carries no article
            // instead of a 404.
            IEnumerable<ArticulosNombre> response = ArticulosNombre_GET_ALL(id, id);
            return Ok(response.FirstOrDefault());
        }
        private IEnumerable<ArticulosNombre> ArticulosNombre_GET_ALL(string? codigoDesde = null, string? codigoHasta = null)
        {
            try
            {
                // Descripcion is cast to varchar(100) with a case- and accent-insensitive
                // collation. The left outer joins keep articles that lack a denomination or unit,
                // and for those the joined description columns come back null. The trailing WHERE
                // 1=1 lets each optional filter be appended with AND.
                string SQLCMD = @"SELECT A.Codigo, CAST(A.Descripcion as varchar(100)) Collate SQL_Latin1_General_CP1253_CI_AI AS Descripcion
                        , Articulo_cosecha, Articulo_libros, Fk_libro_habitual, Estado, Estado_inventario, Estado_tpv, Perm_modif_desc_docs, A.Tipo_seccion, Unidades.Descripcion as Desc_unidad, Unidades.Descripcion_breve as Desc_unidad_breve
                        , Seleccion_lotes_prod, Seleccion_lotes_compras, Producto_supervisor, DO.Descripcion as Desc_do, A.Fk_do, A.Fk_color, A.Emcs_zona_vinicola
                        , Grado_alcoholico, No_sumar_cantidades_en_copages, Asignar_precio_cosecha_segun_plant_precio, Pc_mermas_ops, Art_sello_do, No_enviar_rvc, Estoc_minimo, fk_almacen_entradas as Almacen_habitual
                        , Lote_por_defecto_compras, Tipo_articulo_libros, Tipo_formato,Fk_articulo_tipo, Clasificacion_coste,Coste_produccion,Fito_categoria
                        , Grupo_iva_recibido, Grupo_iva_emitido, Seleccion_lotes_tpv, Articulo_kit, Precio_suma_desglose, Precio_kit_es_desglose_fijo, Notas_internas, Capacidad, Fk_cuenta_ventas, Peso_bruto,Peso_neto, Codigo_muestra_bascula
                        , Cte_transformacion, Fk_art_agrup_autoconsumo, Fk_cuenta_compras, Fk_grupo_comisiones_ventas, Fk_grupo_comisiones_compras
                        , A.Fk_seccion_obligada, A.Emcs_epigrafe, A.Fk_articulo_agrupacion, A.Es_articulo_merma, A.Fito_registro, A.Cerrar_op_sin_lote, A.Cantidad_por_bulto, A.Descripcion_caja, A.Recoger_peso_bascula
                        , A.Numero_decimales, A.Km0, A.Tipo_precio_sobre_cantidad_liq
                        , Descripcion_abreviada, Seleccion_lotes, Porcent_desviacion_prod, Fk_grupo_dto_compras, Fk_grupo_dto_ventas
                        , Tarifa1, Tarifa2, Tarifa3, Tarifa4, Tarifa5, Tarifa6, Tarifa7, Tarifa8, Tarifa9, Tarifa10, Tarifa11, Tarifa12, Tarifa13, Tarifa14, Tarifa15, Tarifa16, Tarifa17, Tarifa18, Tarifa19, Tarifa20
                        FROM Articulos A 
                        LEFT OUTER JOIN Denom_origen DO 
                        ON A.Fk_do = DO.Codigo
                        LEFT OUTER JOIN Unidades 
                        ON A.Fk_unidad_salida = Unidades.Codigo 
                        WHERE 1=1";

                // Each bound is added only when Extensores.HasValue accepts it, and the values are
                // passed as SQL parameters rather than being concatenated into the command text.
                if (Extensores.HasValue(codigoDesde))
                {
                    SQLCMD = SQLCMD + " AND A.Codigo >= @codigoDesde";
                }
                if (Extensores.HasValue(codigoHasta))
                {
                    SQLCMD = SQLCMD + " AND A.codigo<= @codigoHasta";
                }
                // Both parameters are always supplied in the anonymous object. The command can run
                // for up to 180 seconds before it times out, and Query buffers all rows into
                // memory by default.
                IEnumerable<ArticulosNombre> Result = (dapperConn.Query<ArticulosNombre>(SQLCMD, new { codigoDesde, codigoHasta }, commandTimeout: 180));
                return Result;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
