/*
 * Keyless EF Core row shape holding monthly totals per Articulo, with Importe_Total, Cantidad and
 * optional Kilos and Litros sums.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    [Keyless]
    public class V_VentasFacturasMesArticulo
    {
        [StringLength(22)]
        public string Articulo { get; set; }
        public int? Year { get; set; }
        public int? Month { get; set; }
        /// <summary>
        /// decimal(38, 6) is SQL Server's widest precision and leaves 32 integer digits for the
        /// summed amount.
        /// </summary>
        [Column(TypeName = "decimal(38, 6)")]
        public decimal Importe_Total { get; set; }
        [Column(TypeName = "decimal(38, 6)")]
        public decimal Cantidad { get; set; }
        [Column(TypeName = "decimal(38, 9)")]
        public decimal? Kilos { get; set; }
        /// <summary>
        /// Litros carries ten decimals, one more than Kilos.
        /// </summary>
        [Column(TypeName = "decimal(38, 10)")]
        public decimal? Litros { get; set; }
    }
}
