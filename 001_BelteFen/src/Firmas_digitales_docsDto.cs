/*
 * Holds one signature record as settable properties with no logic; pdf holds raw bytes alongside a
 * separate Pdf_hash string, and nothing here computes or checks one against the other.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Firmas_digitales_docs entity: its scalar columns, same names and types.</summary>
    public partial class Firmas_digitales_docsDto
    {
        public Guid Id { get; set; }
        public string SerieTipoDoc { get; set; }
        public string Serie { get; set; }
        public long? Numero { get; set; }
        public string Identificacion { get; set; }
        public string Nombre { get; set; }
        public string Usuario { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public string Observaciones { get; set; }
        public string Firma { get; set; }
        public byte[] pdf { get; set; }
        public string Pdf_hash { get; set; }
        /// <summary>
        /// Fecha_invalidacion and Usuario_invalidacion are independent nullable fields; these
        /// classes do not require both to be set together.
        /// </summary>
        public DateTime? Fecha_invalidacion { get; set; }
        public string Usuario_invalidacion { get; set; }
        public Guid? Fk_doc_firmar { get; set; }
        public string Fk_persona { get; set; }
    }
}
