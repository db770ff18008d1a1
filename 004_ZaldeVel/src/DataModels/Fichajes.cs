/*
 * Defines an EF Core entity for rows tied to an Operarios row and a Centros row, with paired
 * fields for two sides: Fecha_entrada and Fecha_salida, their _ofi copies, and _e and _s variants
 * for origin, machine and GPS data. The class-level index orders rows by Fk_operario, then
 * Fk_centro, then Fecha_entrada descending, so for one operator and centre the latest
 * Fecha_entrada comes first in index order. Every date is a nullable datetime column, and the
 * class holds no logic tying the two sides together.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Index("Fk_operario", "Fk_centro", "Fecha_entrada", Name = "IX_Fichajes_Operario_Centro_Fecha", IsDescending = new[] { false, false, true })]
public partial class Fichajes
{
    [Key]
    public Guid id { get; set; }

    [StringLength(10)]
    public string Fk_operario { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_entrada { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_salida { get; set; }

    public bool? Salida_obligada { get; set; }

    public int? Fk_centro { get; set; }

    [StringLength(500)]
    public string Observaciones { get; set; }

    // Incidencia is the only non-nullable bool, so it is always stored; the other flags are
    // nullable, and null is stored as a value distinct from false.
    public bool Incidencia { get; set; }

    public byte? Tipo_incidencia { get; set; }

    public bool? Origen_huella { get; set; }

    [StringLength(5)]
    public string Fk_concepto { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_entrada_ofi { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_salida_ofi { get; set; }

    public bool? Incidencia_historica { get; set; }

    // The creation and modification user and date fields are ordinary nullable columns, and
    // nothing in this class fills them on save.
    [StringLength(50)]
    public string Usuario_creacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_creacion { get; set; }

    [StringLength(50)]
    public string Usuario_modificacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }

    public bool? Supervisado { get; set; }

    public byte? Origen { get; set; }

    [StringLength(15)]
    public string Fk_persona { get; set; }

    public int? Metodo_fichaje { get; set; }

    public byte? Origen_s { get; set; }

    public int? Metodo_fichaje_s { get; set; }

    [StringLength(20)]
    public string Maquina_e { get; set; }

    [StringLength(20)]
    public string Maquina_s { get; set; }

    [StringLength(10)]
    public string Fk_perfil_calculo { get; set; }

    public bool? Cerrado { get; set; }

    public byte? Gps_estado_e { get; set; }

    // decimal(9, 6) has three integer digits and six fractional digits, so values range from
    // -999.999999 to 999.999999; the _e and _s groups each keep a status byte, two coordinates and
    // an int precision.
    [Column(TypeName = "decimal(9, 6)")]
    public decimal? Latitud_e { get; set; }

    [Column(TypeName = "decimal(9, 6)")]
    public decimal? Longitud_e { get; set; }

    public int? Precision_e { get; set; }

    public byte? Gps_estado_s { get; set; }

    [Column(TypeName = "decimal(9, 6)")]
    public decimal? Latitud_s { get; set; }

    [Column(TypeName = "decimal(9, 6)")]
    public decimal? Longitud_s { get; set; }

    public int? Precision_s { get; set; }

    [ForeignKey("Fk_centro")]
    [InverseProperty("Fichajes")]
    public virtual Centros Fk_centroNavigation { get; set; }

    [ForeignKey("Fk_concepto")]
    [InverseProperty("Fichajes")]
    public virtual Conceptos_control_presencia Fk_conceptoNavigation { get; set; }

    [ForeignKey("Fk_operario")]
    [InverseProperty("Fichajes")]
    public virtual Operarios Fk_operarioNavigation { get; set; }

    [ForeignKey("Fk_perfil_calculo")]
    [InverseProperty("Fichajes")]
    public virtual Perfiles_jornadas Fk_perfil_calculoNavigation { get; set; }

    [ForeignKey("Fk_persona")]
    [InverseProperty("Fichajes")]
    public virtual Personas Fk_personaNavigation { get; set; }
}
