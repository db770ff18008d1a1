using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Series_liquidaciones_terceros entity: its scalar columns, same names and types.</summary>
    public partial class Series_liquidaciones_tercerosDto
    {
        public string Serie { get; set; }
        public string Descripcion { get; set; }
    }
}
