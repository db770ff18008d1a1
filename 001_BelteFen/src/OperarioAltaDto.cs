namespace BelteFen
{
    /// <summary>Hiring of a worker: its data and the period that opens.</summary>
    public partial class OperarioAltaDto
    {
        public OperariosDto Operario { get; set; }
        public V_OperariosHistoricoDto Historico { get; set; }
    }
}
