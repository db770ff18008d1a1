/*
 * Entity Framework Core entity for one crop entry on a parcel, keyed by a Guid. It belongs to
 * exactly one Fincas_parcelas row through the pair Id_finca and Id_parcela. It links to an article
 * through Article.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.AspNetCore.OData.Query;

namespace ZaldeVel.DataModels;

public class Fincas_cultivos
{
    [Key]
    public Guid Id { get; set; }

    public int Id_finca { get; set; }

    public int Id_parcela { get; set; }

    [StringLength(22)]
    public string Article { get; set; }

    [Column(TypeName = "date")]
    public DateTime? Fecha_plant_desde { get; set; }

    [Column(TypeName = "date")]
    public DateTime? Fecha_plant_hasta { get; set; }

    public short? Semana_desde { get; set; }

    public short? Semana_hasta { get; set; }

    /// <summary>
    /// marco1
    /// </summary>
    public double? Marco_plantacion1 { get; set; }

    /// <summary>
    /// marco2
    /// </summary>
    public double? Marco_plantacion2 { get; set; }

    /// <summary>
    /// nº plantas
    /// </summary>
    public int? Num_elementos { get; set; }

    [StringLength(50)]
    public string Pie { get; set; }

    [StringLength(50)]
    public string Clon { get; set; }

    public bool Ha_anejos { get; set; }

    /// <summary>
    /// decimal(10, 4) is narrower than the farm-level surfaces at decimal(15, 4), allowing at most
    /// 6 integer digits.
    /// </summary>
    [Column(TypeName = "decimal(10, 4)")]
    public decimal? Superficie { get; set; }

    [StringLength(1000)]
    public string Observaciones { get; set; }

    [ForeignKey("Article")]
    [InverseProperty("Fincas_cultivos")]
    public virtual Articulos ArticleNavigation { get; set; }

    /// <summary>
    /// The column order "Id_finca, Id_parcela" must match the composite key order declared on
    /// Fincas_parcelas for this foreign key to resolve.
    /// </summary>
    [ForeignKey("Id_finca, Id_parcela")]
    [InverseProperty("Fincas_cultivos")]
    public virtual Fincas_parcelas Fincas_parcelas { get; set; }
}
