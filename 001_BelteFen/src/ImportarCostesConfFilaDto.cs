using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// A row of the cost configuration import by article group: centre, start date, standard and
    /// optimal cost, alert deviation and allocation templates, applied to the articles of the
    /// groups given.
    /// </summary>
    public class ImportarCostesConfFilaDto
    {
        public List<int> Grupos { get; set; }
        public int Fk_centro { get; set; }
        public DateTime Fecha_desde { get; set; }
        public decimal? Coste_estandard { get; set; }
        public decimal? Coste_optimo { get; set; }
        public decimal? Pc_desviacion_alerta { get; set; }
        public short? Fk_plantilla_reparto_1 { get; set; }
        public short? Fk_plantilla_reparto_2 { get; set; }
    }
}
