/*
 * Maps a Hoja_carga_cabecera row for Entity Framework Core, keyed by a Guid Id while an index
 * keeps each Serie and Numero pair unique. Every scalar Fk_ column is paired with a virtual
 * navigation whose ForeignKey attribute names that column and whose InverseProperty names the
 * matching collection on the other entity. Hoja_carga_linea and Alb_venta rows point back through
 * their own navigations and appear here as collections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Because the index is unique, a second row with Serie "A" and Numero 5 is rejected by the
/// database even when its Id differs.
/// </summary>
[Index(nameof(Serie), nameof(Numero), Name = "IX_Hoja_carga_cabecera", IsUnique = true)]
public class Hoja_carga_cabecera
{
    [Key]
    public Guid Id { get; set; }
    /// <summary>
    /// Serie is also the foreign key behind SerieNavigation, so its value has to exist in
    /// Series_hojas_carga once that relationship is enforced.
    /// </summary>
    [StringLength(4)]
    public string Serie { get; set; }
    public long Numero { get; set; }
    /// <summary>
    /// As a non-nullable int it makes the Centros relationship required in EF Core, and an unset
    /// value stays 0.
    /// </summary>
    public int Fk_centro { get; set; }
    /// <summary>
    /// The SQL Server datetime type rounds to steps of about 3 milliseconds and cannot hold dates
    /// before 1753, unlike a .NET DateTime.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora { get; set; }
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_carga { get; set; }
    /// <summary>
    /// Fk_transportista and Fk_destinatario both reference Personas, so their navigations carry
    /// distinct InverseProperty names to keep the two relationships apart.
    /// </summary>
    [StringLength(15)]
    public string Fk_transportista { get; set; }
    [StringLength(40)]
    public string Matricula1 { get; set; }
    [StringLength(40)]
    public string Matricula2 { get; set; }
    public int? Fk_forma_envio { get; set; }
    [StringLength(1000)]
    public string Notas { get; set; }
    [StringLength(1000)]
    public string Notas_internas { get; set; }
    public byte? Estado { get; set; }
    /// <summary>
    /// decimal(15, 6) keeps six fractional and nine integer digits, so the largest value is
    /// 999999999.999999.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Total_palets { get; set; }
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad_total { get; set; }
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Peso_total { get; set; }
    [StringLength(8)]
    public string Fk_portes { get; set; }
    [StringLength(10)]
    public string Fk_incoterm { get; set; }
    /// <summary>
    /// The weight columns use decimal(15, 3), leaving twelve integer digits and three decimals,
    /// e.g. 123456789012.345.
    /// </summary>
    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Peso_bruto { get; set; }
    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Peso_neto { get; set; }
    public int? Prioridad { get; set; }
    /// <summary>
    /// Nullable flags such as this one have three states, so reading code has to handle null apart
    /// from false.
    /// </summary>
    public bool? Impreso { get; set; }
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora_carga_fin { get; set; }
    [StringLength(20)]
    public string Usuario_fin { get; set; }
    [StringLength(20)]
    public string Emcs_aduana { get; set; }
    [StringLength(100)]
    public string Emcs_precintos { get; set; }
    [StringLength(2)]
    public string Pais_emcs { get; set; }
    [StringLength(15)]
    public string Fk_destinatario { get; set; }
    public Guid? Fk_direccion_destinatario { get; set; }
    [StringLength(30)]
    public string Usuario_creacion { get; set; }
    [StringLength(30)]
    public string Usuario_modificacion { get; set; }
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_creacion { get; set; }
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }
    public byte? Estado_control_carga { get; set; }
    [StringLength(1000)]
    public string Notas_para_albaran { get; set; }
    public int? Total_pales { get; set; }
    [StringLength(10)]
    public string Fk_perfil_jornada { get; set; }
    public bool? Servicio_repartidor { get; set; }
    /// <summary>
    /// Collections start as empty lists, so a newly built header can take Add calls without a null
    /// check.
    /// </summary>
    [InverseProperty("Fk_hoja_carga_cabeceraNavigation")]
    public virtual ICollection<Alb_venta> Alb_venta { get; set; } = new List<Alb_venta>();
    [ForeignKey("Fk_centro")]
    [InverseProperty("Hoja_carga_cabecera")]
    public virtual Centros Fk_centroNavigation { get; set; }
    [ForeignKey("Fk_destinatario")]
    [InverseProperty("Hoja_carga_cabeceraFk_destinatarioNavigation")]
    public virtual Personas Fk_destinatarioNavigation { get; set; }
    [ForeignKey("Fk_direccion_destinatario")]
    [InverseProperty("Hoja_carga_cabecera")]
    public virtual Personas_direcciones Fk_direccion_destinatarioNavigation { get; set; }
    [ForeignKey("Fk_forma_envio")]
    [InverseProperty("Hoja_carga_cabecera")]
    public virtual Formas_envio Fk_forma_envioNavigation { get; set; }
    [ForeignKey("Fk_incoterm")]
    [InverseProperty("Hoja_carga_cabecera")]
    public virtual Incoterm Fk_incotermNavigation { get; set; }
    [ForeignKey("Fk_perfil_jornada")]
    [InverseProperty("Hoja_carga_cabecera")]
    public virtual Perfiles_jornadas Fk_perfil_jornadaNavigation { get; set; }
    [ForeignKey("Fk_portes")]
    [InverseProperty("Hoja_carga_cabecera")]
    public virtual Portes Fk_portesNavigation { get; set; }
    [ForeignKey("Fk_transportista")]
    [InverseProperty("Hoja_carga_cabeceraFk_transportistaNavigation")]
    public virtual Personas Fk_transportistaNavigation { get; set; }
    /// <summary>
    /// Lines join through their Guid Fk_cabecera, not through the Serie and Numero values they also
    /// store.
    /// </summary>
    [InverseProperty("Fk_cabeceraNavigation")]
    public virtual ICollection<Hoja_carga_linea> Hoja_carga_linea { get; set; } = new List<Hoja_carga_linea>();
    [ForeignKey("Serie")]
    [InverseProperty("Hoja_carga_cabecera")]
    public virtual Series_hojas_carga SerieNavigation { get; set; }
}
