/*
 * Serializable row class that the sp_Get_EstocParaValidar function import fills, one instance per
 * result row; all four quantity columns are nullable decimals.
 */
using System;

namespace CalreNix
{
    /// <summary>
    /// Row type of the sp_Get_EstocParaValidar function import.
    /// </summary>
    [Serializable]
    public partial class sp_Get_EstocParaValidar_Result
    {
        public string Articulo { get; set; }
        public string Lote { get; set; }
        public string Almacen { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Cantidad_disponible { get; set; }
        public decimal? Cantidad_reservada { get; set; }
        public decimal? Estoc_sin_fecha_fin { get; set; }
    }
}
