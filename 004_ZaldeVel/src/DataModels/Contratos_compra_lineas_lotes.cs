/*
 * Maps one row of the lotes collection of a Contratos_compra_lineas. The row joins its line
 * through the indexed, nullable fk_Id_linea, and may be tied to an Almacenes row through Almacen.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace ZaldeVel.DataModels;

[Index("fk_Id_linea", Name = "IX_Contratos_compra_lineas_lotes_fk_Id_linea")]
public partial class Contratos_compra_lineas_lotes
{
    [Key] 
    public Guid Id { get; set; }

    public Guid? fk_Id_linea { get; set; }

    [StringLength(15)]
    public string? Almacen { get; set; }

    [StringLength(20)]
    public string? Lote { get; set; }

    [StringLength(20)]
    public string? Lote_etiqueta { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_coste_lote { get; set; }

    /// <summary>
    /// Cantidad is the only non-nullable decimal here, so every row stores a value, and a new row
    /// starts at 0.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal Cantidad { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Pmp { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Pmp_lote { get; set; }

    public int? Añada { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Grado { get; set; }

    /// <summary>
    /// The datetime column type limits these values to SQL Server's datetime range. It also rounds
    /// the time part to steps of about 3 milliseconds.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_caducidad { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_consumo_preferente { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_lote { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Grado_oficial { get; set; }

    [ForeignKey("Almacen")]
    [InverseProperty("Contratos_compra_lineas_lotes")]
    public virtual Almacenes? AlmacenNavigation { get; set; }

    /// <summary>
    /// Without a line, fk_Id_lineaNavigation stays null; EF Core fills it in from fk_Id_linea when
    /// the line is loaded or tracked.
    /// </summary>
    [ForeignKey("fk_Id_linea")]
    [InverseProperty("Contratos_compra_lineas_lotes")]
    public virtual Contratos_compra_lineas? fk_Id_lineaNavigation { get; set; }
}
