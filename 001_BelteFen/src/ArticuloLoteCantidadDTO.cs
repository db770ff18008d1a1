using System;

namespace BelteFen
{
    /// <summary>
    /// Quantity of an article in a centre, warehouse and lot (a lot, a stock line or a pending line
    /// kept in memory); Fecha_hora is the date an average recalculation of it starts from.
    /// </summary>
    public class ArticuloLoteCantidadDTO
    {
        public string Articulo { get; set; }
        public string Articulo_descripcion { get; set; }
        public int? Centro { get; set; }
        public string Almacen { get; set; }
        public string Lote { get; set; }
        public string Lote_etiqueta { get; set; }
        public decimal? Cantidad { get; set; }
        public DateTime? Fecha_hora { get; set; }
    }
}
