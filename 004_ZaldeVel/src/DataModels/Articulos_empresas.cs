/*
 * Holds per-company accounting codes for an article, one row per article and company through the
 * composite key. Both key columns are non-nullable, so each row points at exactly one Articulos
 * row and one Empresas row, while the three code fields are optional.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

[PrimaryKey("Fk_articulo", "Fk_empresa")]
public class Articulos_empresas
{
    [Key]
    [StringLength(22)]
    public string Fk_articulo { get; set; } = null!;

    [Key]
    public int Fk_empresa { get; set; }

    [StringLength(30)]
    public string? Cuenta_contable_SAP { get; set; }

    [StringLength(12)]
    public string? Cebe_SAP { get; set; }

    [StringLength(20)]
    public string? Ceco_SAP { get; set; }

    [ForeignKey("Fk_articulo")]
    [InverseProperty("Articulos_empresas")]
    public virtual Articulos Fk_articuloNavigation { get; set; } = null!;

    [ForeignKey("Fk_empresa")]
    [InverseProperty("Articulos_empresas")]
    public virtual Empresas Fk_empresaNavigation { get; set; } = null!;
}
