using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Plantilla_conversion_linea entity: its scalar columns, same names and types.</summary>
    public partial class Plantilla_conversion_lineaDto
    {
        public long Codigo { get; set; }
        public int Fk_plantilla { get; set; }
        public string Codigo_origen { get; set; }
        public string Codigo_destino { get; set; }
        public string Codigo_extra { get; set; }
    }
}
