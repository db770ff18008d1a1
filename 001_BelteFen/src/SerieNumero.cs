using System;

namespace BelteFen
{
    /// <summary>Key of a document: series and number.</summary>
    public partial class SerieNumero
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
    }

    /// <summary>Key of a document (series and number) as sent between client and server.</summary>
    public partial class SerieNumeroDTO
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
        /// <summary>Date of the document, where the answer carries it.</summary>
        public DateTime? Fecha { get; set; }
    }
}
