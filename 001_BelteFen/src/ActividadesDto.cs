using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Actividades entity: its scalar columns, same names and types.</summary>
    public partial class ActividadesDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
