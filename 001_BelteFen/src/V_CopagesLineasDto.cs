/*
 * Carries one line of a Copage record with its header context. That includes centre, series and
 * number, article, warehouse, lot, quantity in units and in kilograms, grades and prices. It also
 * has vintage, cost distribution, movement type, the settlement delivery note line it is linked
 * to, a label number range and units.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_CopagesLineas entity: its scalar columns, same names and types.</summary>
    public partial class V_CopagesLineasDto
    {
        public int Fk_centro { get; set; }
        /// <summary>
        /// Id_copage is a non-null Guid and Fk_cabecera is a nullable one, both next to the line's
        /// own Id; code that groups lines under a header has to know which of the two it keys on.
        /// </summary>
        public Guid Id_copage { get; set; }
        public Guid Id { get; set; }
        public Guid? Fk_cabecera { get; set; }
        public decimal? Precio { get; set; }
        public string Fk_serie { get; set; }
        public long Numero { get; set; }
        public string Fk_articulo { get; set; }
        public string Fk_almacen { get; set; }
        public decimal? Grado_oficial { get; set; }
        public decimal? Grado { get; set; }
        public string E_S { get; set; }
        public string Lote { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Cantidad_kg { get; set; }
        public string Observaciones { get; set; }
        public short? Numero_linea { get; set; }
        public Guid? Fk_movimiento { get; set; }
        /// <summary>
        /// Añada and Añada_tabla_lotes are separate int? values and nothing here keeps them equal;
        /// name-based mapping must match the ñ spelling exactly.
        /// </summary>
        public int? Añada { get; set; }
        public string Lote_etiqueta { get; set; }
        public string Desc_articulo { get; set; }
        public string Desc_almacenes { get; set; }
        public DateTime? Fecha { get; set; }
        public string Fk_articulo_agrupacion { get; set; }
        public string Desc_articulo_agrupacion { get; set; }
        public short? Fk_do { get; set; }
        public string Desc_do { get; set; }
        public string Fk_color { get; set; }
        public string Desc_color { get; set; }
        public decimal? Capacidad { get; set; }
        /// <summary>
        /// Pmp_lote and Pmp are two separate decimal? prices, neither computed from the other or
        /// from Precio here.
        /// </summary>
        public decimal? Pmp_lote { get; set; }
        public decimal? Pmp { get; set; }
        public short? Codigo_reparto { get; set; }
        public string Descripcion_tipo_reparto { get; set; }
        public string Codigo_cc { get; set; }
        public string Descripcion_cc { get; set; }
        public string Fk_tipo_movimiento { get; set; }
        public string Serie_tipo_movimiento { get; set; }
        public int? Añada_tabla_lotes { get; set; }
        public Guid? Fk_alb_liq_lin { get; set; }
        public string Serie_alb_liq { get; set; }
        public long? Numero_alb_liq { get; set; }
        public short? Linea_alb_liq { get; set; }
        public string Volante_eco { get; set; }
        public string Volante_otros { get; set; }
        public string Socios_alb_liq { get; set; }
        /// <summary>
        /// Num_eti_desde and Num_eti_hasta are long? bounds and either can be null on its own, so a
        /// range check must test both.
        /// </summary>
        public long? Num_eti_desde { get; set; }
        public long? Num_eti_hasta { get; set; }
        public string Fk_persona { get; set; }
        public string NombreCompleto { get; set; }
        public string Desc_unidad { get; set; }
        public string Desc_unidad_breve { get; set; }
        public bool? Forzar_precio { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public decimal? Rendimiento { get; set; }
        public string Lote_ref_salida { get; set; }
        public decimal? PorcentajeMov { get; set; }
    }
}
