using System;

namespace SolrelorNetCoreDataDTOs.DTOModelsPropios
{
    /// <summary>
    /// A purchase delivery note as the mobile app shows it: series, number, date, supplier,
    /// reference and the article of its first line.
    /// </summary>
    public class AlbaranesCompraShortAppDto
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public string Codigo_persona { get; set; }
        public string Su_referencia { get; set; }
        public string Proveedor { get; set; }
        public string Articulo_descripcion { get; set; }
    }
}
