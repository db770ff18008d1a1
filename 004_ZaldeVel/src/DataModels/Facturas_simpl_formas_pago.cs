/*
 * Maps one payment entry of a Facturas_simpl_cabecera row, with its amount in Importe and optional
 * transaction identifiers.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    /// <summary>
    /// Fk_forma_pago is part of the key, so one header can hold at most one row per Formas_de_pago
    /// entry.
    /// </summary>
    [PrimaryKey("Serie", "Numero", "Fk_forma_pago")]
    public class Facturas_simpl_formas_pago
    {
        [Key]
        [StringLength(4)]
        public string Serie { get; set; }
        [Key]
        public long Numero { get; set; }
        [Key]
        public int Fk_forma_pago { get; set; }
        [Column(TypeName = "decimal(20, 6)")]
        public decimal Importe { get; set; }
        [StringLength(50)]
        public string Transaccion_numero { get; set; }
        [StringLength(50)]
        public string Transaccion_id { get; set; }

        /// <summary>
        /// Serie and Numero double as the foreign key to the header and must follow its key order.
        /// </summary>
        [ForeignKey("Serie, Numero")]
        [InverseProperty("Facturas_simpl_formas_pago")]
        public virtual Facturas_simpl_cabecera Facturas_simpl_cabecera { get; set; }
        [ForeignKey("Fk_forma_pago")]
        [InverseProperty("Facturas_simpl_formas_pago")]
        public virtual Formas_de_pago Fk_forma_pagoNavigation { get; set; }
    }
}
