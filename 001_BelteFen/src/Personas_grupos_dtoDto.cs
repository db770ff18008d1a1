using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Personas_grupos_dto entity: its scalar columns, same names and types.</summary>
    public partial class Personas_grupos_dtoDto
    {
        public short Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Notas { get; set; }
    }
}
