using System;

namespace SolrelorNetCoreDataDTOs.DTOModelsPropios
{
    /// <summary>
    /// A lot as the mobile app shows it: article, lot, label, dates and the article's description.
    /// </summary>
    public class LotesShortAppDto
    {
        public Guid Id { get; set; }
        public string Fk_articulo { get; set; }
        public string Lote { get; set; }
        public string Lote_etiqueta { get; set; }
        public DateTime? Fecha_lote { get; set; }
        public DateTime? Fecha_caducidad { get; set; }
        public string Descripcion { get; set; }
    }
}
