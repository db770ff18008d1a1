using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// This is a catalogue of interests of contacts, grouped by sector. Activo hides an entry without
/// breaking the references to it.
/// </summary>
public class CRM_Intereses
{
    [Key]
    public int Id { get; set; }

    [StringLength(100)]
    public string Nombre { get; set; }

    public int? Fk_sector { get; set; }

    public int Orden { get; set; }

    public bool Activo { get; set; }

    [ForeignKey("Fk_sector")]
    [InverseProperty("CRM_Intereses")]
    public virtual CRM_Sectores Fk_sectorNavigation { get; set; }

    [InverseProperty("Fk_interesNavigation")]
    public virtual ICollection<Contacto_Intereses> Contacto_Intereses { get; set; } = new List<Contacto_Intereses>();
}
