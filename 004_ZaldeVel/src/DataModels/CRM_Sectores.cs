/*
 * Maps a CRM sector catalogue row. Interests, contact-sector rows and person-sector rows each
 * refer to it through their Fk_sectorNavigation property.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

public class CRM_Sectores
{
    [Key]
    public int Id { get; set; }

    [StringLength(100)]
    public string Nombre { get; set; }

    public int Orden { get; set; }

    public bool Activo { get; set; }

    /// <summary>
    /// The three collections start as empty lists, so a new sector can take children before any
    /// query loads them.
    /// </summary>
    [InverseProperty("Fk_sectorNavigation")]
    public virtual ICollection<CRM_Intereses> CRM_Intereses { get; set; } = new List<CRM_Intereses>();

    [InverseProperty("Fk_sectorNavigation")]
    public virtual ICollection<Contacto_Sectores> Contacto_Sectores { get; set; } = new List<Contacto_Sectores>();

    [InverseProperty("Fk_sectorNavigation")]
    public virtual ICollection<Personas_sectores> Personas_sectores { get; set; } = new List<Personas_sectores>();
}
