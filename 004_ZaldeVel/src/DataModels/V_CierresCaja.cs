using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Keyless read view of cash-register closings; EF Core will not track or update these rows.
/// </summary>
[Keyless]
public class V_CierresCaja
{
    public Guid Id { get; set; }

    [StringLength(30)]
    public string Usuario_inicia { get; set; }

    [StringLength(30)]
    public string Usuario_cierra { get; set; }

    /// <summary>
    /// Always set, unlike the closing and operation dates, which stay null while the register is
    /// still open.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime Fecha_apertura_caja { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_cierre_caja { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_operacion { get; set; }

    /// <summary>
    /// Nº Terminal del TPV de Ventas. (Si el centro de la sessió tiene definidas máquinas de venta
    /// en /rest/reatilmachine serà possible obtenir l'id de la màquina a partir del seu número
    /// de terminal)
    /// </summary>
    public short Terminal { get; set; }

    [StringLength(30)]
    public string Usuario_modifica { get; set; }

    /// <summary>
    /// Date-only column, unlike the other timestamps here, so the time of the change is lost.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? Fecha_modificacion { get; set; }

    public int? Fk_centro { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora_contabilizacion { get; set; }

    [StringLength(30)]
    public string Usuario_Contabilizacion { get; set; }

    /// <summary>
    /// Importe inicial de la caja. (El que al hacer la apertura pone el usuario)
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_inicial { get; set; }

    /// <summary>
    /// Precisions differ between amount columns (15,6, 20,6, 21,6 and 38,6); sums of several of
    /// them can need the widest one.
    /// </summary>
    [Column(TypeName = "decimal(21, 6)")]
    public decimal? Importe_entradas_efectivo { get; set; }

    [Column(TypeName = "decimal(20, 6)")]
    public decimal? Importe_abonos_efectivo { get; set; }

    [Column(TypeName = "decimal(20, 6)")]
    public decimal? Importe_final_caja { get; set; }

    [Column(TypeName = "decimal(20, 6)")]
    public decimal? Importe_total_efectivo { get; set; }

    [Column(TypeName = "decimal(20, 6)")]
    public decimal? Importe_diferencia_esperado_efectivo { get; set; }

    public bool? Modificado_importe_inicial { get; set; }

    [StringLength(20)]
    public string Num_cierre_externo { get; set; }

    /// <summary>
    /// Caja origen de la remesa.
    /// </summary>
    [StringLength(30)]
    public string Numero_remesa_externa { get; set; }

    [Column(TypeName = "decimal(20, 6)")]
    public decimal? Importe_total_no_efectivo { get; set; }

    [Column(TypeName = "decimal(20, 6)")]
    public decimal? Importe_total_cierre { get; set; }

    /// <summary>
    /// Importe de todos los documentos y movimientos de caja realizados en efectivo (sin saldo inicial
    /// de caja)
    /// </summary>
    [Column(TypeName = "decimal(20, 6)")]
    public decimal? Importe_efectivo_sin_saldo_inicial { get; set; }

    /// <summary>
    /// Not nullable, unlike the closing amounts above, so a closing with no movements reads as zero
    /// here rather than null.
    /// </summary>
    [Column(TypeName = "decimal(38, 6)")]
    public decimal Importe_entradas_mov_caja { get; set; }

    [Column(TypeName = "decimal(38, 6)")]
    public decimal Importe_salidas_mov_caja { get; set; }

    /// <summary>
    /// Counts and amounts come in pairs for delivery notes and tickets; Importe_tickets_efectivo
    /// and Importe_tickets_no_efectivo split Importe_tickets by payment type.
    /// </summary>
    public int Num_albaranes { get; set; }

    [Column(TypeName = "decimal(38, 6)")]
    public decimal Importe_albaranes { get; set; }

    public int Num_tickets { get; set; }

    [Column(TypeName = "decimal(38, 6)")]
    public decimal Importe_tickets { get; set; }

    [Column(TypeName = "decimal(38, 6)")]
    public decimal Importe_tickets_efectivo { get; set; }

    [Column(TypeName = "decimal(38, 6)")]
    public decimal Importe_tickets_no_efectivo { get; set; }

    /// <summary>
    /// Nullable even though it sits beside the non-nullable totals, so a null here must not be read
    /// as zero sales.
    /// </summary>
    [Column(TypeName = "decimal(38, 6)")]
    public decimal? Importe_total_ventas { get; set; }
}
