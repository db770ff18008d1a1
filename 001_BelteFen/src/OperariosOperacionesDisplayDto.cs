using System;

namespace BelteFen
{
    /// <summary>Operation a worker can do, with the operation's description.</summary>
    public partial class OperariosOperacionesDisplayDto
    {
        public Guid Id { get; set; }
        public string Fk_operario { get; set; }
        public string Fk_operacion { get; set; }
        public string Desc_operacion { get; set; }
    }
}
