namespace BelteFen
{
    /// <summary>An incident type in a selection list: code and description.</summary>
    public class TipoIncidenciaShortDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
