/*
 * Link between one Expediente and one Personas_direcciones, with both keys required. The row also
 * stores its own copy of address text fields and alta and baja user and date stamps.
 * Expedientes_direcciones_DOs and Expedientes_direcciones_actividades rows hang off each link
 * through the two collections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Expedientes_direcciones
{
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// Both Guid keys are non-nullable, so each link row needs an existing expediente and an
    /// existing address.
    /// </summary>
    public Guid Fk_expediente { get; set; }

    public Guid Fk_direccion { get; set; }

    /// <summary>
    /// The alta user and date are required, while the baja pair below is nullable, so a row can
    /// exist with no baja recorded.
    /// </summary>
    [StringLength(30)]
    public string Usuario_alta { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime Fecha_alta { get; set; }

    [StringLength(30)]
    public string? Usuario_baja { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_baja { get; set; }

    [StringLength(200)]
    public string? Descripcion { get; set; }

    /// <summary>
    /// These text fields live on the link row itself, apart from the Personas_direcciones it points
    /// to.
    /// </summary>
    [StringLength(100)]
    public string? Direccion { get; set; }

    [StringLength(100)]
    public string? Municipio { get; set; }

    [StringLength(10)]
    public string? Codigo_postal { get; set; }

    [StringLength(100)]
    public string? Comarca { get; set; }

    [StringLength(100)]
    public string? Provincia { get; set; }

    [ForeignKey("Fk_direccion")]
    [InverseProperty("Expedientes_direcciones")]
    public virtual Personas_direcciones Fk_direccionNavigation { get; set; }

    [ForeignKey("Fk_expediente")]
    [InverseProperty("Expedientes_direcciones")]
    public virtual Expediente Fk_expedienteNavigation { get; set; }

    [InverseProperty("Fk_Expedientes_direccionesNavigation")]
    public virtual ICollection<Expedientes_direcciones_DOs> Expedientes_direcciones_DOs { get; set; } = new List<Expedientes_direcciones_DOs>();

    [InverseProperty("Fk_Expedientes_direccionesNavigation")]
    public virtual ICollection<Expedientes_direcciones_actividades> Expedientes_direcciones_actividades { get; set; } = new List<Expedientes_direcciones_actividades>();
}
