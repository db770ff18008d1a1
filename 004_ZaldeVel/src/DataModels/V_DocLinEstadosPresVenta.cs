/*
 * Mirrors V_DocLinEstadosPedCompra property for property, types and column mappings included. As a
 * separate [Keyless] entity it binds to its own source, and EF Core only reads these rows.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace ZaldeVel.DataModels;

[Keyless]
public partial class V_DocLinEstadosPresVenta
{
    public int Fk_centro { get; set; }

    [StringLength(2)]
    [Unicode(false)]
    public string Tipo_doc { get; set; }

    public Guid Id { get; set; }

    [StringLength(6)]
    public string Serie { get; set; }

    public long Numero { get; set; }

    public short Linea { get; set; }

    [StringLength(22)]
    public string Fk_articulo { get; set; }

    [StringLength(200)]
    public string Articulo_descripcion { get; set; }

    /// <summary>
    /// decimal(15, 6) leaves nine integer digits, so Cantidad tops out at 999999999.999999.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal Cantidad { get; set; }

    [Column(TypeName = "decimal(38, 6)")]
    public decimal? Cantidad_asociada { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal Cantidad_anulada { get; set; }

    [Column(TypeName = "decimal(38, 6)")]
    public decimal? Cantidad_pendiente { get; set; }

    /// <summary>
    /// Pendiente and the other five state columns are non-nullable ints, so every row must supply a
    /// value for each.
    /// </summary>
    public int Pendiente { get; set; }

    public int AsociadoTotal { get; set; }

    public int AsociadoParcial { get; set; }

    public int AnuladoTotal { get; set; }

    public int AsociadoAnuladoTotal { get; set; }

    public int PendienteAnuladoParte { get; set; }
}
