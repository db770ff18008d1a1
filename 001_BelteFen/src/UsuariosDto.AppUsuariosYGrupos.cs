using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>The lists UsuariosController reads and fills: the user's App_Usuarios rows and the
    /// groups the user belongs to (entity Usuarios.Grupos_usuariosId_usuarioNavigation).</summary>
    public partial class UsuariosDto
    {
        public List<App_UsuariosDto> App_Usuarios { get; set; } = new List<App_UsuariosDto>();
        public List<Grupos_usuariosDto> Grupos_usuarios { get; set; } = new List<Grupos_usuariosDto>();
    }
}
