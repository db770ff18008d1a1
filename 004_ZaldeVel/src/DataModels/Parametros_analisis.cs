/*
 * Maps the analysis parameter master row that many other tables reference by its int Codigo. It
 * carries display data (description, unit, decimal count, conformity texts) and optional bounds,
 * and links to a group, unit and type through nullable keys. The collections are the inverse ends
 * of those tables' foreign keys; InverseProperty pairs each with a named navigation on the
 * dependent, which is how the two automatism links stay separate.
 */
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Parametros_analisis
{
    [Key]
    public int Codigo { get; set; }

    [StringLength(100)]
    public string Descripcion { get; set; }

    /// <summary>
    /// Unlike Tipo_parametro, Tipo_valor has no navigation here, so it is a plain number with no
    /// foreign key.
    /// </summary>
    public byte Tipo_valor { get; set; }

    [StringLength(500)]
    public string Observaciones { get; set; }

    /// <summary>
    /// Nullable bounds in decimal(15, 6), the same column type as the automatism ranges, so values
    /// copy between them without loss.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Valor_max { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Valor_min { get; set; }

    /// <summary>
    /// Bloqueado is a flag, while Bloqueo below is a byte array that no attribute here marks as a
    /// row version.
    /// </summary>
    public bool Bloqueado { get; set; }

    public byte[] Bloqueo { get; set; }

    public short? Fk_unidad { get; set; }

    public byte? Num_decimales { get; set; }

    [StringLength(200)]
    public string Valor_por_defecto { get; set; }

    /// <summary>
    /// Tipo_parametro and Fk_grupo are nullable and sized to match the keys of Param_analisis_tipos
    /// (byte) and Param_analisis_grupos (10 characters).
    /// </summary>
    public byte? Tipo_parametro { get; set; }

    [StringLength(10)]
    public string Fk_grupo { get; set; }

    [StringLength(500)]
    public string Especificacion { get; set; }

    public bool? Param_fijo_legislacion { get; set; }

    [StringLength(250)]
    public string Texto_no_conformidad { get; set; }

    [StringLength(250)]
    public string Texto_conformidad { get; set; }

    public bool? No_imp_variedad_pri { get; set; }

    [StringLength(200)]
    public string Ref_legislativa { get; set; }

    public int? Visualizacion { get; set; }

    /// <summary>
    /// Each collection starts as an empty list so new parameters can gain children before anything
    /// is loaded.
    /// </summary>
    [InverseProperty("ParametroNavigation")]
    public virtual ICollection<Alb_liq_lin_param> Alb_liq_lin_param { get; set; } = new List<Alb_liq_lin_param>();

    [InverseProperty("Fk_parametroNavigation")]
    public virtual ICollection<Boletines_lin> Boletines_lin { get; set; } = new List<Boletines_lin>();

    [InverseProperty("Fk_parametroNavigation")]
    public virtual ICollection<Boletines_plantillas> Boletines_plantillas { get; set; } = new List<Boletines_plantillas>();

    [InverseProperty("Fk_parametroNavigation")]
    public virtual ICollection<Calidad_lineas> Calidad_lineas { get; set; } = new List<Calidad_lineas>();

    [InverseProperty("Fk_paramNavigation")]
    public virtual ICollection<Denom_origen_param> Denom_origen_param { get; set; } = new List<Denom_origen_param>();

    [ForeignKey("Fk_grupo")]
    [InverseProperty("Parametros_analisis")]
    public virtual Param_analisis_grupos Fk_grupoNavigation { get; set; }

    [ForeignKey("Fk_unidad")]
    [InverseProperty("Parametros_analisis")]
    public virtual Unidades Fk_unidadNavigation { get; set; }

    [InverseProperty("ParametroNavigation")]
    public virtual ICollection<Liquidaciones_lineas_param> Liquidaciones_lineas_param { get; set; } = new List<Liquidaciones_lineas_param>();

    [InverseProperty("Fk_parametroNavigation")]
    public virtual ICollection<Liquidaciones_parametros> Liquidaciones_parametros { get; set; } = new List<Liquidaciones_parametros>();

    [InverseProperty("Fk_parametroNavigation")]
    public virtual ICollection<Lotes_analisis_lineas> Lotes_analisis_lineas { get; set; } = new List<Lotes_analisis_lineas>();

    /// <summary>
    /// Two collections over the same table: this one follows Fk_param_actualizar, the next
    /// Fk_param_buscar; one automatism row can appear in both, for different parameters or the same
    /// one.
    /// </summary>
    [InverseProperty("Fk_param_actualizarNavigation")]
    public virtual ICollection<Param_analisi_automatismos> Param_analisi_automatismosFk_param_actualizarNavigation { get; set; } = new List<Param_analisi_automatismos>();

    [InverseProperty("Fk_param_buscarNavigation")]
    public virtual ICollection<Param_analisi_automatismos> Param_analisi_automatismosFk_param_buscarNavigation { get; set; } = new List<Param_analisi_automatismos>();

    [InverseProperty("Fk_parametroNavigation")]
    public virtual ICollection<Param_analisis_opciones> Param_analisis_opciones { get; set; } = new List<Param_analisis_opciones>();

    /// <summary>
    /// Paired through Codigo_parametroNavigation, since Param_analisis_seccion names its foreign
    /// key Codigo_parametro rather than with an Fk_ prefix.
    /// </summary>
    [InverseProperty("Codigo_parametroNavigation")]
    public virtual ICollection<Param_analisis_seccion> Param_analisis_seccion { get; set; } = new List<Param_analisis_seccion>();

    [ForeignKey("Tipo_parametro")]
    [InverseProperty("Parametros_analisis")]
    public virtual Param_analisis_tipos Tipo_parametroNavigation { get; set; }

    [InverseProperty("Fk_parametroNavigation")]
    public virtual ICollection<Plantillas_calidad_lineas> Plantillas_calidad_lineas { get; set; } = new List<Plantillas_calidad_lineas>();

    [InverseProperty("Fk_parametroNavigation")]
    public virtual ICollection<Plantillas_hom_lineas> Plantillas_hom_lineas { get; set; } = new List<Plantillas_hom_lineas>();
}
