using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Series_otros_documentos entity: its scalar columns, same names and types.</summary>
    public partial class Series_otros_documentosDto
    {
        public string Serie { get; set; }
        public string Descripcion { get; set; }
        public long? Ultimo_numero { get; set; }
        public bool? Cerrada { get; set; }
        public string Report_habitual { get; set; }
    }
}
