using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Series_carga_descarga entity: its scalar columns, same names and types.</summary>
    public partial class Series_carga_descargaDto
    {
        public string Serie { get; set; }
        public string Descripcion { get; set; }
        public long? Ultimo_numero { get; set; }
        public bool? Cerrada { get; set; }
    }
}
