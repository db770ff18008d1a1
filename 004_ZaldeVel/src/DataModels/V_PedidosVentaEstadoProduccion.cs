/*
 * Represents one read-only row that joins a line identified by Serie and Numero with its customer,
 * article and expected delivery date. The row also holds the quantities ordered, served, cancelled
 * and pending, plus figures for related Op entries. The class only carries values that EF Core
 * reads. Pending amounts are stored rather than derived here, so they reflect whatever the source
 * computed.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    [Keyless]
    public class V_PedidosVentaEstadoProduccion
    {
        /// <summary>
        /// Id and Numero are the only non-nullable value properties, so every row must supply both
        /// for materialization to succeed.
        /// </summary>
        public Guid Id { get; set; }

        public int? Fk_centro { get; set; }

        [StringLength(100)]
        public string Desc_centro { get; set; }

        public int? Fk_empresa { get; set; }

        [StringLength(4)]
        public string Serie { get; set; }

        public long Numero { get; set; }

        [Column(TypeName = "date")]
        public DateTime? Fecha { get; set; }

        [StringLength(15)]
        public string Codigo_cliente { get; set; }

        [StringLength(403)]
        public string NombreCompleto { get; set; }

        [StringLength(22)]
        public string Fk_articulo { get; set; }

        [StringLength(200)]
        public string Articulo_descripcion { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_prevista_entrega { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Cantidad_pedido { get; set; }

        /// <summary>
        /// Cantidad_servida and Cantidad_pendiente use decimal(38, 6) while Cantidad_pedido and
        /// Cantidad_anulada use decimal(15, 6). The wider columns can therefore hold totals beyond
        /// the 9 integer digits of the narrower ones.
        /// </summary>
        [Column(TypeName = "decimal(38, 6)")]
        public decimal? Cantidad_servida { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Cantidad_anulada { get; set; }

        /// <summary>
        /// Nothing in the class ties Cantidad_pendiente to the ordered, served and cancelled
        /// figures, so it is read as given rather than recomputed.
        /// </summary>
        [Column(TypeName = "decimal(38, 6)")]
        public decimal? Cantidad_pendiente { get; set; }

        /// <summary>
        /// Op_relacionada has no length limit in the model, and Num_ops is a separate nullable
        /// count, so the two are never checked against each other.
        /// </summary>
        public string Op_relacionada { get; set; }

        public int? Num_ops { get; set; }

        /// <summary>
        /// The Op-related quantities keep two decimals, whereas the order quantities above keep
        /// six.
        /// </summary>
        [Column(TypeName = "decimal(38, 2)")]
        public decimal? Cantidad_op_propuesta { get; set; }

        [Column(TypeName = "decimal(38, 2)")]
        public decimal? Cantidad_producida { get; set; }

        [StringLength(15)]
        public string Representante1 { get; set; }

        [Column(TypeName = "decimal(38, 2)")]
        public decimal? Cantidad_pendiente_op { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_inicio_op { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_fin_op { get; set; }
    }
}
