/*
 * Describes one distribution code with its description, type, section, campaign and an active
 * flag.
 */
using System;

namespace BelteFen
{
    public class Doc_AsientosCodigosRepartoDto
    {
        /// <summary>
        /// The key is a non-nullable short; Doc_repartosDto.fk_codigo_reparto has the same type.
        /// </summary>
        public short codigo { get; set; }
        public string descripcion { get; set; }
        public Nullable<short> fk_tipo_reparto { get; set; }
        public Nullable<int> Fk_seccion { get; set; }
        public Nullable<int> Fk_campaña { get; set; }
        public string Codigo_alralia { get; set; }
        /// <summary>
        /// A plain bool, so a code with no value set reads as inactive.
        /// </summary>
        public bool Activo { get; set; }
    }
}
