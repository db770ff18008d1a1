using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Portal_WebLog entity: its scalar columns, same names and types.</summary>
    public partial class Portal_WebLogDto
    {
        public long Id { get; set; }
        public string Usuario { get; set; }
        public DateTime? Fecha_inicio { get; set; }
        public DateTime? Fecha_fin { get; set; }
        public string IP { get; set; }
        public byte? Origen { get; set; }
    }
}
