/*
 * Carries one sales-order line with its ordered, served, cancelled and pending quantities, next to
 * the totals of its related production orders, as plain settable properties without logic. Apart
 * from Id, Numero is the only non-nullable field. A fresh instance reads 0 there and null for
 * every other numeric column.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_PedidosVentaEstadoProduccion entity: its scalar columns, same names and types.</summary>
    public partial class V_PedidosVentaEstadoProduccionDto
    {
        public Guid Id { get; set; }
        public int? Fk_centro { get; set; }
        public string Desc_centro { get; set; }
        public int? Fk_empresa { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public DateTime? Fecha { get; set; }
        public string Codigo_cliente { get; set; }
        public string NombreCompleto { get; set; }
        public string Fk_articulo { get; set; }
        public string Articulo_descripcion { get; set; }
        public DateTime? Fecha_prevista_entrega { get; set; }
        public decimal? Cantidad_pedido { get; set; }
        public decimal? Cantidad_servida { get; set; }
        public decimal? Cantidad_anulada { get; set; }
        public decimal? Cantidad_pendiente { get; set; }
        /// <summary>
        /// Op_relacionada is one string and Num_ops a separate count, and nothing here ties the two
        /// together.
        /// </summary>
        public string Op_relacionada { get; set; }
        public int? Num_ops { get; set; }
        public decimal? Cantidad_op_propuesta { get; set; }
        public decimal? Cantidad_producida { get; set; }
        public string Representante1 { get; set; }
        public decimal? Cantidad_pendiente_op { get; set; }
        public DateTime? Fecha_inicio_op { get; set; }
        public DateTime? Fecha_fin_op { get; set; }
    }
}
