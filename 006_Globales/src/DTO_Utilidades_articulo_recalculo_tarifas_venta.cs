using System;

namespace Globales
{
    /// <summary>
    /// An article with its recalculated sales rate.
    /// </summary>
    [Serializable]
    public class DTO_Utilidades_articulo_recalculo_tarifas_venta
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public byte NumeroTarifa { get; set; }
        /// <summary>Purchase cost the rate is worked out from (last price, else purchase rate 1).</summary>
        public decimal Coste { get; set; }
        public decimal Margen_porcentaje { get; set; }
        public decimal Margen_absoluto { get; set; }
        public decimal? Tarifa_actual { get; set; }
        public decimal Tarifa_nueva { get; set; }
    }
}
