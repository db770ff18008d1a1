/*
 * Maps a ticket row keyed by a long Numero. It holds text fields, proposed, due and completion
 * dates, and creation and modification user/date pairs. It also has optional links to Proyecto,
 * Users, Personas, Personas_contactos, Departamentos and Tipo_incidencia. Incidencia rows point
 * back to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Procesos_tiquets
{
    [Key]
    public long Numero { get; set; }

    [StringLength(200)]
    public string? Descripcion { get; set; }

    /// <summary>
    /// Notas, Tags and Valoracion_responsable_it have no StringLength, so no length limit is
    /// declared for them, unlike the other text columns.
    /// </summary>
    public string? Notas { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_propuesta { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_vencimiento { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_completado { get; set; }

    [StringLength(20)]
    public string? Fk_proyecto { get; set; }

    public string? Tags { get; set; }

    public int? Fk_user { get; set; }

    [StringLength(15)]
    public string? Fk_persona { get; set; }

    public int? Fk_contacto { get; set; }

    public byte? Prioridad_proceso { get; set; }

    /// <summary>
    /// decimal(10, 2) holds up to 99999999.99 hours.
    /// </summary>
    [Column(TypeName = "decimal(10, 2)")]
    public decimal? Horas_previstas { get; set; }

    [StringLength(40)]
    public string? Referencia_1 { get; set; }

    public byte? Estado { get; set; }

    public string? Valoracion_responsable_it { get; set; }

    [StringLength(10)]
    public string? Fk_departamento { get; set; }

    [StringLength(4)]
    public string? Fk_tipo_incidencia { get; set; }

    [StringLength(30)]
    public string? Usuario_creacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_creacion { get; set; }

    [StringLength(30)]
    public string? Usuario_modificacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }

    [ForeignKey("Fk_departamento")]
    [InverseProperty("Procesos_tiquets")]
    public virtual Departamentos? Fk_departamentoNavigation { get; set; }

    [ForeignKey("Fk_persona")]
    [InverseProperty("Procesos_tiquets")]
    public virtual Personas? Fk_personaNavigation { get; set; }

    [ForeignKey("Fk_proyecto")]
    [InverseProperty("Procesos_tiquets")]
    public virtual Proyecto? Fk_proyectoNavigation { get; set; }

    [ForeignKey("Fk_tipo_incidencia")]
    [InverseProperty("Procesos_tiquets")]
    public virtual Tipo_incidencia? Fk_tipo_incidenciaNavigation { get; set; }

    [ForeignKey("Fk_user")]
    [InverseProperty("Procesos_tiquets")]
    public virtual Users? Fk_userNavigation { get; set; }

    /// <summary>
    /// Composite foreign key: the string names two properties, so the contact is matched on
    /// Fk_persona together with Fk_contacto. Fk_persona is shared with Fk_personaNavigation, so
    /// changing it moves both relationships.
    /// </summary>
    [ForeignKey("Fk_persona, Fk_contacto")]
    [InverseProperty("Procesos_tiquets")]
    public virtual Personas_contactos? Personas_contactos { get; set; }

    [InverseProperty("Fk_proceso_tiquetNavigation")]
    public virtual ICollection<Incidencia> Incidencia { get; set; } = new List<Incidencia>();
}
