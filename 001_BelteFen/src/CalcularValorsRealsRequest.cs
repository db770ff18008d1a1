using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Request to work out the real values of a certificate's parameters: the certificate lines
    /// (parameter, value on the certificate, limits) and the lots, with their quantities, traced
    /// back through quality checks and production.
    /// </summary>
    public partial class CalcularValorsRealsRequest
    {
        public List<Boletines_linDto> Parametres { get; set; } = new List<Boletines_linDto>();
        public List<CalcularValorsRealsLot> Lots { get; set; } = new List<CalcularValorsRealsLot>();
    }

    /// <summary>Lot of an article and the quantity of it the certificate covers.</summary>
    public partial class CalcularValorsRealsLot
    {
        public string Fk_articulo { get; set; }
        public string Lote { get; set; }
        public decimal Cantidad { get; set; }
    }
}
