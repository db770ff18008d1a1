using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Personas_contactos entity: its scalar columns, same names and types.</summary>
    public partial class Personas_contactosDto
    {
        public string Fk_persona { get; set; }
        public int Fk_contacto { get; set; }
    }
}
