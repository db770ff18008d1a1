using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the URLs entity: its scalar columns, same names and types.</summary>
    public partial class URLsDto
    {
        public Guid Id { get; set; }
        public string Descripcion { get; set; }
        public string URL { get; set; }
        public byte Tipo_link { get; set; }
    }
}
