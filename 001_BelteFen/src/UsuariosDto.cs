using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Usuarios entity (BeldeDex): its scalar columns, same names and types.</summary>
    public partial class UsuariosDto
    {
        public string Id_usuario { get; set; }
        public string Descripcion { get; set; }
        public string Password { get; set; }
        public int Dias_caducidad { get; set; }
        public DateTime Fecha_alta { get; set; }
        public DateTime? Inicio_password { get; set; }
        public bool Administrador { get; set; }
        public bool Es_grupo { get; set; }
        public bool Supervisor { get; set; }
        public bool Usuario_visita { get; set; }
    }
}
