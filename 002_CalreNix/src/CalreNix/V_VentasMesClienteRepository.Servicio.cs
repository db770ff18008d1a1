using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of V_VentasMesClienteRepository and Facturas_venta_lineasRepository (sales statistics) that the service (005) calls.
namespace CalreNix
{
    public partial class V_VentasMesClienteRepository
    {
        /// <summary>The monthly sales of the article to the customer in the year, by month.</summary>
        public List<V_VentasMesClienteArticulo> V_VentasMesClienteArticulo_GetByClienteArticuloYear(PersonaArticuloYearDTO dto)
        {
            return ((Entities)Context).V_VentasMesClienteArticulo
                .Where(x => x.Codigo_cliente == dto.Persona && x.Articulo == dto.Articulo && x.Year == dto.Year)
                .OrderBy(x => x.Month).ToList();
        }

        /// <summary>
        /// The monthly sales of the customer in the current year and the NumberYears years before
        /// it (as V_SalidasEntradasMesAño_GetByArticuloNumberYears), by year and month.
        /// </summary>
        public ObjGlobal V_VentasMesCliente_GetByClienteNumberYears(DTO_Estadistica_Filtro filtro)
        {
            var resultado = new ObjGlobal();
            try
            {
                int year = DateTime.Today.Year;
                int desde = year - filtro.NumberYears;
                string cliente = filtro.Codigo_persona;
                List<V_VentasMesCliente> ventas = ObjectSet.Where(x => x.Codigo_cliente == cliente && x.Year >= desde && x.Year <= year)
                    .OrderBy(x => x.Year).ThenBy(x => x.Month).ToList();
                resultado.Serializa(ventas);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
                resultado.AddException(ex);
            }
            return resultado;
        }
    }

    public partial class Facturas_venta_lineasRepository
    {
        /// <summary>
        /// The articles invoiced to the customer within the last NumberYears years with their
        /// total quantity, packages and base amount (V_FacturasVentaClientesArticulos), the largest
        /// amount first.
        /// </summary>
        public ObjGlobal Facturas_venta_GetArticulosEstadisticaByClienteTotal(DTO_Estadistica_Filtro filtro)
        {
            var resultado = new ObjGlobal();
            try
            {
                DateTime limite = DateTime.Now.AddYears(-filtro.NumberYears);
                string cliente = filtro.Codigo_persona;
                List<EstadisticaArticuloTotal> articulos = ((Entities)Context).V_FacturasVentaClientesArticulos
                    .Where(x => x.Codigo_cliente == cliente && x.Fecha_hora >= limite)
                    .GroupBy(x => x.Articulo)
                    .Select(g => new EstadisticaArticuloTotal
                    {
                        Articulo = g.Key,
                        Articulo_descripcion = g.Max(x => x.Articulo_descripcion),
                        Cantidad = g.Sum(x => x.Cantidad),
                        Bultos = g.Sum(x => x.Bultos),
                        Importe_base = g.Sum(x => x.Importe_base)
                    })
                    .OrderByDescending(x => x.Importe_base).ToList();
                resultado.Serializa(articulos);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
                resultado.AddException(ex);
            }
            return resultado;
        }
    }

    /// <summary>The totals of an article in the statistics of a person.</summary>
    public class EstadisticaArticuloTotal
    {
        public string Articulo { get; set; }
        public string Articulo_descripcion { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Bultos { get; set; }
        public decimal? Importe_base { get; set; }
    }
}
