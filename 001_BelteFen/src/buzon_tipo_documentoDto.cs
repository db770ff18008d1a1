using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the buzon_tipo_documento entity: its scalar columns, same names and types.</summary>
    public partial class buzon_tipo_documentoDto
    {
        public int id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
    }
}
