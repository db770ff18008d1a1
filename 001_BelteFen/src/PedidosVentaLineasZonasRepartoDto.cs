/*
 * Holds one sales order line as a flat row, joined with its delivery zone, carrier, customer
 * contact and centre values. Id and IdLin are both non-nullable Guids, and Serie, Numero and Linea
 * identify the line as well. Nothing here keeps these identifiers consistent with each other.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the PedidosVentaLineasZonasReparto entity: its scalar columns, same names and types.</summary>
    public partial class PedidosVentaLineasZonasRepartoDto
    {
        public int? Fk_empresa { get; set; }
        public Guid Id { get; set; }
        public Guid IdLin { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public short Linea { get; set; }
        public DateTime? Fecha_hora { get; set; }
        /// <summary>
        /// DiaPedido and DiaEntregaPrevista are plain strings kept beside Fecha_hora and
        /// Fecha_prevista_entrega, and nothing in this class derives them from those dates or keeps
        /// them in step.
        /// </summary>
        public string DiaPedido { get; set; }
        public DateTime? Fecha_prevista_entrega { get; set; }
        public string DiaEntregaPrevista { get; set; }
        public string Horario_entrega { get; set; }
        /// <summary>
        /// Fecha_entrega_concreta is a separate nullable date, so it can be set or left null
        /// regardless of Fecha_prevista_entrega.
        /// </summary>
        public DateTime? Fecha_entrega_concreta { get; set; }
        public string Fk_zona_reparto { get; set; }
        public string Descripcion { get; set; }
        public string Codigo_postal { get; set; }
        public string Municipio { get; set; }
        public string Codigo_transportista { get; set; }
        public string NombreTransportista { get; set; }
        public string Codigo_cliente { get; set; }
        public string NombreCliente { get; set; }
        public string Telefono_particular { get; set; }
        public string Email1 { get; set; }
        public string Fk_articulo { get; set; }
        public string NombreArticulo { get; set; }
        public decimal? Cantidad { get; set; }
        /// <summary>
        /// Bultos is a decimal? here, like in PedidosCompraDiarioDto and unlike the int? in
        /// Patron_lineasDto.
        /// </summary>
        public decimal? Bultos { get; set; }
        public decimal? Precio_neto { get; set; }
        /// <summary>
        /// Non-nullable, so an unset centre reads 0. DescCentro is kept apart from this number, and
        /// nothing here ties the two together.
        /// </summary>
        public int Fk_centro { get; set; }
        public string DescCentro { get; set; }
        public string Su_referencia { get; set; }
        public string Representante1 { get; set; }
    }
}
