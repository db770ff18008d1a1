/*
 * Entity linking one App_Usuarios row, through Id_App_Usuario and its navigation, to a company
 * code and an optional centre. Its App_Us_Empresas collection starts out empty.
 */
using System.Collections.Generic;

#nullable disable
#pragma warning disable

namespace ZaldeVel.BeldeDexDataModels;

public class App_Empresas
{
    public int Id_App_Emp { get; set; }

    public int Id_App_Usuario { get; set; }

    public string Codigo_empresa { get; set; }

    public int? Fk_centro { get; set; }

    public virtual App_Usuarios Id_App_UsuarioNavigation { get; set; }

    public virtual ICollection<App_Us_Empresas> App_Us_Empresas { get; set; } = new List<App_Us_Empresas>();
}
