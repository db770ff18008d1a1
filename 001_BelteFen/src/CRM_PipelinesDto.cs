using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the CRM_Pipelines entity: its scalar columns, same names and types.</summary>
    public partial class CRM_PipelinesDto
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public bool Es_principal { get; set; }
        public int Orden { get; set; }
        public string Color { get; set; }
        public bool Activo { get; set; }
    }
}
