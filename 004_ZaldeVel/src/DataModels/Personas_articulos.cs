/*
 * Maps, through EF Core attributes, a person–article link that carries billing data: quantity to
 * bill, price, last billed period, start and end dates and a reference. Each row points to one
 * Personas and one Articulos through the two string key columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Personas_articulos
{
    [StringLength(15)]
    public string Fk_persona { get; set; }

    [StringLength(22)]
    public string Fk_articulo { get; set; }

    [StringLength(30)]
    public string Codigo_externo { get; set; }

    [StringLength(100)]
    public string Descripcion { get; set; }

    /// <summary>
    /// decimal(15, 2) leaves 13 digits before the point and 2 after, so 1234.567 cannot be stored
    /// with its third decimal.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad_facturar { get; set; }

    /// <summary>
    /// The datetime column type has a narrower range and coarser precision than .NET DateTime, so
    /// DateTime.MinValue cannot be saved in these date columns.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Ultimo_periodo_facturado { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_alta { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_baja { get; set; }

    [StringLength(50)]
    public string Referencia { get; set; }

    /// <summary>
    /// The key is a Guid and not the person–article pair, so the same pair may appear in several
    /// rows.
    /// </summary>
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// decimal(15, 6) leaves 9 whole digits and 6 decimals, which is finer than Cantidad_facturar.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio { get; set; }

    [ForeignKey("Fk_articulo")]
    [InverseProperty("Personas_articulos")]
    public virtual Articulos Fk_articuloNavigation { get; set; }

    [ForeignKey("Fk_persona")]
    [InverseProperty("Personas_articulos")]
    public virtual Personas Fk_personaNavigation { get; set; }
}
