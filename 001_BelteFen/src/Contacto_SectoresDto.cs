using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Contacto_Sectores entity: its scalar columns, same names and types.</summary>
    public partial class Contacto_SectoresDto
    {
        public int Id { get; set; }
        public int Fk_contacto { get; set; }
        public int Fk_sector { get; set; }
    }
}
