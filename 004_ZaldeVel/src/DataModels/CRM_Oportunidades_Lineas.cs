/*
 * Maps one line of a CRM opportunity to a table through EF Core attributes. Each row belongs to an
 * opportunity through Fk_oportunidad and refers to an article through Fk_articulo, and EF Core
 * fills the two navigation properties from those keys.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Lineas del CRM en BBDD
/// </summary>
public class CRM_Oportunidades_Lineas
{
    [Key]
    public long Id { get; set; }

    public long Fk_oportunidad { get; set; }

    [StringLength(22)]
    public string Fk_articulo { get; set; }

    [StringLength(200)]
    public string Descripcion { get; set; }

    /// <summary>
    /// Quantity, price and amount are nullable, so a line can be stored without them. The column
    /// types keep three, four and two decimals respectively.
    /// </summary>
    [Column(TypeName = "decimal(18, 3)")]
    public decimal? Cantidad { get; set; }

    [Column(TypeName = "decimal(18, 4)")]
    public decimal? Precio_unitario { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? Importe { get; set; }

    [StringLength(500)]
    public string Notas { get; set; }

    public int Orden { get; set; }

    [ForeignKey("Fk_articulo")]
    [InverseProperty("CRM_Oportunidades_Lineas")]
    public virtual Articulos Fk_articuloNavigation { get; set; }

    [ForeignKey("Fk_oportunidad")]
    [InverseProperty("CRM_Oportunidades_Lineas")]
    public virtual CRM_Oportunidades Fk_oportunidadNavigation { get; set; }

}
