/*
 * Holds one record of dates, amounts, counts and user strings as plain settable properties, with
 * no logic, validation or computed values, so each value is stored exactly as assigned.
 */
using System;

namespace ZaldeVel.DataModels;

public partial class V_CierresCaja
{
    public Guid Id { get; set; }

    /// <summary>
    /// A non-nullable DateTime, so an unset instance reads DateTime.MinValue rather than null,
    /// unlike the nullable dates that follow.
    /// </summary>
    public DateTime Fecha_apertura_caja { get; set; }

    /// <summary>
    /// Nullable, so null can mark a value that is not present, distinct from any real date.
    /// </summary>
    public DateTime? Fecha_cierre_caja { get; set; }

    public DateTime? Fecha_hora_contabilizacion { get; set; }

    public DateTime? Fecha_modificacion { get; set; }

    public DateTime? Fecha_operacion { get; set; }

    public int? Fk_centro { get; set; }

    public decimal? Importe_abonos_efectivo { get; set; }

    /// <summary>
    /// A non-nullable decimal defaults to 0m, so an unset amount looks the same as zero, whereas
    /// the nullable amounts keep null.
    /// </summary>
    public decimal Importe_albaranes { get; set; }

    public decimal? Importe_diferencia_esperado_efectivo { get; set; }

    public decimal? Importe_efectivo_sin_saldo_inicial { get; set; }

    public decimal? Importe_entradas_efectivo { get; set; }

    public decimal Importe_entradas_mov_caja { get; set; }

    public decimal? Importe_final_caja { get; set; }

    public decimal? Importe_inicial { get; set; }

    public decimal Importe_salidas_mov_caja { get; set; }

    public decimal Importe_tickets { get; set; }

    public decimal Importe_tickets_efectivo { get; set; }

    public decimal Importe_tickets_no_efectivo { get; set; }

    public decimal? Importe_total_cierre { get; set; }

    public decimal? Importe_total_efectivo { get; set; }

    public decimal? Importe_total_no_efectivo { get; set; }

    public decimal? Importe_total_ventas { get; set; }

    public bool? Modificado_importe_inicial { get; set; }

    public int Num_albaranes { get; set; }

    /// <summary>
    /// String properties start as null until assigned; nothing here substitutes an empty string.
    /// </summary>
    public string Num_cierre_externo { get; set; }

    public int Num_tickets { get; set; }

    public string Numero_remesa_externa { get; set; }

    /// <summary>
    /// A short, so values are limited to -32768 through 32767.
    /// </summary>
    public short Terminal { get; set; }

    public string Usuario_Contabilizacion { get; set; }

    public string Usuario_cierra { get; set; }

    public string Usuario_inicia { get; set; }

    public string Usuario_modifica { get; set; }
}
