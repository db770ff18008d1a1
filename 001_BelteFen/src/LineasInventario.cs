/*
 * Holds one stock row for an article in a centre, warehouse and lot, as settable properties with
 * no logic. Its fields have counterparts in InventarioLineaDetailDto under other names: for
 * example, Articulo there is CodigoArticulo and Cantidad_inicial is CantidadInicial. Unlike that
 * type, it carries Bloqueado, No_inventariable and Desc_unidad_breve. It has no PMP or start and
 * end price fields beyond the last-purchase prices, and its only stock amount is Importe_final.
 */
using System;

namespace BelteFen
{
    /// <summary>
    /// Row of the inventory queries (SQL_INVENTARIO*): stock of an article in a centre, warehouse
    /// and lot at the start and end of the period, with its entries and exits.
    /// </summary>
    public class LineasInventario
    {
        public string Articulo { get; set; }
        public string NombreArticulo { get; set; }
        public string GruposArticulo { get; set; }
        public string NombresGruposArticulos { get; set; }
        public int? Codigo_grupo_habitual { get; set; }
        public string Desc_grupo_habitual { get; set; }
        public int Centro { get; set; }
        public string CentroDescripcion { get; set; }
        public string Almacen { get; set; }
        public string AlmacenDescripcion { get; set; }
        public string Lote { get; set; }
        public string Lote_etiqueta { get; set; }
        /// <summary>
        /// Añada and Grado are plain numbers, so an unset instance holds 0 for both, with no way to
        /// mark them as missing.
        /// </summary>
        public int Añada { get; set; }
        public decimal Grado { get; set; }
        /// <summary>
        /// Bloqueado is a plain bool here, while LotesDto.Bloqueado is bool?, so a null there has
        /// no separate value here.
        /// </summary>
        public bool Bloqueado { get; set; }
        public bool No_inventariable { get; set; }
        public decimal Cantidad_inicial { get; set; }
        public decimal Cantidad_entradas { get; set; }
        public decimal Cantidad_entradas_otros { get; set; }
        public decimal Cantidad_salidas { get; set; }
        public decimal Cantidad_salidas_otros { get; set; }
        public decimal Cantidad_ajustes { get; set; }
        /// <summary>
        /// Cantidad_final is a field of its own, not computed from the initial quantity, entries,
        /// exits or adjustments.
        /// </summary>
        public decimal Cantidad_final { get; set; }
        public decimal? Cantidad_final_kilos { get; set; }
        public decimal? Cantidad_final_litros { get; set; }
        public decimal Importe_entradas { get; set; }
        public decimal Importe_salidas { get; set; }
        public decimal Importe_ajustes { get; set; }
        /// <summary>
        /// Importe_final is the only stock amount here; there is no initial amount, unlike
        /// ImporteInicial in InventarioLineaDetailDto.
        /// </summary>
        public decimal Importe_final { get; set; }
        public DateTime? Fecha_lote { get; set; }
        public string Fk_ficha_tecnica { get; set; }
        public string Desc_ficha_tecnica { get; set; }
        public string Fk_persona { get; set; }
        public string Desc_persona { get; set; }
        public string Obs_lote { get; set; }
        public DateTime? Fecha_caducidad { get; set; }
        public DateTime? Fecha_consumo_preferente { get; set; }
        /// <summary>
        /// Desc_unidad_breve has no counterpart in InventarioLineaDetailDto, but InventarioLineaDto
        /// has one under the same name.
        /// </summary>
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
    }
}
