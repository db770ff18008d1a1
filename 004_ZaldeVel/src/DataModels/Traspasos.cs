/*
 * Maps Traspasos rows keyed by a Guid. Each row must point at two Centros rows through
 * Fk_centro_origen and Fk_centro_destino, may point at a Series_traspasos row and a Personas row,
 * and holds the Traspasos_lineas rows that refer to it. The other columns are scalars: a Numero,
 * datetime stamps, user names, weights and text fields.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace ZaldeVel.DataModels;

public class Traspasos
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(4)]
    public string? Fk_serie { get; set; }

    public long Numero { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_salida { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_llegada { get; set; }

    [StringLength(1000)]
    public string? Observaciones { get; set; }

    /// <summary>
    /// Because these int keys are non-nullable, EF Core treats both Centros relationships as
    /// required.
    /// </summary>
    public int Fk_centro_origen { get; set; }

    public int Fk_centro_destino { get; set; }

    public byte Estado { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_interna_envio { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_interna_recepcion { get; set; }

    [StringLength(30)]
    public string? Usuario_envio { get; set; }

    [StringLength(30)]
    public string? Usuario_recepcion { get; set; }

    /// <summary>
    /// decimal(15, 3) allows 12 integer digits and 3 decimals.
    /// </summary>
    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Peso_bruto { get; set; }

    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Peso_neto { get; set; }

    [StringLength(30)]
    public string? Usuario_creacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_creacion { get; set; }

    [StringLength(30)]
    public string? Numero_EMCS { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_presentacion_EMCS { get; set; }

    [StringLength(40)]
    public string? Matricula1 { get; set; }

    [StringLength(40)]
    public string? Matricula2 { get; set; }

    [StringLength(15)]
    public string? Fk_transportista { get; set; }

    /// <summary>
    /// Both navigations target Centros, and the InverseProperty names keep them apart so each fills
    /// its own collection on Centros. The null! initializer only silences nullable warnings until
    /// EF Core loads the entity.
    /// </summary>
    [ForeignKey("Fk_centro_destino")]
    [InverseProperty("TraspasosFk_centro_destinoNavigation")]
    public virtual Centros Fk_centro_destinoNavigation { get; set; } = null!;

    [ForeignKey("Fk_centro_origen")]
    [InverseProperty("TraspasosFk_centro_origenNavigation")]
    public virtual Centros Fk_centro_origenNavigation { get; set; } = null!;

    [ForeignKey("Fk_serie")]
    [InverseProperty("Traspasos")]
    public virtual Series_traspasos? Fk_serieNavigation { get; set; }

    [ForeignKey("Fk_transportista")]
    [InverseProperty("Traspasos")]
    public virtual Personas? Fk_transportistaNavigation { get; set; }

    [InverseProperty("Fk_traspasoNavigation")]
    public virtual ICollection<Traspasos_lineas> Traspasos_lineas { get; set; } = new List<Traspasos_lineas>();
}
