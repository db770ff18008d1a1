/*
 * Auto-properties only. Id, Fk_op_componentes, Fk_op and Cantidad are non-nullable; the rest start
 * null.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Op_componentes_lotes entity: its scalar columns, same names and types.</summary>
    public partial class Op_componentes_lotesDto
    {
        public Guid Id { get; set; }
        /// <summary>
        /// Both this Guid and Fk_op below are required and set independently. The class does not
        /// check that the component belongs to that order.
        /// </summary>
        public Guid Fk_op_componentes { get; set; }
        public string Fk_articulo_componente { get; set; }
        public string Fk_almacen { get; set; }
        public string Lote { get; set; }
        public DateTime? Fecha { get; set; }
        /// <summary>
        /// A non-nullable decimal, so an unset quantity reads as 0.
        /// </summary>
        public decimal Cantidad { get; set; }
        public decimal? Precio { get; set; }
        public short? Orden { get; set; }
        public Guid Fk_op { get; set; }
        public long? Num_eti_desde { get; set; }
        public long? Num_eti_hasta { get; set; }
        public string Lote_etiqueta { get; set; }
        public bool? Fuera_escandallo { get; set; }
    }
}
