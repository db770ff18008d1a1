/*
 * Entity that GetView545 fills from the two Personas_contactos columns.
 */
#pragma warning disable 1591
namespace SolrelorModel
{
    using System;
    
    public partial class Personas_contactos
    {
        public string Fk_persona { get; set; }
        public Nullable<int> Fk_contacto { get; set; }
    }
}
