/*
 * Maps one line of an accounting entry as an Entity Framework Core entity. Each row belongs to an
 * Asientos_cabecera through fk_asientos_cabecera and moves importe between a debit account and a
 * credit account, both of them rows of Asientos_cuentas_contables. Optional currency data
 * (fk_divisa, cambio, importe_origen) links the line to Divisas. Child rows in Asientos_reparto
 * and cartera_vencimientos point back to the line by its Guid id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    public class Asientos_linea
    {
        /// <summary>
        /// Starts both child collections as empty lists, so a newly built line can take children
        /// without a null check.
        /// </summary>
        public Asientos_linea()
        {
            Asientos_reparto = new List<Asientos_reparto>();
            cartera_vencimientos = new List<cartera_vencimientos>();
        }

        [Key]
        public Guid id { get; set; }
        /// <summary>
        /// decimal(14, 5) keeps five decimal places and nine integer digits, so the largest amount
        /// it can store is 999999999.99999. Saldo, cambio, importe_origen and
        /// importe_regularizacion use the same column type.
        /// </summary>
        [Column(TypeName = "decimal(14, 5)")]
        public decimal importe { get; set; }
        public Guid fk_asientos_cabecera { get; set; }
        [StringLength(12)]
        public string fk_cuenta_debe { get; set; }
        [StringLength(12)]
        public string fk_cuenta_haber { get; set; }
        [StringLength(100)]
        public string concepto { get; set; }
        [StringLength(4)]
        public string serie { get; set; }
        public long? num_documento { get; set; }
        public short? fk_divisa { get; set; }
        [Column(TypeName = "decimal(14, 5)")]
        public decimal? cambio { get; set; }
        public bool? efectivo { get; set; }
        [Column(TypeName = "date")]
        public DateTime? fecha { get; set; }
        [Column(TypeName = "decimal(14, 5)")]
        public decimal? importe_origen { get; set; }
        public long? fk_asiento_contra_auto { get; set; }
        public long? fk_asiento_contra_manual { get; set; }
        public short? id_punteo { get; set; }
        [Column(TypeName = "decimal(14, 5)")]
        public decimal Saldo { get; set; }
        public long Num_linea { get; set; }
        public short? fk_tipo_documentacion { get; set; }
        [StringLength(4)]
        public string SerieTipoDoc { get; set; }
        public bool? regularizacion { get; set; }
        [Column(TypeName = "decimal(14, 5)")]
        public decimal? importe_regularizacion { get; set; }

        [ForeignKey(nameof(fk_asientos_cabecera))]
        [InverseProperty("Asientos_linea")]
        public virtual Asientos_cabecera fk_asientos_cabeceraNavigation { get; set; }
        /// <summary>
        /// Two relationships join this class to Asientos_cuentas_contables, so each navigation
        /// names its own inverse collection. Without this InverseProperty pairing, EF Core could
        /// not tell the debit link from the credit link.
        /// </summary>
        [ForeignKey(nameof(fk_cuenta_debe))]
        [InverseProperty(nameof(Asientos_cuentas_contables.Asientos_lineafk_cuenta_debeNavigation))]
        public virtual Asientos_cuentas_contables fk_cuenta_debeNavigation { get; set; }
        [ForeignKey(nameof(fk_cuenta_haber))]
        [InverseProperty(nameof(Asientos_cuentas_contables.Asientos_lineafk_cuenta_haberNavigation))]
        public virtual Asientos_cuentas_contables fk_cuenta_haberNavigation { get; set; }
        [ForeignKey(nameof(fk_divisa))]
        [InverseProperty("Asientos_linea")]
        public virtual Divisas fk_divisaNavigation { get; set; }
        [InverseProperty("fk_lineaNavigation")]
        public virtual ICollection<Asientos_reparto> Asientos_reparto { get; set; }
        [InverseProperty(nameof(DataModels.cartera_vencimientos.Fk_asiento_lineaNavigation))]
        public virtual ICollection<cartera_vencimientos> cartera_vencimientos { get; set; }
    }
}
