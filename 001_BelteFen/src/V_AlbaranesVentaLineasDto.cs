/*
 * Carries one row of V_AlbaranesVentaLineas: a sales delivery-note line with its header fields,
 * article, packages and quantities, linked state, gross price, notes, amounts after each discount
 * and tax, representative and customer identification. It is plain auto-properties with no
 * behaviour.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_AlbaranesVentaLineas entity: its scalar columns, same names and types.</summary>
    public partial class V_AlbaranesVentaLineasDto
    {
        /// <summary>
        /// Id is a non-nullable Guid, so an unset row reads Guid.Empty.
        /// </summary>
        public Guid Id { get; set; }
        public int? Fk_centro { get; set; }
        public string Desc_centro { get; set; }
        public int? Fk_empresa { get; set; }
        public string Desc_empresa { get; set; }
        public string Su_referencia { get; set; }
        public DateTime? Fecha { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public short Linea { get; set; }
        public string Codigo_cliente { get; set; }
        public string NombreCompleto { get; set; }
        public string Fk_articulo { get; set; }
        public string Desc_articulo { get; set; }
        public decimal? Bultos { get; set; }
        public decimal? Cantidad { get; set; }
        /// <summary>
        /// Cantidad_anulada, Cantidad_asociada and EstadoAsociado cannot be null here, while the
        /// header view types EstadoAsociado as int?. Cantidad and Cantidad_pendiente are decimal?.
        /// </summary>
        public decimal Cantidad_anulada { get; set; }
        public decimal Cantidad_asociada { get; set; }
        public decimal? Cantidad_pendiente { get; set; }
        public int EstadoAsociado { get; set; }
        public decimal? Precio_bruto { get; set; }
        public string Id_filtro { get; set; }
        public string Observaciones { get; set; }
        public string Observaciones_internas { get; set; }
        /// <summary>
        /// Every amount is decimal?, so null means no value, and this class computes none of them.
        /// </summary>
        public decimal? Importe_bruto { get; set; }
        public decimal? Importe_dto1 { get; set; }
        public decimal? Importe_dto2 { get; set; }
        public decimal? Importe_base { get; set; }
        public decimal? Importe_base_incrementado { get; set; }
        public decimal? Importe_iva { get; set; }
        public decimal? Importe_impuestos_incluidos { get; set; }
        public string Representante1 { get; set; }
        public string Alb_Identificacion_cliente { get; set; }
    }
}
