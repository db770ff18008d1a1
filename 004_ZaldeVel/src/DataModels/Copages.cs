/*
 * Maps one Copages header: series and number, state, and the article, lot, store and quantity to
 * process. It also holds the proposed lot, and a creation, proposal, validation and finalization
 * date, each paired with a user name for that step. Fk_centro is non-nullable and Fk_serie is
 * [Required], so both must be set. The header's lines are reached through Copages_lineas, which
 * point back through Fk_cabeceraNavigation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Stock process (copage) header: the series and number, the article, lot and store to process, and who proposed, validated and finished it.
/// </summary>
public partial class Copages
{
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// decimal(16, 2) keeps two decimals and up to 14 integer digits.
    /// </summary>
    [Column(TypeName = "decimal(16, 2)")]
    public decimal? Cantidad_procesar { get; set; }

    public byte? Estado { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_creacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_finalizacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_propuesta { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_validacion { get; set; }

    [StringLength(15)]
    public string Fk_almacen_procesar { get; set; }

    [StringLength(22)]
    public string Fk_articulo_procesar { get; set; }

    public Guid? Fk_calidad { get; set; }

    public int Fk_centro { get; set; }

    [StringLength(10)]
    public string Fk_maquina { get; set; }

    [StringLength(15)]
    public string Fk_persona { get; set; }

    /// <summary>
    /// Fk_serie and Fk_tipo_movimiento are both four-character keys into Series_copages. The two
    /// navigations to it need distinct InverseProperty names so that EF keeps them apart.
    /// </summary>
    [Required]
    [StringLength(4)]
    public string Fk_serie { get; set; }

    [StringLength(4)]
    public string Fk_tipo_movimiento { get; set; }

    [StringLength(20)]
    public string Lote_etiqueta_propuesto { get; set; }

    [StringLength(20)]
    public string Lote_procesar { get; set; }

    [StringLength(20)]
    public string Lote_propuesto { get; set; }

    public long Numero { get; set; }

    [StringLength(20)]
    public string Numero_doc_certificacion { get; set; }

    [StringLength(500)]
    public string Observaciones { get; set; }

    /// <summary>
    /// The users here are stored as names of up to 30 characters, not as keys to Users, so no
    /// relationship links them to a Users row.
    /// </summary>
    [StringLength(30)]
    public string Usuario_creacion { get; set; }

    [StringLength(30)]
    public string Usuario_finalizacion { get; set; }

    [StringLength(30)]
    public string Usuario_propuesta { get; set; }

    [StringLength(30)]
    public string Usuario_validacion { get; set; }

    [ForeignKey(nameof(Fk_almacen_procesar))]
    [InverseProperty("Copages")]
    public virtual Almacenes Fk_almacen_procesarNavigation { get; set; }

    [ForeignKey(nameof(Fk_articulo_procesar))]
    [InverseProperty("Copages")]
    public virtual Articulos Fk_articulo_procesarNavigation { get; set; }

    [ForeignKey(nameof(Fk_calidad))]
    [InverseProperty("Copages")]
    public virtual Calidad Fk_calidadNavigation { get; set; }

    [ForeignKey(nameof(Fk_centro))]
    [InverseProperty("Copages")]
    public virtual Centros Fk_centroNavigation { get; set; }

    [ForeignKey(nameof(Fk_maquina))]
    [InverseProperty("Copages")]
    public virtual Maquinas Fk_maquinaNavigation { get; set; }

    [ForeignKey(nameof(Fk_persona))]
    [InverseProperty("Copages")]
    public virtual Personas Fk_personaNavigation { get; set; }

    [ForeignKey(nameof(Fk_serie))]
    [InverseProperty("CopagesFk_serieNavigation")]
    public virtual Series_copages Fk_serieNavigation { get; set; }

    [ForeignKey(nameof(Fk_tipo_movimiento))]
    [InverseProperty("CopagesFk_tipo_movimientoNavigation")]
    public virtual Series_copages Fk_tipo_movimientoNavigation { get; set; }

    /// <summary>
    /// Initialised to an empty list, so lines can be added to a new header without a null check.
    /// </summary>
    [InverseProperty("Fk_cabeceraNavigation")]
    public virtual ICollection<Copages_lineas> Copages_lineas { get; set; } = new List<Copages_lineas>();
}
