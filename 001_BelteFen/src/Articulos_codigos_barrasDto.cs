using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Articulos_codigos_barras entity: its scalar columns, same names and types.</summary>
    public partial class Articulos_codigos_barrasDto
    {
        public string Codigo { get; set; }
        public string Fk_articulo { get; set; }
        public int Cantidad { get; set; }
        public byte Tipo_codigo { get; set; }
    }
}
