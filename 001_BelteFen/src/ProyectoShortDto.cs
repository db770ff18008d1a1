namespace BelteFen
{
    /// <summary>A project in a selection list: code, description and whether it is closed.</summary>
    public class ProyectoShortDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public bool? Cerrado { get; set; }
    }
}
