/*
 * Holds rows attached to one Pres_venta through Serie and Numero, each tied to an Impuestos row by
 * Codigo_impuesto. A separate Guid is the key, so several rows can share a code under the same
 * parent. The named index on Serie and Numero covers fetching all rows for one parent.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace ZaldeVel.DataModels
{
    [Index(nameof(Serie), nameof(Numero), Name = "IX_Pres_venta_impuestos_Serie_Numero")]
    public class Pres_venta_impuestos
    {
        [Key]
        public Guid Id { get; set; }
        [StringLength(4)]
        public string Serie { get; set; }
        public long Numero { get; set; }
        public short Codigo_impuesto { get; set; }
        /// <summary>
        /// Rates use decimal(5, 2) or decimal(6, 3), which cap at 999.99 and 999.999. Amounts use
        /// decimal(15, 6), which allows nine integer digits, up to 999,999,999.999999.
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_base { get; set; }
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
        /// <summary>
        /// This is a required bool, so a new instance starts with false.
        /// </summary>
        public bool Repercutir_total_documento { get; set; }

        /// <summary>
        /// Codigo_impuesto is a non-nullable short, so every row must name an existing Impuestos
        /// row.
        /// </summary>
        [ForeignKey(nameof(Codigo_impuesto))]
        [InverseProperty(nameof(Impuestos.Pres_venta_impuestos))]
        public virtual Impuestos Codigo_impuestoNavigation { get; set; }
        /// <summary>
        /// The names follow Pres_venta's key order, Serie then Numero.
        /// </summary>
        [ForeignKey(nameof(Serie) + ", " + nameof(Numero))]
        [InverseProperty(nameof(Pres_venta.Pres_venta_impuestos))]
        public virtual Pres_venta Pres_venta { get; set; }
    }
}
