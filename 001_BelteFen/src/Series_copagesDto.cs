/*
 * Holds one row of Series_copages settings as settable properties, with no logic or checks.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Series_copages entity: its scalar columns, same names and types.</summary>
    public partial class Series_copagesDto
    {
        public string Serie { get; set; }
        public string Descripcion { get; set; }
        public bool? Cerrada { get; set; }
        /// <summary>
        /// Tipo_proceso, No_incluir_en_inventarios_globales and No_pondera_precio are non-nullable,
        /// so they always hold a value, zero or false when never set.
        /// </summary>
        public byte Tipo_proceso { get; set; }
        public bool No_incluir_en_inventarios_globales { get; set; }
        public string Report_habitual { get; set; }
        public bool No_pondera_precio { get; set; }
        /// <summary>
        /// Formato_propuesta_lote and Formato_propuesta_lote_etiqueta are nullable bytes, each
        /// paired with a text property of the same stem.
        /// </summary>
        public byte? Formato_propuesta_lote { get; set; }
        public string Texto_propuesta_lote { get; set; }
        public string Texto_propuesta_lote_etiqueta { get; set; }
        public byte? Formato_propuesta_lote_etiqueta { get; set; }
        /// <summary>
        /// These two Fk_libro keys are int?, while the other Fk_ properties here are strings or a
        /// byte, so each type must be kept when mapping.
        /// </summary>
        public int? Fk_libro_salidas_vino { get; set; }
        public int? Fk_libro_entrada_vino { get; set; }
        public bool? Control_lotes_varieades { get; set; }
        public byte? Fk_tipo_mov_libros { get; set; }
        public string Fk_silicie_tipo_mov_salida { get; set; }
        public string Fk_silicie_tipo_mov_entrada { get; set; }
        public string Fk_silicie_regimen_fiscal { get; set; }
        public string Fk_libro_tipo_grupo_movimiento { get; set; }
        public bool? Incluir_en_entradas_primeras { get; set; }
        public string Fk_cc_explotacion_gasto { get; set; }
        public string Fk_cc_explotacion_ingreso { get; set; }
    }
}
