using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Zonas_reparto entity: its scalar columns, same names and types.</summary>
    public partial class Zonas_repartoDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Dias_reparto { get; set; }
        public string codigos_postales_reparto { get; set; }
    }
}
