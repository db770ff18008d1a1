/*
 * Holds one App_Empresas row, linked to its owning App_Usuarios and to its App_Us_Empresas rows,
 * with both navigations virtual so lazy-loading proxies could override them.
 */
using System.Collections.Generic;

namespace ZaldeVel.BeldeDexDataModels;

public class App_Empresas
{
    public int Id_App_Emp { get; set; }

    public int Id_App_Usuario { get; set; }

    /// <summary>
    /// null! only silences the compiler's nullable warning; EF sets the value when it loads a row.
    /// </summary>
    public string Codigo_empresa { get; set; } = null!;

    public byte Estado { get; set; }

    public virtual App_Usuarios Id_App_UsuarioNavigation { get; set; } = null!;

    public virtual ICollection<App_Us_Empresas> App_Us_Empresas { get; set; } = new List<App_Us_Empresas>();
}
