using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Grupos_usuarios entity (BeldeDex): its scalar columns, same names and types.</summary>
    public partial class Grupos_usuariosDto
    {
        public int Id_grupos_usuarios { get; set; }
        public string Id_usuario { get; set; }
        public string Id_grupo { get; set; }
    }
}
