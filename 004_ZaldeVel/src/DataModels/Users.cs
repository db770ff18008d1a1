/*
 * Maps a user record keyed by an int code, with optional links to a Personas and an Operarios
 * record and collections of the records that point back at the user. The class is partial, so
 * other partial declarations of Users can add members to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Users
/// </summary>
public partial class Users
{
    [Key]
    public int Codigo { get; set; }

    [StringLength(30)]
    public string? Username { get; set; }

    /// <summary>
    /// Unicode(false) maps this column to a non-Unicode string type, unlike the other strings in
    /// this class.
    /// </summary>
    [StringLength(30)]
    [Unicode(false)]
    public string? Usuario_beldedex { get; set; }

    [StringLength(15)]
    public string? Fk_persona { get; set; }

    [StringLength(10)]
    public string? Fk_operario { get; set; }

    [StringLength(100)]
    public string? Email { get; set; }

    /// <summary>
    /// Both foreign keys are nullable, so a user can exist with neither an operario nor a persona.
    /// </summary>
    [ForeignKey("Fk_operario")]
    [InverseProperty("Users")]
    public virtual Operarios? Fk_operarioNavigation { get; set; }

    [ForeignKey("Fk_persona")]
    [InverseProperty("Users")]
    public virtual Personas? Fk_personaNavigation { get; set; }

    [InverseProperty("Fk_usuarioNavigation")]
    public virtual ICollection<CRM_Oportunidades> CRM_Oportunidades { get; set; } = new List<CRM_Oportunidades>();

    [InverseProperty("Fk_usuarioNavigation")]
    public virtual ICollection<CRM_Oportunidades_Historial> CRM_Oportunidades_Historial { get; set; } = new List<CRM_Oportunidades_Historial>();

    [InverseProperty("Fk_usuarioNavigation")]
    public virtual ICollection<CRM_Oportunidades_Ofertas> CRM_Oportunidades_Ofertas { get; set; } = new List<CRM_Oportunidades_Ofertas>();

    /// <summary>
    /// Incidencia references Users twice, through Fk_usuarioNavigation and Fk_usuario2Navigation,
    /// and these two collections keep those relationships distinct.
    /// </summary>
    [InverseProperty("Fk_usuario2Navigation")]
    public virtual ICollection<Incidencia> IncidenciaFk_usuario2Navigation { get; set; } = new List<Incidencia>();

    [InverseProperty("Fk_usuarioNavigation")]
    public virtual ICollection<Incidencia> IncidenciaFk_usuarioNavigation { get; set; } = new List<Incidencia>();

    [InverseProperty("Fk_usuarioNavigation")]
    public virtual ICollection<Lotes_analisis> Lotes_analisis { get; set; } = new List<Lotes_analisis>();

    [InverseProperty("Fk_usuarioNavigation")]
    public virtual ICollection<Lotes_tratamientos> Lotes_tratamientos { get; set; } = new List<Lotes_tratamientos>();

    /// <summary>
    /// This collection follows Parametros.Fk_user_incidencia_mailingNavigation by name, so renaming
    /// that property means updating the string here.
    /// </summary>
    [InverseProperty("Fk_user_incidencia_mailingNavigation")]
    public virtual ICollection<Parametros> Parametros { get; set; } = new List<Parametros>();

    [InverseProperty("Fk_userNavigation")]
    public virtual ICollection<Procesos_tiquets> Procesos_tiquets { get; set; } = new List<Procesos_tiquets>();
}
