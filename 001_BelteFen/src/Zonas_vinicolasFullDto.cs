using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>Wine zone with its campaigns, read and saved as a whole.</summary>
    public partial class Zonas_vinicolasFullDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public List<Zonas_vinicolas_campanyasDto> Zonas_vinicolas_campanyas { get; set; } = new List<Zonas_vinicolas_campanyasDto>();
    }
}
