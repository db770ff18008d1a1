using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Denom_origen_sellos entity: its scalar columns, same names and types.</summary>
    public partial class Denom_origen_sellosDto
    {
        public Guid Id { get; set; }
        public short Fk_Do { get; set; }
        public string Serie { get; set; }
        public string Descripcion { get; set; }
        public DateTime? Fecha { get; set; }
        public int? Numero_desde { get; set; }
        public int? Numero_hasta { get; set; }
        public int? Ultimo_numero { get; set; }
        public int? aux_codigo { get; set; }
    }
}
