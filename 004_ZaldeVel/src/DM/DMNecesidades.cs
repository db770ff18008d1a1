using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using Dapper;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DM
{
    /// <summary>
    /// Necesidades de artículos (NecesidadesController): las de los componentes de las fichas
    /// técnicas y las de las órdenes de producción pendientes.
    /// </summary>
    public class DMNecesidades
    {
        private readonly SolrelorDbContext _context;

        public DMNecesidades(SolrelorDbContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Los artículos que las fichas técnicas (FT_articulos) de los artículos pedidos llevan como
        /// envase, tapón, etiqueta, palet, cápsula, contraetiqueta, caja, malla y separador, con sus
        /// necesidades (V_Necesidades) por centro.
        /// </summary>
        public async Task<NecesidadesResponse> FichaTecnica(NecesidadesFichaTecnicaRequest request)
        {
            var fichas = await _context.FT_articulos.AsNoTracking().Where(f => request.Articulos.Contains(f.Fk_articulo)).ToListAsync();
            var componentes = ComponentesFichas(fichas);
            var lineas = new List<NecesidadesProductosLineaDto>();
            if (componentes.Count > 0)
                lineas = (await _context.Database.GetDbConnection().QueryAsync<NecesidadesProductosLineaDto>(
                    "SELECT Fk_centro, Articulo AS Fk_articulo, Cantidad AS Cantidad_estoc, C_reservada_venta AS Cantidad_pendiente_pedidos_venta, " +
                    "C_pedida_a_prov AS Cantidad_pedida_a_proveedor, C_reservada_produccion AS Cantidad_reservada_produccion, " +
                    "C_prevista_prod AS Cantidad_en_produccion, Cantidad_disponible, Estoc_maximo, Estoc_minimo " +
                    "FROM V_Necesidades WHERE Articulo IN @componentes", new { componentes })).ToList();
            return new NecesidadesResponse { Lineas = lineas };
        }

        public static List<string> ComponentesFichas(IEnumerable<FT_articulos> fichas)
            => fichas.SelectMany(f => new[] { f.Fk_articulo_envase, f.Fk_articulo_tapon, f.Fk_articulo_etiqueta, f.Fk_articulo_palet,
                    f.Fk_articulo_capsula, f.Fk_articulo_contra, f.Fk_articulo_caja, f.Fk_articulo_malla, f.Fk_articulo_separador })
                .Where(c => !string.IsNullOrEmpty(c)).Distinct().ToList();

        /// <summary>
        /// Necesidades totales: las órdenes de producción pendientes (V_Op_pendientes, Estado 0)
        /// entre las fechas (días enteros; sin fecha, sin límite) de los artículos pedidos (sin
        /// artículos, todos), sumadas por artículo y centro con sus órdenes como detalle.
        /// </summary>
        public async Task<NecesidadesResponse> Totales(RequestGeneral request)
        {
            var ordenes = await OrdenesPendientes(request).Select(o => new NecesidadesLineaDto
            {
                Tipo_documento = "OP",
                Fk_centro = o.Fk_centro,
                Serie = o.Fk_serie,
                Documento = o.Numero,
                Fecha_documento = o.Fecha,
                Fecha_entrega = o.Fecha_entrega,
                Fecha_inicio = o.Fecha_inicio,
                Fecha_fin = o.Fecha_fin,
                Fk_articulo = o.Fk_articulo,
                Fk_persona = o.Fk_persona,
                Cantidad = o.Cantidad_prevista_prod
            }).ToListAsync();
            return new NecesidadesResponse
            {
                Lineas = ordenes.GroupBy(o => new { o.Fk_centro, o.Fk_articulo })
                    .Select(g => new NecesidadesProductosLineaDto
                    {
                        Fk_centro = g.Key.Fk_centro,
                        Fk_articulo = g.Key.Fk_articulo,
                        Cantidad_en_produccion = g.Sum(o => o.Cantidad),
                        DetalleLineas = g.ToList()
                    }).ToList()
            };
        }

        public IQueryable<V_Op_pendientes> OrdenesPendientes(RequestGeneral request)
        {
            var query = _context.Set<V_Op_pendientes>().AsNoTracking().Where(o => o.Estado == 0);
            if (request.FechaInicio.HasValue)
                query = query.Where(o => o.Fecha >= request.FechaInicio.Value.Date);
            if (request.FechaFin.HasValue)
                query = query.Where(o => o.Fecha < request.FechaFin.Value.Date.AddDays(1));
            if (request.Articulos?.Count > 0)
                query = query.Where(o => request.Articulos.Contains(o.Fk_articulo));
            return query;
        }

        // Nothing in the code says what the statistics, the production dashboard or planning model 3
        // compute, nor what their requests and answers hold.
        public Task<EstadisticaNecesidadesResponse> Estadistica(RequestGeneral request)
            => throw new NotImplementedException("Estadistica de necesidades: no definida en el código");

        public Task<List<CuadroMandoProduccionDto>> CuadroMandoProduccion(CuadroMandoProduccionRequest request)
            => throw new NotImplementedException("CuadroMandoProduccion: no definido en el código");

        public Task<List<NecesidadesModelo3Dto>> PlanificacionModelo3(PlanificacionModelo3Request request)
            => throw new NotImplementedException("PlanificacionModelo3: no definida en el código");
    }
}
