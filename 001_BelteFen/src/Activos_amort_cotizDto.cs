using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Activos_amort_cotiz entity: its scalar columns, same names and types.</summary>
    public partial class Activos_amort_cotizDto
    {
        public Guid Id { get; set; }
        public string Fk_activo { get; set; }
        public DateTime? Fecha { get; set; }
        public decimal? Importe { get; set; }
        public decimal? Importe_base { get; set; }
        public decimal? Porcentaje { get; set; }
        public decimal? Importe_pendiente { get; set; }
        public decimal? Importe_intereses { get; set; }
    }
}
