/*
 * Gives the same line-state picture for sales order lines, without a person column. It adds a
 * loaded quantity, the pending amount and the quantity still to load.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_DocLinEstadosPedVenta entity: its scalar columns, same names and types.</summary>
    public partial class V_DocLinEstadosPedVentaDto
    {
        public int Fk_centro { get; set; }
        public string Tipo_doc { get; set; }
        public Guid Id { get; set; }
        public string Serie { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public long Numero { get; set; }
        public short Linea { get; set; }
        public string Fk_articulo { get; set; }
        public string Articulo_descripcion { get; set; }
        public decimal? Bultos { get; set; }
        public decimal Cantidad { get; set; }
        /// <summary>
        /// Unlike in V_DocLinEstadosDto, Cantidad_asociada and Cantidad_pendiente are non-null
        /// decimals here, so a missing value reads as 0, while Cantidad_pendiente_cargar remains
        /// decimal?.
        /// </summary>
        public decimal Cantidad_asociada { get; set; }
        public decimal Cantidad_anulada { get; set; }
        public decimal Cantidad_pendiente { get; set; }
        public decimal Cantidad_cargada { get; set; }
        public decimal? Importe_total_linea { get; set; }
        public decimal? Importe_total_pendiente { get; set; }
        public int Pendiente { get; set; }
        public int AsociadoTotal { get; set; }
        public int AsociadoParcial { get; set; }
        public int AnuladoTotal { get; set; }
        public int AsociadoAnuladoTotal { get; set; }
        public int PendienteAnuladoParte { get; set; }
        public decimal? Cantidad_pendiente_cargar { get; set; }
    }
}
