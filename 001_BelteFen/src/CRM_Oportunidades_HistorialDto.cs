using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the CRM_Oportunidades_Historial entity: its scalar columns, same names and types.</summary>
    public partial class CRM_Oportunidades_HistorialDto
    {
        public long Id { get; set; }
        public DateTime Fecha { get; set; }
        public int? Fk_etapa_anterior { get; set; }
        public int Fk_etapa_nueva { get; set; }
        public long Fk_oportunidad { get; set; }
        public int? Fk_usuario { get; set; }
        public string Notas { get; set; }
    }
}
