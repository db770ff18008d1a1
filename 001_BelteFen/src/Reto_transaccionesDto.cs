/*
 * Holds one record of a transaction sent to the RETO service as settable properties, with no
 * checks of its own.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Reto_transacciones entity: its scalar columns, same names and types.</summary>
    public partial class Reto_transaccionesDto
    {
        public Guid Id { get; set; }
        public DateTime Fecha_envio { get; set; }
        public string Usuario { get; set; }
        /// <summary>
        /// Nullable, like RetoEnvioResultadoDto.Identificador, so a record can exist without an
        /// identifier given by the RETO.
        /// </summary>
        public int? Identificador_reto { get; set; }
        public string Codigo_ropo_empresa { get; set; }
        public string Operacion { get; set; }
        /// <summary>
        /// Nullable here while RetoTransaccionPreviewDto.Fecha_transaccion is not, so assigning
        /// this value to that property needs an explicit conversion or a default for null.
        /// </summary>
        public DateTime? Fecha_transaccion { get; set; }
        public string Nif_destino { get; set; }
        public string Codigo_ropo_destino { get; set; }
        public string Nombre_destino { get; set; }
        public byte Estado { get; set; }
        public string Documentos { get; set; }
        public string Datos_enviados { get; set; }
        public string Codigo_error { get; set; }
        public string Observaciones { get; set; }
        public string Respuesta { get; set; }
    }
}
