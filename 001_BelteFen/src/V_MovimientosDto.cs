/*
 * Carries 21 settable properties with no behaviour. Id, Fk_centro and Linea are the only
 * non-nullable members and read as Guid.Empty or 0 when unset.
 */
using System;

namespace BelteFen
{
    /// <summary>
    /// Row of the view V_Movimientos: a stock movement of an article in a centre, warehouse and
    /// lot.
    /// </summary>
    public class V_MovimientosDto
    {
        public Guid Id { get; set; }
        public int Fk_centro { get; set; }
        public string Lote { get; set; }
        public string Almacen { get; set; }
        public string Articulo { get; set; }
        public string Articulo_descripcion { get; set; }
        public string SerieTipoDoc { get; set; }
        public string SerieTipoDocDesc { get; set; }
        public string Codigo_persona { get; set; }
        public string Serie_tipo_mov { get; set; }
        public long? Num_movimiento { get; set; }
        public bool? Forzar_precio { get; set; }
        /// <summary>
        /// Precio and Forzar_precio are separate nullable values, and this type applies neither one
        /// to the other.
        /// </summary>
        public decimal? Precio { get; set; }
        public string Lote_etiqueta { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public decimal? Cantidad { get; set; }
        /// <summary>
        /// A plain string, so this type enforces no set of allowed values.
        /// </summary>
        public string E_S_N { get; set; }
        public DateTime? Fecha_cierre_inv { get; set; }
        public DateTime? Fecha_consolidacion_inventario { get; set; }
        public Guid? Fk_op_cierre { get; set; }
        public short Linea { get; set; }
    }
}
