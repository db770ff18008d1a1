/*
 * Maps a CRM origin catalogue row. Opportunities, origin details and contacts each point back to
 * it through their Fk_origenNavigation property.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

public class CRM_Origenes
{
    [Key]
    public int Id { get; set; }

    [StringLength(100)]
    public string Nombre { get; set; }

    public int Orden { get; set; }

    public bool Activo { get; set; }

    /// <summary>
    /// Starts as an empty list, so a new origin can take children before any query loads them.
    /// </summary>
    [InverseProperty("Fk_origenNavigation")]
    public virtual ICollection<CRM_Oportunidades> CRM_Oportunidades { get; set; } = new List<CRM_Oportunidades>();

    [InverseProperty("Fk_origenNavigation")]
    public virtual ICollection<CRM_Origenes_Detalle> CRM_Origenes_Detalle { get; set; } = new List<CRM_Origenes_Detalle>();

    [InverseProperty("Fk_origenNavigation")]
    public virtual ICollection<Contacto> Contacto { get; set; } = new List<Contacto>();
}
