/*
 * Maps one tax row for a purchase contract, holding the base, each rate, each amount and a total
 * for a single tax code. Its own Guid is the key, while Serie and Numero point back to the parent
 * contract and are indexed together for lookups by contract.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace ZaldeVel.DataModels
{
    [Index(nameof(Serie), nameof(Numero), Name = "IX_Contratos_compra_impuestos_Serie_Numero")]
    public partial class Contratos_compra_impuestos
    {
        /// <summary>
        /// The row's own key, separate from the contract pair, so one contract can have many tax
        /// rows.
        /// </summary>
        [Key]
        public Guid Id { get; set; }
        [StringLength(4)]
        public string Serie { get; set; }
        public long Numero { get; set; }
        /// <summary>
        /// Non-nullable, so every row must name an existing Impuestos record.
        /// </summary>
        public short Codigo_impuesto { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_base { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Valor_iva { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_iva { get; set; }
        /// <summary>
        /// decimal(6, 3) allows three decimals, so 999.999 is the largest rate.
        /// </summary>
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
        public bool Repercutir_total_documento { get; set; }

        [ForeignKey("Codigo_impuesto")]
        [InverseProperty("Contratos_compra_impuestos")]
        public virtual Impuestos Codigo_impuestoNavigation { get; set; }
        /// <summary>
        /// The composite foreign key lists Serie before Numero to match the order of the parent's
        /// PrimaryKey.
        /// </summary>
        [ForeignKey("Serie, Numero")]
        [InverseProperty("Contratos_compra_impuestos")]
        public virtual Contratos_compra Contratos_compra { get; set; }
    }
}
