/*
 * Maps a per-VAT-code amount row of an Alb_venta to a database table through EF Core data
 * annotations. It holds the net amount, the two discounts, the base and the VAT, surcharge and
 * IRPF rates and amounts, plus the total. The composite (Serie, Numero) foreign key ties it to its
 * Alb_venta and Codigo_iva ties it to Ivas. Both navigations pair by name with Alb_venta_ivas
 * collections on those types.
 */
using Microsoft.EntityFrameworkCore; // Necesario para Index
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    /// <summary>
    /// Non-unique index matching the composite foreign key, so loading the rows of one Alb_venta by
    /// Serie and Numero can use it; the explicit name fixes the index name in migrations.
    /// </summary>
    [Index("Serie", "Numero", Name = "IX_Alb_venta_ivas_Serie_Numero")]
    public class Alb_venta_ivas
    {
        [Key]
        public Guid Id { get; set; }
        [StringLength(4)]
        public string? Serie { get; set; }
        public long Numero { get; set; }
        public short Codigo_iva { get; set; }
        /// <summary>
        /// decimal(15, 6) keeps six decimals and at most nine integer digits, so the largest
        /// storable amount is 999,999,999.999999; null stays distinct from zero.
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_neto { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Imp_dto_pp { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Imp_dto_esp { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_base { get; set; }
        /// <summary>
        /// decimal(5, 2) caps a rate at 999.99, two decimals, e.g. 21.00.
        /// </summary>
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Valor_iva { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_iva { get; set; }
        [Column(TypeName = "decimal(6, 3)")]
        public decimal? Valor_recargo { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_recargo { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Valor_irpf { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_irpf { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_total { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_base_irpf { get; set; }

        /// <summary>
        /// The comma-separated names form one composite key, in this order, and must line up with
        /// the key of Alb_venta it refers to.
        /// </summary>
        [ForeignKey("Serie, Numero")]
        [InverseProperty("Alb_venta_ivas")]
        public virtual Alb_venta? Alb_venta { get; set; }
        [ForeignKey("Codigo_iva")]
        [InverseProperty("Alb_venta_ivas")]
        public virtual Ivas? Codigo_ivaNavigation { get; set; }
    }
}
