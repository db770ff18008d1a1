using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Asientos_codigos_reparto entity: its scalar columns, same names and types.</summary>
    public partial class Asientos_codigos_repartoDto
    {
        public short codigo { get; set; }
        public string descripcion { get; set; }
        public short? fk_tipo_reparto { get; set; }
        public int? Fk_seccion { get; set; }
        public int? Fk_campaña { get; set; }
        public string Codigo_alralia { get; set; }
        public bool Activo { get; set; }
    }
}
