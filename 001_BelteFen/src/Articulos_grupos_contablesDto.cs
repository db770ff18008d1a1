using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Articulos_grupos_contables entity: its scalar columns, same names and types.</summary>
    public partial class Articulos_grupos_contablesDto
    {
        public short Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
