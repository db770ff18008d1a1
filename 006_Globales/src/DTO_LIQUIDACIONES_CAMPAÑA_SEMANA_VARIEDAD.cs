/*
 * The per-person settlement row without its person fields: figures per article within a campaign,
 * month and week, with no logic.
 */
using System;
using System.Collections.Generic;

namespace Globales
{
    public class DTO_LIQUIDACIONES_CAMPAÑA_SEMANA_VARIEDAD
    {
        public int? Clase_liquidacion { get; set; }
        /// <summary>
        /// Tipo_liquidacion is a string while Clase_liquidacion is a nullable int, with
        /// Desc_tipo_liquidacion as its text.
        /// </summary>
        public string Tipo_liquidacion { get; set; }
        public string Desc_tipo_liquidacion { get; set; }
        public int? Fk_campaña { get; set; }
        public int Mes { get; set; }
        public string MesNombre { get; set; }
        public string Semana { get; set; }
        public string Fk_articulo { get; set; }
        public string Desc_articulo { get; set; }
        public decimal? Cantidad_bruta { get; set; }
        public decimal? Cantidad_neta { get; set; }
        public decimal? Precio_medio_bruto { get; set; }
        public decimal? Precio_medio_neto { get; set; }
        public decimal? Rendimiento { get; set; }
    }
}
