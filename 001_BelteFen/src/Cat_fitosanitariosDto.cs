using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Cat_fitosanitarios entity: its scalar columns, same names and types.</summary>
    public partial class Cat_fitosanitariosDto
    {
        public short Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Aux_codigo { get; set; }
        public bool Carnet_aplicador { get; set; }
    }
}
