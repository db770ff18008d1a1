/*
 * Holds a flat, read-only row that EF Core fills from query results. It carries Serie, Numero, Id
 * and Numero_linia together with party, product, lot, quantity and price columns. There is no
 * logic, and the short codes Tipus_accio and Tipus_document are plain non-Unicode strings whose
 * values are not constrained here.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

[Keyless]
public class V_AnaWin_Fitosanitaris
{
    [StringLength(4)]
    public string Serie { get; set; }

    public long Numero { get; set; }

    public Guid Id { get; set; }

    /// <summary>
    /// StringLength(1) with Unicode(false) maps a single non-Unicode character, but the property is
    /// still a string, so empty or null values remain possible.
    /// </summary>
    [StringLength(1)]
    [Unicode(false)]
    public string Tipus_accio { get; set; }

    [StringLength(2)]
    [Unicode(false)]
    public string Tipus_document { get; set; }

    public short Numero_linia { get; set; }

    [StringLength(20)]
    public string CIF { get; set; }

    [StringLength(200)]
    public string Nom { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Data_moviment { get; set; }

    public short? Categoria { get; set; }

    [StringLength(22)]
    public string Codi_producte { get; set; }

    [StringLength(100)]
    public string Nom_producte { get; set; }

    [StringLength(15)]
    public string Codi_registre { get; set; }

    [StringLength(20)]
    public string Lote { get; set; }

    /// <summary>
    /// Unitats keeps six decimals and Pes_vol_unitari four (up to 99999999.9999); nothing here
    /// multiplies them.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Unitats { get; set; }

    [StringLength(10)]
    public string Unitat_metrica { get; set; }

    [Column(TypeName = "decimal(12, 4)")]
    public decimal? Pes_vol_unitari { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? preu_unitat { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? preu_unitat_iva { get; set; }

    /// <summary>
    /// Nitrogen is decimal(5, 2), so it ranges up to 999.99.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Nitrogen { get; set; }
}
