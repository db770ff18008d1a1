/*
 * Serializable row class that the fn_GetV_Estoc_articulo function import fills, one instance per
 * result row, made only of auto-properties with no logic of its own.
 */
using System;

namespace CalreNix
{
    /// <summary>
    /// Row type of the fn_GetV_Estoc_articulo function import.
    /// </summary>
    [Serializable]
    public partial class fn_GetV_Estoc_articulo_Result
    {
        /// <summary>
        /// A plain int, so this column must come back non-null for every row or materializing it
        /// fails.
        /// </summary>
        public int Fk_centro { get; set; }
        public string Desc_centro { get; set; }
        public string Articulo { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Cantidad and the other decimal? columns may be null, while the four C_ quantities below
        /// are plain decimals that default to zero; arithmetic mixing them yields null when any
        /// nullable operand is null, e.g. null + 5m gives null in C#.
        /// </summary>
        public decimal? Cantidad { get; set; }
        public decimal C_reservada_venta { get; set; }
        public decimal C_pedida_a_prov { get; set; }
        public decimal C_reservada_produccion { get; set; }
        public decimal C_prevista_prod { get; set; }
        public decimal? Cantidad_disponible { get; set; }
        public decimal? Cantidad_virtual_futura { get; set; }
        public decimal? Bultos_disponible { get; set; }
        public decimal? Estoc_minimo { get; set; }
        public decimal? Estoc_maximo { get; set; }
        public decimal? Bultos_actual { get; set; }
        public decimal? Bultos_futura { get; set; }
        public string Articulo_agrupacion { get; set; }
        public string Desc_articulo_agrupacion { get; set; }
        public string Fk_color { get; set; }
        public string Desc_color { get; set; }
    }
}
