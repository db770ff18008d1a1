/*
 * Holds one Grupos_usuarios link between a member and a group, both of which are Usuarios rows.
 */
namespace ZaldeVel.BeldeDexDataModels;

public class Grupos_usuarios
{
    public int Id_grupos_usuarios { get; set; }

    public string Id_usuario { get; set; } = null!;

    public string Id_grupo { get; set; } = null!;

    /// <summary>
    /// Both navigations point to Usuarios, told apart only by the foreign key each one uses.
    /// </summary>
    public virtual Usuarios Id_grupoNavigation { get; set; } = null!;

    public virtual Usuarios Id_usuarioNavigation { get; set; } = null!;
}
