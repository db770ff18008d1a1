using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Contacto_Intereses entity: its scalar columns, same names and types.</summary>
    public partial class Contacto_InteresesDto
    {
        public int Fk_contacto { get; set; }
        public int Fk_interes { get; set; }
        public int Id { get; set; }
    }
}
