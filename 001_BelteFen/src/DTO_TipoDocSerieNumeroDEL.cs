/*
 * Carries the same series type, series and number key as the signing variant, plus the user and
 * time of the invalidation.
 */
using System;

namespace BelteFen
{
    public class DTO_TipoDocSerieNumeroDEL
    {
        public string TipoSerie { get; set; }
        public string Serie { get; set; }
        public Nullable<long> Numero { get; set; }
        public string Identificacion { get; set; }
        public string Usuario_invalidacion { get; set; }
        /// <summary>
        /// Nullable, so null means no invalidation time was set.
        /// </summary>
        public Nullable<DateTime> Fecha_invalidacion { get; set; }
    }
}
