/*
 * Holds one invoice or settlement row for purchases and sales, with its centre, series, number,
 * document and receipt dates, person and account, a base amount, and the matching descriptions.
 */
using System;

namespace BelteFen
{
    public class FactCompraVentaLiquidacionsDto
    {
        public string TipoComprasLiq { get; set; }
        public int Fk_centro { get; set; }
        public string Serie { get; set; }
        public long Doc { get; set; }
        /// <summary>
        /// The dates are non-nullable and read DateTime.MinValue when unset.
        /// </summary>
        public DateTime Fecha_doc { get; set; }
        public DateTime Fecha_recepcion { get; set; }
        public string Persona { get; set; }
        public string Cuenta_contable { get; set; }
        /// <summary>
        /// A float keeps about seven significant digits, so a base like 1234567.89 is stored only
        /// approximately.
        /// </summary>
        public float Importe_base { get; set; }
        public string NombreCompleto { get; set; }
        public string Desc_centro { get; set; }
        public string Desc_cuenta_contable { get; set; }
    }
}
