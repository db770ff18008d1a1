using System;

namespace Globales
{
    /// <summary>
    /// A line of the balance sheet: an account over the detail and the accumulated periods.
    /// </summary>
    [Serializable]
    public class LineaBalance
    {
        public string Cuenta { get; set; }
        public string Descripcion { get; set; }
        /// <summary>Debit and credit of the account in the detail period.</summary>
        public decimal Debe { get; set; }
        public decimal Haber { get; set; }
        /// <summary>Debit minus credit in the detail period.</summary>
        public decimal SaldoDetalle { get; set; }
        /// <summary>Debit minus credit in the accumulated period.</summary>
        public decimal SaldoAcumulado { get; set; }
    }
}
