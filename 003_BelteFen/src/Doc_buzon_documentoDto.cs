/*
 * A plain data holder for a document entry and its linked content object, with no change
 * notification or validation.
 */
using System;

namespace BelteFen {
    public class Doc_buzon_documentoDto {
        public Int32 id { get; set; }
        public String nombre { get; set; }
        /// <summary>
        /// fecha is non-nullable, while the creation, download and import dates are nullable.
        /// </summary>
        public DateTime fecha { get; set; }
        public String fk_persona { get; set; }
        public String extension { get; set; }
        public Int32 fk_tipo_documento { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        public DateTime? Fecha_ultima_descarga { get; set; }
        public Int32? id_exportacion { get; set; }
        public String Usuario_creacion { get; set; }
        public String Usuario_descarga { get; set; }
        public DateTime? Fecha_importacion { get; set; }
        public String Identificacion { get; set; }
        /// <summary>
        /// Nothing initializes this reference, so it is null until assigned; callers must check it
        /// before reading content.
        /// </summary>
        public buzon_documento_contenidoDto Doc_buzon_documento_contenido { get; set; }
    }
}
