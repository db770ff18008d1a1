using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// This is a catalogue of qualifications given to contacts. Activo hides an entry without breaking the references to it.
/// </summary>
public class CRM_Cualificaciones
{
    [Key]
    public int Id { get; set; }

    [StringLength(100)]
    public string Nombre { get; set; }

    public int Orden { get; set; }

    public bool Activo { get; set; }

    [InverseProperty("Fk_cualificacionNavigation")]
    public virtual ICollection<Contacto> Contacto { get; set; } = new List<Contacto>();
}
