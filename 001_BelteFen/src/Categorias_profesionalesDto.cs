using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Categorias_profesionales entity: its scalar columns, same names and types.</summary>
    public partial class Categorias_profesionalesDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
