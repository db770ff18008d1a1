using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Lotes_manipulaciones entity: its scalar columns, same names and types.</summary>
    public partial class Lotes_manipulacionesDto
    {
        public Guid Id { get; set; }
        public Guid? Fk_lote { get; set; }
        public DateTime? Fecha { get; set; }
        public string Fk_manipulacion { get; set; }
        public string Notas { get; set; }
        public string SerieTipoDoc { get; set; }
        public string Serie { get; set; }
        public long? Numero { get; set; }
    }
}
