/*
 * Bundles the filter values a listing query reads: date ranges for up to three periods and for
 * reception, number and terminal bounds, and lists of articles, centres, groups, customers, series
 * and other keys. The lists have no initializer, so each starts null and a reader has to tell null
 * apart from an empty list. The bool members start false, and EstadoFactura starts at Todas, its 0
 * member.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>Filter of the sales and purchase invoice listings and analyses.</summary>
    public class FacturacionCondicion
    {
        public bool? AuxBool { get; set; }
        public string AuxStr { get; set; }
        public int? Centro { get; set; }
        public bool Detallado { get; set; }
        public TiposEstadosConsultaArticulosEnum EstadoArticulos { get; set; }
        public EstadoFacturasVentaEnum EstadoFactura { get; set; }
        public DateTime? FechaFin { get; set; }
        public DateTime? FechaFinPeriodo2 { get; set; }
        public DateTime? FechaFinPeriodo3 { get; set; }
        public DateTime? FechaInicio { get; set; }
        public DateTime? FechaInicioPeriodo2 { get; set; }
        public DateTime? FechaInicioPeriodo3 { get; set; }
        public DateTime? FechaRecepcionFin { get; set; }
        public DateTime? FechaRecepcionInicio { get; set; }
        public bool IncluirPrevisiones { get; set; }
        public List<string> ListArticulos { get; set; }
        public List<int> ListCentros { get; set; }
        public List<string> ListClasesGruposArticulos { get; set; }
        public List<string> ListClasesGruposPersonas { get; set; }
        public List<string> ListClientes { get; set; }
        public List<string> ListFitoCategorias { get; set; }
        public List<int> ListFormasPago { get; set; }
        public List<string> ListGruposArt { get; set; }
        public List<string> ListGruposPersonas { get; set; }
        /// <summary>
        /// ListIvas is an IEnumerable&lt;short&gt; rather than a List, so it may be a lazy sequence
        /// that runs again each time it is enumerated.
        /// </summary>
        public IEnumerable<short> ListIvas { get; set; }
        public List<string> ListRepresentantes { get; set; }
        public List<string> ListSeries { get; set; }
        /// <summary>
        /// ListSeriesTipos and ListaSerieNumero are separate properties that both hold SerieNumero
        /// items, the second writing the type with its namespace.
        /// </summary>
        public List<SerieNumero> ListSeriesTipos { get; set; }
        public List<int> ListTerminales { get; set; }
        public List<BelteFen.SerieNumero> ListaSerieNumero { get; set; }
        /// <summary>
        /// NumeroDesde and NumeroHasta are long?, matching the long invoice numbers, and null
        /// leaves a bound unset.
        /// </summary>
        public long? NumeroDesde { get; set; }
        public long? NumeroHasta { get; set; }
        public bool ObviarMarcarNoIncluirPesosEnListados { get; set; }
        public bool RepetirYaFacturados { get; set; }
        public string SerieOrigen { get; set; }
        public bool SoloArtFiltro { get; set; }
        public int? TerminalDesde { get; set; }
        public int? TerminalHasta { get; set; }
    }
}
