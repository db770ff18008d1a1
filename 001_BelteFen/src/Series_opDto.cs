/*
 * Holds one row of Series_op settings as settable properties, with no logic or checks.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Series_op entity: its scalar columns, same names and types.</summary>
    public partial class Series_opDto
    {
        public string Serie { get; set; }
        public string Descripcion { get; set; }
        public long? Ultimo_numero { get; set; }
        public bool? Cerrada { get; set; }
        public string Report_habitual { get; set; }
        public string ISO_propuesta { get; set; }
        public string ISO_lanzada { get; set; }
        public string ISO_cerrada { get; set; }
        /// <summary>
        /// Nullable, so a series may carry no Codigo_centro at all, held as null.
        /// </summary>
        public int? Codigo_centro { get; set; }
        /// <summary>
        /// From here to the end the names and types match the same properties of Series_copagesDto,
        /// so a change to one set may need the same change to the other.
        /// </summary>
        public int? Fk_libro_salidas_vino { get; set; }
        public int? Fk_libro_entrada_vino { get; set; }
        public string Fk_libro_tipo_grupo_movimiento { get; set; }
        public byte? Fk_tipo_mov_libros { get; set; }
        public string Fk_silicie_tipo_mov_salida { get; set; }
        public string Fk_silicie_tipo_mov_entrada { get; set; }
        public string Fk_silicie_regimen_fiscal { get; set; }
    }
}
