using System;

namespace BelteFen
{
    /// <summary>
    /// A line of an article in one warehouse and lot with its quantity: what the lot search
    /// proposes, and the line it searches for (article, centre, warehouse, quantity).
    /// </summary>
    public class LineaLoteGenerica
    {
        public string Articulo { get; set; }
        public int? Centro { get; set; }
        public string Almacen { get; set; }
        public string Lote { get; set; }
        public string Lote_etiqueta { get; set; }
        public decimal Cantidad { get; set; }
        public DateTime FechaLote { get; set; }
        public string Fk_persona { get; set; }
        public string NombreCompleto { get; set; }
        public string Fk_ficha_tecnica { get; set; }
        public string Desc_ficha_tecnica { get; set; }
    }
}
