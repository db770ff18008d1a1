/*
 * Maps one line of a Liquidaciones_terceros header. The line links a source document, a centre and
 * a machine to theoretical and real production figures and the resulting premium amounts. Each
 * line has its own Guid key, and the Serie, Numero pair ties it to its header.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;

namespace ZaldeVel.DataModels;

public class Liquidaciones_terceros_lineas
{
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// Serie and Numero are nullable, so the link to the header is optional and a line can be
    /// stored without one; when both are set, the pair must match an existing header key.
    /// </summary>
    [StringLength(4)]
    public string? Serie { get; set; }

    public long? Numero { get; set; }

    public short? Linea { get; set; }

    /// <summary>
    /// SerieTipoDoc, Serie_doc, Numero_doc and Fecha_doc identify a document by value only, because
    /// no navigation or foreign key is declared for them.
    /// </summary>
    [StringLength(3)]
    public string? SerieTipoDoc { get; set; }

    [StringLength(4)]
    public string? Serie_doc { get; set; }

    public long? Numero_doc { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_doc { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad_doc { get; set; }

    public int? Fk_centro { get; set; }

    [StringLength(10)]
    public string? Fk_maquina { get; set; }

    /// <summary>
    /// The measures are stored side by side as teorico and real pairs. The decimal(15, 2) columns
    /// keep two decimals and up to 13 integer digits, for example 1234.56.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Prod_por_hora_teorico { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? PPH_teorico { get; set; }

    public int? Personas_por_turno_teorico { get; set; }

    public int? Personas_por_turno_real { get; set; }

    /// <summary>
    /// The two premium rates keep six decimals, which is more precision than the two-decimal amount
    /// columns that follow.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Prima_prod_personal_directo { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Prima_prod_personasl_indirecto { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad_horas_prod { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Prod_por_hora_real { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? PPH_real { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad_a_primar { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Total_linea { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Importe_prima_directa { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Importe_prima_indirecta { get; set; }

    [ForeignKey("Fk_centro")]
    [InverseProperty("Liquidaciones_terceros_lineas")]
    public virtual Centros? Fk_centroNavigation { get; set; }

    [ForeignKey("Fk_maquina")]
    [InverseProperty("Liquidaciones_terceros_lineas")]
    public virtual Maquinas? Fk_maquinaNavigation { get; set; }

    [ForeignKey("Serie, Numero")]
    [InverseProperty("Liquidaciones_terceros_lineas")]
    public virtual Liquidaciones_terceros Liquidaciones_terceros { get; set; }
}
