using System;

namespace BelteFen
{
    /// <summary>
    /// Light view of a processing order (Copages): key, series and number, date, state, centre
    /// and what it processes.
    /// </summary>
    public partial class CopagesShortDTO
    {
        public Guid Id { get; set; }
        public string Fk_serie { get; set; }
        public long Numero { get; set; }
        public DateTime? Fecha { get; set; }
        public byte? Estado { get; set; }
        public int Fk_centro { get; set; }
        public string Fk_articulo_procesar { get; set; }
        public string Lote_procesar { get; set; }
        public decimal? Cantidad_procesar { get; set; }
        public string Observaciones { get; set; }
    }
}
