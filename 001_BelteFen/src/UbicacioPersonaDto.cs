namespace SolrelorNetCoreDataDTOs.DTOModelsPropios
{
    /// <summary>
    /// Position (latitude and longitude) of a person, read and written by Personas/Ubicacio.
    /// </summary>
    public class UbicacioPersonaDto
    {
        public string Codigo { get; set; }
        public decimal? Latitud { get; set; }
        public decimal? Longitud { get; set; }
    }
}
