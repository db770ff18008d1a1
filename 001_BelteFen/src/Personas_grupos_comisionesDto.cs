using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Personas_grupos_comisiones entity: its scalar columns, same names and types.</summary>
    public partial class Personas_grupos_comisionesDto
    {
        public short Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
