using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Filter of the searches of documents by series and number (to sign or to send to the
    /// document mailbox): dates, series, number range, parties, whether documents already sent
    /// are taken again (Sobreescribir) and the auxiliary switches each search reads.
    /// </summary>
    public class FiltroGetListSerieNumeroByCondicionDto
    {
        public DateTime? FechaInicio { get; set; }
        public DateTime? FechaFin { get; set; }
        public List<string> ListSeries { get; set; } = new List<string>();
        public long? NumeroDesde { get; set; }
        public long? NumeroHasta { get; set; }
        public List<string> ListClientes { get; set; } = new List<string>();
        public bool Sobreescribir { get; set; }
        public int? Aux_int { get; set; }
        public bool? AuxBool { get; set; }
    }
}
