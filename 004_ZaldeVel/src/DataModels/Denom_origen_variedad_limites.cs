/*
 * Entity Framework Core entity holding limits for one Denom_origen row and one
 * Denom_origen_variedad row: Quilos_hectarea, Grado_minimo, Factor_correcion and an optional link
 * to Campañas.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

[Index("Fk_denom_origen", "Fk_denom_origen_variedad", Name = "IX_Denom_origen_variedad_limites", IsUnique = true)]
public partial class Denom_origen_variedad_limites
{
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// With Fk_denom_origen_variedad this forms the unique index, which leaves out Fk_campanya. A
    /// second row for the same pair therefore fails on insert even when its campaign differs.
    /// </summary>
    public short Fk_denom_origen { get; set; }

    [StringLength(10)]
    public string Fk_denom_origen_variedad { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Quilos_hectarea { get; set; }

    public int? Fk_campanya { get; set; }

    /// <summary>
    /// decimal(5, 2) tops out at 999.99, a much narrower range than the decimal(15, 2)
    /// Quilos_hectarea.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Grado_minimo { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Factor_correcion { get; set; }

    [ForeignKey("Fk_campanya")]
    [InverseProperty("Denom_origen_variedad_limites")]
    public virtual Campañas Fk_campanyaNavigation { get; set; }

    [ForeignKey("Fk_denom_origen")]
    [InverseProperty("Denom_origen_variedad_limites")]
    public virtual Denom_origen Fk_denom_origenNavigation { get; set; }

    [ForeignKey("Fk_denom_origen_variedad")]
    [InverseProperty("Denom_origen_variedad_limites")]
    public virtual Denom_origen_variedad Fk_denom_origen_variedadNavigation { get; set; }
}
