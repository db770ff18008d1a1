/*
 * Maps a price row keyed by a Guid, with nullable date bounds, an Fk_articulo string, a
 * Lote_etiqueta string and a nullable price; it has no navigation properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    public class Plantilla_precios_recalculo
    {
        [Key]
        public Guid Id { get; set; }
        /// <summary>
        /// A date column keeps only the day, so a time set on Fecha_desde or Fecha_hasta is dropped
        /// on save.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? Fecha_desde { get; set; }
        [Column(TypeName = "date")]
        public DateTime? Fecha_hasta { get; set; }
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        [StringLength(20)]
        public string Lote_etiqueta { get; set; }
        /// <summary>
        /// decimal(16, 6) allows ten integer digits and six decimals, for example up to
        /// 9999999999.999999.
        /// </summary>
        [Column(TypeName = "decimal(16, 6)")]
        public decimal? Precio { get; set; }
    }
}
