using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Parametros_app_visitas entity: its scalar columns, same names and types.</summary>
    public partial class Parametros_app_visitasDto
    {
        public byte Codigo { get; set; }
        public string Fk_tipo_incidencia { get; set; }
        public string Fk_proyecto { get; set; }
        public bool? Ver_todos_clientes { get; set; }
    }
}
