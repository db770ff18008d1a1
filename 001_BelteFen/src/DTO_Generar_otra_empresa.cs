using System;

namespace BelteFen
{
    /// <summary>
    /// Body of the operations that copy harvest delivery notes and settlements into another
    /// company's database: destination database, filters and series.
    /// </summary>
    public class DTO_Generar_otra_empresa
    {
        public string BBDDest { get; set; }
        public int? Empresa { get; set; }
        public int? Centro { get; set; }
        public int? Seccion { get; set; }
        public int? Campaña { get; set; }
        public DateTime? FechaDesde { get; set; }
        public DateTime? FechaHasta { get; set; }
        public bool? GenerarAlbCosecha { get; set; }
        public bool? GenerarLiquidacion { get; set; }
        public string SerieAlbCosecha { get; set; }
        public string SerieLiquidacion { get; set; }
        public string AlmacenDestino { get; set; }
        public bool MantenerAlmacenOrigen { get; set; }
    }
}
