/*
 * Keyless EF Core row shape with totals per Codigo_cliente, Articulo, Year and Month, splitting
 * the V_VentasMesCliente totals by article; both amount columns are decimal(38, 6).
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    [Keyless]
    public class V_VentasMesClienteArticulo
    {
        [StringLength(15)]
        public string Codigo_cliente { get; set; }
        [StringLength(22)]
        public string Articulo { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
        [Column(TypeName = "decimal(38, 6)")]
        public decimal Importe_Total { get; set; }
        [Column(TypeName = "decimal(38, 6)")]
        public decimal Cantidad { get; set; }
    }
}
