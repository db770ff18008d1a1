/*
 * Holds one distribution entry of a document line: a code, an amount, an optional percentage, and
 * the nested code object.
 */
using System;

namespace BelteFen
{
    public class Doc_repartosDto
    {
        /// <summary>
        /// The nested code object and fk_codigo_reparto are set independently, and nothing here
        /// keeps them in step.
        /// </summary>
        public virtual Doc_AsientosCodigosRepartoDto Doc_Asientos_codigos_reparto { get; set; }
        public virtual System.Guid id { get; set; }
        public virtual short fk_codigo_reparto { get; set; }
        public virtual decimal importe { get; set; }
        public virtual System.Guid fk_linea { get; set; }
        /// <summary>
        /// The percentage is nullable while importe is not, so an entry can carry an amount with no
        /// percentage.
        /// </summary>
        public virtual Nullable<decimal> Porcentaje { get; set; }
    }
}
