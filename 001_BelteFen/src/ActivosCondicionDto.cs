using System;

namespace BelteFen
{
    /// <summary>
    /// Conditions of the asset reports (inventory, asset sheet, statement). Each condition left
    /// empty does not filter.
    /// </summary>
    public partial class ActivosCondicionDto
    {
        public string ActivoDesde { get; set; }
        public string ActivoHasta { get; set; }
        public string Fk_familia { get; set; }
        public int? Fk_empresa { get; set; }
        public int? Fk_centro { get; set; }
        public DateTime? FechaDesde { get; set; }
        public DateTime? FechaHasta { get; set; }
        /// <summary>When false, assets withdrawn (Fecha_baja) on or before FechaHasta are left out.</summary>
        public bool IncluirBajas { get; set; }
    }
}
