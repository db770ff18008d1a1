/*
 * Carries one certificate template row keyed by Id. Fk_persona, Fk_articulo, Fk_parametro and
 * Fk_grupo may each be null.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Boletines_plantillas entity: its scalar columns, same names and types.</summary>
    public partial class Boletines_plantillasDto
    {
        public Guid Id { get; set; }
        public string Fk_persona { get; set; }
        public string Fk_articulo { get; set; }
        public int? Fk_parametro { get; set; }
        public byte? Tipo_parametro { get; set; }
        public string Fk_grupo { get; set; }
        /// <summary>
        /// Held as double, unlike the decimal values of Boletines_linDto. A double-to-decimal
        /// conversion throws OverflowException outside decimal's range.
        /// </summary>
        public double? Valor { get; set; }
        public double? Valor_min { get; set; }
        public double? Valor_max { get; set; }
        public string Especificacion { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        public int? Visualizacion { get; set; }
    }
}
