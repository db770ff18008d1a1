using System;

namespace BelteFen
{
    /// <summary>
    /// Dates, vintage and D.O. qualification of one lot of an article (Lotes/DatosByListLotes).
    /// </summary>
    public class LoteDatosDto
    {
        public string Fk_articulo { get; set; }
        public string Lote { get; set; }
        public DateTime? Fecha_caducidad { get; set; }
        public DateTime? Fecha_consumo_preferente { get; set; }
        public int? Añada { get; set; }
        public string Fk_do_cualificacion { get; set; }
    }
}
