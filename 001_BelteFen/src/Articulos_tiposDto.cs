using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Articulos_tipos entity: its scalar columns, same names and types.</summary>
    public partial class Articulos_tiposDto
    {
        public short Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Tipos_op_permitidos { get; set; }
        public bool mostrar_en_rpt_FT_Articulos { get; set; }
        public int? orden_rpt_FT_Articulos { get; set; }
    }
}
