/*
 * Holds one Usuarios row, keyed by the string Id_usuario. It carries a role flag set and three
 * collections: App_Usuarios rows, and the Grupos_usuarios rows that reference this user as a group
 * or as a member.
 */
using System;
using System.Collections.Generic;

namespace ZaldeVel.BeldeDexDataModels;

public class Usuarios
{
    public string Id_usuario { get; set; } = null!;

    public string? Descripcion { get; set; }

    public string? Password { get; set; }

    /// <summary>
    /// Plain int, so the column is required and new objects start at 0.
    /// </summary>
    public int Dias_caducidad { get; set; }

    public DateTime Fecha_alta { get; set; }

    public DateTime? Inicio_password { get; set; }

    public bool Administrador { get; set; }

    public bool Es_grupo { get; set; }

    public bool Supervisor { get; set; }

    public bool Usuario_visita { get; set; }

    public virtual ICollection<App_Usuarios> App_Usuarios { get; set; } = new List<App_Usuarios>();

    /// <summary>
    /// Filled through Grupos_usuarios.Id_grupo when this row acts as a group.
    /// </summary>
    public virtual ICollection<Grupos_usuarios> Grupos_usuariosId_grupoNavigation { get; set; } = new List<Grupos_usuarios>();

    /// <summary>
    /// Filled through Grupos_usuarios.Id_usuario when this row is a member of some group.
    /// </summary>
    public virtual ICollection<Grupos_usuarios> Grupos_usuariosId_usuarioNavigation { get; set; } = new List<Grupos_usuarios>();
}
