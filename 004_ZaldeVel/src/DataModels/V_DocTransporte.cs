/*
 * Keyless EF Core row pairing a Numero with its 8-character Doc_transporte code, dates, creating
 * user, an optional Fk_empresa with its description, and Peso_bruto and Peso_neto; it is only
 * read.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace ZaldeVel.DataModels;

[Keyless]
public partial class V_DocTransporte
{
    public long Numero { get; set; }

    [StringLength(8)]
    [Unicode(false)]
    public string Doc_transporte { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha { get; set; }

    [StringLength(20)]
    public string Usuario_creacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_creacion { get; set; }

    public int? Fk_empresa { get; set; }

    [StringLength(100)]
    public string Desc_empresa { get; set; }

    /// <summary>
    /// Three decimal places within 38 digits of precision; both weights are nullable, so absent
    /// values stay null.
    /// </summary>
    [Column(TypeName = "decimal(38, 3)")]
    public decimal? Peso_bruto { get; set; }

    [Column(TypeName = "decimal(38, 3)")]
    public decimal? Peso_neto { get; set; }

}
