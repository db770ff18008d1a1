/*
 * Maps one forecast line of a Previsiones_versiones row for Entity Framework Core. The line
 * carries optional links to Articulos, Personas, Centros, Asientos_cuentas_contables, Secciones,
 * Fincas and Previsiones_plantillas_estacionalidad, plus Cantidad, Precio and Importe. Its monthly
 * rows (Previsiones_versiones_periodos) and its reparto rows (Previsiones_versiones_repartos)
 * point back to it by Id. EF Core turns the class-level [Index] attributes into database indexes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Column order matters: this index serves filters on Fk_version alone or on Fk_version plus
/// Fk_articulo, but not on Fk_articulo by itself.
/// </summary>
[Index("Fk_version", "Fk_articulo", "Fk_centro", Name = "IX_Prev_lineas_version_articulo")]
[Index("Fk_version", "Bloqueo", Name = "IX_Prev_lineas_version_bloqueo")]
[Index("Fk_version", "Clave_dimensiones", Name = "UQ_Previsiones_versiones_lineas_dim", IsUnique = true)]
public class Previsiones_versiones_lineas
{
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// Non-nullable, so every line must reference an existing version.
    /// </summary>
    public Guid Fk_version { get; set; }

    public int Orden { get; set; }

    [StringLength(200)]
    public string? Descripcion { get; set; }

    [StringLength(22)]
    public string? Fk_articulo { get; set; }

    [StringLength(15)]
    public string? Fk_persona { get; set; }

    public int? Fk_centro { get; set; }

    [StringLength(12)]
    public string? Fk_cuenta_contable { get; set; }

    public int? Fk_seccion { get; set; }

    [StringLength(15)]
    public string? Fk_representante { get; set; }

    [StringLength(22)]
    public string? Fk_articulo_agrupacion { get; set; }

    public int? Fk_finca { get; set; }

    public int? Añada { get; set; }

    /// <summary>
    /// decimal(20, 6) keeps six decimals and up to 14 integer digits. For example,
    /// 12345678901234.123456 fits. Nothing here computes Importe from Cantidad and Precio.
    /// </summary>
    [Column(TypeName = "decimal(20, 6)")]
    public decimal? Cantidad { get; set; }

    [Column(TypeName = "decimal(20, 6)")]
    public decimal? Precio { get; set; }

    [Column(TypeName = "decimal(20, 6)")]
    public decimal? Importe { get; set; }

    public byte? Patron_periodificacion { get; set; }

    public short? Fk_plantilla_estacionalidad { get; set; }

    [StringLength(1000)]
    public string? Observaciones { get; set; }

    [StringLength(30)]
    public string? Usuario_modificacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }

    public byte[]? Bloqueo { get; set; }

    [StringLength(134)]
    public string? Clave_dimensiones { get; set; }

    /// <summary>
    /// Articulos and Personas are each referenced twice, so every navigation names its own inverse
    /// collection. Without that, EF Core cannot tell which relationship is which.
    /// </summary>
    [ForeignKey("Fk_articulo")]
    [InverseProperty("Previsiones_versiones_lineasFk_articuloNavigation")]
    public virtual Articulos? Fk_articuloNavigation { get; set; }

    [ForeignKey("Fk_articulo_agrupacion")]
    [InverseProperty("Previsiones_versiones_lineasFk_articulo_agrupacionNavigation")]
    public virtual Articulos? Fk_articulo_agrupacionNavigation { get; set; }

    [ForeignKey("Fk_centro")]
    [InverseProperty("Previsiones_versiones_lineas")]
    public virtual Centros? Fk_centroNavigation { get; set; }

    [ForeignKey("Fk_cuenta_contable")]
    [InverseProperty("Previsiones_versiones_lineas")]
    public virtual Asientos_cuentas_contables? Fk_cuenta_contableNavigation { get; set; }

    [ForeignKey("Fk_finca")]
    [InverseProperty("Previsiones_versiones_lineas")]
    public virtual Fincas? Fk_fincaNavigation { get; set; }

    [ForeignKey("Fk_persona")]
    [InverseProperty("Previsiones_versiones_lineasFk_personaNavigation")]
    public virtual Personas? Fk_personaNavigation { get; set; }

    [ForeignKey("Fk_plantilla_estacionalidad")]
    [InverseProperty("Previsiones_versiones_lineas")]
    public virtual Previsiones_plantillas_estacionalidad? Fk_plantilla_estacionalidadNavigation { get; set; }

    [ForeignKey("Fk_representante")]
    [InverseProperty("Previsiones_versiones_lineasFk_representanteNavigation")]
    public virtual Personas? Fk_representanteNavigation { get; set; }

    [ForeignKey("Fk_seccion")]
    [InverseProperty("Previsiones_versiones_lineas")]
    public virtual Secciones? Fk_seccionNavigation { get; set; }

    /// <summary>
    /// Required relationship: null! only silences the nullable warning until EF Core sets or loads
    /// the version.
    /// </summary>
    [ForeignKey("Fk_version")]
    [InverseProperty("Previsiones_versiones_lineas")]
    public virtual Previsiones_versiones Fk_versionNavigation { get; set; } = null!;

    /// <summary>
    /// The two inverse names differ in case (Fk_lineaNavigation, fk_lineaNavigation) and must match
    /// those classes exactly.
    /// </summary>
    [InverseProperty("Fk_lineaNavigation")]
    public virtual ICollection<Previsiones_versiones_periodos> Previsiones_versiones_periodos { get; set; } = new List<Previsiones_versiones_periodos>();

    [InverseProperty("fk_lineaNavigation")]
    public virtual ICollection<Previsiones_versiones_repartos> Previsiones_versiones_repartos { get; set; } = new List<Previsiones_versiones_repartos>();
}
