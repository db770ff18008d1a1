using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Clases_grupos_persona entity: its scalar columns, same names and types.</summary>
    public partial class Clases_grupos_personaDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public string relacion_indicadores { get; set; }
    }
}
