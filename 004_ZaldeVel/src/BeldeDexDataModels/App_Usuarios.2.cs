/*
 * Holds one App_Usuarios row, tied to a Usuarios row by the string Id_usuario and owning a
 * collection of App_Empresas rows.
 */
using System.Collections.Generic;

namespace ZaldeVel.BeldeDexDataModels;

public class App_Usuarios
{
    public string Aplicacion { get; set; } = null!;

    public string Id_usuario { get; set; } = null!;

    public int Id_App_Usuario { get; set; }

    public string? Codigo_empresa_inicial { get; set; }

    public string? Formulario_inicial { get; set; }

    public string? Licencia_cliente { get; set; }

    public byte Estado { get; set; }

    /// <summary>
    /// Starts as an empty list, so code can add companies before saving without a null check.
    /// </summary>
    public virtual ICollection<App_Empresas> App_Empresas { get; set; } = new List<App_Empresas>();

    public virtual Usuarios Id_usuarioNavigation { get; set; } = null!;
}
