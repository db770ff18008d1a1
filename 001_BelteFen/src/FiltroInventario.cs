/*
 * Carries the inventory query parameters as settable properties with no logic. The list properties
 * start empty on construction, and the enum, bool and DateTime fields are non-nullable, so an
 * instance where they are never set holds their defaults: the zero enum member, false and
 * DateTime.MinValue.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Body of the inventory endpoints: period, centre, articles, warehouses, lots and groups to
    /// list, which articles to keep and how to value the stock.
    /// </summary>
    public class FiltroInventario
    {
        /// <summary>
        /// FechaDesde and FechaHasta are not nullable, so an unset range starts at
        /// DateTime.MinValue on both ends; nothing here checks that FechaDesde is not after
        /// FechaHasta.
        /// </summary>
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        public int? FkCentro { get; set; }
        public List<string> Articulos { get; set; } = new List<string>();
        public List<string> Almacenes { get; set; } = new List<string>();
        public List<string> ListLotes { get; set; } = new List<string>();
        public List<int> GruposArticulos { get; set; } = new List<int>();
        public List<byte> ListFormatosAlmacen { get; set; } = new List<byte>();
        public string ArticuloEmpiezaPor { get; set; }
        public string Suministrador { get; set; }
        public TiposEstadosConsultaArticulosEnum EstadoArticulos { get; set; }
        public EstadoArticuloInventariosConsultaEnum EstadoArticulosInventario { get; set; }
        public InventarioSeleccionMovimientosEnum SeleccionMovimientos { get; set; }
        public int ValoracionInventario { get; set; }
        public bool IncluirLotes { get; set; }
        public bool AgruparLoteEtiqueta { get; set; }
        public bool MostrarValoresACero { get; set; }
        public bool SinArticulosDesposito { get; set; }
        public bool ConPmpLoteACero { get; set; }
        /// <summary>
        /// The Ajustes_ dates are nullable, unlike FechaDesde and FechaHasta, so either bound may
        /// be left null.
        /// </summary>
        public DateTime? Ajustes_fecha_desde { get; set; }
        public DateTime? Ajustes_fecha_hasta { get; set; }
    }
}
