/*
 * Keyless EF Core row with Fk_centro and Articulo, the grupo, cliente and forma_pago codes with
 * descriptions, and Serie and Numero. It also holds Cantidad and Cantidad_pendiente, Estoc_minimo,
 * Fecha_prevista_entrega, C_prevista_prod and Cantidad_por_bulto. EF Core only reads it.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace ZaldeVel.DataModels;

[Keyless]
public partial class V_Excel_Produccion
{
    public int Fk_centro { get; set; }

    /// <summary>
    /// This file alone uses string? annotations; Articulo and Codigo_cliente stay non-nullable,
    /// which EF Core treats as required when nullable reference types are enabled.
    /// </summary>
    [StringLength(100)]
    public string? Desc_centro { get; set; }

    public int?Codigo_grupo { get; set; }

    [StringLength(100)]
    public string? Desc_Grupo { get; set; }

    [StringLength(22)]
    public string Articulo { get; set; }

    [StringLength(100)]
    public string? Desc_Articulo { get; set; }

    [StringLength(6)]
    public string? Serie { get; set; }

    public long? Numero { get; set; }

    [StringLength(15)]
    public string Codigo_cliente { get; set; }

    [StringLength(403)]
    public string? Desc_Cliente { get; set; }

    public int? codigo_forma_pago {get;set;}

    [StringLength(100)]
    public string? desc_forma_pago {get;set;}

    [Column(TypeName = "decimal(38, 6)")]
    public decimal? Cantidad_pendiente { get; set; }

    [Column(TypeName = "decimal(38, 6)")]
    public decimal Cantidad { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal Estoc_minimo { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_prevista_entrega { get; set; }

    /// <summary>
    /// C_prevista_prod, Cantidad, Estoc_minimo and Cantidad_por_bulto are non-nullable decimals, so
    /// a NULL from the source makes loading the row throw. decimal(10, 2) caps Cantidad_por_bulto
    /// at 99999999.99.
    /// </summary>
    [Column(TypeName = "decimal(38, 2)")]
    public decimal C_prevista_prod { get; set; }

    [Column(TypeName = "decimal(10, 2)")]
    public decimal Cantidad_por_bulto { get; set; }
}
