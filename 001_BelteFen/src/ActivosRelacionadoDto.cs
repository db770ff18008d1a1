namespace BelteFen
{
    /// <summary>An asset whose Fk_activo_relacionado names another one, with its subsidy data.</summary>
    public partial class ActivosRelacionadoDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public decimal? Importe_maximo_subvencionable { get; set; }
        public decimal? porcentaje_subvencion { get; set; }
    }
}
