/*
 * Holds one clock-in record for an operator, with entry and exit times, centre, incident data,
 * concept and a second pair of times.
 */
using System;

namespace BelteFen
{
    public class FichajesDTO
    {
        public System.Guid id { get; set; }
        public string Fk_operario { get; set; }
        /// <summary>
        /// Nullable, so an open record can have an entry time and no exit time yet.
        /// </summary>
        public Nullable<System.DateTime> Fecha_entrada { get; set; }
        public Nullable<System.DateTime> Fecha_salida { get; set; }
        public Nullable<int> Fk_centro { get; set; }
        /// <summary>
        /// Incidencia is a plain bool while its type is a nullable byte, so the two are set
        /// independently.
        /// </summary>
        public bool Incidencia { get; set; }
        public Nullable<byte> Tipo_incidencia { get; set; }
        public string Fk_concepto { get; set; }
        /// <summary>
        /// The _ofi pair is held apart from Fecha_entrada and Fecha_salida, so both pairs can
        /// differ.
        /// </summary>
        public Nullable<System.DateTime> Fecha_entrada_ofi { get; set; }
        public Nullable<System.DateTime> Fecha_salida_ofi { get; set; }
    }
}
