using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Body of Lotes/Buscar: the document being validated, its associated documents, the line to
    /// find lots for and how to search.
    /// </summary>
    public class BuscarLotesParams
    {
        public string SerieTipoDocAValidar { get; set; }
        public string SerieAValidar { get; set; }
        public long NumeroAValidar { get; set; }
        public List<SerieNumero> DocsAsociados { get; set; }
        public DateTime FechaHasta { get; set; }
        public string Usuario { get; set; }
        public BuscarLotesEnum Tipo { get; set; }
        public LineaLoteGenerica Linea { get; set; }
        public bool TenerEnCuentaCantidadReservada { get; set; }
        public List<ArticuloLoteCantidadDTO> LotesEnMemoria { get; set; }
        public bool ProponerLotePorDefecto { get; set; }
    }
}
