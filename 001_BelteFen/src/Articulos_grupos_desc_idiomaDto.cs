using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Articulos_grupos_desc_idioma entity: its scalar columns, same names and types.</summary>
    public partial class Articulos_grupos_desc_idiomaDto
    {
        public Guid Id { get; set; }
        public int? Fk_articulos_grupos { get; set; }
        public string Fk_idioma { get; set; }
        public string Traduccion { get; set; }
    }
}
