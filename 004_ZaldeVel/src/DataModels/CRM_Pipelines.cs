/*
 * Maps a CRM pipeline row, whose stages are linked to it through the stage's Fk_pipeline key.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Tabla de pipelines CRM comercial — embudos de venta
/// </summary>
public class CRM_Pipelines
{
    [Key]
    public int Id { get; set; }

    [StringLength(100)]
    public string Nombre { get; set; }

    [StringLength(500)]
    public string Descripcion { get; set; }

    public bool Es_principal { get; set; }

    public int Orden { get; set; }

    /// <summary>
    /// Seven non-Unicode characters, which fits a hex colour such as #1A2B3C.
    /// </summary>
    [StringLength(7)]
    [Unicode(false)]
    public string Color { get; set; }

    public bool Activo { get; set; }

    /// <summary>
    /// Starts as an empty list, so a new pipeline can take stages at once.
    /// </summary>
    [InverseProperty("Fk_pipelineNavigation")]
    public virtual ICollection<CRM_Pipelines_Etapas> CRM_Pipelines_Etapas { get; set; } = new List<CRM_Pipelines_Etapas>();
}
