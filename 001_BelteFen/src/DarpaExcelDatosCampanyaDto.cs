/*
 * Holds one campaign's totals for an Excel export: received olives, oil produced and certified,
 * average yield, surface, declared producers and packaged sales.
 */
using System;

namespace BelteFen
{
    public class DarpaExcelDatosCampanyaDto
    {
        /// <summary>
        /// Campanya and Entidades_adscritas are plain ints, so when no value is assigned they read
        /// 0 rather than null.
        /// </summary>
        public int Campanya { get; set; }
        public int Entidades_adscritas { get; set; }
        /// <summary>
        /// The remaining totals are nullable, so a missing figure stays null and can be told apart
        /// from a real zero.
        /// </summary>
        public Nullable<decimal> Total_olives_rebudes { get; set; }
        public Nullable<decimal> Produccio_total_oli { get; set; }
        public Nullable<decimal> Produccio_total_oli_certificada { get; set; }
        public Nullable<decimal> Rendimiento_medio { get; set; }
        public Nullable<decimal> Sup_total { get; set; }
        public Nullable<int> Productores_declarados { get; set; }
        public Nullable<decimal> Venut_envasat_total { get; set; }
        public Nullable<decimal> Venut_envasat_total_kg { get; set; }
    }
}
