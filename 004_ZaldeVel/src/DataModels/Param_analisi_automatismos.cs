/*
 * Maps one Entity Framework Core row holding optional filters (section, campaign, article, date
 * range), a parameter to search with a decimal range or text option, and a parameter to update
 * with a text value; every foreign key is nullable, so each link is optional.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Param_analisi_automatismos
{
    [Key]
    public Guid Id { get; set; }

    public int? Fk_seccion { get; set; }

    public int? Fk_campaña { get; set; }

    [StringLength(22)]
    public string Fk_articulo { get; set; }

    /// <summary>
    /// Stored as SQL Server datetime, not datetime2, so values before 1753 cannot be saved and
    /// times round to about 3 ms.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_desde { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hasta { get; set; }

    public int? Fk_param_buscar { get; set; }

    /// <summary>
    /// decimal(15, 6) leaves 9 integer digits, so the largest value is 999999999.999999.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Valor_desde { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Valor_hasta { get; set; }

    [StringLength(50)]
    public string Valor_texto_opcion { get; set; }

    public int? Fk_param_actualizar { get; set; }

    [StringLength(50)]
    public string Valor_actualizar { get; set; }

    [ForeignKey("Fk_articulo")]
    [InverseProperty("Param_analisi_automatismos")]
    public virtual Articulos Fk_articuloNavigation { get; set; }

    [ForeignKey("Fk_campaña")]
    [InverseProperty("Param_analisi_automatismos")]
    public virtual Campañas Fk_campañaNavigation { get; set; }

    /// <summary>
    /// Both parameter links target Parametros_analisis; each InverseProperty names its own
    /// collection there so the two foreign keys are kept apart.
    /// </summary>
    [ForeignKey("Fk_param_actualizar")]
    [InverseProperty("Param_analisi_automatismosFk_param_actualizarNavigation")]
    public virtual Parametros_analisis Fk_param_actualizarNavigation { get; set; }

    [ForeignKey("Fk_param_buscar")]
    [InverseProperty("Param_analisi_automatismosFk_param_buscarNavigation")]
    public virtual Parametros_analisis Fk_param_buscarNavigation { get; set; }

    [ForeignKey("Fk_seccion")]
    [InverseProperty("Param_analisi_automatismos")]
    public virtual Secciones Fk_seccionNavigation { get; set; }
}
