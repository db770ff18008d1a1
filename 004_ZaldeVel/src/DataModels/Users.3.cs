namespace ZaldeVel.DataModels;

public partial class Users
{
    /// <summary>
    /// codigo del usuario
    /// </summary>
    public int Codigo { get; set; }

    /// <summary>
    /// Email, Username and the API flag are all nullable here, so an account row may lack any of
    /// them; the mapping caps Email at 100, Username at 30 and the flag at 30 non-Unicode
    /// characters.
    /// </summary>
    public string? Email { get; set; }

    /// <summary>
    /// FK con el operario al que pertenece el usuario
    /// </summary>
    public string? Fk_operario { get; set; }

    /// <summary>
    /// CIF del cliente al que pertenece el usuario
    /// </summary>
    public string? Fk_persona { get; set; }

    /// <summary>
    /// nombre del usuario
    /// </summary>
    public string? Username { get; set; }

    /// <summary>
    /// indica si este usuario es un usuario para la api
    /// </summary>
    public string? Usuario_beldedex { get; set; }

    /// <summary>
    /// operario
    /// </summary>
    public virtual Operarios? Fk_operarioNavigation { get; set; }

    /// <summary>
    /// Personas o clienteq
    /// </summary>
    public virtual Personas? Fk_personaNavigation { get; set; }
}
