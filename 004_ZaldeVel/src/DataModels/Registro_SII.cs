/*
 * Entity Framework Core entity that logs one SII submission per row: the user, the date, the
 * invoice by type, series and number, and the returned codes, CSV values, error code and response.
 * The named index over type, series and number is not unique, so repeated rows for one invoice are
 * allowed.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Index("Tipo_Factura", "Serie", "Numero", Name = "IX_Registro_SII_Factura")]
public partial class Registro_SII
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(30)]
    public string? Usuario { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? FechaSII { get; set; }

    [StringLength(2)]
    public string? Tipo_Factura { get; set; }

    [StringLength(4)]
    public string? Serie { get; set; }

    public long? Numero { get; set; }

    public short? Tipo_SII { get; set; }

    public short? Respuesta_SII { get; set; }

    [StringLength(50)]
    public string? CSV_SII { get; set; }

    [StringLength(1000)]
    public string? Observaciones { get; set; }

    [StringLength(50)]
    public string? CSV_envio { get; set; }

    /// <summary>
    /// 1-Compras
    /// 2-Ventas
    /// </summary>
    public byte? Tipo_registro { get; set; }

    /// <summary>
    /// ErrorCodeSII
    /// </summary>
    [StringLength(30)]
    public string? Codigo_error { get; set; }

    /// <summary>
    /// No StringLength is set, so the model puts no fixed length limit on the response text.
    /// </summary>
    public string? Respuesta { get; set; }
}
