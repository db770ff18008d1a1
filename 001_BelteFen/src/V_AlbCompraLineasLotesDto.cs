/*
 * Carries one row of V_AlbCompraLineasLotes: a lot entry of a purchase delivery-note line, with
 * the header columns (centre, company, series, number, date, party), the article with its
 * classification and descriptions, and the lot's warehouse, labels, cost, vintage and expiry
 * dates. Its members match V_AlbVentaLineasLotesDto one for one, with compra in the id names and
 * codigo_persona as the party. It has no behaviour.
 */
using System;

namespace BelteFen
{
    /// <summary>Row of the view V_AlbCompraLineasLotes, the purchase counterpart of V_AlbVentaLineasLotes: the same columns
    /// (the party column is the one the queries filter by).</summary>
    public partial class V_AlbCompraLineasLotesDto
    {
        public int? Fk_centro { get; set; }
        public string Desc_centro { get; set; }
        public int? Fk_empresa { get; set; }
        /// <summary>
        /// The header id is Guid? while the line id below is a plain Guid, so only the header id
        /// can be null.
        /// </summary>
        public Guid? Id_alb_compra { get; set; }
        public Guid Id_Alb_compra_lineas { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public DateTime? Fecha { get; set; }
        /// <summary>
        /// codigo_persona, in lower case, stands where V_AlbVentaLineasLotesDto has Codigo_cliente.
        /// </summary>
        public string codigo_persona { get; set; }
        public string NombreCompleto { get; set; }
        public short Linea { get; set; }
        public string Fk_articulo { get; set; }
        public string Articulo_descripcion { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Peso_neto_Kg { get; set; }
        public decimal? Litros { get; set; }
        public string Aux_codigo { get; set; }
        public short? Fk_articulo_tipo { get; set; }
        public string Fk_articulo_agrupacion { get; set; }
        public decimal? Capacidad { get; set; }
        public string Desc_art_agrupacion { get; set; }
        public short? Fito_categoria { get; set; }
        public string Fito_registro { get; set; }
        public string Fk_codigo_arancelario { get; set; }
        public string Desc_codigo_arancelario { get; set; }
        public string Fk_color { get; set; }
        public string Desc_color { get; set; }
        public string Desc_unidad { get; set; }
        public decimal? Grado_alcoholico { get; set; }
        /// <summary>
        /// EsFitosanitario is a non-nullable int, not a bool, so an unset value reads 0.
        /// </summary>
        public int EsFitosanitario { get; set; }
        public string Desc_do { get; set; }
        public short? Fk_do { get; set; }
        public decimal? Articulo_peso_neto { get; set; }
        public string Tags_articulo { get; set; }
        public bool? Cliente_interno { get; set; }
        public byte? Tipo_formato { get; set; }
        /// <summary>
        /// The lot columns start here. The lot id cannot be null, but fk_Id_linea is Guid?.
        /// </summary>
        public Guid Id_alb_compra_lineas_lotes { get; set; }
        public Guid? fk_Id_linea { get; set; }
        public string Almacen { get; set; }
        public string Lote { get; set; }
        public string Lote_etiqueta { get; set; }
        public decimal? Precio_coste_lote { get; set; }
        public string Desc_almacen { get; set; }
        /// <summary>
        /// Añada keeps the ñ in its member name, so code that refers to it must use that exact
        /// spelling.
        /// </summary>
        public int? Añada { get; set; }
        public DateTime? Fecha_caducidad { get; set; }
        public DateTime? Fecha_consumo_preferente { get; set; }
        public string Representante1 { get; set; }
        public bool? Km0 { get; set; }
        public decimal? Precio_neto_sin_iva { get; set; }
    }
}
