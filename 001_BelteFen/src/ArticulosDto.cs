using System;

namespace BelteFen
{
    /// <summary>Article as the document lines read it: key, unit weights and excise heading.</summary>
    public partial class ArticulosDto
    {
        public string Codigo { get; set; }
        public Nullable<decimal> Peso_neto { get; set; }
        public Nullable<decimal> Peso_bruto { get; set; }
        public string Emcs_epigrafe { get; set; }
    }
}
