using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>What a previous sales order shows besides its columns: the orders made from it and the names of its person, agent and company.</summary>
    public partial class PedVentaPrevioDto
    {
        public List<SerieNumeroDTO> Ped_venta { get; set; }
        public string PersonaNombre { get; set; }
        public string RepresentanteNombre { get; set; }
        public string EmpresaDescripcion { get; set; }
    }
}
