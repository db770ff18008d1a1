using System;

namespace SolrelorNetCoreDataDTOs.DTOModelsPropios
{
    /// <summary>
    /// A sales delivery note as the mobile app shows it: series, number, date, customer, reference
    /// and the article of its first line.
    /// </summary>
    public class AlbaranesVentaShortAppDto
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public string Codigo_cliente { get; set; }
        public string Su_referencia { get; set; }
        public string Cliente { get; set; }
        public string FirstLineArticle { get; set; }
    }
}
