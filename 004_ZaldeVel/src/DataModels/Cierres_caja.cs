/*
 * Maps one Cierres_caja record keyed by a Guid: the users who open, close and modify it, the
 * opening and closing times, the terminal and a set of amounts. Nullable foreign keys give it
 * optional links to one Centros row and one Asientos_cabecera row. It also collects the Alb_venta,
 * Facturas_simpl_cabecera and Movimientos_caja rows that point back to it through
 * Fk_cierre_cajaNavigation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    public class Cierres_caja
    {
        [Key]
        public Guid Id { get; set; }

        [StringLength(30)]
        public string Usuario_inicia { get; set; }

        [StringLength(30)]
        public string Usuario_cierra { get; set; }

        /// <summary>
        /// Fecha_apertura_caja is non-nullable while Fecha_cierre_caja is DateTime?, so a row can
        /// be saved with an opening time and no closing time.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime Fecha_apertura_caja { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_cierre_caja { get; set; }

        /// <summary>
        /// decimal(15, 6) allows nine integer digits and six decimals: 123456789.123456 fits, but
        /// 1000000000 does not. The decimal(20, 6) totals below allow fourteen integer digits.
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_inicial { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_operacion { get; set; }

        /// <summary>
        /// Terminal is a non-nullable short, so every row carries a terminal number, 0 when code
        /// never set one.
        /// </summary>
        public short Terminal { get; set; }

        [Column(TypeName = "decimal(20, 6)")]
        public decimal? Importe_cierre_entradas { get; set; }

        [Column(TypeName = "decimal(20, 6)")]
        public decimal? Importe_cierre_salidas { get; set; }

        [Column(TypeName = "decimal(20, 6)")]
        public decimal? Importe_final_caja { get; set; }

        [Column(TypeName = "decimal(20, 6)")]
        public decimal? Importe_total_efectivo { get; set; }

        [Column(TypeName = "decimal(20, 6)")]
        public decimal? Importe_diferencia_esperado_efectivo { get; set; }

        public bool? Modificado_importe_inicial { get; set; }

        [StringLength(30)]
        public string Usuario_modifica { get; set; }

        /// <summary>
        /// Fecha_modificacion is mapped as date, unlike the datetime columns, so only the day is
        /// kept and any time of day set in code is not stored.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? Fecha_modificacion { get; set; }

        /// <summary>
        /// Fk_centro and Fk_asiento_contabilizacion are nullable, so both links are optional and a
        /// row can be stored without either.
        /// </summary>
        public int? Fk_centro { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_hora_contabilizacion { get; set; }

        [StringLength(30)]
        public string Usuario_Contabilizacion { get; set; }

        public Guid? Fk_asiento_contabilizacion { get; set; }

        [StringLength(20)]
        public string Num_cierre_externo { get; set; }

        [StringLength(30)]
        public string Numero_remesa_externa { get; set; }

        /// <summary>
        /// Importe_declarado is decimal(15, 2), unlike the six-decimal amounts around it: at most
        /// thirteen integer digits, and a value such as 10.125 cannot keep its third decimal.
        /// </summary>
        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Importe_declarado { get; set; }

        [Column(TypeName = "decimal(20, 6)")]
        public decimal? Importe_total_no_efectivo { get; set; }

        [Column(TypeName = "decimal(20, 6)")]
        public decimal? Importe_total_cierre { get; set; }

        [Column(TypeName = "decimal(20, 6)")]
        public decimal? Importe_efectivo_sin_saldo_inicial { get; set; }

        /// <summary>
        /// ForeignKey names the Guid? property holding this link; InverseProperty pairs it with the
        /// Cierres_caja collection on Asientos_cabecera.
        /// </summary>
        [ForeignKey("Fk_asiento_contabilizacion")]
        [InverseProperty("Cierres_caja")]
        public virtual Asientos_cabecera Fk_asiento_contabilizacionNavigation { get; set; }

        [ForeignKey("Fk_centro")]
        [InverseProperty("Cierres_caja")]
        public virtual Centros Fk_centroNavigation { get; set; }

        [InverseProperty("Fk_cierre_cajaNavigation")]
        public virtual ICollection<Alb_venta> Alb_venta { get; set; } = new List<Alb_venta>();

        [InverseProperty("Fk_cierre_cajaNavigation")]
        public virtual ICollection<Facturas_simpl_cabecera> Facturas_simpl_cabecera { get; set; } = new List<Facturas_simpl_cabecera>();

        [InverseProperty("Fk_cierre_cajaNavigation")]
        public virtual ICollection<Movimientos_caja> Movimientos_caja { get; set; } = new List<Movimientos_caja>();
    }
}
