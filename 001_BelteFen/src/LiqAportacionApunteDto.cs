using System;

namespace BelteFen
{
    /// <summary>
    /// An entry of a member's contributions account as it enters an interest settlement: the
    /// movement, its concept, days, numbers (balance x days) and the balance after it.
    /// </summary>
    public class LiqAportacionApunteDto
    {
        public Guid Id { get; set; }
        public string Concepto { get; set; }
        public int? Dias { get; set; }
        public decimal? Numeros { get; set; }
        public decimal? Saldo { get; set; }
    }
}
