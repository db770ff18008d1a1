/*
 * Maps a second-level origin entry owned by one CRM_Origenes row. Opportunities and contacts refer
 * to it through their Fk_detalle_origenNavigation property.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

public class CRM_Origenes_Detalle
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// Not nullable, so every detail entry must have a parent origin.
    /// </summary>
    public int Fk_origen { get; set; }

    [StringLength(100)]
    public string Nombre { get; set; }

    public int Orden { get; set; }

    public bool Activo { get; set; }

    [ForeignKey("Fk_origen")]
    [InverseProperty("CRM_Origenes_Detalle")]
    public virtual CRM_Origenes Fk_origenNavigation { get; set; }

    /// <summary>
    /// Starts as an empty list, so new instances never hold a null collection here.
    /// </summary>
    [InverseProperty("Fk_detalle_origenNavigation")]
    public virtual ICollection<CRM_Oportunidades> CRM_Oportunidades { get; set; } = new List<CRM_Oportunidades>();

    [InverseProperty("Fk_detalle_origenNavigation")]
    public virtual ICollection<Contacto> Contacto { get; set; } = new List<Contacto>();
}
