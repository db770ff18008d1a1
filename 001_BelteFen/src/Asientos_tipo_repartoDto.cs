using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Asientos_tipo_reparto entity: its scalar columns, same names and types.</summary>
    public partial class Asientos_tipo_repartoDto
    {
        public short codigo { get; set; }
        public string descripcion { get; set; }
        public bool Tipo_reparto_habitual { get; set; }
        public bool Integracion_alralia { get; set; }
        public bool? Integracion_alralia_producto { get; set; }
    }
}
