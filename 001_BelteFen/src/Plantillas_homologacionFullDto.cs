using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>Homologation template with its lines, read and saved as a whole.</summary>
    public partial class Plantillas_homologacionFullDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public List<Plantillas_hom_lineasDto> Plantillas_hom_lineas { get; set; } = new List<Plantillas_hom_lineasDto>();
    }
}
