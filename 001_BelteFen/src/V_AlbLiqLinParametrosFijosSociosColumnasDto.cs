using System;

namespace BelteFen
{
    /// <summary>Row of the view V_AlbLiqLinParametrosFijosSociosColumnas: a line of a settlement delivery note, with the header
    /// columns its queries filter and sort by.</summary>
    public partial class V_AlbLiqLinParametrosFijosSociosColumnasDto
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
        public int Linea { get; set; }
        public DateTime? Fecha { get; set; }
        public int? Fk_centro { get; set; }
        public int? Fk_seccion { get; set; }
        public int? Fk_campaña { get; set; }
    }
}
