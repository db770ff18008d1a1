/*
 * Holds one line of a RAEE document with its Serie, Numero and Linea; Entrego_raee starts false
 * and the Nullable members start null.
 */
using System;

namespace BelteFen
{
    /// <summary>Line of a waste electrical equipment (RAEE) document.</summary>
    public partial class Documentos_raee_lineasDto
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
        public int Linea { get; set; }
        public bool Entrego_raee { get; set; }
        public Nullable<int> Fk_grupo_articulo { get; set; }
        public string Marca_y_modelo { get; set; }
        public string Num_serie { get; set; }
        /// <summary>
        /// Reciclar_reutilizar is a nullable byte, so it holds 0 to 255 or null.
        /// </summary>
        public Nullable<byte> Reciclar_reutilizar { get; set; }
        public Nullable<decimal> Unidades { get; set; }
    }
}
