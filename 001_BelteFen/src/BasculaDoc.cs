using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// A scale exit: a copage of the series Parametros.Fk_serie_copage_salidas_bascula whose exit
    /// lines take harvest delivery lines out of stock.
    /// </summary>
    public partial class BasculaDoc
    {
        public Guid Id { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public DateTime? Fecha { get; set; }
        public int Fk_centro { get; set; }
        public string Fk_persona { get; set; }
        public string Observaciones { get; set; }
        public List<LineaCosechaSalidaDto> Lineas { get; set; } = new List<LineaCosechaSalidaDto>();
    }
}
