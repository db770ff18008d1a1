/*
 * Holds one inventory line down to warehouse and lot as settable properties with no logic. Its
 * fields have counterparts in LineasInventario under other names: for example, Articulo appears
 * here as CodigoArticulo, Centro as Fk_centro and Cantidad_inicial as CantidadInicial. It has no
 * Bloqueado, No_inventariable or Desc_unidad_breve, but carries EstadoLote as a string. It adds
 * article and lot PMP at the start and end, plus start and end prices and the start amount.
 * InventarioLineaDto keeps a list of these lines in ListEntradasSalidas.
 */
using System;

namespace BelteFen
{
    /// <summary>
    /// Inventory line of an article in a centre, warehouse and lot: quantities and amounts of the
    /// period, and its valuation (PMP of the article and of the lot).
    /// </summary>
    public class InventarioLineaDetailDto
    {
        public string CodigoArticulo { get; set; }
        public string NombreArticulo { get; set; }
        public string GruposArticulo { get; set; }
        public string NombresGruposArticulos { get; set; }
        public int? Codigo_grupo_habitual { get; set; }
        public string Desc_grupo_habitual { get; set; }
        public int Fk_centro { get; set; }
        public string CentroDescripcion { get; set; }
        public string Fk_almacen { get; set; }
        public string AlmacenDescripcion { get; set; }
        public string Lote { get; set; }
        public string Lote_etiqueta { get; set; }
        /// <summary>
        /// Añada is a plain int, unlike the int? in LotesDto and LoteDatosDto, so an unset vintage
        /// cannot be told apart from 0 here.
        /// </summary>
        public int Añada { get; set; }
        /// <summary>
        /// Grado is a plain decimal, while LotesDto.Grado is decimal?, so it has the same limit as
        /// Añada.
        /// </summary>
        public decimal Grado { get; set; }
        public string EstadoLote { get; set; }
        /// <summary>
        /// Each quantity is a plain decimal that reads 0 when unset. Nothing here keeps
        /// CantidadFinal consistent with the initial quantity, entries, exits or adjustments,
        /// because each field is set on its own.
        /// </summary>
        public decimal CantidadInicial { get; set; }
        public decimal CantidadEntradas { get; set; }
        public decimal CantidadEntradasOtros { get; set; }
        public decimal CantidadSalidas { get; set; }
        public decimal CantidadSalidasOtros { get; set; }
        public decimal CantidadAjustes { get; set; }
        public decimal CantidadFinal { get; set; }
        /// <summary>
        /// The kilo and litre quantities are decimal?, so null stays apart from 0, which
        /// CantidadFinal cannot express.
        /// </summary>
        public decimal? Cantidad_final_kilos { get; set; }
        public decimal? Cantidad_final_litros { get; set; }
        public decimal ImporteEntradas { get; set; }
        public decimal ImporteSalidas { get; set; }
        public decimal ImporteAjustes { get; set; }
        /// <summary>
        /// The article PMP pair and the lot PMP pair are four independent decimals, and no relation
        /// between them is kept here.
        /// </summary>
        public decimal PmpInicial { get; set; }
        public decimal PmpFinal { get; set; }
        public decimal PmpLoteInicial { get; set; }
        public decimal PmpLoteFinal { get; set; }
        public decimal PrecioInicial { get; set; }
        public decimal ImporteInicial { get; set; }
        public decimal PrecioFinal { get; set; }
        public decimal ImporteFinal { get; set; }
        public DateTime? Fecha_lote { get; set; }
        public string Fk_ficha_tecnica { get; set; }
        public string Desc_ficha_tecnica { get; set; }
        public string Fk_persona { get; set; }
        public string Desc_persona { get; set; }
        public string Obs_lote { get; set; }
        public DateTime? Fecha_caducidad { get; set; }
        public DateTime? Fecha_consumo_preferente { get; set; }
        /// <summary>
        /// The last-purchase prices come in a plain form and an _Inicial form. Only
        /// PrecioUltimaCompra and PrecioUltimaCompra_Inicial are non-nullable and read 0 when
        /// unset, while the other four can be null.
        /// </summary>
        public decimal PrecioUltimaCompra { get; set; }
        public decimal? UltPrecioAlbaranOFactura { get; set; }
        public decimal? PrecioUltimaCompraGeneral { get; set; }
        public decimal PrecioUltimaCompra_Inicial { get; set; }
        public decimal? UltPrecioAlbaranOFactura_Inicial { get; set; }
        public decimal? PrecioUltimaCompraGeneral_Inicial { get; set; }
        public decimal? Peso_neto { get; set; }
        /// <summary>
        /// No_incluir_pesos_listados is a plain bool, so it is false unless set.
        /// </summary>
        public bool No_incluir_pesos_listados { get; set; }
        public decimal? Capacidad { get; set; }
        public bool Articulo_deposito { get; set; }
        public string Desc_tipo_articulo { get; set; }
        public string Desc_do { get; set; }
        public string Descripcion_abreviada { get; set; }
        public string Fito_registro { get; set; }
    }
}
