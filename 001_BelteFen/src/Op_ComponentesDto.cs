/*
 * Auto-properties only. Id and Fk_op are the required Guids, and the quantities, price and flag
 * are nullable.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Op_Componentes entity: its scalar columns, same names and types.</summary>
    public partial class Op_ComponentesDto
    {
        public Guid Id { get; set; }
        /// <summary>
        /// A non-nullable Guid of the same type as OpDto.Id; nothing here enforces that a matching
        /// order exists.
        /// </summary>
        public Guid Fk_op { get; set; }
        public string Fk_articulo_componente { get; set; }
        public decimal? Precio { get; set; }
        /// <summary>
        /// Cantidad_unitaria and Cantidad are stored apart; the class multiplies nothing.
        /// </summary>
        public decimal? Cantidad_unitaria { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Cantidad_real { get; set; }
        public decimal? Importe { get; set; }
        public byte? Tipo_producto { get; set; }
        public short? Orden { get; set; }
        public bool? Fuera_escandallo { get; set; }
    }
}
