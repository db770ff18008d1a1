using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the BloqueoActualizacionBD entity (BeldeDex): its scalar columns, same names and types.</summary>
    public partial class BloqueoActualizacionBDDto
    {
        public string Aplicacion { get; set; }
        public string Id_usuario { get; set; }
        public DateTime Fecha_hora_actualizacion { get; set; }
        public DateTime? Fecha_actualizacion_completada { get; set; }
    }
}
