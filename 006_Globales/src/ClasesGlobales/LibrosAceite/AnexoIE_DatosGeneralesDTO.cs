/*
 * Carries the general figures of the IE annex of the olive-oil books as nullable decimals, with no
 * logic of its own.
 */
using System;
using System.Collections.Generic;

namespace Globales.ClasesGlobales.LibrosAceite
{
    public class AnexoIE_DatosGeneralesDTO
    {
        /// <summary>
        /// Exits are split between the own bottling plant and other entities, once under Anterior_
        /// and once under Mes_actual_ for the current month.
        /// </summary>
        public decimal? Anterior_salida_envasadora_propia { get; set; }
        public decimal? Anterior_salida_otras_entidades { get; set; }
        public decimal? Entradas_total_campaña { get; set; }
        public decimal? Existencias_final_mes { get; set; }
        public decimal? Existencias_inicio_campaña { get; set; }
        public decimal? Mes_actual_salida_envasadora_propia { get; set; }
        public decimal? Mes_actual_salida_otras_entidades { get; set; }
        public decimal? Salidas_total_campaña { get; set; }
        public decimal? Total_aceituna_campanya { get; set; }
        public decimal? Total_molturado_campanya { get; set; }
        public decimal? Total_orujo_obtenido_campanya { get; set; }
        public decimal? Total_orujo_salidas_campanya { get; set; }
    }
}
