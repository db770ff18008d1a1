/*
 * Holds one row of a keyless EF Core entity type, which queries return but EF Core never tracks or
 * saves through SaveChanges. Each property maps one column, and the attributes set text lengths
 * and SQL precision.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Keyless]
public partial class V_Fincas_lecturas_contador
{
    public Guid Id_linea { get; set; }

    [StringLength(20)]
    public string Id_finca { get; set; } = null!;

    public int? Fk_finca { get; set; }

    [StringLength(100)]
    public string? Finca_descripcion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora { get; set; }

    [StringLength(4)]
    public string? Serie { get; set; }

    public long Numero { get; set; }

    public short Linea { get; set; }

    [StringLength(15)]
    public string? Codigo_cliente { get; set; }

    [StringLength(200)]
    public string? Nombre_cliente { get; set; }

    [StringLength(22)]
    public string? Fk_articulo { get; set; }

    [StringLength(200)]
    public string? Articulo_descripcion { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad { get; set; }

    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Lectura_anterior { get; set; }

    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Lectura_actual { get; set; }

    /// <summary>
    /// decimal(16, 3) leaves 13 digits before the point, one more than the (15, 3) columns above.
    /// </summary>
    [Column(TypeName = "decimal(16, 3)")]
    public decimal? Diferencia_lecturas { get; set; }

    [StringLength(1000)]
    public string? Observaciones { get; set; }

    public int Fk_centro { get; set; }
}
