/*
 * Entity that GetView535 fills from Plantilla_precios_liquidacion.
 */
#pragma warning disable 1591
namespace SolrelorModel
{
    public partial class Plantilla_precios_liquidacion
    {
        public int Codigo { get; set; }
        public string Fk_campana { get; set; }
        public string Fk_seccion { get; set; }
        public string Fk_articulo { get; set; }
        public string Fk_parametro { get; set; }
        /// <summary>
        /// Valor_porcentaje is non-nullable, unlike the decimals in most of the other entities.
        /// </summary>
        public decimal Valor_porcentaje { get; set; }
        public string Descripcion { get; set; }
    }
}
