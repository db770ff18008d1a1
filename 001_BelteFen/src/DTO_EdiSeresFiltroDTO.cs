using System;

namespace BelteFen
{
    /// <summary>
    /// Filter of the documents to send through the SERES EDI exchange: document type, company,
    /// whether already sent ones are repeated, and document and sending dates.
    /// </summary>
    public class DTO_EdiSeresFiltroDTO
    {
        public string SerietipoDoc { get; set; }
        public int? Empresa { get; set; }
        public bool? Repetir { get; set; }
        public DateTime? FechaInicioDoc { get; set; }
        public DateTime? FechaFinDoc { get; set; }
        public DateTime? FechaInicioEnvioSeres { get; set; }
        public DateTime? FechaFinEnvioSeres { get; set; }
    }
}
