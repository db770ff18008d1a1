namespace BelteFen
{
    /// <summary>Short warehouse row: code and description.</summary>
    public partial class AlmacenesShortDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
