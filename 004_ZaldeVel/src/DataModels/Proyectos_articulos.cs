/*
 * Records an article entry on a project with quantity, price, discount, notes, a person and a
 * date. Every foreign key is optional, so a row can exist without a project. Fk_proyecto matches
 * the 20-character Proyecto.Codigo.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Proyectos_articulos
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(20)]
    public string? Fk_proyecto { get; set; }

    [StringLength(22)]
    public string? Fk_articulo { get; set; }

    /// <summary>
    /// Cantidad keeps two decimals but Precio keeps six, for example 2.50 units at 1.234567.
    /// Descuento, at decimal(5, 2), holds up to 999.99, and no total is computed here.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio { get; set; }

    [StringLength(1000)]
    public string? Notas { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Descuento { get; set; }

    [StringLength(15)]
    public string? Fk_persona { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha { get; set; }

    [ForeignKey("Fk_articulo")]
    [InverseProperty("Proyectos_articulos")]
    public virtual Articulos? Fk_articuloNavigation { get; set; }

    [ForeignKey("Fk_persona")]
    [InverseProperty("Proyectos_articulos")]
    public virtual Personas? Fk_personaNavigation { get; set; }

    [ForeignKey("Fk_proyecto")]
    [InverseProperty("Proyectos_articulos")]
    public virtual Proyecto? Fk_proyectoNavigation { get; set; }
}
