namespace BelteFen
{
    /// <summary>
    /// Weighted average cost of a lot (PMP lote) of an article at the start and at the end of the
    /// inventory period.
    /// </summary>
    public class PmpLoteInicialFinal
    {
        public string Articulo { get; set; }
        public string Lote { get; set; }
        public decimal PmpLoteInicial { get; set; }
        public decimal PmpLoteFinal { get; set; }
    }
}
