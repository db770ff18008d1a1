/*
 * Line of a quality template that ties a Parametros_analisis row to an optional range, mandatory
 * flags, a usual value, a group name and a method. Calidad_lineas rows reference it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

public partial class Plantillas_calidad_lineas
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(15)]
    public string? Fk_cabecera { get; set; }

    public int? Fk_parametro { get; set; }

    [StringLength(200)]
    public string? Desc_ampliada { get; set; }

    public bool? Obligatorio { get; set; }

    public byte? Tipo_obligatorio { get; set; }

    /// <summary>
    /// Valor_min and Valor_max use decimal(15, 6): six decimal places and up to nine integer
    /// digits, so the largest value is 999999999.999999. Either one can be null.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Valor_min { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Valor_max { get; set; }

    public int? Orden { get; set; }

    [StringLength(500)]
    public string? Valor_habitual { get; set; }

    [StringLength(200)]
    public string? Nombre_grupo { get; set; }

    [StringLength(200)]
    public string? Metodo { get; set; }

    /// <summary>
    /// Fk_cabecera is a nullable string, so a line can exist without a template header.
    /// </summary>
    [ForeignKey("Fk_cabecera")]
    [InverseProperty("Plantillas_calidad_lineas")]
    public virtual Plantillas_calidad? Fk_cabeceraNavigation { get; set; }

    [ForeignKey("Fk_parametro")]
    [InverseProperty("Plantillas_calidad_lineas")]
    public virtual Parametros_analisis? Fk_parametroNavigation { get; set; }

    [InverseProperty("Fk_id_plantilla_calidad_lineasNavigation")]
    public virtual ICollection<Calidad_lineas> Calidad_lineas { get; set; } = new List<Calidad_lineas>();
}
