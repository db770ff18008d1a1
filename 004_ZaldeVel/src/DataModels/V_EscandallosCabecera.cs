/*
 * Keyless EF Core row carrying one record per Guid Id. It holds Fk_articulo with
 * DescripcionArticulo, Descripcion, Observaciones and Tipo, several Fk_* codes each paired with a
 * Desc_* text, and revision fields. It also has production settings, from Tiempo_preparacion to
 * the two Pc_margen percentages. EF Core only reads it.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace ZaldeVel.DataModels;

[Keyless]
public partial class V_EscandallosCabecera
{
    [StringLength(100)]
    public string DescripcionArticulo { get; set; }

    public Guid Id { get; set; }

    [StringLength(22)]
    public string Fk_articulo { get; set; }

    [StringLength(200)]
    public string Descripcion { get; set; }

    [StringLength(500)]
    public string Observaciones { get; set; }

    /// <summary>
    /// byte maps to tinyint on SQL Server, so Tipo is limited to 0–255 and is always present.
    /// </summary>
    public byte Tipo { get; set; }

    [StringLength(22)]
    public string Fk_articulo_agrupacion { get; set; }

    [StringLength(100)]
    public string Desc_articulo_agrupacion { get; set; }

    [StringLength(50)]
    public string Desc_do { get; set; }

    [StringLength(50)]
    public string Desc_unidad { get; set; }

    [StringLength(20)]
    public string Fk_ficha_tecnica { get; set; }

    [StringLength(150)]
    public string Desc_ficha_tecnica { get; set; }

    public int? Fk_centro_habitual { get; set; }

    [StringLength(100)]
    public string Desc_centro { get; set; }

    [StringLength(20)]
    public string Num_revision { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_revision { get; set; }

    /// <summary>
    /// The three production counts are nullable ints, so a missing value is null, not 0.
    /// </summary>
    public int? Tiempo_preparacion { get; set; }

    public int? Personas_necesarias { get; set; }

    public int? Unidades_hora { get; set; }

    /// <summary>
    /// decimal(15, 6) allows up to nine integer digits and six decimals, for example
    /// 123456789.123456.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Dato_referencia { get; set; }

    /// <summary>
    /// decimal(5, 2) holds at most 999.99, so each Pc_margen value keeps three integer digits and
    /// two decimals.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Pc_margen_desv_alerta_prod_hora_pers { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Pc_margen_desv_alerta_prod_hora { get; set; }

    [StringLength(10)]
    public string Fk_maquina { get; set; }

    [StringLength(150)]
    public string Desc_maquina { get; set; }

    public int? Fk_seccion { get; set; }

    [StringLength(50)]
    public string Desc_seccion { get; set; }

    public int? Fk_grupo_escandallo { get; set; }

    [StringLength(100)]
    public string Desc_grupo_escandallo { get; set; }
}
