/*
 * Maps one stage-change record of an opportunity. The new stage and the opportunity are required
 * and the previous stage is optional, so a record with no earlier stage can still be stored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Stage history of a CRM opportunity: each change of pipeline stage, when and by whom.
/// </summary>
public partial class CRM_Oportunidades_Historial
{
    [Key]
    public long Id { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime Fecha { get; set; }

    public int? Fk_etapa_anterior { get; set; }

    public int Fk_etapa_nueva { get; set; }

    /// <summary>
    /// A long to match CRM_Oportunidades.Id. It is non-nullable, so every record belongs to an
    /// opportunity.
    /// </summary>
    public long Fk_oportunidad { get; set; }

    public int? Fk_usuario { get; set; }

    [StringLength(500)]
    public string Notas { get; set; }

    /// <summary>
    /// Two navigations point to CRM_Pipelines_Etapas, so each names a distinct inverse collection.
    /// Swapping the names would pair the wrong keys.
    /// </summary>
    [ForeignKey(nameof(Fk_etapa_anterior))]
    [InverseProperty("CRM_Oportunidades_HistorialFk_etapa_anteriorNavigation")]
    public virtual CRM_Pipelines_Etapas Fk_etapa_anteriorNavigation { get; set; }

    [ForeignKey(nameof(Fk_etapa_nueva))]
    [InverseProperty("CRM_Oportunidades_HistorialFk_etapa_nuevaNavigation")]
    public virtual CRM_Pipelines_Etapas Fk_etapa_nuevaNavigation { get; set; }

    [ForeignKey(nameof(Fk_oportunidad))]
    [InverseProperty("CRM_Oportunidades_Historial")]
    public virtual CRM_Oportunidades Fk_oportunidadNavigation { get; set; }

    [ForeignKey(nameof(Fk_usuario))]
    [InverseProperty("CRM_Oportunidades_Historial")]
    public virtual Users Fk_usuarioNavigation { get; set; }
}
