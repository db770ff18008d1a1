using System;

namespace BelteFen
{
    /// <summary>
    /// Filter of the daily forecast report: the financial year, optionally the kind, class and
    /// filter id of the forecast versions or one version (else the current one of each), the cost
    /// allocation kind for the allocation axis, and the axis to group by.
    /// </summary>
    public class PrevisionDiarioFiltroDto
    {
        public short Fk_ejercicio { get; set; }
        public byte? Tipo { get; set; }
        public byte? Clase { get; set; }
        public string Id_filtro { get; set; }
        public Guid? Fk_version { get; set; }
        public short? Fk_tipo_reparto { get; set; }
        /// <summary>A PrevisionDiarioAgrupacionEnum value.</summary>
        public byte Agrupacion { get; set; }
    }
}
