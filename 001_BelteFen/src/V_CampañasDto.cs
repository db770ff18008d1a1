using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_Campañas entity: its scalar columns, same names and types.</summary>
    public partial class V_CampañasDto
    {
        public int Codigo { get; set; }
        public string Descripcion { get; set; }
        public DateTime? Fecha_inicio { get; set; }
        public DateTime? Fecha_fin { get; set; }
        public DateTime? Fecha_cierre { get; set; }
        public short? Fk_codigo_reparto { get; set; }
        public int Cerrada { get; set; }
    }
}
