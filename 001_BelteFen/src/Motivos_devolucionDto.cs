using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Motivos_devolucion entity: its scalar columns, same names and types.</summary>
    public partial class Motivos_devolucionDto
    {
        public short Codigo { get; set; }
        public string Descripcion { get; set; }
        public bool Habil_marcajes { get; set; }
        public bool Habil_devoluciones { get; set; }
        public bool? Obligatorio_observaciones { get; set; }
    }
}
