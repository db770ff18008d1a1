using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Documentacion_tipos entity: its scalar columns, same names and types.</summary>
    public partial class Documentacion_tiposDto
    {
        public short Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Desc_corta { get; set; }
        public bool? Mostrar_ficha_tecnica { get; set; }
    }
}
