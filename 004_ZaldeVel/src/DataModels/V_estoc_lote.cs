/*
 * Keyless EF Core row giving a nullable Cantidad for an Articulo, Almacen, Lote and Centro, with
 * Lote_etiqueta, Añada, Grado, several dates and Km0. EF Core only reads it.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace ZaldeVel.DataModels;

[Keyless]
public partial class V_estoc_lote
{
    [StringLength(22)]
    public string Articulo { get; set; }

    [StringLength(15)]
    public string Almacen { get; set; }

    [StringLength(20)]
    public string Lote { get; set; }

    public int Centro { get; set; }

    [Column(TypeName = "decimal(38, 6)")]
    public decimal? Cantidad { get; set; }

    [StringLength(20)]
    public string Lote_etiqueta { get; set; }

    /// <summary>
    /// A non-ASCII property name is valid C#, and EF Core maps it by convention to a column with
    /// that same name.
    /// </summary>
    public int? Añada { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Grado { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_lote { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_caducidad { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_consumo_preferente { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_ultimo_mov { get; set; }

    /// <summary>
    /// Id here is an 80-character string rather than a Guid, while Id_lote is a separate nullable
    /// Guid.
    /// </summary>
    [StringLength(80)]
    public string Id { get; set; }
    public bool? Km0 { get; set; }
    public Guid? Id_lote { get; set; }
}
