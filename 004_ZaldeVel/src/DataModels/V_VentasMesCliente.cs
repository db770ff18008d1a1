/*
 * Keyless EF Core row shape with one total amount and quantity per Codigo_cliente, Year and Month;
 * Year and Month are non-nullable here, unlike in V_VentasFacturasMesArticulo.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    [Keyless]
    public class V_VentasMesCliente
    {
        [StringLength(15)]
        public string Codigo_cliente { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
        [Column(TypeName = "decimal(38, 6)")]
        public decimal Importe_Total { get; set; }
        [Column(TypeName = "decimal(38, 6)")]
        public decimal Cantidad_total { get; set; }
    }
}
