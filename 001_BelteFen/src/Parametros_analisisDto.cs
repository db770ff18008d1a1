/*
 * Carries one analysis parameter as plain properties. Tipo_valor and Bloqueado are non-nullable
 * and read 0 and false until set. The remaining value types stay null.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Parametros_analisis entity: its scalar columns, same names and types.</summary>
    public partial class Parametros_analisisDto
    {
        public int Codigo { get; set; }
        public string Descripcion { get; set; }
        public byte Tipo_valor { get; set; }
        public string Observaciones { get; set; }
        /// <summary>
        /// Both bounds are nullable, and nothing in this class keeps Valor_min at or below
        /// Valor_max or checks Valor_por_defecto against them.
        /// </summary>
        public decimal? Valor_max { get; set; }
        public decimal? Valor_min { get; set; }
        public bool Bloqueado { get; set; }
        /// <summary>
        /// A byte array is compared by reference, not by content, so two instances with equal bytes
        /// are not equal under ==. A shallow copy of the object shares the same array.
        /// </summary>
        public byte[] Bloqueo { get; set; }
        public short? Fk_unidad { get; set; }
        public byte? Num_decimales { get; set; }
        public string Valor_por_defecto { get; set; }
        public byte? Tipo_parametro { get; set; }
        public string Fk_grupo { get; set; }
        public string Especificacion { get; set; }
        public bool? Param_fijo_legislacion { get; set; }
        public string Texto_no_conformidad { get; set; }
        public string Texto_conformidad { get; set; }
        public bool? No_imp_variedad_pri { get; set; }
        public string Ref_legislativa { get; set; }
        public int? Visualizacion { get; set; }
    }
}
