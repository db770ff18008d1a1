using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Campañas entity: its scalar columns, same names and types.</summary>
    public partial class CampañasDto
    {
        public int Codigo { get; set; }
        public string Descripcion { get; set; }
        public DateTime? Fecha_inicio { get; set; }
        public DateTime? Fecha_fin { get; set; }
        public DateTime? Fecha_cierre { get; set; }
        public Int16? Fk_codigo_reparto { get; set; }
        public bool? Mostrar_web { get; set; }
        public bool Fincas_campanya_anterior_traspasada { get; set; }
    }
}
