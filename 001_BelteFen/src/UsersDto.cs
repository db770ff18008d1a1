using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Users entity: its scalar columns, same names and types.</summary>
    public partial class UsersDto
    {
        public DateTime? FechaEntradaUsers { get; set; }
        public int Codigo { get; set; }
        public string Email { get; set; }
        public string Fk_operario { get; set; }
        public string Fk_persona { get; set; }
        public string Username { get; set; }
        public string Usuario_beldedex { get; set; }
    }
}
