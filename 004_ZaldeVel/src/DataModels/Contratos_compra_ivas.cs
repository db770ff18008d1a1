/*
 * Maps rows that hold amounts per Codigo_iva for one Contratos_compra, as an Entity Framework Core
 * entity configured only through attributes. Each row links to its header through the pair Serie
 * and Numero. That pair also has a non-unique index, so all rows of one header can be read
 * together. Each row links to an Ivas row through Codigo_iva.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace ZaldeVel.DataModels;

[Index("Serie", "Numero", Name = "IX_Contratos_compra_ivas_Serie_Numero")]
public partial class Contratos_compra_ivas
{
    [Key] 
    public Guid Id { get; set; }

    [StringLength(4)]
    public string? Serie { get; set; }

    public long Numero { get; set; }

    public short Codigo_iva { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_neto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Imp_dto_pp { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Imp_dto_esp { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_base { get; set; }

    /// <summary>
    /// decimal(5, 2) holds at most 999.99, so a rate of 21 is stored as 21.00. The rate columns
    /// keep fewer digits than the amount columns.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Valor_iva { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_iva { get; set; }

    [Column(TypeName = "decimal(6, 3)")]
    public decimal? Valor_recargo { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_recargo { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Valor_irpf { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_irpf { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_total { get; set; }
    
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_base_irpf { get; set; }

    [ForeignKey("Codigo_iva")]
    [InverseProperty("Contratos_compra_ivas")]
    public virtual Ivas? Codigo_ivaNavigation { get; set; }

    /// <summary>
    /// The two names must match, in order, the key of Contratos_compra that this relationship
    /// targets.
    /// </summary>
    [ForeignKey("Serie, Numero")]
    [InverseProperty("Contratos_compra_ivas")]
    public virtual Contratos_compra? Contratos_compra { get; set; } = null!;
}
