using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// A document members must sign (Docs_firmar) for a section, season and article, per person,
    /// with the signed document when there is one; as a body, the filter (section, season, article,
    /// persons).
    /// </summary>
    public class DTO_Docs_firmar
    {
        public int? Fk_seccion { get; set; }
        public string Desc_seccion { get; set; }
        public int? Fk_campaña { get; set; }
        public string Desc_campaña { get; set; }
        public string Fk_articulo { get; set; }
        public string Desc_articulo { get; set; }
        public Guid? Id_doc_firmar { get; set; }
        public string Nombre_rpt { get; set; }
        public string Desc_documento { get; set; }
        public string Fk_persona { get; set; }
        public string Desc_persona { get; set; }
        public Guid? Id_doc_firmado { get; set; }
        public DateTime? Fecha_firma { get; set; }
        public List<string> List_personas { get; set; } = new List<string>();
    }
}
