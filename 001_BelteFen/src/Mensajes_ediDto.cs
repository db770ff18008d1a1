/*
 * Auto-properties only; apart from the Guid Id, every value-type member is nullable.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Mensajes_edi entity: its scalar columns, same names and types.</summary>
    public partial class Mensajes_ediDto
    {
        public Guid Id { get; set; }
        public DateTime? Fecha { get; set; }
        public byte? Tipo { get; set; }
        public string SerieTipoDoc { get; set; }
        /// <summary>
        /// Set apart from SerieTipoDoc and Serie_doc; the class does not require the three to be
        /// filled together.
        /// </summary>
        public long? Numero_doc { get; set; }
        public DateTime? Fecha_doc { get; set; }
        public string Mensaje { get; set; }
        public DateTime? Fecha_presentacion { get; set; }
        /// <summary>
        /// A bare byte, like Tipo above; the values it may take are not listed in this class.
        /// </summary>
        public byte? Estado { get; set; }
        public string Serie_doc { get; set; }
        public long? Id_mensaje { get; set; }
        public string Usuario_envio { get; set; }
    }
}
