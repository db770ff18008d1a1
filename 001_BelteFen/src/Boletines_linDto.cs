/*
 * Carries one certificate line per parameter. CalcularValorsRealsRequest sends a list of these,
 * with Fk_parametro, Valor_boletin and the limits.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Boletines_lin entity: its scalar columns, same names and types.</summary>
    public partial class Boletines_linDto
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
        public int Fk_parametro { get; set; }
        public decimal? Valor_boletin { get; set; }
        public decimal? Valor_real { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        public int? Visualizacion { get; set; }
        public string Especificacion { get; set; }
        public decimal? Valo_original { get; set; }
        /// <summary>
        /// Held as decimal here but as double in Boletines_plantillasDto, so copying limits between
        /// them needs an explicit cast.
        /// </summary>
        public decimal? Valor_min { get; set; }
        public decimal? Valor_max { get; set; }
    }
}
