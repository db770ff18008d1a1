using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Series_calidad entity: its scalar columns, same names and types.</summary>
    public partial class Series_calidadDto
    {
        public string Serie { get; set; }
        public string Descripcion { get; set; }
        public bool? Cerrada { get; set; }
    }
}
