/*
 * Carries one Documentacion row between layers; as a partial class it may gain members elsewhere.
 * Codigo and Fecha_subida are its only value-typed members that cannot be null, so a new instance
 * holds 0 and DateTime.MinValue in them and null everywhere else.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Documentacion entity: its scalar columns, same names and types.</summary>
    public partial class DocumentacionDto
    {
        public long Codigo { get; set; }
        public string Fk_cliente { get; set; }
        public string Fk_articulo { get; set; }
        public string Ruta_parcial { get; set; }
        public string Nombre { get; set; }
        public DateTime? Fecha_documento { get; set; }
        public DateTime Fecha_subida { get; set; }
        /// <summary>
        /// Both document type keys are short?, so each holds a code from -32768 to 32767 or null.
        /// </summary>
        public short? Fk_tipo_documento { get; set; }
        public string Descripcion { get; set; }
        public string Fk_representante { get; set; }
        public string Codigo_serie { get; set; }
        /// <summary>
        /// Codigo_serie, Codigo_numero, Codigo_unique and Codigo_string are separate properties,
        /// and none is filled from another in this class.
        /// </summary>
        public long? Codigo_numero { get; set; }
        public Guid? Codigo_unique { get; set; }
        public DateTime? Fecha_caducidad { get; set; }
        public string SerieTipoDoc { get; set; }
        public string Codigo_string { get; set; }
        public string Notas { get; set; }
        public string Usuario_subida { get; set; }
        public short? Fk_tipo_doc_secundario { get; set; }
        public string Referencia { get; set; }
        public string Lote { get; set; }
        public int? Fk_centro { get; set; }
    }
}
