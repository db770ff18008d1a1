/*
 * Holds one inventory line of an article in a centre, with no warehouse or lot fields, as settable
 * properties with no logic. Compared with InventarioLineaDetailDto, it adds the amounts of the
 * other entries and exits, entry and exit prices, a single Pmp, Desc_unidad_breve and the
 * Fk_cc_existencias pair. It drops the adjustments and the kilo and litre quantities.
 */
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Inventory line of an article in a centre: quantities, amounts and valuation of the period,
    /// with its warehouse and lot lines when asked for.
    /// </summary>
    public class InventarioLineaDto
    {
        public string CodigoArticulo { get; set; }
        public string NombreArticulo { get; set; }
        public string GruposArticulo { get; set; }
        public string NombresGruposArticulos { get; set; }
        public int? Codigo_grupo_habitual { get; set; }
        public string Desc_grupo_habitual { get; set; }
        public int Fk_centro { get; set; }
        public string CentroDescripcion { get; set; }
        public decimal CantidadInicial { get; set; }
        public decimal CantidadEntradas { get; set; }
        public decimal CantidadEntradasOtros { get; set; }
        public decimal CantidadSalidas { get; set; }
        public decimal CantidadSalidasOtros { get; set; }
        public decimal CantidadFinal { get; set; }
        public decimal ImporteEntradas { get; set; }
        public decimal ImporteEntradasOtros { get; set; }
        public decimal ImporteSalidas { get; set; }
        public decimal ImporteSalidasOtros { get; set; }
        /// <summary>
        /// PrecioEntradas and PrecioSalidas are decimal?, unlike the amounts beside them, so null
        /// stays distinct from a zero price.
        /// </summary>
        public decimal? PrecioEntradas { get; set; }
        public decimal? PrecioSalidas { get; set; }
        /// <summary>
        /// Pmp is one value for the whole line, where the detail type keeps separate article and
        /// lot values at the start and end.
        /// </summary>
        public decimal Pmp { get; set; }
        public decimal PrecioInicial { get; set; }
        public decimal ImporteInicial { get; set; }
        public decimal PrecioFinal { get; set; }
        public decimal ImporteFinal { get; set; }
        public string Fk_cc_existencias { get; set; }
        public string Desc_cc_existencias { get; set; }
        public string Desc_unidad_breve { get; set; }
        public decimal PrecioUltimaCompra { get; set; }
        public decimal? UltPrecioAlbaranOFactura { get; set; }
        public decimal? PrecioUltimaCompraGeneral { get; set; }
        public decimal PrecioUltimaCompra_Inicial { get; set; }
        public decimal? UltPrecioAlbaranOFactura_Inicial { get; set; }
        public decimal? PrecioUltimaCompraGeneral_Inicial { get; set; }
        public decimal? Peso_neto { get; set; }
        public bool No_incluir_pesos_listados { get; set; }
        public decimal? Capacidad { get; set; }
        public bool Articulo_deposito { get; set; }
        public string Desc_tipo_articulo { get; set; }
        public string Desc_do { get; set; }
        public string Descripcion_abreviada { get; set; }
        public string Fito_registro { get; set; }
        /// <summary>
        /// ListEntradasSalidas is not initialised here, so it is null until assigned, and callers
        /// must check for that before iterating.
        /// </summary>
        public List<InventarioLineaDetailDto> ListEntradasSalidas { get; set; }
    }
}
