using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Plantilla_repartos_desglose entity: its scalar columns, same names and types.</summary>
    public partial class Plantilla_repartos_desgloseDto
    {
        public Guid Codigo { get; set; }
        public short Fk_reparto { get; set; }
        public short Fk_plantilla { get; set; }
        public short Porcentaje { get; set; }
    }
}
