namespace BelteFen
{
    /// <summary>
    /// Weighted average cost (PMP) of an article at the start and at the end of the inventory
    /// period.
    /// </summary>
    public class PmpInicialFinal
    {
        public string Articulo { get; set; }
        public string CodigoArticulo { get; set; }
        public int Fk_centro { get; set; }
        public decimal PmpInicial { get; set; }
        public decimal PmpFinal { get; set; }
    }
}
