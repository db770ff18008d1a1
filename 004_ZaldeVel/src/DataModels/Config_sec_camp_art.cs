/*
 * Maps a Guid-keyed configuration row that combines an optional section, campaña and article with
 * decimal limits and two parameter references.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    public class Config_sec_camp_art
    {
        [Key]
        public Guid Id { get; set; }

        /// <summary>
        /// This class declares no navigation properties or ForeignKey attributes, so within it
        /// these Fk_ values are plain columns.
        /// </summary>
        public int? Fk_seccion { get; set; }

        public int? Fk_campaña { get; set; }

        [StringLength(22)]
        public string Fk_articulo { get; set; }

        /// <summary>
        /// decimal(5, 2) holds up to 999.99; the decimal(6, 2) column below holds up to 9999.99.
        /// </summary>
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Grado_maximo { get; set; }

        [Column(TypeName = "decimal(6, 2)")]
        public decimal? Gm_si_gluconico_mayor { get; set; }

        public int? Fk_param_tamaño_neutro { get; set; }

        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Pc_tamaño_neutro { get; set; }

        public int? Fk_param_correc_penal_maxima { get; set; }

        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Pc_penal_maxima { get; set; }
    }
}
