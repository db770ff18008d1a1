/*
 * Describes, for EF Core, one keyless result row that combines a line's identifiers (Serie,
 * Numero, Linea, IdLin) with delivery dates, zone, postal and carrier data, customer contact
 * fields and article quantities. Being keyless, rows are not change-tracked, cannot be saved back,
 * and are not merged by Id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    [Keyless]
    public class PedidosVentaLineasZonasReparto
    {
        public int? Fk_empresa { get; set; }

        /// <summary>
        /// Id and IdLin are both non-nullable Guids, so every row must carry both; neither is a key
        /// for EF Core.
        /// </summary>
        public Guid Id { get; set; }

        public Guid IdLin { get; set; }

        [StringLength(4)]
        public string Serie { get; set; }

        public long Numero { get; set; }

        public short Linea { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_hora { get; set; }

        /// <summary>
        /// DiaPedido and DiaEntregaPrevista are 30-character text columns kept beside the datetime
        /// values they accompany; nothing in this class keeps the text and the dates in step.
        /// </summary>
        [StringLength(30)]
        public string DiaPedido { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_prevista_entrega { get; set; }

        [StringLength(30)]
        public string DiaEntregaPrevista { get; set; }

        [StringLength(50)]
        public string Horario_entrega { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_entrega_concreta { get; set; }

        [StringLength(10)]
        public string Fk_zona_reparto { get; set; }

        [StringLength(100)]
        public string Descripcion { get; set; }

        [StringLength(10)]
        public string Codigo_postal { get; set; }

        [StringLength(100)]
        public string Municipio { get; set; }

        [StringLength(15)]
        public string Codigo_transportista { get; set; }

        [StringLength(403)]
        public string NombreTransportista { get; set; }

        [StringLength(15)]
        public string Codigo_cliente { get; set; }

        [StringLength(403)]
        public string NombreCliente { get; set; }

        [StringLength(20)]
        public string Telefono_particular { get; set; }

        [StringLength(100)]
        public string Email1 { get; set; }

        [StringLength(22)]
        public string Fk_articulo { get; set; }

        [StringLength(100)]
        public string NombreArticulo { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Cantidad { get; set; }

        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Bultos { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_neto { get; set; }

        /// <summary>
        /// Here Fk_centro is a plain int, unlike the nullable Fk_centro in PedidosVentaLineas, so a
        /// NULL value for it in this result makes materialization throw.
        /// </summary>
        public int Fk_centro { get; set; }

        [StringLength(100)]
        public string DescCentro { get; set; }

        [StringLength(50)]
        public string Su_referencia { get; set; }

        [StringLength(15)]
        public string Representante1 { get; set; }
    }
}
