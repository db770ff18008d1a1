/*
 * Tracks one generated cyclic-inventory entry for a user and a centre. It links to a configuration
 * row in Inventarios_ciclicos_usuarios through Fk_config and to an inventory header through
 * Fk_inventario. Estado is a byte, and the nullable Fecha_ columns stay null until set.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

/// <summary>
/// The composite index orders by Id_usuario and then Estado. It serves filters on the user alone or
/// on the user plus state, but a filter on Estado alone cannot seek on it.
/// </summary>
[Index("Id_usuario", "Estado", Name = "IX_Inventarios_ciclicos_generados_Usuario_Estado")]
public class Inventarios_ciclicos_generados
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// The nullable Guid is the dependent side of the one-to-one link to Inventario_cabecera. Null
    /// means no header is linked.
    /// </summary>
    public Guid? Fk_inventario { get; set; }

    public int? Fk_config { get; set; }

    [StringLength(30)]
    public string Id_usuario { get; set; }

    public int Fk_centro { get; set; }

    public byte Estado { get; set; }

    [StringLength(30)]
    public string Id_usuario_revisor { get; set; }

    /// <summary>
    /// Fecha_generacion is a required DateTime, so it holds DateTime.MinValue unless it is set
    /// before saving.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime Fecha_generacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_notificado_pendiente { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_completado { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_validacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_anulado { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_notificado_resultado { get; set; }

    [StringLength(500)]
    public string Observaciones_revision { get; set; }

    [ForeignKey("Fk_centro")]
    [InverseProperty("Inventarios_ciclicos_generados")]
    public virtual Centros Fk_centroNavigation { get; set; }

    [ForeignKey("Fk_config")]
    [InverseProperty("Inventarios_ciclicos_generados")]
    public virtual Inventarios_ciclicos_usuarios Fk_configNavigation { get; set; }

    [ForeignKey("Fk_inventario")]
    [InverseProperty("Inventarios_ciclicos_generados")]
    public virtual Inventario_cabecera Fk_inventarioNavigation { get; set; }
}
