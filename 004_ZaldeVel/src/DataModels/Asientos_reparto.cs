/*
 * Maps one share of an accounting line's amount to a distribution code: fk_linea ties it to an
 * Asientos_linea row and fk_codigo_reparto ties it to an Asientos_codigos_reparto row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    public class Asientos_reparto
    {
        [Key]
        public Guid id { get; set; }
        public short fk_codigo_reparto { get; set; }
        /// <summary>
        /// Stored as decimal(15, 6), which gives one more decimal place than the importe of
        /// Asientos_linea.
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal importe { get; set; }
        public Guid fk_linea { get; set; }

        [ForeignKey(nameof(fk_codigo_reparto))]
        [InverseProperty("Asientos_reparto")]
        public virtual Asientos_codigos_reparto fk_codigo_repartoNavigation { get; set; }
        [ForeignKey(nameof(fk_linea))]
        [InverseProperty("Asientos_reparto")]
        public virtual Asientos_linea fk_lineaNavigation { get; set; }
    }
}
