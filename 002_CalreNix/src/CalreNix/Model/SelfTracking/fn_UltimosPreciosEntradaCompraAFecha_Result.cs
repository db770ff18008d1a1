/*
 * Serializable row class that the fn_UltimosPreciosEntradaCompraAFecha function import fills; each
 * row holds Articulo and Descripcion plus date, price and SerieTipoDoc groups suffixed _mov, _fac
 * and _alb.
 */
using System;

namespace CalreNix
{
    /// <summary>
    /// Row type of the fn_UltimosPreciosEntradaCompraAFecha function import.
    /// </summary>
    [Serializable]
    public partial class fn_UltimosPreciosEntradaCompraAFecha_Result
    {
        public string Articulo { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Every price and date is nullable, so any may be missing; comparing a null DateTime? with
        /// &lt; or &gt; returns false, so picking a newest date needs explicit null checks.
        /// </summary>
        public decimal? Precio_ultima_compra { get; set; }
        public string UltPrecioAlbaranOFactura { get; set; }
        public DateTime? Fecha_ultima_compra { get; set; }
        public DateTime? Fecha_mov { get; set; }
        public decimal? Precio_mov { get; set; }
        public string SerieTipoDoc_mov { get; set; }
        public DateTime? Fecha_fac { get; set; }
        public decimal? Precio_fac { get; set; }
        public string SerieTipoDoc_fac { get; set; }
        public DateTime? Fecha_alb { get; set; }
        public decimal? Precio_alb { get; set; }
        public string SerieTipoDoc_alb { get; set; }
        public decimal? Ult_Precio_general { get; set; }
        public string SerietipoDoc_general { get; set; }
    }
}
