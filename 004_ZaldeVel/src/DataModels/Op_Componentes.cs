/*
 * Entity Framework Core mapping for one component line of an Op row. It links to an article
 * through Fk_articulo_componente and is the parent of two lot collections, whose rows point back
 * here through Fk_op_componentes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Composite, non-unique index with Fk_op first. A query filtering on Fk_op alone, or on Fk_op plus
/// the article code, can use it.
/// </summary>
[Index("Fk_op", "Fk_articulo_componente", Name = "_dta_index_Op_Componentes_7_78623323__K2_K3_6")]
public class Op_Componentes
{
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// A non-nullable Guid, so every component must belong to an Op row.
    /// </summary>
    public Guid Fk_op { get; set; }

    [StringLength(22)]
    public string Fk_articulo_componente { get; set; }

    /// <summary>
    /// decimal(15, 6) leaves nine integer digits. Cantidad_unitaria uses the same type, while
    /// Cantidad, Cantidad_real and Importe keep only two decimal places.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad_unitaria { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad_real { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Importe { get; set; }

    public byte? Tipo_producto { get; set; }

    public short? Orden { get; set; }

    public bool? Fuera_escandallo { get; set; }

    [ForeignKey("Fk_articulo_componente")]
    [InverseProperty("Op_Componentes")]
    public virtual Articulos Fk_articulo_componenteNavigation { get; set; }

    [ForeignKey("Fk_op")]
    [InverseProperty("Op_Componentes")]
    public virtual Op Fk_opNavigation { get; set; }

    [InverseProperty("Fk_op_componentesNavigation")]
    public virtual ICollection<Op_componentes_lotes> Op_componentes_lotes { get; set; } = new List<Op_componentes_lotes>();

    [InverseProperty("Fk_op_componentesNavigation")]
    public virtual ICollection<Op_componentes_lotes_real> Op_componentes_lotes_real { get; set; } = new List<Op_componentes_lotes_real>();
}
