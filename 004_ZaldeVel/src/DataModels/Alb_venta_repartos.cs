/*
 * Maps a reparto of one Alb_venta_lineas row to a table: an amount and optional percentage
 * assigned to an Asientos_codigos_reparto code, linked to its line through fk_linea.
 */
#nullable disable

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    public class Alb_venta_repartos
    {
        [Key]
        public Guid id { get; set; }
        public short fk_codigo_reparto { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal importe { get; set; }
        public Guid fk_linea { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Porcentaje { get; set; }

        [ForeignKey("fk_codigo_reparto")]
        [InverseProperty("Alb_venta_repartos")]
        public virtual Asientos_codigos_reparto fk_codigo_repartoNavigation { get; set; }
        [ForeignKey("fk_linea")]
        [InverseProperty("Alb_venta_repartos")]
        public virtual Alb_venta_lineas fk_lineaNavigation { get; set; }
    }
}
