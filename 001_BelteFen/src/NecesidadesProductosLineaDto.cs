/*
 * Carries per-article, per-centre needs as auto-properties with no logic. Any derived quantity,
 * such as Cantidad_disponible, arrives already computed; nothing here adds up stock and pending
 * amounts. Three collections of NecesidadesLineaDto hang off each row and are not created by the
 * class.
 */
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Needs of an article in a centre: stock, quantities reserved and pending for sales and
    /// production, ordered from suppliers, available and future, stock limits, with the document
    /// lines behind them.
    /// </summary>
    public class NecesidadesProductosLineaDto
    {
        /// <summary>
        /// A non-nullable int, so an unset centre reads as 0.
        /// </summary>
        public int Fk_centro { get; set; }
        public string Fk_articulo { get; set; }
        /// <summary>
        /// Each quantity from here to Cantidad_virtual_futura_TC is nullable and set on its own;
        /// none is computed from the others here.
        /// </summary>
        public decimal? Cantidad_estoc { get; set; }
        public decimal? Cantidad_pendiente_pedidos_venta { get; set; }
        public decimal? Cantidad_pedida_a_proveedor { get; set; }
        public decimal? Cantidad_reservada_produccion { get; set; }
        public decimal? Cantidad_en_produccion { get; set; }
        public decimal? Cantidad_disponible { get; set; }
        public decimal? Estoc_maximo { get; set; }
        public decimal? Estoc_minimo { get; set; }
        public decimal? Cantidad_estoc_TC { get; set; }
        public decimal? Cantidad_virtual_futura { get; set; }
        public decimal? Cantidad_virtual_futura_TC { get; set; }
        public string Desc_articulo_agrupacion { get; set; }
        public string Desc_color { get; set; }
        /// <summary>
        /// A string, while Peso_unitario and Peso_neto below are decimals; the class does no
        /// conversion between them.
        /// </summary>
        public string Peso_articulo { get; set; }
        public string Unidades_articulo { get; set; }
        public string Fk_unidad_sal { get; set; }
        /// <summary>
        /// Non-nullable, like Peso_neto and Ficha_tecnica_Peso_neto, so an unset weight reads as 0
        /// rather than null.
        /// </summary>
        public decimal Peso_unitario { get; set; }
        public decimal Peso_neto { get; set; }
        public string Desc_unidad_medida { get; set; }
        /// <summary>
        /// Neither this list nor NecesidadesLinea is initialised, so each stays null until
        /// assigned, unlike the lists in LotesFullDto.
        /// </summary>
        public List<NecesidadesLineaDto> DetalleLineas { get; set; }
        public List<NecesidadesLineaDto> NecesidadesLinea { get; set; }
        /// <summary>
        /// Typed as IEnumerable, so a deferred LINQ query may be assigned; each enumeration then
        /// runs it again.
        /// </summary>
        public IEnumerable<NecesidadesLineaDto> PedPendientes { get; set; }
        public bool Warning_Observaciones_internas { get; set; }
        public decimal? Cantidad_alm_excluidos_TC { get; set; }
        public decimal Ficha_tecnica_Peso_neto { get; set; }
        public string NombreUnidadSalida { get; set; }
    }
}
