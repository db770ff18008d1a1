using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Hist_fpte_cab entity: its scalar columns, same names and types.</summary>
    public partial class Hist_fpte_cabDto
    {
        public int Campaña { get; set; }
        public string Usuario { get; set; }
        public DateTime? Fecha { get; set; }
    }
}
