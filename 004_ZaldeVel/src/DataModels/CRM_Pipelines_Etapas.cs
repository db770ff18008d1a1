/*
 * Maps one stage of a CRM pipeline. Opportunities point to their current stage through
 * Fk_etapaNavigation, and history rows point to stages twice, once as the previous stage and once
 * as the new one.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Etapas de los pipelines CRM comercial
/// </summary>
public class CRM_Pipelines_Etapas
{
    [Key]
    public int Id { get; set; }

    public int Fk_pipeline { get; set; }

    [StringLength(100)]
    public string Nombre { get; set; }

    public int Orden { get; set; }

    /// <summary>
    /// A plain int with no range checked in this class.
    /// </summary>
    public int Probabilidad { get; set; }

    [StringLength(7)]
    [Unicode(false)]
    public string Color { get; set; }

    public bool Es_final { get; set; }

    /// <summary>
    /// Es_ganada is kept apart from Es_final, so a final stage can be marked as won or not.
    /// </summary>
    public bool Es_ganada { get; set; }

    public bool Activo { get; set; }

    [ForeignKey("Fk_pipeline")]
    [InverseProperty("CRM_Pipelines_Etapas")]
    public virtual CRM_Pipelines Fk_pipelineNavigation { get; set; }

    [InverseProperty("Fk_etapaNavigation")]
    public virtual ICollection<CRM_Oportunidades> CRM_Oportunidades { get; set; } = new List<CRM_Oportunidades>();

    /// <summary>
    /// Two history foreign keys target this table, so each collection names its own inverse
    /// navigation. Without that, EF Core could not tell which collection goes with which key.
    /// </summary>
    [InverseProperty("Fk_etapa_anteriorNavigation")]
    public virtual ICollection<CRM_Oportunidades_Historial> CRM_Oportunidades_HistorialFk_etapa_anteriorNavigation { get; set; } = new List<CRM_Oportunidades_Historial>();

    [InverseProperty("Fk_etapa_nuevaNavigation")]
    public virtual ICollection<CRM_Oportunidades_Historial> CRM_Oportunidades_HistorialFk_etapa_nuevaNavigation { get; set; } = new List<CRM_Oportunidades_Historial>();
}
