using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the CRM_Pipelines_Etapas entity: its scalar columns, same names and types.</summary>
    public partial class CRM_Pipelines_EtapasDto
    {
        public int Id { get; set; }
        public int Fk_pipeline { get; set; }
        public string Nombre { get; set; }
        public int Orden { get; set; }
        public int Probabilidad { get; set; }
        public string Color { get; set; }
        public bool Es_final { get; set; }
        public bool Es_ganada { get; set; }
        public bool Activo { get; set; }
    }
}
