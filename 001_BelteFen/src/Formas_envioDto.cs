using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Formas_envio entity: its scalar columns, same names and types.</summary>
    public partial class Formas_envioDto
    {
        public int Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
