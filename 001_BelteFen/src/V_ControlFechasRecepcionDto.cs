/*
 * Sets side by side, for a company, a supplier, an order, a delivery note and an article, the
 * order, expected, supplier-confirmed, supplier note and reception dates, along with three day
 * differences between pairs of those dates.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_ControlFechasRecepcion entity: its scalar columns, same names and types.</summary>
    public partial class V_ControlFechasRecepcionDto
    {
        public Guid Id { get; set; }
        public int? Fk_empresa { get; set; }
        public string Codigo_persona { get; set; }
        public string NombreCompleto { get; set; }
        public string Serie_pedido { get; set; }
        public long? Numero_pedido { get; set; }
        public int? Estado_asociado { get; set; }
        public string Serie_albaran { get; set; }
        public long? Numero_albaran { get; set; }
        public string Codigo_articulo { get; set; }
        public string Desc_articulo { get; set; }
        public DateTime? Fecha_recepcion_Alb { get; set; }
        public DateTime? Fecha_alb_proveedor { get; set; }
        public DateTime? Fecha_prevista_entrega { get; set; }
        public DateTime? Fecha_confirm_prov { get; set; }
        public DateTime? Fecha_realizacion_pedido { get; set; }
        /// <summary>
        /// The three Dias_dif_* counts are int? values that arrive already computed; nothing here
        /// derives them from the dates, so changing a date on the DTO does not update them.
        /// </summary>
        public int? Dias_dif_prevista_confirmada { get; set; }
        public int? Dias_dif_recepcion_confirmada { get; set; }
        public int? Dias_dif_recepcion_alb_proveedor { get; set; }
    }
}
