/*
 * Per-application user record. It holds permission flags, a Roles string, and the starting company
 * code and form. It links to a Usuarios entity by Id_usuario.
 */
using System.Collections.Generic;

#nullable disable
#pragma warning disable

namespace ZaldeVel.BeldeDexDataModels;

public class App_Usuarios
{
    public int Id_App_Usuario { get; set; }

    public string Id_usuario { get; set; }

    public string Aplicacion { get; set; }

    public bool Administrador { get; set; }

    public bool Hacer_copia { get; set; }

    public bool Restaurar_copia { get; set; }

    public string Codigo_empresa_inicial { get; set; }

    public string Formulario_inicial { get; set; }

    public bool Supervisor { get; set; }

    public bool Usuario_visita { get; set; }

    public string Licencia_cliente { get; set; }

    public string Roles { get; set; }

    /// <summary>
    /// Starts as an empty list, so rows can be added without a null check. Its element type is the
    /// App_Empresas entity, whose Id_App_UsuarioNavigation points back to this type.
    /// </summary>
    public virtual ICollection<App_Empresas> App_Empresas { get; set; } = new List<App_Empresas>();

    public virtual Usuarios Id_usuarioNavigation { get; set; }
}
