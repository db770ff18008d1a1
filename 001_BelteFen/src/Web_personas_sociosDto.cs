using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Web_personas_socios entity: its scalar columns, same names and types.</summary>
    public partial class Web_personas_sociosDto
    {
        public string Usuario_web { get; set; }
        public string Nombre_usuario { get; set; }
        public string Fk_persona { get; set; }
        public string Codigo_socio { get; set; }
    }
}
