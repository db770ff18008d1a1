/*
 * Maps one CRM opportunity row with data-annotation attributes. It holds scalar columns with their
 * SQL types and lengths, reference navigations bound to the Fk_ columns, and collections of child
 * rows that point back through their Fk_oportunidadNavigation. Of the integer foreign keys only
 * Fk_etapa is non-nullable, so stage is the one integer relationship that must be set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// CRM opportunity: a possible sale to a person or contact that moves through the stages of a
/// pipeline, with its amounts, dates, origin and, when lost, the reason it was discarded. The
/// columns are those V_OportunidadesDescripciones reads from this table.
/// </summary>
public class CRM_Oportunidades
{
    /// <summary>
    /// CRM_Oportunidades_Historial.Fk_oportunidad is a long to match this key.
    /// </summary>
    [Key]
    public long Id { get; set; }

    [StringLength(200)]
    public string Titulo { get; set; }

    [StringLength(15)]
    public string Fk_persona { get; set; }

    public int? Fk_contacto { get; set; }

    /// <summary>
    /// Non-nullable, so an opportunity cannot be saved without a stage that exists in
    /// CRM_Pipelines_Etapas.
    /// </summary>
    public int Fk_etapa { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? Importe { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? Importe_ponderado { get; set; }

    [Column(TypeName = "decimal(18, 3)")]
    public decimal? Cantidad { get; set; }

    /// <summary>
    /// Non-nullable datetime. An unset value is DateTime.MinValue, which lies below the range of
    /// SQL Server's datetime type, so the insert fails unless this property is set.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime Fecha_creacion { get; set; }

    /// <summary>
    /// A date column drops the time of day, whereas Fecha_creacion and Fecha_modificacion keep it.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? Fecha_cierre_estimada { get; set; }

    [Column(TypeName = "date")]
    public DateTime? Fecha_cierre_real { get; set; }

    public int? Fk_motivo_descarte { get; set; }

    [StringLength(500)]
    public string Observaciones_descarte { get; set; }

    public int? Fk_usuario { get; set; }

    [StringLength(15)]
    public string Fk_representante { get; set; }

    public int Posicion { get; set; }

    /// <summary>
    /// Has no length attribute, so on SQL Server the column maps as nvarchar(max).
    /// </summary>
    public string Notas { get; set; }

    public int? Fk_origen { get; set; }

    public int? Fk_detalle_origen { get; set; }

    public byte? Prioridad { get; set; }

    /// <summary>
    /// A plain bool column; setting it leaves the row in place, unlike removing the entity.
    /// </summary>
    public bool Eliminada { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }

    [StringLength(50)]
    public string Usuario_modificacion { get; set; }

    /// <summary>
    /// Fk_persona and Fk_representante both point at Personas, so each needs its own
    /// InverseProperty name. Without those names EF could not pair each key with its Personas
    /// collection.
    /// </summary>
    [ForeignKey("Fk_persona")]
    [InverseProperty("CRM_OportunidadesFk_personaNavigation")]
    public virtual Personas Fk_personaNavigation { get; set; }

    [ForeignKey("Fk_representante")]
    [InverseProperty("CRM_OportunidadesFk_representanteNavigation")]
    public virtual Personas Fk_representanteNavigation { get; set; }

    [ForeignKey("Fk_contacto")]
    [InverseProperty("CRM_Oportunidades")]
    public virtual Contacto Fk_contactoNavigation { get; set; }

    [ForeignKey("Fk_etapa")]
    [InverseProperty("CRM_Oportunidades")]
    public virtual CRM_Pipelines_Etapas Fk_etapaNavigation { get; set; }

    [ForeignKey("Fk_usuario")]
    [InverseProperty("CRM_Oportunidades")]
    public virtual Users Fk_usuarioNavigation { get; set; }

    [ForeignKey("Fk_motivo_descarte")]
    [InverseProperty("CRM_Oportunidades")]
    public virtual CRM_Motivos_Descarte Fk_motivo_descarteNavigation { get; set; }

    [ForeignKey("Fk_origen")]
    [InverseProperty("CRM_Oportunidades")]
    public virtual CRM_Origenes Fk_origenNavigation { get; set; }

    [ForeignKey("Fk_detalle_origen")]
    [InverseProperty("CRM_Oportunidades")]
    public virtual CRM_Origenes_Detalle Fk_detalle_origenNavigation { get; set; }

    [InverseProperty("Fk_oportunidadNavigation")]
    public virtual ICollection<CRM_Oportunidades_Historial> CRM_Oportunidades_Historial { get; set; } = new List<CRM_Oportunidades_Historial>();

    [InverseProperty("Fk_oportunidadNavigation")]
    public virtual ICollection<CRM_Oportunidades_Lineas> CRM_Oportunidades_Lineas { get; set; } = new List<CRM_Oportunidades_Lineas>();

    [InverseProperty("Fk_oportunidadNavigation")]
    public virtual ICollection<CRM_Oportunidades_Ofertas> CRM_Oportunidades_Ofertas { get; set; } = new List<CRM_Oportunidades_Ofertas>();

    [InverseProperty("Fk_oportunidadNavigation")]
    public virtual ICollection<Incidencia> Incidencia { get; set; } = new List<Incidencia>();
}
