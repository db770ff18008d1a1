/*
 * Maps per-section settings for one analysis parameter: required flags, a default value and
 * display or print flags, linked to a section type, an optional section and a required parameter.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Param_analisis_seccion
{
    [StringLength(2)]
    public string Tipo_seccion { get; set; }

    public int Codigo_parametro { get; set; }

    public bool Obligatorio { get; set; }

    public bool Obligatorio_liquidacion { get; set; }

    [StringLength(50)]
    public string Valor_por_defecto { get; set; }

    public bool Ver_en_cosechas { get; set; }

    /// <summary>
    /// These flags are nullable, unlike the ones above, so null is a third state that readers must
    /// map to true or false themselves.
    /// </summary>
    public bool? No_imprimir_en_liquidaciones { get; set; }

    public bool? Ver_en_bascula { get; set; }

    public bool? Obligatorio_en_bascula { get; set; }

    public bool? No_imprimir_en_albaran { get; set; }

    /// <summary>
    /// By EF Core convention an int key is generated by the database on insert, so new rows leave
    /// Id at 0.
    /// </summary>
    [Key]
    public int Id { get; set; }

    public int? Fk_seccion { get; set; }

    [ForeignKey("Codigo_parametro")]
    [InverseProperty("Param_analisis_seccion")]
    public virtual Parametros_analisis Codigo_parametroNavigation { get; set; }

    [ForeignKey("Fk_seccion")]
    [InverseProperty("Param_analisis_seccion")]
    public virtual Secciones Fk_seccionNavigation { get; set; }

    [ForeignKey("Tipo_seccion")]
    [InverseProperty("Param_analisis_seccion")]
    public virtual Tipos_secciones Tipo_seccionNavigation { get; set; }
}
