/*
 * Carries one forecast document row as plain settable properties with no logic; Serie and Numero
 * sit beside a separate Guid Id.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Previsiones entity: its scalar columns, same names and types.</summary>
    public partial class PrevisionesDto
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public DateTime? Fecha_hora_real { get; set; }
        public string Codigo_cliente { get; set; }
        public string Representante1 { get; set; }
        public string Representante2 { get; set; }
        public byte[] Bloqueo { get; set; }
        public decimal? Total_factura { get; set; }
        /// <summary>
        /// Compra_venta and Fk_centro are non-nullable, so they read 0 when never set, while the
        /// dates and Total_factura can be null.
        /// </summary>
        public byte Compra_venta { get; set; }
        public int Fk_centro { get; set; }
        public Guid Id { get; set; }
        public string Usuario_creacion { get; set; }
        public string Usuario_modificacion { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        public string Notas_factura { get; set; }
        public string Campo_filtro { get; set; }
    }
}
