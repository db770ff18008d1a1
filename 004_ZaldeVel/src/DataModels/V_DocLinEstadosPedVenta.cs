/*
 * Read-only EF Core row for a document line. Beyond the fields of the other line-state rows here,
 * it adds Fecha_hora, Bultos, Importe_* totals, Cantidad_cargada and Cantidad_pendiente_cargar.
 * Being [Keyless], it is queried but never tracked, inserted or updated.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace ZaldeVel.DataModels;

[Keyless]
public partial class V_DocLinEstadosPedVenta
{
    public int Fk_centro { get; set; }

    [StringLength(2)]
    [Unicode(false)]
    public string Tipo_doc { get; set; }

    public Guid Id { get; set; }

    [StringLength(6)]
    public string Serie { get; set; }

    /// <summary>
    /// Column(TypeName = "datetime") pins the SQL type to datetime instead of the datetime2 that EF
    /// Core uses by default for DateTime on SQL Server.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora { get; set; }

    public long Numero { get; set; }

    public short Linea { get; set; }

    [StringLength(22)]
    public string Fk_articulo { get; set; }

    [StringLength(200)]
    public string Articulo_descripcion { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Bultos { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal Cantidad { get; set; }

    /// <summary>
    /// Unlike the other line-state rows, Cantidad_asociada and Cantidad_pendiente are non-nullable
    /// here, so a NULL in either column makes materialization throw.
    /// </summary>
    [Column(TypeName = "decimal(38, 6)")]
    public decimal Cantidad_asociada { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal Cantidad_anulada { get; set; }

    [Column(TypeName = "decimal(38, 6)")]
    public decimal Cantidad_pendiente { get; set; }

    [Column(TypeName = "decimal(38, 6)")]
    public decimal Cantidad_cargada { get; set; }

    /// <summary>
    /// Two decimal places within 15 digits total, so the largest value held is 9999999999999.99.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Importe_total_linea { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Importe_total_pendiente { get; set; }

    public int Pendiente { get; set; }

    public int AsociadoTotal { get; set; }

    public int AsociadoParcial { get; set; }

    public int AnuladoTotal { get; set; }

    public int AsociadoAnuladoTotal { get; set; }

    public int PendienteAnuladoParte { get; set; }

    [Column(TypeName = "decimal(38, 6)")]
    public decimal? Cantidad_pendiente_cargar { get; set; }
}
