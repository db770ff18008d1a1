using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Filter of the SAP exports: dates, companies, the series to export and whether documents
    /// already exported are sent again.
    /// </summary>
    public class DTO_Filtro_exportacion_SAP
    {
        public DateTime? FechaInicio { get; set; }
        public DateTime? FechaFin { get; set; }
        public List<int> ListaEmpresas { get; set; } = new List<int>();
        public List<SerieNumero> ListaSerieNumero { get; set; } = new List<SerieNumero>();
        public bool? RepetirYaExportados { get; set; }
    }
}
