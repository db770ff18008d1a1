using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Articulos_grupos_dto entity: its scalar columns, same names and types.</summary>
    public partial class Articulos_grupos_dtoDto
    {
        public short Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Notas { get; set; }
    }
}
