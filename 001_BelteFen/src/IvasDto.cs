using System;

namespace BelteFen
{
    /// <summary>VAT rate.</summary>
    public partial class IvasDto
    {
        public short Codigo { get; set; }
        public Nullable<decimal> Pc_iva { get; set; }
    }
}
