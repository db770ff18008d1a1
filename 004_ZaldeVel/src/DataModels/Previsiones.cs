/*
 * Maps a Previsiones header to a database row through Entity Framework Core, keyed by Serie and
 * Numero. It links to a Series_previsiones entry, a Centros record and the Personas rows named by
 * Codigo_cliente, Representante1 and Representante2. Alongside these it keeps totals, notes and
 * creation and modification users. Because the key is declared on the class, Id is an ordinary
 * Guid column here, not the key.
 */
#nullable disable
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// PrimaryKey fixes the column order as Serie then Numero, and the Key attributes below name the
/// same two columns.
/// </summary>
[PrimaryKey("Serie", "Numero")]
public class Previsiones
{
    [Key]
    [StringLength(4)]
    public string Serie { get; set; }

    [Key]
    public long Numero { get; set; }

    /// <summary>
    /// The datetime column type stores the SQL Server datetime type, which rounds the time to steps
    /// of about 3.33 milliseconds.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora_real { get; set; }

    [StringLength(15)]
    public string Codigo_cliente { get; set; }

    [StringLength(15)]
    public string Representante1 { get; set; }

    [StringLength(15)]
    public string Representante2 { get; set; }

    public byte[] Bloqueo { get; set; }

    /// <summary>
    /// decimal(20, 6) keeps 14 integer digits, so it can store up to 99,999,999,999,999.999999.
    /// </summary>
    [Column(TypeName = "decimal(20, 6)")]
    public decimal? Total_factura { get; set; }

    public byte Compra_venta { get; set; }

    /// <summary>
    /// Fk_centro is a non-nullable int, so every row must reference a Centros record.
    /// </summary>
    public int Fk_centro { get; set; }

    public Guid Id { get; set; }

    [StringLength(30)]
    public string Usuario_creacion { get; set; }

    [StringLength(30)]
    public string Usuario_modificacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_creacion { get; set; }

    [StringLength(1000)]
    public string Notas_factura { get; set; }

    [StringLength(20)]
    public string Campo_filtro { get; set; }

    /// <summary>
    /// Three navigations target Personas, and InverseProperty pairs each one with its own
    /// collection so EF Core can keep the relationships apart.
    /// </summary>
    [ForeignKey("Codigo_cliente")]
    [InverseProperty("PrevisionesCodigo_clienteNavigation")]
    public virtual Personas Codigo_clienteNavigation { get; set; }

    [ForeignKey("Fk_centro")]
    [InverseProperty("Previsiones")]
    public virtual Centros Fk_centroNavigation { get; set; }

    [ForeignKey("Representante1")]
    [InverseProperty("PrevisionesRepresentante1Navigation")]
    public virtual Personas Representante1Navigation { get; set; }

    [ForeignKey("Representante2")]
    [InverseProperty("PrevisionesRepresentante2Navigation")]
    public virtual Personas Representante2Navigation { get; set; }

    [ForeignKey("Serie")]
    [InverseProperty("Previsiones")]
    public virtual Series_previsiones SerieNavigation { get; set; }
}
