/*
 * Holds one row of Series_pedidos_venta settings as settable properties, with no logic or checks.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Series_pedidos_venta entity: its scalar columns, same names and types.</summary>
    public partial class Series_pedidos_ventaDto
    {
        public string Serie { get; set; }
        public string Descripcion { get; set; }
        public long? Ultimo_numero { get; set; }
        /// <summary>
        /// A string, the same type as Serie in Series_albaranes_ventaDto; Forzar_serie_alb_venta
        /// below is a separate nullable flag.
        /// </summary>
        public string Fk_serie_alb_venta { get; set; }
        public bool? Cerrada { get; set; }
        public string Report_habitual { get; set; }
        public string Titulo_report { get; set; }
        public bool? Forzar_serie_alb_venta { get; set; }
        public bool? Productos_excluidos_necesidades { get; set; }
        public int? Fk_empresa_habitual { get; set; }
    }
}
