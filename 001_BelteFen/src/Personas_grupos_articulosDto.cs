using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Personas_grupos_articulos entity: its scalar columns, same names and types.</summary>
    public partial class Personas_grupos_articulosDto
    {
        public Guid Id { get; set; }
        public string Fk_persona { get; set; }
        public int? Fk_grupo_articulo { get; set; }
    }
}
