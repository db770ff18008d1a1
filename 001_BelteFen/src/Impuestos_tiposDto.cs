using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Impuestos_tipos entity: its scalar columns, same names and types.</summary>
    public partial class Impuestos_tiposDto
    {
        public short Codigo { get; set; }
        public string Descripcion { get; set; }
        public bool? Agrupar_en_documentos { get; set; }
        public byte? Tipo { get; set; }
    }
}
