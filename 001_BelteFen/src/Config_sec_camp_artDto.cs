/*
 * Holds one Config_sec_camp_art row as plain get/set properties with no logic of its own; apart
 * from Id and Fk_articulo every column is nullable, so an absent value arrives as null and must
 * not be read as zero.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Config_sec_camp_art entity: its scalar columns, same names and types.</summary>
    public partial class Config_sec_camp_artDto
    {
        public Guid Id { get; set; }
        public string Fk_articulo { get; set; }
        public int? Fk_campaña { get; set; }
        public int? Fk_param_tamaño_neutro { get; set; }
        public int? Fk_param_correc_penal_maxima { get; set; }
        public int? Fk_seccion { get; set; }
        public decimal? Pc_tamaño_neutro { get; set; }
        public decimal? Pc_penal_maxima { get; set; }
        public decimal? Grado_maximo { get; set; }
        public decimal? Gm_si_gluconico_mayor { get; set; }
    }
}
