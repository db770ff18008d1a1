using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Articulos_desc_idioma entity: its scalar columns, same names and types.</summary>
    public partial class Articulos_desc_idiomaDto
    {
        public Guid Id { get; set; }
        public string Fk_idioma { get; set; }
        public string Fk_articulo { get; set; }
        public string Traduccion { get; set; }
    }
}
