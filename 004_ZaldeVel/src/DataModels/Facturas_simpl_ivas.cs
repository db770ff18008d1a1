/*
 * Maps one tax breakdown row of a Facturas_simpl_cabecera row, keyed by Codigo_iva, with its base,
 * rates and resulting amounts. The key is a Guid instead of the header key plus Codigo_iva, so the
 * key does not stop two rows from carrying the same tax code for one header.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    /// <summary>
    /// This non-unique index on the header key speeds up loading all tax rows of one header.
    /// </summary>
    [Index("Serie", "Numero", Name = "IX_Facturas_simpl_ivas_Serie_Numero")]
    public class Facturas_simpl_ivas
    {
        [Key]
        public Guid Id { get; set; }
        [StringLength(4)]
        public string Serie { get; set; }
        public long Numero { get; set; }
        public short Codigo_iva { get; set; }
        /// <summary>
        /// The decimal(15, 6) type gives 9 integer digits and 6 decimals, which is narrower than
        /// the header's decimal(20, 6) total.
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_base { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Valor_iva { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_iva { get; set; }
        /// <summary>
        /// Valor_recargo uses decimal(6, 3), so it keeps three decimals, for example 5.200, while
        /// the other rate columns keep two.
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
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Imp_dto_esp { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Imp_dto_pp { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_neto { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_base_irpf { get; set; }

        [ForeignKey("Codigo_iva")]
        [InverseProperty("Facturas_simpl_ivas")]
        public virtual Ivas Codigo_ivaNavigation { get; set; }
        /// <summary>
        /// "Serie, Numero" must keep the header's key order for this composite foreign key to
        /// resolve.
        /// </summary>
        [ForeignKey("Serie, Numero")]
        [InverseProperty("Facturas_simpl_ivas")]
        public virtual Facturas_simpl_cabecera Facturas_simpl_cabecera { get; set; }
    }
}
