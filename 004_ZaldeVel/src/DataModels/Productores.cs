/*
 * Links a Fincas row to a Personas row for a given Tipo_seccion. It stores a Particion figure, an
 * optional Regimen_tenencia, a Declarante flag and an optional representative, also from Personas.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// The key is all three columns in this order. [PrimaryKey] is needed because EF Core does not
/// build a composite key from several [Key] attributes alone. A repeated farm, section type and
/// person triple is rejected.
/// </summary>
[PrimaryKey("Id_finca", "Tipo_seccion", "Fk_persona")]
public class Productores
{
    [Key]
    public int Id_finca { get; set; }

    [Key]
    [StringLength(2)]
    public string Tipo_seccion { get; set; } = null!;

    [Key]
    [StringLength(15)]
    public string Fk_persona { get; set; } = null!;

    /// <summary>
    /// decimal(5, 2) caps Particion at 999.99.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal Particion { get; set; }

    public byte? Regimen_tenencia { get; set; }

    public bool Declarante { get; set; }

    [StringLength(15)]
    public string? Fk_representante { get; set; }

    [ForeignKey("Fk_persona")]
    [InverseProperty("ProductoresFk_personaNavigation")]
    public virtual Personas Fk_personaNavigation { get; set; } = null!;

    [ForeignKey("Fk_representante")]
    [InverseProperty("ProductoresFk_representanteNavigation")]
    public virtual Personas? Fk_representanteNavigation { get; set; }

    [ForeignKey("Id_finca")]
    [InverseProperty("Productores")]
    public virtual Fincas Id_fincaNavigation { get; set; } = null!;
}
