using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Param_analisis_tipos entity: its scalar columns, same names and types.</summary>
    public partial class Param_analisis_tiposDto
    {
        public byte Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
