namespace BelteFen
{
    /// <summary>Partial change of a warehouse map: only the fields sent are changed.</summary>
    public class PlanoPatchDto
    {
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public bool? Activo { get; set; }
    }
}
