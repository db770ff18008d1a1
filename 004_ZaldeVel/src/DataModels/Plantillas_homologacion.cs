/*
 * Header of a homologation template keyed by a 15-character code. Its Plantillas_hom_lineas
 * collection holds the lines that point back to it through Fk_cabecera.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

public partial class Plantillas_homologacion
{
    [Key]
    [StringLength(15)]
    public string Codigo { get; set; } = null!;

    [StringLength(200)]
    public string? Descripcion { get; set; }

    [InverseProperty("Fk_cabeceraNavigation")]
    public virtual ICollection<Plantillas_hom_lineas> Plantillas_hom_lineas { get; set; } = new List<Plantillas_hom_lineas>();
}
