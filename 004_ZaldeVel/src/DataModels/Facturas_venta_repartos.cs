/*
 * Maps one share of a Facturas_venta_lineas row assigned to an Asientos_codigos_reparto code. Each
 * share holds an importe and an optional Porcentaje.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    public class Facturas_venta_repartos
    {
        [Key]
        public Guid id { get; set; }
        public short fk_codigo_reparto { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal importe { get; set; }
        /// <summary>
        /// A non-null Guid, so every share must belong to one line, reached through
        /// fk_lineaNavigation.
        /// </summary>
        public Guid fk_linea { get; set; }
        /// <summary>
        /// decimal(5, 2) allows up to 999.99, for example 25.00.
        /// </summary>
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Porcentaje { get; set; }

        [ForeignKey("fk_codigo_reparto")]
        [InverseProperty("Facturas_venta_repartos")]
        public virtual Asientos_codigos_reparto fk_codigo_repartoNavigation { get; set; }
        [ForeignKey("fk_linea")]
        [InverseProperty("Facturas_venta_repartos")]
        public virtual Facturas_venta_lineas fk_lineaNavigation { get; set; }
    }
}
