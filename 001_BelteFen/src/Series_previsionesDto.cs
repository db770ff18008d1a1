using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Series_previsiones entity: its scalar columns, same names and types.</summary>
    public partial class Series_previsionesDto
    {
        public string Serie { get; set; }
        public string Descripcion { get; set; }
        public bool? Cerrada { get; set; }
    }
}
