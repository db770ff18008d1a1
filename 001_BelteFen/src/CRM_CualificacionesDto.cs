using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the CRM_Cualificaciones entity: its scalar columns, same names and types.</summary>
    public partial class CRM_CualificacionesDto
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public int Orden { get; set; }
        public bool Activo { get; set; }
    }
}
