using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Art_num_serie_requerido entity: its scalar columns, same names and types.</summary>
    public partial class Art_num_serie_requeridoDto
    {
        public Guid Id { get; set; }
        public string Fk_articulo { get; set; }
        public DateTime? Fecha_inicio { get; set; }
        public DateTime? Fecha_fin { get; set; }
    }
}
