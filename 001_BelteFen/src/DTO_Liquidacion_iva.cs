/*
 * Holds one row of the VAT settlement listing as a flat record with no behaviour. It has a sort
 * key, text columns for the rates, and six families of twelve numbered amounts each.
 */
namespace BelteFen
{
    /// <summary>
    /// A line of the VAT settlement listing: a heading (Orden 1, 3, 4) or a VAT code with its rates
    /// and, per month or quarter, the taxable base, VAT, surcharge, income tax base and quota and
    /// total.
    /// </summary>
    public class DTO_Liquidacion_iva
    {
        /// <summary>
        /// Orden is a non-nullable int, so a row built without setting it gets 0, which is none of
        /// the heading orders.
        /// </summary>
        public int Orden { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// The three rates are strings, not decimals, so they are shown as given and must be parsed
        /// before any arithmetic.
        /// </summary>
        public string Pc_iva { get; set; }
        public string Pc_re { get; set; }
        public string Pc_irpf { get; set; }
        /// <summary>
        /// Suffix n names the same period in every family, so BaseImponible5, CuotaIva5, CuotaRe5,
        /// BaseIrpf5, CuotaIrpf5 and Total5 together describe period 5. A consumer reads one period
        /// across the six families rather than down a single family.
        /// </summary>
        public decimal? BaseImponible1 { get; set; }
        public decimal? BaseImponible2 { get; set; }
        public decimal? BaseImponible3 { get; set; }
        public decimal? BaseImponible4 { get; set; }
        public decimal? BaseImponible5 { get; set; }
        public decimal? BaseImponible6 { get; set; }
        public decimal? BaseImponible7 { get; set; }
        public decimal? BaseImponible8 { get; set; }
        public decimal? BaseImponible9 { get; set; }
        public decimal? BaseImponible10 { get; set; }
        public decimal? BaseImponible11 { get; set; }
        public decimal? BaseImponible12 { get; set; }
        /// <summary>
        /// Every amount is decimal?, so a period with no data can stay null rather than zero. Sums
        /// over the twelve slots must handle null explicitly, because in C# adding a null decimal?
        /// gives null.
        /// </summary>
        public decimal? CuotaIva1 { get; set; }
        public decimal? CuotaIva2 { get; set; }
        public decimal? CuotaIva3 { get; set; }
        public decimal? CuotaIva4 { get; set; }
        public decimal? CuotaIva5 { get; set; }
        public decimal? CuotaIva6 { get; set; }
        public decimal? CuotaIva7 { get; set; }
        public decimal? CuotaIva8 { get; set; }
        public decimal? CuotaIva9 { get; set; }
        public decimal? CuotaIva10 { get; set; }
        public decimal? CuotaIva11 { get; set; }
        public decimal? CuotaIva12 { get; set; }
        public decimal? CuotaRe1 { get; set; }
        public decimal? CuotaRe2 { get; set; }
        public decimal? CuotaRe3 { get; set; }
        public decimal? CuotaRe4 { get; set; }
        public decimal? CuotaRe5 { get; set; }
        public decimal? CuotaRe6 { get; set; }
        public decimal? CuotaRe7 { get; set; }
        public decimal? CuotaRe8 { get; set; }
        public decimal? CuotaRe9 { get; set; }
        public decimal? CuotaRe10 { get; set; }
        public decimal? CuotaRe11 { get; set; }
        public decimal? CuotaRe12 { get; set; }
        public decimal? BaseIrpf1 { get; set; }
        public decimal? BaseIrpf2 { get; set; }
        public decimal? BaseIrpf3 { get; set; }
        public decimal? BaseIrpf4 { get; set; }
        public decimal? BaseIrpf5 { get; set; }
        public decimal? BaseIrpf6 { get; set; }
        public decimal? BaseIrpf7 { get; set; }
        public decimal? BaseIrpf8 { get; set; }
        public decimal? BaseIrpf9 { get; set; }
        public decimal? BaseIrpf10 { get; set; }
        public decimal? BaseIrpf11 { get; set; }
        public decimal? BaseIrpf12 { get; set; }
        public decimal? CuotaIrpf1 { get; set; }
        public decimal? CuotaIrpf2 { get; set; }
        public decimal? CuotaIrpf3 { get; set; }
        public decimal? CuotaIrpf4 { get; set; }
        public decimal? CuotaIrpf5 { get; set; }
        public decimal? CuotaIrpf6 { get; set; }
        public decimal? CuotaIrpf7 { get; set; }
        public decimal? CuotaIrpf8 { get; set; }
        public decimal? CuotaIrpf9 { get; set; }
        public decimal? CuotaIrpf10 { get; set; }
        public decimal? CuotaIrpf11 { get; set; }
        public decimal? CuotaIrpf12 { get; set; }
        /// <summary>
        /// The record does no arithmetic, so nothing keeps TotalN in step with the other slots of
        /// period N. Whoever fills the row must set it in line with them.
        /// </summary>
        public decimal? Total1 { get; set; }
        public decimal? Total2 { get; set; }
        public decimal? Total3 { get; set; }
        public decimal? Total4 { get; set; }
        public decimal? Total5 { get; set; }
        public decimal? Total6 { get; set; }
        public decimal? Total7 { get; set; }
        public decimal? Total8 { get; set; }
        public decimal? Total9 { get; set; }
        public decimal? Total10 { get; set; }
        public decimal? Total11 { get; set; }
        public decimal? Total12 { get; set; }
    }
}
