using System;

namespace Globales.ClasesGlobales.LibrosAceite
{
    /// <summary>Opening figures entered by hand for the olive-oil book annex.</summary>
    [Serializable]
    public partial class AnexoCamposInicialesDTO
    {
        /// <summary>When set the annex is worked out from the book alone, without these figures.</summary>
        public bool NoUsarInputs { get; set; }

        // Mill (almazara): stock and campaign totals before the period of the annex.
        public decimal? Alm_inicio_campaña { get; set; }
        public decimal? Alm_inicio_mes { get; set; }
        public decimal? Alm_inicio_mes_terceros { get; set; }
        public decimal? Alm_entrada_aceitunas_camp { get; set; }
        public decimal? Alm_aceitunas_molturadas_camp { get; set; }
        public decimal? Alm_aceite_obtenido_camp { get; set; }
        public decimal? Alm_orujo_obtenido { get; set; }
        public decimal? Alm_salida_orujo_Camp { get; set; }
        public decimal? Alm_salida_aceite_otros_camp { get; set; }
        public decimal? Alm_salida_aceite_env_propia_camp { get; set; }

        // Bottling plant (envasadora): stock at the start of the month, bulk and bottled, extra virgin and virgin.
        public decimal? Env_inicio_mes_granel_aove { get; set; }
        public decimal? Env_inicio_mes_granel_aov { get; set; }
        public decimal? Env_inicio_mes_envasado_aove { get; set; }
        public decimal? Env_inicio_mes_envasado_aov { get; set; }

        // Oil bought (adquirido): stock and campaign totals.
        public decimal? Adquirido_existencias_inicio_campaña { get; set; }
        public decimal? Adquirido_existencias_inicio_mes { get; set; }
        public decimal? Adquirido_total_entradas_campaña { get; set; }
        public decimal? Adquirido_total_salidas_campaña { get; set; }
    }
}
