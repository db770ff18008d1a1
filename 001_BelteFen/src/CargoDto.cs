using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Cargo entity: its scalar columns, same names and types.</summary>
    public partial class CargoDto
    {
        public int Codigo { get; set; }
        public string Desc_corta { get; set; }
        public string Descripcion { get; set; }
    }
}
