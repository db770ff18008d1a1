using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Series_hojas_carga entity: its scalar columns, same names and types.</summary>
    public partial class Series_hojas_cargaDto
    {
        public string Serie { get; set; }
        public string Descripcion { get; set; }
        public long? Ultimo_numero { get; set; }
        public bool? Cerrada { get; set; }
    }
}
