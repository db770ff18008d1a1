/*
 * Identifies a document by series type, series and number, along with an identification, a
 * nullable Guid link and a person code.
 */
using System;

namespace BelteFen
{
    public class DTO_TipoDocSerieNumero
    {
        public string TipoSerie { get; set; }
        public string Serie { get; set; }
        /// <summary>
        /// Nullable, so a document key may be carried without its number.
        /// </summary>
        public Nullable<long> Numero { get; set; }
        public string Identificacion { get; set; }
        public Nullable<Guid> Fk_doc_firmar { get; set; }
        public string Fk_persona { get; set; }
    }
}
