using System;

namespace BelteFen
{
    /// <summary>
    /// A sales delivery note line still to invoice: its note (Id, customer, date), the line
    /// (Id_linea, quantity) and how much of it is cancelled, invoiced and pending.
    /// </summary>
    public class LineaAlbDocEstadoPendienteDto
    {
        public Guid Id { get; set; }
        public Guid Id_linea { get; set; }
        public string Codigo_cliente { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public short Linea { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal Cantidad_anulada { get; set; }
        public decimal Cantidad_facturada { get; set; }
        public decimal? Cantidad_pendiente { get; set; }
    }
}
