/*
 * Describes a mailbox document: its name, date, person, extension and type, with creation,
 * download and import stamps, the users involved, and its nested content.
 */
using System;

namespace BelteFen
{
    public class Doc_buzon_documentoDto
    {
        /// <summary>
        /// A plain int, so it reads 0 until assigned.
        /// </summary>
        public int id { get; set; }
        public string nombre { get; set; }
        public System.DateTime fecha { get; set; }
        public string fk_persona { get; set; }
        public string extension { get; set; }
        public int fk_tipo_documento { get; set; }
        /// <summary>
        /// The creation, last-download and import dates are nullable and stay null until each event
        /// is recorded.
        /// </summary>
        public Nullable<System.DateTime> Fecha_creacion { get; set; }
        public Nullable<System.DateTime> Fecha_ultima_descarga { get; set; }
        public Nullable<int> id_exportacion { get; set; }
        public string Usuario_creacion { get; set; }
        public string Usuario_descarga { get; set; }
        public Nullable<System.DateTime> Fecha_importacion { get; set; }
        public string Identificacion { get; set; }
        /// <summary>
        /// The content is a separate nested object and stays null unless assigned.
        /// </summary>
        public buzon_documento_contenidoDto Doc_buzon_documento_contenido { get; set; }
    }
}
