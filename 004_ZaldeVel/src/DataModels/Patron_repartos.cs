using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable
namespace ZaldeVel.DataModels;

/// <summary>
/// Repartos de cuenta contable al hacer un apunte contable de venta/compra.
/// </summary>
public partial class Patron_repartos
{
    /// <summary>
    /// Member names keep their lowercase form, so that they match the mapped names.
    /// </summary>
    [Key]
    public Guid id { get; set; }

    /// <summary>
    /// El identificador del patrón de reparto para reparto directo.
    /// </summary>
    public short fk_Codigo_reparto { get; set; }

    /// <summary>
    /// The amount is required, but Porcentaje may be null. For example, 25.50 percent of 200 gives
    /// 51.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal importe { get; set; }

    /// <summary>
    /// El Id de la línea del apunte que ha producido este reparto.
    /// </summary>
    public Guid fk_linea { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Porcentaje { get; set; }

    [ForeignKey("fk_Codigo_reparto")]
    [InverseProperty("Patron_repartos")]
    public virtual Asientos_codigos_reparto fk_Codigo_repartoNavigation { get; set; }

    [ForeignKey("fk_linea")]
    [InverseProperty("Patron_repartos")]
    public virtual Patron_lineas fk_lineaNavigation { get; set; }
}
