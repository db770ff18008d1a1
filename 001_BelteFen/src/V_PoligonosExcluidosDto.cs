using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_PoligonosExcluidos entity: its scalar columns, same names and types.</summary>
    public partial class V_PoligonosExcluidosDto
    {
        public Guid Id { get; set; }
        public string Poligono { get; set; }
        public string Descripcion { get; set; }
        public string Codigo_catastral { get; set; }
    }
}
