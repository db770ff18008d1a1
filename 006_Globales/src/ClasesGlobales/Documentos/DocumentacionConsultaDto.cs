/*
 * Carries the criteria of a documentation listing as plain properties with no logic; every one is
 * a reference or nullable type, so any can be left null.
 */
using System;
using System.Collections.Generic;

namespace Globales.ClasesGlobales.Documentos
{
    /// <summary>
    /// Filter of the documentation (stored documents) to list.
    /// </summary>
    [Serializable]
    public class DocumentacionConsultaDto
    {
        public string Fk_cliente { get; set; }
        public string Fk_articulo { get; set; }
        public string Fk_representante { get; set; }
        public int? Fk_centro { get; set; }
        public short? Fk_tipo_documento { get; set; }
        public string SerieTipoDoc { get; set; }
        public string Codigo_serie { get; set; }
        /// <summary>
        /// A document code can come as a number, a Guid or a string; nothing here checks that only
        /// one is set.
        /// </summary>
        public long? Codigo_numero { get; set; }
        public Guid? Codigo_unique { get; set; }
        public string Codigo_string { get; set; }
        public string Lote { get; set; }
        public DateTime? FechaDesde { get; set; }
        public DateTime? FechaHasta { get; set; }
        public string Texto { get; set; }
    }
}
