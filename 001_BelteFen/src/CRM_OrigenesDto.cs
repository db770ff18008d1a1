using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the CRM_Origenes entity: its scalar columns, same names and types.</summary>
    public partial class CRM_OrigenesDto
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public int Orden { get; set; }
        public bool Activo { get; set; }
    }
}
