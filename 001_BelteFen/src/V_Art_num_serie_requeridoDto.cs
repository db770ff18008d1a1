using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_Art_num_serie_requerido entity: its scalar columns, same names and types.</summary>
    public partial class V_Art_num_serie_requeridoDto
    {
        public Guid Id { get; set; }
        public string Fk_articulo { get; set; }
        public string Articulo_descripcion { get; set; }
        public DateTime? Fecha_inicio { get; set; }
        public DateTime? Fecha_fin { get; set; }
    }
}
