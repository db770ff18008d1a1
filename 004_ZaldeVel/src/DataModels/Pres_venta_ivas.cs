/*
 * Holds rows attached to one Pres_venta through Serie and Numero, each tied to an Ivas row by
 * Codigo_iva. They are stored under their own Guid key, so nothing in the model stops two rows
 * with the same code under one parent. The named index on Serie and Numero covers reading all rows
 * of one parent.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace ZaldeVel.DataModels
{
    [Index(nameof(Serie), nameof(Numero), Name = "IX_Pres_venta_ivas_Serie_Numero")]
    public class Pres_venta_ivas
    {
        [Key]
        public Guid Id { get; set; }
        [StringLength(4)]
        public string Serie { get; set; }
        public long Numero { get; set; }
        /// <summary>
        /// Codigo_iva is a non-nullable short, so each row must reference an existing Ivas row.
        /// </summary>
        public short Codigo_iva { get; set; }
        /// <summary>
        /// All amount columns here use decimal(15, 6): nine integer digits and six decimals.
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
        /// Rates are narrower than amounts. decimal(5, 2) caps Valor_iva and Valor_irpf at 999.99,
        /// and decimal(6, 3) caps Valor_recargo at 999.999.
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
        /// <summary>
        /// This amount uses the same decimal(15, 6) precision as the other amounts.
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_base_irpf { get; set; }

        [ForeignKey(nameof(Codigo_iva))]
        [InverseProperty(nameof(Ivas.Pres_venta_ivas))]
        public virtual Ivas Codigo_ivaNavigation { get; set; }
        /// <summary>
        /// The names follow Pres_venta's key order, Serie then Numero. Listing them in a different
        /// order would mismatch the string and long columns.
        /// </summary>
        [ForeignKey(nameof(Serie) + ", " + nameof(Numero))]
        [InverseProperty(nameof(Pres_venta.Pres_venta_ivas))]
        public virtual Pres_venta Pres_venta { get; set; }
    }
}
