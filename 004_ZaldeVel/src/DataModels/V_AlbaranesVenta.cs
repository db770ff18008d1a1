/*
 * Describes one read-only header-level row that EF Core reads from query results. It carries the
 * Fk_centro, Serie and Numero identity, dates, totals, client and address columns, the
 * Num_firmas_* counters and the Fk_cierre_caja reference. The class only carries values, so any
 * consistency between related columns, such as the three Num_firmas_* counts and Firma_completa,
 * is whatever the source supplies.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

/// <summary>
/// Keyless, so these rows are for reading only and EF Core keeps no tracked copy of them.
/// </summary>
[Keyless]
public class V_AlbaranesVenta
{
    /// <summary>
    /// Fk_centro, Numero and Cantidad_asociada are the only non-nullable value types here. A NULL
    /// from the source in any of them makes reading the row fail.
    /// </summary>
    public int Fk_centro { get; set; }

    [StringLength(4)]
    public string Serie { get; set; }

    public long Numero { get; set; }

    /// <summary>
    /// Fecha is a date column and carries no time, while Fecha_hora and Fecha_hora_real below are
    /// datetime and keep it.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? Fecha { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora { get; set; }

    [Column(TypeName = "decimal(20, 6)")]
    public decimal? Total_factura { get; set; }

    public bool? Tpv { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora_real { get; set; }

    public long? Fk_doc_transporte { get; set; }

    public int? Fk_empresa { get; set; }

    [StringLength(15)]
    public string Codigo_cliente { get; set; }

    public int? EstadoAsociado { get; set; }

    [StringLength(50)]
    public string Su_referencia { get; set; }

    [StringLength(1000)]
    public string Notas_factura { get; set; }

    [StringLength(1000)]
    public string Notas_internas { get; set; }

    [StringLength(15)]
    public string Codigo_transportista { get; set; }

    [StringLength(15)]
    public string Representante1 { get; set; }

    [StringLength(30)]
    public string Numero_EMCS { get; set; }

    [StringLength(15)]
    public string Representante2 { get; set; }

    [StringLength(403)]
    public string NombreCompleto { get; set; }

    [StringLength(4)]
    public string Hoja_carga_serie { get; set; }

    public long? Hoja_carga_numero { get; set; }

    /// <summary>
    /// decimal(38, 6) leaves 32 integer digits, far wider than the decimal(20, 6) Total_factura.
    /// Cantidad_asociada is non-nullable, whereas Cantidad_anulada is nullable.
    /// </summary>
    [Column(TypeName = "decimal(38, 6)")]
    public decimal Cantidad_asociada { get; set; }

    [Column(TypeName = "decimal(38, 6)")]
    public decimal? Cantidad_anulada { get; set; }

    [StringLength(4)]
    public string Id_filtro { get; set; }

    public int? Forma_pago { get; set; }

    public Guid? Fk_cierre_caja { get; set; }

    public short? Terminal { get; set; }

    [StringLength(30)]
    public string Usuario { get; set; }

    public Guid? Codigo_direccion_envio { get; set; }

    [StringLength(20)]
    public string Codigo_ropo { get; set; }

    [StringLength(20)]
    public string num_carnet_aplicador { get; set; }

    [StringLength(20)]
    public string Dni_propietario_carnet_aplicador { get; set; }

    [StringLength(100)]
    public string Alb_Nombre_cliente { get; set; }

    [StringLength(20)]
    public string Alb_Identificacion_cliente { get; set; }

    [StringLength(100)]
    public string Alb_Municipio { get; set; }

    [StringLength(10)]
    public string Alb_Codigo_postal { get; set; }

    [StringLength(100)]
    public string Alb_Provincia { get; set; }

    [StringLength(100)]
    public string Alb_Pais { get; set; }

    public int? Num_firmas_realizadas { get; set; }

    /// <summary>
    /// Num_firmas_necesarias is a byte (0 to 255) while the realised and pending counts are int.
    /// Arithmetic between them therefore promotes to int?, and a null on either side gives null.
    /// </summary>
    public byte? Num_firmas_necesarias { get; set; }

    public int? Num_firmas_pendientes { get; set; }

    public bool? Firma_completa { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_integracion { get; set; }

    /// <summary>
    /// Hora is non-Unicode text of up to 30 characters held as a string, not a time type, so it
    /// must be parsed before any time arithmetic.
    /// </summary>
    [StringLength(30)]
    [Unicode(false)]
    public string Hora { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_cierre_caja { get; set; }
}
