/*
 * EF Core line entity that belongs to one Hist_fpte_cab through Fk_campana. It holds a flat record
 * of surface figures, cadastral and location fields, and copies of names and identifications next
 * to their keys. Only Fk_campana is bound to a navigation; the other Fk_ columns are plain values,
 * so the copied texts are stored as given.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Hist_fpte_lin
{
    /// <summary>
    /// This is a non-nullable int, so every line must belong to a Hist_fpte_cab. It is not part of
    /// the key, so one IdAuto cannot repeat across campaigns.
    /// </summary>
    public int Fk_campana { get; set; }

    /// <summary>
    /// The primary key is this string of up to 100 characters, and nothing in this class generates
    /// it, so it must be set before saving.
    /// </summary>
    [Key]
    [StringLength(100)]
    public string IdAuto { get; set; } = null!;

    [StringLength(4)]
    public string? Codigo_provincia { get; set; }

    public int Codigo { get; set; }

    /// <summary>
    /// decimal(16, 4) keeps 12 integer digits and 4 decimals, up to 999,999,999,999.9999.
    /// Dif_catastro_sup_total uses decimal(17, 4), which allows one more integer digit.
    /// </summary>
    [Column(TypeName = "decimal(16, 4)")]
    public decimal? Sup_sumar_facturar { get; set; }

    [Column(TypeName = "decimal(17, 4)")]
    public decimal? Dif_catastro_sup_total { get; set; }

    [Column(TypeName = "decimal(15, 4)")]
    public decimal? Sup_catastro { get; set; }

    [Column(TypeName = "decimal(15, 4)")]
    public decimal? Sup_secano { get; set; }

    [Column(TypeName = "decimal(15, 4)")]
    public decimal? Sup_regadio { get; set; }

    [Column(TypeName = "decimal(16, 4)")]
    public decimal? Sup_total { get; set; }

    /// <summary>
    /// decimal(10, 4) caps these values at 999,999.9999.
    /// </summary>
    [Column(TypeName = "decimal(10, 4)")]
    public decimal? SuperficiePersona { get; set; }

    [Column(TypeName = "decimal(10, 4)")]
    public decimal? SuperficieParcela { get; set; }

    [StringLength(20)]
    public string? Id_finca { get; set; }

    [StringLength(100)]
    public string? Descripcion { get; set; }

    [StringLength(100)]
    public string? Paraje { get; set; }

    /// <summary>
    /// Stored as date, so any time of day is dropped, unlike the datetime audit columns at the end.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? Fecha_baja { get; set; }

    [StringLength(500)]
    public string? Observaciones { get; set; }

    [StringLength(10)]
    public string? Poligono { get; set; }

    [StringLength(10)]
    public string? Parcela { get; set; }

    [StringLength(20)]
    public string? Ref_catastral_urbana { get; set; }

    [StringLength(200)]
    public string? Direccion_sigpac { get; set; }

    public Guid? Codigo_municipio { get; set; }

    [StringLength(10)]
    public string? Codigo_postal { get; set; }

    [StringLength(100)]
    public string? DescMunicipio { get; set; }

    [StringLength(6)]
    public string? Ine { get; set; }

    [StringLength(30)]
    public string? Sigpac { get; set; }

    public int? Id_parcela { get; set; }

    [StringLength(2)]
    public string? Tipo_seccion { get; set; }

    [StringLength(100)]
    public string? Desc_parcela { get; set; }

    /// <summary>
    /// This key is paired with NombreCompleto and IdentificacionPersona below, and changing it does
    /// not update those columns.
    /// </summary>
    [StringLength(15)]
    public string? Fk_persona { get; set; }

    public byte? Regimen_tenencia { get; set; }

    [StringLength(402)]
    public string? NombreCompleto { get; set; }

    [StringLength(20)]
    public string? IdentificacionPersona { get; set; }

    [StringLength(15)]
    public string? Fk_entidad { get; set; }

    [StringLength(402)]
    public string? NombreCompletoEntidad { get; set; }

    [StringLength(20)]
    public string? IdentificacionEntidad { get; set; }

    [StringLength(100)]
    public string? Desc_variedad { get; set; }

    [StringLength(22)]
    public string? Fk_variedad { get; set; }

    /// <summary>
    /// decimal(5, 2) allows values up to 999.99.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Particion { get; set; }

    [StringLength(15)]
    public string? Fk_entidad2 { get; set; }

    [StringLength(402)]
    public string? NombreCompletoEntidad2 { get; set; }

    [StringLength(20)]
    public string? IdentificacionEntidad2 { get; set; }

    public byte? Tipo_agricultura { get; set; }

    public bool? Persona_juridica { get; set; }

    public bool? Declara_DUN { get; set; }

    [StringLength(50)]
    public string? Id_recinto { get; set; }

    public byte? Sexo_codigo { get; set; }

    [StringLength(15)]
    public string? Fk_representante1 { get; set; }

    [StringLength(402)]
    public string? NombreRepresentante { get; set; }

    [StringLength(200)]
    public string? Nombre { get; set; }

    [StringLength(100)]
    public string? Apellido1 { get; set; }

    [StringLength(100)]
    public string? Apellido2 { get; set; }

    [StringLength(5)]
    public string? Codigo_catastral { get; set; }

    public int? Año_plantacion_finca { get; set; }

    public int? Año_plantacion_parcela { get; set; }

    /// <summary>
    /// decimal(15, 6) keeps 9 integer digits and 6 decimals, which is a finer scale than the
    /// four-decimal surface columns.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Diff { get; set; }

    public int? Num_elementos { get; set; }

    public bool? CGS_finca { get; set; }

    public bool? CGS_parcela { get; set; }

    [StringLength(30)]
    public string? Codigo_pv_rvc_finca { get; set; }

    [StringLength(30)]
    public string? Codigo_pv_rvc_parcela { get; set; }

    /// <summary>
    /// Like the other byte? codes, this holds 0 to 255 or null. The meaning of each value is not
    /// defined in this class.
    /// </summary>
    public byte? Estado { get; set; }

    [StringLength(30)]
    public string? Usuario_creacion { get; set; }

    [StringLength(30)]
    public string? Usuario_modificacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_creacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }

    /// <summary>
    /// This required navigation uses null! only to silence the warning. It stays null until EF Core
    /// loads it or the caller sets it, even though Fk_campana always has a value.
    /// </summary>
    [ForeignKey("Fk_campana")]
    [InverseProperty("Hist_fpte_lin")]
    public virtual Hist_fpte_cab Fk_campanaNavigation { get; set; } = null!;
}
