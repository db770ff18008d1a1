/*
 * Maps one Previsiones_versiones row to the database. Each row has a date range, a required
 * Fk_ejercicio, an optional Fk_campaña and seasonality template, a state, a version number, and
 * audit columns. A version can point to another one through Fk_version_origen, which forms a
 * self-referencing hierarchy that can be navigated both up and down. Each version also owns its
 * Previsiones_versiones_lineas rows.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// This unique index allows at most one row for each combination of Tipo, Fk_ejercicio, Id_filtro
/// and Version. For example, a second row with Tipo 1, Fk_ejercicio 7, the same Id_filtro and
/// Version 2 fails on insert.
/// </summary>
[Index("Tipo", "Fk_ejercicio", "Id_filtro", "Version", Name = "UQ_Previsiones_versiones_Version", IsUnique = true)]
public class Previsiones_versiones
{
    [Key]
    public Guid Id { get; set; }

    public byte Tipo { get; set; }

    public byte Clase { get; set; }

    [StringLength(30)]
    public string Id_filtro { get; set; }

    /// <summary>
    /// The date column type stores only the day, so any time of day is dropped on save.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime Fecha_desde { get; set; }

    [Column(TypeName = "date")]
    public DateTime Fecha_hasta { get; set; }

    /// <summary>
    /// Fk_campaña is a nullable int, so a version may have no Campañas row.
    /// </summary>
    public int? Fk_campaña { get; set; }

    public short Fk_ejercicio { get; set; }

    public short Version { get; set; }

    [StringLength(100)]
    public string Nombre { get; set; }

    public byte Estado { get; set; }

    /// <summary>
    /// This is a self-referencing foreign key; when it is null, the version has no origin.
    /// </summary>
    public Guid? Fk_version_origen { get; set; }

    public byte Patron_periodificacion { get; set; }

    public short? Fk_plantilla_estacionalidad { get; set; }

    [StringLength(1000)]
    public string Observaciones { get; set; }

    [StringLength(30)]
    public string Usuario_creacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_creacion { get; set; }

    [StringLength(30)]
    public string Usuario_modificacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }

    public byte[] Bloqueo { get; set; }

    [ForeignKey("Fk_campaña")]
    [InverseProperty("Previsiones_versiones")]
    public virtual Campañas Fk_campañaNavigation { get; set; }

    [ForeignKey("Fk_ejercicio")]
    [InverseProperty("Previsiones_versiones")]
    public virtual Asientos_ejercicio_contable Fk_ejercicioNavigation { get; set; }

    [ForeignKey("Fk_plantilla_estacionalidad")]
    [InverseProperty("Previsiones_versiones")]
    public virtual Previsiones_plantillas_estacionalidad Fk_plantilla_estacionalidadNavigation { get; set; }

    /// <summary>
    /// Fk_version_origenNavigation and InverseFk_version_origenNavigation form the two ends of the
    /// same self-reference: this one points up to the origin, and the collection below lists the
    /// versions derived from this one.
    /// </summary>
    [ForeignKey("Fk_version_origen")]
    [InverseProperty("InverseFk_version_origenNavigation")]
    public virtual Previsiones_versiones Fk_version_origenNavigation { get; set; }

    [InverseProperty("Fk_version_origenNavigation")]
    public virtual ICollection<Previsiones_versiones> InverseFk_version_origenNavigation { get; set; } = new List<Previsiones_versiones>();

    [InverseProperty("Fk_versionNavigation")]
    public virtual ICollection<Previsiones_versiones_lineas> Previsiones_versiones_lineas { get; set; } = new List<Previsiones_versiones_lineas>();
}
