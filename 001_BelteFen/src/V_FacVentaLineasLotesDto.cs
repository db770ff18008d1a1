/*
 * Matches V_FacCompraLineasLotesDto member for member. 24 of its 25 properties share name, type
 * and position, and the remaining one is codigo_cliente, which sits where the purchase DTO has
 * Codigo_persona.
 */
using System;

namespace BelteFen
{
    /// <summary>Row of the view V_FacVentaLineasLotes, the sales counterpart of V_FacCompraLineasLotes: the same columns
    /// (the party column is the one the queries filter by).</summary>
    public partial class V_FacVentaLineasLotesDto
    {
        public Guid Id_lote_o_linea { get; set; }
        public int? Fk_empresa { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public DateTime? Fecha { get; set; }
        public string Desc_color { get; set; }
        public decimal? Capacidad { get; set; }
        public int? Añada { get; set; }
        public string Lote { get; set; }
        public decimal? Cantidad { get; set; }
        public string Desc_unidad { get; set; }
        public string Desc_marca { get; set; }
        public string Fk_articulo { get; set; }
        public string Desc_articulo { get; set; }
        public Guid? Id_lote { get; set; }
        public Guid Id_linea { get; set; }
        public string Almacen { get; set; }
        public string Lote_etiqueta { get; set; }
        public string Desc_almacen { get; set; }
        /// <summary>
        /// Starts with a lower-case c, unlike every other member, so a case-sensitive lookup for
        /// Codigo_cliente or Codigo_persona will not find it.
        /// </summary>
        public string codigo_cliente { get; set; }
        public string NombreCompleto { get; set; }
        public string Tipo_identificacion { get; set; }
        public string Identificacion { get; set; }
        public string Representante1 { get; set; }
        public DateTime? Fecha_recepcion { get; set; }
    }
}
