using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Unidades entity: its scalar columns, same names and types.</summary>
    public partial class UnidadesDto
    {
        public short Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Descripcion_breve { get; set; }
        public string Aux_codigo { get; set; }
        public string Codigo_silicie { get; set; }
        public string Codigo_unidad_reto { get; set; }
    }
}
