/*
 * Maps one analysis value of a bulletin, keyed by Serie, Numero and Fk_parametro, so a given
 * parameter is stored only once per bulletin. It holds the bulletin value, the real value, the
 * original value and a min/max range, each as a nullable decimal(15, 6).
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    [PrimaryKey(nameof(Serie), nameof(Numero), nameof(Fk_parametro))]
    public class Boletines_lin
    {
        [Key]
        [StringLength(4)]
        public string Serie { get; set; }
        [Key]
        public long Numero { get; set; }
        [Key]
        public int Fk_parametro { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Valor_boletin { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Valor_real { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_modificacion { get; set; }
        public int? Visualizacion { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string Especificacion { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Valo_original { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Valor_min { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Valor_max { get; set; }

        /// <summary>
        /// The comma-separated name list makes Serie and Numero a composite foreign key, which
        /// matches the Boletines primary key in that order.
        /// </summary>
        [ForeignKey(nameof(Serie) + ", " + nameof(Numero))]
        [InverseProperty("Boletines_lin")]
        public virtual Boletines Boletines { get; set; }
        [ForeignKey(nameof(Fk_parametro))]
        [InverseProperty(nameof(Parametros_analisis.Boletines_lin))]
        public virtual Parametros_analisis Fk_parametroNavigation { get; set; }
    }
}
