using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>Yearly calendar of a worker with its days.</summary>
    public partial class CalendarioOperarioConLineasDto
    {
        public Guid Id { get; set; }
        public string Fk_operario { get; set; }
        public int? Anyo { get; set; }
        public List<CalendarioOperarioLineaDto> Lineas { get; set; } = new List<CalendarioOperarioLineaDto>();
    }

    /// <summary>Day of a worker's calendar and its working-day profile.</summary>
    public partial class CalendarioOperarioLineaDto
    {
        public Guid Id { get; set; }
        public Guid Fk_cabecera { get; set; }
        public DateTime? Fecha { get; set; }
        public string Fk_perfil_jornada { get; set; }
    }
}
