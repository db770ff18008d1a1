/*
 * Flat data of one settlement: series and number, customer and tax id, date and reference, the
 * final amount, tax bases and quotas, and a supplier invoice series and number; it holds no logic.
 */
using System;
using System.Collections.Generic;

namespace Globales
{
    public class DTO_Liquidaciones_zaltalin
    {
        public string Serie { get; set; }
        /// <summary>
        /// Numero is a plain long while Numero_fac_proveedor is nullable.
        /// </summary>
        public long Numero { get; set; }
        public string Cliente { get; set; }
        public string Nif_cliente { get; set; }
        public DateTime? Fecha_liquidacion { get; set; }
        public string Su_referencia { get; set; }
        public decimal? Importe_final { get; set; }
        public decimal? birpf { get; set; }
        public decimal? tirpf { get; set; }
        public decimal? cirpf { get; set; }
        /// <summary>
        /// Bases and quotas come in pairs named for 4, 10, 21 and 12, then an exempt pair.
        /// </summary>
        public decimal? base_iva_4 { get; set; }
        public decimal? cuota_iva_4 { get; set; }
        public decimal? base_iva_10 { get; set; }
        public decimal? cuota_iva_10 { get; set; }
        public decimal? base_iva_21 { get; set; }
        public decimal? cuota_iva_21 { get; set; }
        public decimal? base_iva_12 { get; set; }
        public decimal? cuota_iva_12 { get; set; }
        public decimal? bexenta_iva { get; set; }
        public decimal? cuota_exenta_iva { get; set; }
        public string Serie_fac_proveedor { get; set; }
        public long? Numero_fac_proveedor { get; set; }
    }
}
