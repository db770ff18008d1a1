/*
 * Maps one table row through Entity Framework Core attributes. Each row holds a Guid key and a
 * Serie/Numero pair that ties it to a Facturas_venta header. It also holds a Codigo_iva that ties
 * it to an Ivas row, and a set of nullable amounts sized by their column types. EF Core reads the
 * annotations to build the column types, the index and both relationships; only the key columns
 * are stored, and the navigations are filled when loaded.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    /// <summary>
    /// A non-unique index, since Index defaults to IsUnique false. It covers the same two columns
    /// as the Facturas_venta foreign key, so fetching every row of one Serie and Numero can use it.
    /// </summary>
    [Index("Serie", "Numero", Name = "IX_Facturas_venta_ivas_Serie_Numero")]
    public class Facturas_venta_ivas
    {
        [Key]
        public Guid Id { get; set; }
        [StringLength(4)]
        public string Serie { get; set; }
        public long Numero { get; set; }
        public short Codigo_iva { get; set; }
        /// <summary>
        /// decimal(15, 6) keeps nine digits before the point and six after, so 999999999.999999 is
        /// the largest value that fits.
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
        /// decimal(5, 2) allows values up to 999.99; for example 21.00 fits, but 1000 does not.
        /// </summary>
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Valor_iva { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_iva { get; set; }
        /// <summary>
        /// decimal(6, 3) keeps three decimals, up to 999.999, for example 5.200.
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
        public decimal? Importe_base_irpf { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_iva_local { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_base_local { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_recargo_local { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_total_local { get; set; }

        [ForeignKey("Codigo_iva")]
        [InverseProperty("Facturas_venta_ivas")]
        public virtual Ivas Codigo_ivaNavigation { get; set; }
        /// <summary>
        /// The comma-separated name makes a composite foreign key: Serie and Numero together, in
        /// that order, point at one Facturas_venta row. InverseProperty names the collection on
        /// that class that lists these rows.
        /// </summary>
        [ForeignKey("Serie, Numero")]
        [InverseProperty("Facturas_venta_ivas")]
        public virtual Facturas_venta Facturas_venta { get; set; }
    }
}
